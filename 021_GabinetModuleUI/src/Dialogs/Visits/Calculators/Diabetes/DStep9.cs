using System.Drawing;
using System.Windows.Forms;
using GabinetDAO.UIObjects.Calculators;
using renneMex.Controls.Controls;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
    /// <summary>
    /// The step asking which exams for diabetic complications were done: within the last six
    /// months on a first visit, since the last visit on a follow-up one.
    /// </summary>
    public class DStep9 : CustomCalculatorsControl
    {
        private readonly DefaultCheckBox retinoCheckBox;
        private readonly DefaultCheckBox neuroCheckBox;
        private readonly DefaultCheckBox nefroCheckBox;

        public DStep9(bool second)
        {
            var elementHeader1 = new ElementHeader
            {
                Dock = DockStyle.Top,
                Header = "Wykonane badania",
                Description = second
                    ? "Jakie badania wykonano od ostatniej wizyty?"
                    : "Jakie badania wykonano w ciągu ostatnich 6 miesięcy?",
                Notes = " "
            };
            var defaultPanel1 = new DefaultPanel { Dock = DockStyle.Top, Height = 85 };
            retinoCheckBox = new DefaultCheckBox { Text = "w kierunku retinopatii", Location = new Point(50, 3), AutoSize = true };
            neuroCheckBox = new DefaultCheckBox { Text = "w kierunku neuropatii", Location = new Point(50, 29), AutoSize = true };
            nefroCheckBox = new DefaultCheckBox { Text = "w kierunku nefropatii", Location = new Point(50, 55), AutoSize = true };
            defaultPanel1.Controls.AddRange(new Control[] { retinoCheckBox, neuroCheckBox, nefroCheckBox });
            Controls.Add(defaultPanel1);
            Controls.Add(elementHeader1);
        }

        public override bool ValidateData()
        {
            // An unticked box means the exam was not done, so every state is a valid answer.
            DiabData data = (DiabData)Data;
            data.S11RetinoExams = retinoCheckBox.Checked;
            data.S11NeuroExams = neuroCheckBox.Checked;
            data.S11NefroExams = nefroCheckBox.Checked;
            return true;
        }
    }
}
