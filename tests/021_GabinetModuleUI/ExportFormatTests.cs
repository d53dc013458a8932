using System.Linq;
using System.Windows.Forms;
using GabinetModule.UI.Dialogs.ImportBackups;
using Xunit;

namespace LorveZo.Tests.GabinetModuleUI
{
    /// <summary>
    /// The patients' export asks for its format first; the search list exports to Excel when the Excel format is chosen.
    /// </summary>
    [Collection("Meds panel")]
    public class ExportFormatTests
    {
        [Fact]
        public void ChoosingExcel_SelectsTheExcelExport()
        {
            using (var dialog = new ExportChooseFormatDialog())
            {
                dialog.Show();
                dialog.Controls.Find("xlsRadioButton", true).OfType<RadioButton>().Single(r => r.Text.Contains("*.xls")).Checked = true;
                ((Button)dialog.AcceptButton).PerformClick();
                Assert.Same(ImportXlsDlg.EXCELL_IMPORT_TYPE, dialog.TypeSelected);
            }
        }
    }
}
