using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace renneMex.Controls.Dialogs
{
    /// <summary>
    /// A patient at a glance: name, birth date, phone and address, the last visit, and the chronic
    /// diseases and medicines; the picture shows a man, a woman, or (sex unknown) a group.
    /// </summary>
    public class ChronicPreview : OsDependantForm
    {
        private readonly TableLayoutPanel _table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(8) };

        public ChronicPreview()
        {
            Text = "Pacjent";
            ClientSize = new Size(520, 460);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ShowInTaskbar = false;
            _table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130));
            _table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            var close = new KryptonButton { Text = "Zamknij", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom, Height = 32 };
            Controls.Add(_table);
            Controls.Add(close);
            AcceptButton = CancelButton = close;
        }

        private void addRow(string caption, Control value)
        {
            _table.Controls.Add(new KryptonLabel { Text = caption, LabelStyle = LabelStyle.BoldControl });
            _table.Controls.Add(value);
        }

        private void addRow(string caption, string value)
        {
            addRow(caption, new KryptonLabel { Text = value, MaximumSize = new Size(360, 0) });
        }

        public void ShowCustomDialog(List<string> meds, List<string> diseases, string lastVisit, string extraText, string name,
            string birthDate, string phone, string address, bool? man)
        {
            var picture = new PictureBox
            {
                Size = new Size(32, 32),
                Image = man == null ? Resources.Properties.Resources.Group_Patients
                    : man.Value ? Resources.Properties.Resources.User_Patient_Male : Resources.Properties.Resources.User_Patient_Female,
            };
            addRow(name + " " + extraText, picture);
            addRow("Data urodzenia:", birthDate);
            addRow("Telefon:", phone);
            addRow("Adres:", address);
            addRow("Ostatnia wizyta:", lastVisit);
            addRow("Choroby przewlekłe:", string.Join("\n", diseases));
            addRow("Leki przewlekłe:", string.Join("\n", meds));
            ShowDialog();
        }
    }
}
