using System;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Calculators;
using GabinetDAO.UIObjects.Visits;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
    /// <summary>
    /// The physical examination step: height, weight and blood pressure, with the BMI worked out
    /// from the first two. The visit's own measurements are filled in.
    /// </summary>
    public partial class Dstep10 : CustomCalculatorsControl
    {
        public Dstep10(VisitEdit ve)
        {
            InitializeComponent();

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
