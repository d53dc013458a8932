/*
 * Reads the first step of a multi-step calculator. ValidateData refuses to continue until a
 * diagnosis-time option is chosen, showing an error dialog instead. Once one is chosen, it writes
 * that option's text and the captions of the checked medication boxes into the shared Data object
 * as PochpData.
 */
using renneMex.Controls;
using renneMex.Controls.Controls;
using GabinetDAO.UIObjects.Calculators;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Asthma
{
    public partial class Step1POChP : CustomCalculatorsControl
    {
        public Step1POChP()
        {
            InitializeComponent();
        }

        public override bool ValidateData()
        {
            if (defaultComboBox1.SelectedItem == null)
            {
                // Returns before any write, so Data keeps whatever an earlier successful call
                // stored.
                btInvalid_Click();
                return false;
            }
            // Data must already hold a PochpData instance, or this cast throws
            // InvalidCastException.
            PochpData pochpData = (PochpData)this.Data;

            pochpData.S1icdDate = defaultComboBox1.SelectedItem.ToString();

            // A fresh list on every call means running validation again replaces the earlier
            // selection instead of appending duplicates.
            pochpData.S1meds = new List<string>();


            // Medications are added in checkbox number order 1–9, not on-screen order. For
            // example, boxes 4 and 6 checked gives box 4's caption first, although box 6 sits
            // higher.
            if (defaultCheckBox1.Checked)
            {
                pochpData.S1meds.Add(defaultCheckBox1.Text);
            }

            if (defaultCheckBox2.Checked)
            {
                pochpData.S1meds.Add(defaultCheckBox2.Text);
            }

            if (defaultCheckBox3.Checked)
            {
                pochpData.S1meds.Add(defaultCheckBox3.Text);
            }

            if (defaultCheckBox4.Checked)
            {
                pochpData.S1meds.Add(defaultCheckBox4.Text);
            }

            if (defaultCheckBox5.Checked)
            {
                pochpData.S1meds.Add(defaultCheckBox5.Text);
            }

            if (defaultCheckBox6.Checked)
            {
                pochpData.S1meds.Add(defaultCheckBox6.Text);
            }

            if (defaultCheckBox7.Checked)
            {
                pochpData.S1meds.Add(defaultCheckBox7.Text);
            }
            if (defaultCheckBox8.Checked)
            {
                pochpData.S1meds.Add(defaultCheckBox8.Text);
            }
            if (defaultCheckBox9.Checked)
            {
                pochpData.S1meds.Add(defaultCheckBox9.Text);
            }

            return true;
        }

        private void btInvalid_Click()
        {
            using (var msg = new HelpMessageBox())
                msg.ShowErrorDialog("Należy wybrać datę rozpoznania choroby");
        }
    }
}
