using System;

namespace GabinetPrints.Forms
{
    /// <summary>
    /// Second page of the N9/N14 certificate: results of additional tests, ability to travel on
    /// one's own and the attachments (what N9N14PrintA5Page2 prints).
    /// </summary>
    public partial class N9N14SecondPage : PrintBaseData
    {
        private N9N14MainControl _parent;

        public N9N14SecondPage(N9N14MainControl parent)
        {
            InitializeComponent();
            _parent = parent;
        }

        private void defaultButton1_Click(object sender, EventArgs e)
        {
            if (_parent != null)
                _parent.ShowPage(1);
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
