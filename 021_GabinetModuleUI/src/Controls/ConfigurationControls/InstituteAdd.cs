/*
 * Prepares a two-tab institute form for either adding or editing. StartAddInstitute blanks every
 * field through ClearControls, and StartEditInstitute hands off to SetInstitute instead.
 */
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using GabinetModule.UI.Controls;
using renneMex.Controls;

namespace GabinetModule.UI.Controls.ConfigurationControls
{
    public partial class InstituteAdd : UIControlBase
    {
        public InstituteAdd()
        {
            InitializeComponent();
        }

        public void StartAddInstitute()
        {
            ClearControls();
        }

        public void StartEditInstitute()
        {
            SetInstitute();
        }

        private void SetInstitute()
        {

        }

        /// <summary>
        /// Resets both tabs, the basic-data text boxes and the contact text boxes, so a new entry
        /// starts from a blank form.
        /// </summary>
        private void ClearControls()
        {
            fullNameTextBox.Text = string.Empty;
            shortNameTextBox.Text = string.Empty;
            resCode1TextBox.Text = string.Empty;
            codeTextBox.Text = string.Empty;
            terytTextBox.Text = string.Empty;
            departmentCodeTextBox.Text = string.Empty;
            financeFormTextBox.Text = string.Empty;
            payerTextBox.Text = string.Empty;
            accountTextBox.Text = string.Empty;
            accountNameTextBox.Text = string.Empty;
            // The two address editors are reset through SetNullAddress rather than through a Text
            // property.
            addressPreview.SetNullAddress();
            formAddressPreview.SetNullAddress();

            phoneTextBox.Text = string.Empty;
            phone2TextBox.Text = string.Empty;
            faxTextBox.Text = string.Empty;
            emailTextBox.Text = string.Empty;
            wwwTextBox.Text = string.Empty;
        }
    }
}
