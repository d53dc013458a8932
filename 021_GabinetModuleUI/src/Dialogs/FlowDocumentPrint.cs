/*
 * Shows a flow document in an embedded reader, lets the user pick one of the current staff
 * member's print profiles, and prints the document with that profile when OK is pressed.
 * ShowPrintDialog must be called first, because it stores the document and title that the OK
 * handler later prints; it also fills the profile list, preselects the default profile, and then
 * blocks in ShowDialog. If no profile is chosen, the OK handler asks for one-off settings instead,
 * then passes a single print entry to the print manager. Both handlers are detached when the form
 * closes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Forms;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects;
using GabinetModule.UI.Controls.PreviewControls;
using GabinetModule.UI.Dialogs.Settings;
using static GabinetModule.UI.Dialogs.Visits.CloseVisit;
using GabinetModule.Managers;
using Screen = System.Windows.Forms.Screen;

namespace GabinetModule.UI.Dialogs
{
    public partial class FlowDocumentPrint : UIBaseDialog
    {
        /// <summary>
        /// Read by the OK handler to build the print entry; null until ShowPrintDialog runs.
        /// </summary>
        private FlowDocument _flowDocument;
        private string _printTitle;

        public FlowDocumentPrint()
        {
            InitializeComponent();
            OnOKButtonClicked += FlowDocumentPrint_OnOKButtonClicked;
        }

        public DialogResult ShowPrintDialog(FlowDocument flowdocument, string printTitle)
        {
            _flowDocument = flowdocument;
            _printTitle = printTitle;
            flowDocumentReader1.Document = flowdocument;

            var settings = PrinterSettingsManager.GetPrintSettings(GabinetCurrent.CurrentStaffID, true);

            // A null result is treated as a load failure; the dialog still opens with an empty
            // list, so OK falls through to the one-off settings dialog.
            if (settings == null)
            {
                MpMessageBox.ShowError("Błąd podczas pobierania profili druków");
            }
            else
            {
                printSettingBindingSource.DataSource = settings;
                // If several profiles are flagged default, the first one wins; if none is flagged,
                // nothing is preselected.
                var defSetting = settings.Where(c => c.IsDefault).FirstOrDefault();
                if (defSetting != null)
                {
                    printProfilesComboBox.SelectedItem = defSetting;
                }
            }


            return ShowDialog();
        }

        

        private void FlowDocumentPrint_OnOKButtonClicked()
        {
            PrintSetting setting = null;

            if (printProfilesComboBox.SelectedItem != null)
            {
                setting = (PrintSetting)printProfilesComboBox.SelectedItem;
            }


            // The combo allows clearing, so an empty selection is possible; cancelling the
            // settings dialog returns without printing and leaves this dialog open.
            if (setting == null)
            {
                var singlePrintSetting = new SinglePrintSetting();
                if (singlePrintSetting.ShowSettingsDialog() == DialogResult.OK)
                {
                    setting = singlePrintSetting.Setting;
                }
                else
                {
                    return;
                }
            }


            var otherPrintsList = new List<PrintPreview>();
            var printPreview = new PrintPreview
            {
                FlowDoc = _flowDocument,
                Name = string.IsNullOrEmpty(_printTitle) ? "Dokumentacja Gabinetu" : _printTitle,
                PaddingIgnored = false,
                VerticalPrintRequired = true
            };

            otherPrintsList.Add(printPreview);

            PrintDocsManager.PrintOtherPrints(otherPrintsList, null, setting);


            DialogResult = DialogResult.OK;
            Close();
        }



        private void FlowDocumentPrint_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes both handlers attached by the constructor and the designer code.
            FormClosing -= FlowDocumentPrint_FormClosing;
            OnOKButtonClicked -= FlowDocumentPrint_OnOKButtonClicked;
        }
    }
}
