/*
 * Collects an error report or suggestion in a modal dialog and passes it as an XML element to
 * SelteTix.SelteTix.SendExceptionToServer. ShowReportDialog refills the module list, clears the
 * fields and shows the form. Send closes with OK only when sendToServer returns true, and Cancel
 * closes with Cancel. The suggestion radio button disables the steps box, and sendToServer reads
 * the same choice. Failures are logged rather than thrown.
 */
using System;
using System.Windows.Forms;
using ErrorLogger;
using LorveZo.Properties;
using PluginBase;
using AlneLin.String;
using System.Xml.Linq;
using renneMex.Controls.Dialogs;

namespace LorveZo
{
    public partial class SendErrorSugestion : PluginBase.Tools.PositionedForm
    {
        public SendErrorSugestion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setup errors are swallowed, so the dialog still appears even if the module list failed
        /// to load.
        /// </summary>
        public DialogResult ShowReportDialog()
        {
            try
            {
                loadAssemblies();

                // Resets text from an earlier showing of this instance and replaces the designer
                // placeholder text.
                descriptionRichTextBox.Text = string.Empty;
                stepsRichTextBox.Text = string.Empty;

                emailTextBox.Text = string.Empty;
                phoneTextBox.Text = string.Empty;
                modulesComboBox.Focus();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in SendErrorSugestion.ShowReportDialog()");
            }

            return ShowDialog();
        }

        private void sugestionRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The steps text is kept, but sendToServer ignores it while the suggestion option is
            // checked.
            stepsRichTextBox.Enabled = !sugestionRadioButton.Checked;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void sendButton_Click(object sender, EventArgs e)
        {
            // On failure the dialog stays open for a retry, and sendToServer has already shown a
            // message.
            if (sendToServer())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void loadAssemblies()
        {
            // Clearing first keeps repeated calls from duplicating entries.
            modulesComboBox.Items.Clear();
            modulesComboBox.Items.Add("renneMex");

            foreach (AssemblyConfiguration configuration in AssemblySettings.AssemblyConfigs)
                modulesComboBox.Items.Add(configuration.AssemblyName);

            // The list always holds at least "renneMex", so index 0 is valid and SelectedItem is
            // never null when sending.
            modulesComboBox.SelectedIndex = 0;
        }

        private bool sendToServer()
        {
            try
            {
                // Only the description is required, and a whitespace-only description passes this
                // check.
                if (string.IsNullOrEmpty(descriptionRichTextBox.Text))
                {
                    MpMessageBox.Show("Podaj opis zgłoszenia.");
                    return false;
                }

                var xElement = new XElement(sugestionRadioButton.Checked ? "Sugestion" : "Error",
                                    new XAttribute("Module", StringCoding.Base64Encode(modulesComboBox.SelectedItem.ToString())),
                                    new XAttribute("Phone", StringCoding.Base64Encode(phoneTextBox.Text)),
                                    new XAttribute("EMail", StringCoding.Base64Encode(emailTextBox.Text)));

                xElement.Add(new XElement("Description", StringCoding.Base64Encode(descriptionRichTextBox.Text)));

                if (errorRadioButton.Checked)
                {
                    xElement.Add(new XElement("Steps", StringCoding.Base64Encode(stepsRichTextBox.Text)));
                }
                else
                {
                    // Steps is always present, empty for suggestions, so both report types have
                    // the same shape.
                    xElement.Add(new XElement("Steps", string.Empty));
                }

                xElement.Add(ExceptionXElement.AddrenneMexData());
                xElement.Add(ExceptionXElement.AddEnvironmentData());

                bool sent = SelteTix.SelteTix.SendExceptionToServer(xElement);

                if (!sent)
                {
                    MpMessageBox.Show("Nie udało się wysłać zgloszenia");
                }

                return sent;
            }
            catch (Exception ex)
            {
                // Any exception, including one from the data-gathering calls, shows the same
                // message as a refused send.
                SelteTix.SelteTix.LogError(ex, "Error in SendErrorSugestion.sendToServer()");
                MpMessageBox.Show("Nie udało się wysłać zgloszenia");
                return false;
            }
        }
    }
}
