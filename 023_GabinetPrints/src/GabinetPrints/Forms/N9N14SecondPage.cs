using System;
using renneMex.Controls.Controls;

namespace GabinetPrints.Forms
{
    /// <summary>
    /// Second page of the N9/N14 certificate: results of additional tests, ability to travel on
    /// one's own and the attachments (what N9N14PrintA5Page2 prints).
    /// </summary>
    public class N9N14SecondPage : PrintBaseData
    {
        private N9N14MainControl _parent;
        private DefaultTextBox tbResult;
        private DefaultTextBox tbTransport;
        private DefaultTextBox tbAttachements;

        public N9N14SecondPage(N9N14MainControl parent)
        {
            _parent = parent;
            tbResult = AddField("Wyniki badań dodatkowych", 0);
            tbTransport = AddField("Zdolność do samodzielnej podróży", 1);
            tbAttachements = AddField("Załączniki", 2);
            var back = new DefaultButton { Location = new System.Drawing.Point(3, 470), Size = new System.Drawing.Size(90, 25) };
            back.Values.Text = "< wstecz";
            back.Click += (s, e) => { if (_parent != null) _parent.ShowPage(1); };
            Controls.Add(back);
        }

        private DefaultTextBox AddField(string label, int row)
        {
            Controls.Add(new DefaultLabel { Location = new System.Drawing.Point(3, 3 + row * 150), Size = new System.Drawing.Size(685, 20), Values = { Text = label } });
            var box = new DefaultTextBox { Location = new System.Drawing.Point(3, 25 + row * 150), Size = new System.Drawing.Size(685, 120), Multiline = true, MaxLength = 480 };
            Controls.Add(box);
            return box;
        }

        public void GeneratePrintData(GabinetDAO.UIObjects.Visits.PrintN9N14 data)
        {
            data.Result = tbResult.Text;
            data.Transport = tbTransport.Text;
            data.Attachements = tbAttachements.Text;
        }

        public void SetPreviewForPrintData(GabinetDAO.UIObjects.Visits.PrintN9N14 data)
        {
            tbResult.Text = data.Result;
            tbTransport.Text = data.Transport;
            tbAttachements.Text = data.Attachements;
        }
    }
}
