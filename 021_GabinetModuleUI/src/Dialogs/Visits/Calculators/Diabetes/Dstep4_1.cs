/*
 * Collects two diabetes-visit answers, neuropathy and diabetic foot syndrome, each as a tak / nie
 * / nie badano radio choice, and writes them into the shared calculator data. The constructor
 * preselects "tak" for neuropathy when ICD-10 code G60 is on the visit or on the patient. Two help
 * buttons show guideline text, and their bulb icon turns yellow while the matching "nie badano"
 * option is checked. ValidateData must succeed before the answers reach the data object, because
 * the answers are copied only there.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using GabinetDAO.UIObjects;
using renneMex.Controls;
using renneMex.Resources.Properties;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
    public partial class Dstep4_1 : CustomCalculatorsControl 
    {

        /// <summary>
        /// Visit passed in by the caller; it is read only in the constructor, to find G60 codes.
        /// </summary>
        private VisitEdit _ve;
        
        public Dstep4_1(VisitEdit ve)
        {
            InitializeComponent();
            _ve = ve;
            // With a null visit, patient or either list, nothing is preselected and every option
            // starts unchecked.
            if (_ve != null && _ve.PatientEdit != null && _ve.Icd10List != null && _ve.PatientEdit.PatientIcd10 != null)
            {
                // The visit list and the patient list are checked separately, so G60 on either one
                // checks defaultRadioButton4 ("tak").
                if (_ve.Icd10List.CurrentList.Where(c => c.Icd10Code == "G60").FirstOrDefault() != null)
                {
                    defaultRadioButton4.Checked = true;
                }

                if (_ve.PatientEdit.PatientIcd10.CurrentList.Where(c => c.Icd10Code == "G60").FirstOrDefault() != null)
                {
                    defaultRadioButton4.Checked = true;
                }
            }
        }

        private void defaultButton1_Click(object sender, EventArgs e)
        {
            string Text = "<b>Według wytycznych PTD</b>: badanie neurologiczne wraz z oceną czucia wibracji należy przeprowadzać 1-2 razy w roku, testy na obecność neuropatii autonomicznej co 1-2 lata.";

            using (HelpMessageBox msg = new HelpMessageBox())
            {
                msg.ShowHelpDialog(Text);
            }
        }

        private void defaultButton2_Click(object sender, EventArgs e)
        {
            string Text = "<b>Według wytycznych PTD</b>: badanie stóp należy przeprowadzać w czasie każdej wizyty w celu zapobiegania zespołowi stopy cukrzycowej i amputacji.";

            using (HelpMessageBox msg = new HelpMessageBox())
            {
                msg.ShowHelpDialog(Text);
            }
        }

        #region Validate
        /// <summary>
        /// Shared by both failure paths in ValidateData, so the missing group and the message are
        /// the same.
        /// </summary>
        private void btInvalid_Click()
        {
            using (HelpMessageBox msg = new HelpMessageBox())
            {
                msg.ShowErrorDialog("Proszę uzupełnić wszystkie dane.");
            }
        }

        /// <summary>
        /// Returns false with an error dialog unless each group has a checked option. On success it
        /// stores the checked option's visible label, for example "nie badano", as the answer.
        /// </summary>
        public override bool ValidateData()
        {
            if (defaultRadioButton1.Checked == false && defaultRadioButton3.Checked == false && defaultRadioButton4.Checked == false)
            {
                btInvalid_Click();
                return false;
            }

            if (defaultRadioButton2.Checked == false && defaultRadioButton7.Checked == false && defaultRadioButton8.Checked == false)
            {
                btInvalid_Click();
                return false;
            }

            // A direct cast, so Data must already hold a DiabData or this line throws
            // InvalidCastException.
            GabinetDAO.UIObjects.Calculators.DiabData _Data = (GabinetDAO.UIObjects.Calculators.DiabData)Data;

            // If several options in one group were checked, the last matching assignment below
            // would win.
            if (defaultRadioButton1.Checked == true)
            {
                _Data.S5Neuro = defaultRadioButton1.Text;
            }

            if (defaultRadioButton3.Checked == true)
            {
                _Data.S5Neuro = defaultRadioButton3.Text;
            }

            if (defaultRadioButton4.Checked == true)
            {
                _Data.S5Neuro = defaultRadioButton4.Text;
            }

            if (defaultRadioButton2.Checked == true)
            {
                _Data.S5Feet = defaultRadioButton2.Text;
            }

            if (defaultRadioButton7.Checked == true)
            {
                _Data.S5Feet = defaultRadioButton7.Text;
            }

            if (defaultRadioButton8.Checked == true)
            {
                _Data.S5Feet = defaultRadioButton8.Text;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Checking "nie badano" for neuropathy turns the first help bulb yellow; any other choice
        /// restores the plain bulb.
        /// </summary>
        private void defaultRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (defaultRadioButton1.Checked == true)
            {
                defaultButton1.Values.Image = renneMex.Icons.MPIcons.Light_BulbYellow;
            }
            else
            {
                defaultButton1.Values.Image = Resources.Light_Bulb;
            }
        }

        private void defaultRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (defaultRadioButton2.Checked == true)
            {
                defaultButton2.Values.Image = renneMex.Icons.MPIcons.Light_BulbYellow;
            }
            else
            {
                defaultButton2.Values.Image = Resources.Light_Bulb;
            }
        }
    }
}
