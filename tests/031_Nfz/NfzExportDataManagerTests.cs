using System.Collections.Generic;
using System.IO;
using Nfz.Managers;
using NfzMessages.Messages;
using NfzMessages.Settlements;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace LorveZo.Tests.Nfz
{
    public class NfzExportDataManagerTests
    {
        private static NfzMessageError Error(string weight, string code, string description)
        {
            return new NfzMessageError { Weight = weight, Code = code, Description = description };
        }

        [Fact]
        public void ConfirmedSets_AreWrittenToAnXlsFileThatExcelReads()
        {
            var first = new NfzConfirmSet
            {
                OriginalSetId = 101, InstalationId = "INST-7", Version = 2, RemoveVersion = null,
                Errors = new List<NfzMessageError> { Error("B", "E1", "Brak PESEL"), Error("O", "W2", "Data wizyty") },
                Visits = new List<NfzConfirmVisit>
                {
                    new NfzConfirmVisit { VisitId = 5001, Errors = new List<NfzMessageError> { Error("I", "I3", "Świadczenie powtórzone") } }
                }
            };
            var second = new NfzConfirmSet { OriginalSetId = 102, InstalationId = "INST-7", Version = 1, RemoveVersion = 1, Errors = new List<NfzMessageError>() };

            var xls = NfzExportDataManager.ConvertToDataSheet(new List<NfzConfirmSet> { first, second });
            string path = Path.Combine(Path.GetTempPath(), "nfz_confirm_" + Path.GetRandomFileName() + ".xls");
            try
            {
                using (var f = File.Create(path))
                    xls.Save(f);

                ISheet sheet;
                using (var f = File.OpenRead(path))
                    sheet = new HSSFWorkbook(f).GetSheet("Dane P_SWI");
                // Cell(row, column) as the export counts them, from 1.
                System.Func<int, int, ICell> cell = (r, c) => sheet.GetRow(r - 1)?.GetCell(c - 1);

                Assert.Equal("Id. zestawu", cell(4, 2).StringCellValue);
                Assert.Equal("Opis błędu pozycji", cell(4, 27).StringCellValue);
                // The first set: its fields, its two errors on rows 5 and 6, its visit after them
                // (row 7), the visit's error on the visit's row.
                Assert.Equal(101, cell(5, 2).NumericCellValue);
                Assert.Equal("INST-7", cell(5, 3).StringCellValue);
                Assert.Equal(CellType.Blank, cell(5, 5).CellType);
                Assert.Equal(new[] { "B", "E1", "Brak PESEL" }, new[] { cell(5, 12).StringCellValue, cell(5, 13).StringCellValue, cell(5, 14).StringCellValue });
                Assert.Equal("W2", cell(6, 13).StringCellValue);
                Assert.Equal(5001, cell(7, 15).NumericCellValue);
                Assert.Equal("Świadczenie powtórzone", cell(7, 18).StringCellValue);
                // The second set starts after the rows that the first took and one empty row.
                Assert.Equal(102, cell(9, 2).NumericCellValue);
                Assert.Equal(1, cell(9, 5).NumericCellValue);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void EachVisitOfASet_GetsItsOwnRows_WithItsErrorsBesideIt()
        {
            var set = new NfzConfirmSet
            {
                OriginalSetId = 101, InstalationId = "INST-7", Version = 1, Errors = new List<NfzMessageError>(),
                Visits = new List<NfzConfirmVisit>
                {
                    new NfzConfirmVisit { VisitId = 5001, Errors = new List<NfzMessageError> { Error("B", "E1", "Brak PESEL"), Error("O", "W2", "Data wizyty") } },
                    new NfzConfirmVisit { VisitId = 5002, Errors = new List<NfzMessageError> { Error("I", "I3", "Świadczenie powtórzone") } }
                }
            };

            var rows = NfzExportDataManager.ConvertToDataSheet(new List<NfzConfirmSet> { set }).Workbook.Worksheets[0].Rows;

            Assert.Equal(new object[] { 5001d, "E1", null, "W2", 5002d, "I3" },
                new object[] { rows[5].CellAtCol(15).Value, rows[5].CellAtCol(17).Value, rows[6].CellAtCol(15).Value, rows[6].CellAtCol(17).Value, rows[7].CellAtCol(15).Value, rows[7].CellAtCol(17).Value });
        }

        [Fact]
        public void NoList_GivesNoDocument()
        {
            Assert.Null(NfzExportDataManager.ConvertToDataSheet(null));
        }
    }
}
