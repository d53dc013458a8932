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
    public partial class ChronicPreview : OsDependantForm
    {
        public ChronicPreview()
        {
            InitializeComponent();
        }

        private void addRow(string caption, Control value)
        {
            tableLayoutPanel.Controls.Add(new KryptonLabel { Text = caption, LabelStyle = LabelStyle.BoldControl });
            tableLayoutPanel.Controls.Add(value);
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
