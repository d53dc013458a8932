/*
 * One step of the diabetes calculator asks, with a "tak"/"nie" (yes/no) radio pair, whether a
 * lipid profile was measured, and on "tak" reveals four numeric fields for total, LDL and HDL
 * cholesterol and triglycerides. ValidateData blocks moving on until one radio is chosen, then
 * writes the answer and the four texts into the DiabData object exposed by the base class's Data.
 * The second flag rewords the header question and changes what picking "nie" does to the help
 * button.
 */
using System;
using System.Windows.Forms;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Calculators;
using ComponentFactory.Krypton.Navigator;
using renneMex.Controls;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
    public partial class DStep8 : CustomCalculatorsControl
    {
        private bool second;
        private VisitEdit _ve;

        public DStep8(bool second, VisitEdit ve)
        {
            this.second = second;
			InitializeComponent();
            _ve = ve;
            if (second)
            {
                elementHeader1.Description = "Czy od ostatniej wizyty wykonano nowy lipidogram?";
            }
        }

        private void defaultButton2_Click(object sender, EventArgs e)
        {
            using (var ss = new HelpMessageBox())
            {
                string str =
                    "Wytyczne PTD zalecają wykonanie tego badania raz w roku lub co 3-6 miesięcy" +
                    " podczas leczenia hipolipemizującego. Cel: cholesterol całkowity &lt; 4,5 " +
                    "mmol/l (175 mg/dl), cholesterol frakcji LDL &lt; 2,6 mmol/l (100 mg/dl), " +
                    "cholesterol frakcji HDL &gt; 1,0 mmol/l (40mg/dl) M i &gt; 1,3 mmol/l (50mg/dl) K, " +
                    "triglicerydy &lt; 1,7 mmol/l (150mg/dl)";
                ss.ShowHelpDialog(str);
            }
        }

        private void defaultRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // The designer creates this panel hidden, so the four fields appear only while radio1
            // is checked and hide again when it loses its check.
            defaultPanel2.Visible = defaultRadioButton1.Checked;
        }

        private void btInvalid_Click()
        {
            using (HelpMessageBox ss = new HelpMessageBox())
            {
                ss.ShowErrorDialog("Należy uzupełnić wszystkie dane.");
            }
        }

        public override bool ValidateData()
        {
            if (!defaultRadioButton1.Checked &&
                !defaultRadioButton2.Checked)
            {
                btInvalid_Click();
                return false;
            }
            // The cast throws if Data holds anything other than DiabData.
            DiabData _data = (DiabData)Data;
            // Step 8
            _data.S10Lipido = defaultRadioButton1.Checked;
            // The texts are stored as typed, even when "nie" is chosen or a field is empty.
            _data.S10CholTotal = defaultDigitsTextBox2.Text;
            _data.S10CholLDL = defaultDigitsTextBox1.Text;
            _data.S10CholHDL = defaultDigitsTextBox3.Text;
            _data.S10CholTri = defaultDigitsTextBox4.Text;

            return true;
        }

        private void defaultRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // On a first visit, "nie" only swaps the bulb icon. On a later visit, PerformClick
            // runs defaultButton2_Click, so the guideline help opens at once.
            if (!second)
                defaultButton2.Values.Image = defaultRadioButton2.Checked
                                                  ? renneMex.Icons.MPIcons.Light_BulbYellow
                                                  : renneMex.Resources.Properties.Resources.Light_Bulb;
            else
            {
                if (defaultRadioButton2.Checked)
                {
                    defaultButton2.PerformClick();
                }
            }
        }
    }
}
