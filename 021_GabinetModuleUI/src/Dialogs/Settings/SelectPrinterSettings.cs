using System.Windows.Forms;
using System.Windows.Xps.Packaging;
using GabinetModule.Managers;

namespace GabinetModule.UI.Dialogs.Settings
{
    /// <summary>
    /// Print settings chosen just before printing; <see cref="SinglePrintSetting.Setting"/> stays null when cancelled.
    /// </summary>
    public class SelectPrinterSettings : SinglePrintSetting
    {
        /// <summary>Title of the printed document, shown on the window.</summary>
        public string TitlePrint { get; set; }

        public DialogResult ShowPrintDialog()
        {
            if (!string.IsNullOrEmpty(TitlePrint))
                Text = TitlePrint;
            var result = ShowSettingsDialog();
            if (result != DialogResult.OK)
                Setting = null;
            return result;
        }

        /// <summary>Asks for the settings, then prints <paramref name="document"/> with them.</summary>
        public DialogResult ShowPrintDialog(XpsDocument document)
        {
            var result = ShowPrintDialog();
            if (result == DialogResult.OK && document != null)
            {
                var printer = Setting.PrintPrinter;
                PrintManager.PrintDocumentPaginator(document.GetFixedDocumentSequence().DocumentPaginator, printer,
                    PrintManager.getDefaultPrintTicket(printer, Setting.PrintTray));
            }
            return result;
        }
    }
}
