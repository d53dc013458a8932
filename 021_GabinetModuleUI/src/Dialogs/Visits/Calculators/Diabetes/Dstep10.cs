using System;
using System.Drawing;
using System.Windows.Forms;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Calculators;
using GabinetDAO.UIObjects.Visits;
using renneMex.Controls.Controls;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
    /// <summary>
    /// The physical examination step: height, weight and blood pressure, with the BMI worked out
    /// from the first two. The visit's own measurements are filled in.
    /// </summary>
    public class Dstep10 : CustomCalculatorsControl
    {
        private readonly DefaultDigitsTextBox heightTextBox;
        private readonly DefaultTextBox weightTextBox;
        private readonly DefaultDigitsTextBox pressure1TextBox;
        private readonly DefaultDigitsTextBox pressure2TextBox;
        private readonly DefaultLabel bmiLabel;

        public Dstep10(VisitEdit ve)
        {
            var elementHeader1 = new ElementHeader
            {
                Dock = DockStyle.Top,
                Header = "Badania fizykalne",
                Description = "Podaj wzrost, wagę i ciśnienie tętnicze pacjenta.",
                Notes = " "
            };
            var defaultPanel1 = new DefaultPanel { Dock = DockStyle.Top, Height = 140 };
            heightTextBox = new DefaultDigitsTextBox { Location = new Point(180, 6), Width = 80 };
            weightTextBox = new DefaultTextBox { Location = new Point(180, 34), Width = 80 };
            pressure1TextBox = new DefaultDigitsTextBox { Location = new Point(180, 62), Width = 50 };
            pressure2TextBox = new DefaultDigitsTextBox { Location = new Point(245, 62), Width = 50 };
            bmiLabel = new DefaultLabel { Location = new Point(13, 92), AutoSize = true };
            defaultPanel1.Controls.AddRange(new Control[]
            {
                new DefaultLabel { Text = "Wzrost [cm]:", Location = new Point(13, 8), AutoSize = true }, heightTextBox,
                new DefaultLabel { Text = "Waga [kg]:", Location = new Point(13, 36), AutoSize = true }, weightTextBox,
                new DefaultLabel { Text = "Ciśnienie tętnicze [mmHg]:", Location = new Point(13, 64), AutoSize = true },
                pressure1TextBox, new DefaultLabel { Text = "/", Location = new Point(233, 64), AutoSize = true }, pressure2TextBox,
                bmiLabel
            });
            Controls.Add(defaultPanel1);
            Controls.Add(elementHeader1);

            heightTextBox.TextChanged += measures_TextChanged;
            weightTextBox.TextChanged += measures_TextChanged;

            if (ve != null)
            {
                heightTextBox.Text = ve.PhysHeight.HasValue ? ve.PhysHeight.Value.ToString() : string.Empty;
                weightTextBox.Text = ve.PhysWeight.HasValue ? ve.PhysWeight.Value.ToString() : string.Empty;
                pressure1TextBox.Text = ve.PhysBp1.HasValue ? ve.PhysBp1.Value.ToString() : string.Empty;
                pressure2TextBox.Text = ve.PhysBp2.HasValue ? ve.PhysBp2.Value.ToString() : string.Empty;
            }
        }

        private string Bmi
        {
            get { return PhysicalExamHistory.CalculateBMI(heightTextBox.Text, weightTextBox.Text); }
        }

        private void measures_TextChanged(object sender, EventArgs e)
        {
            bmiLabel.Text = string.IsNullOrEmpty(Bmi) ? string.Empty : "BMI: " + Bmi;
        }

        public override bool ValidateData()
        {
            if (string.IsNullOrEmpty(Bmi) || string.IsNullOrEmpty(pressure1TextBox.Text) || string.IsNullOrEmpty(pressure2TextBox.Text))
            {
                using (HelpMessageBox hmb = new HelpMessageBox())
                {
                    hmb.ShowErrorDialog("Należy uzupełnić wszystkie dane.");
                }
                return false;
            }

            DiabData data = (DiabData)Data;
            data.S7Height = heightTextBox.Text;
            data.S7Weight = weightTextBox.Text;
            data.S7BMI = Bmi;
            data.S7PressureP1 = pressure1TextBox.Text;
            data.S7PressureP2 = pressure2TextBox.Text;
            return true;
        }
    }
}
