using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GabinetDAO.UIObjects.Patients;
using GabinetModule.UI.Controls.ImportExport.Excell;
using GabinetModule.UI.Dialogs.ImportBackups;
using org.in2bits.MyXls;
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

        [Fact]
        public void CommuneLeftChecked_IsExportedForBothAddresses()
        {
            using (var fields = new SelectExcellFields())
            {
                var ws = new XlsDocument().Workbook.Worksheets.Add("Pacjenci");
                var patient = new PatientToXls { Commune = "Klodzko", CommuneForw = "Nysa", Note = "" };
                typeof(SelectExcellFields).GetMethod("addHeaderRow", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fields, new object[] { ws });
                typeof(SelectExcellFields).GetMethod("AddRow", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fields, new object[] { ws, patient, 2 });

                var communes = Enumerable.Range(1, ws.Cells.MaxColumn).Select(c => (ushort)c)
                    .Where(c => (string)ws.Rows[1].CellAtCol(c).Value == "Gmina").Select(c => ws.Rows[2].CellAtCol(c).Value);
                Assert.Equal(new object[] { "Klodzko", "Nysa" }, communes);
            }
        }
    }
}
