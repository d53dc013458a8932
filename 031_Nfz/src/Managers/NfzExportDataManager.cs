/*
 * Writes a list of NfzConfirmSet results into a new MyXls workbook with one sheet, a header in row
 * 4 and data from row 5 down. ConvertToDataSheet places each set through AddNfzConfirmSetRow,
 * which reports how many rows the set used so the next set can start below it. Any exception is
 * logged, and null is returned instead of a document.
 */
using SelteTix;
using NfzMessages.Settlements;
using org.in2bits.MyXls;
using System;
using System.Collections.Generic;

namespace Nfz.Managers
{
    public class NfzExportDataManager
    {
        /// <summary>
        /// Nothing is saved here; the caller receives the workbook built in memory.
        /// </summary>
        public static XlsDocument ConvertToDataSheet(List<NfzConfirmSet> list)
        {
            try
            {
                XlsDocument xls = new XlsDocument();

                Worksheet ws;
                ws = xls.Workbook.Worksheets.Add("Dane P_SWI");
                
                addNfzConfirmSetHeaderRow(ws);

                int rowIndex = 5; // zaczynamy od piatej wiersza w arkuszu kalkulacyjnym

                for (int i = 0; i < list.Count; i++)
                {
                    // The row written is i + rowIndex, so each set also moves one row further down
                    // than the rows counted. For example, a first set with 2 error rows fills rows
                    // 5–6, rowIndex becomes 7, and the second set starts at 1 + 7 = 8, leaving row
                    // 7 empty.
                    rowIndex += AddNfzConfirmSetRow(ws, list[i], i + rowIndex);                       
                }
                
                return xls;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);                
                return null;
            }
        }

        /// <returns>Ilość wierszy jaką zajęły dane</returns>
        private static int AddNfzConfirmSetRow(Worksheet ws, NfzConfirmSet nfzConfirmSet, int rowIndex)
        {            
            // Set fields fill columns 2–5 of the set's first row. Set errors run down columns
            // 12–14 from that same row, and visits with their errors follow in columns 15–18 below
            // the last set error.
            ws.Cells.Add(rowIndex, 2, nfzConfirmSet.OriginalSetId);
            ws.Cells.Add(rowIndex, 3, nfzConfirmSet.InstalationId);
            ws.Cells.Add(rowIndex, 4, nfzConfirmSet.Version);
            ws.Cells.Add(rowIndex, 5, nfzConfirmSet.RemoveVersion);

            // blędy zestawu --> dodajemy je jako pierwsze 
            if (nfzConfirmSet.Errors.Count > 0)
            {
                for (int e = 0; e < nfzConfirmSet.Errors.Count; e++)
                {
                    ws.Cells.Add(rowIndex + e, 12, nfzConfirmSet.Errors[e].Weight);
                    ws.Cells.Add(rowIndex + e, 13, nfzConfirmSet.Errors[e].Code);
                    ws.Cells.Add(rowIndex + e, 14, nfzConfirmSet.Errors[e].Description);
                }
            }

            // na poczatek przygotujmy ile wierszy zajmie bieżący zestaw --> czyli ile ma swiadczen lub błędów np. jeżeli ma 3 błędy to skaczemy o 3 wiersze żeby się nie nałożyły dane 
            int allRows = nfzConfirmSet.Errors.Count;

            // id swiadczen i ich bledy
            if (nfzConfirmSet.Visits != null && nfzConfirmSet.Visits.Count > 0)
            {
                // Each visit starts at the first free row. For example, 2 set errors, one visit
                // with 3 errors and one visit with none put the first visit at rowIndex+2 with its
                // errors on +2 to +4, put the second visit at +5, and return 6.
                foreach (var nfzConfirmVisit in nfzConfirmSet.Visits)
                {
                    ws.Cells.Add(rowIndex + allRows, 15, nfzConfirmVisit.VisitId);

                    // bledy swiadczenia teraz idziemy kolumne dalej
                    if (nfzConfirmVisit.Errors.Count > 0)
                    {
                        for (int e = 0; e < nfzConfirmVisit.Errors.Count; e++)
                        {
                            ws.Cells.Add(rowIndex + allRows + e, 16, nfzConfirmVisit.Errors[e].Weight);
                            ws.Cells.Add(rowIndex + allRows + e, 17, nfzConfirmVisit.Errors[e].Code);
                            ws.Cells.Add(rowIndex + allRows + e, 18, nfzConfirmVisit.Errors[e].Description);
                        }
                    }

                    // dodajemy ilość wierszy zajętych przez dane swiadczenie (co najmniej jeden, lub tyle ile ma błędów) czyli zapiszmy ile wieszy zajmie dany zestaw
                    allRows += Math.Max(1, nfzConfirmVisit.Errors.Count);
                }
            }

            // A set with neither errors nor visits returns 0 although its columns 2–5 occupy
            // rowIndex; the caller's extra i offset is what keeps the next set off that row.
            return allRows;
        }

        private static void addNfzConfirmSetHeaderRow(Worksheet ws)
        {
{           // NFZ CONFIRM SET
            // Header labels sit in row 4, just above data row 5; their column numbers must stay in
            // step with the columns used in AddNfzConfirmSetRow.
            ws.Cells.Add(4, 2, "Id. zestawu");
            ws.Cells.Add(4, 3, "Id. instalacji");
            ws.Cells.Add(4, 4, "Nr wersji");
            ws.Cells.Add(4, 5, "Nr usuniętego zestawu świadczeń");
            ws.Cells.Add(4, 6, "Nr usuniętego zestawu świadczeń");
            ws.Cells.Add(4, 7, "Status danych medycznych");
            ws.Cells.Add(4, 8, "Status walidacji danych medycznych");
            ws.Cells.Add(4, 9, "Nr wersji danych rozliczeniowych");
            ws.Cells.Add(4, 10, "Nr usuniętej wesji rozliczeniowej");
            ws.Cells.Add(4, 11, "Status danych rozliczeniowych");
            // ERRORS
            ws.Cells.Add(4, 12, "Waga błędu zestawu");
            ws.Cells.Add(4, 13, "Kod błędu zestawu");
            ws.Cells.Add(4, 14, "Opis błędu zestawu");
            // SETTLEMENTS
            ws.Cells.Add(4, 15, "Id świadczenia");
            ws.Cells.Add(4, 16, "Waga błędu świadczenia");
            ws.Cells.Add(4, 17, "Kod błędu świadczenia");
            ws.Cells.Add(4, 18, "Opis błędu świadczenia");
            // SETTLEMENTS UNITS
            ws.Cells.Add(4, 19, "Id. instalacji pozycji rozliczeniowej");
            ws.Cells.Add(4, 20, "Id poz. rozliczeniowej");
            ws.Cells.Add(4, 21, "Nr wersji pozycji");
            ws.Cells.Add(4, 22, "Status danych podczas importu");
            ws.Cells.Add(4, 23, "Status bieżący walidacji danych");
            ws.Cells.Add(4, 24, "Status bieżący weryfikacji danych");
            // ERRORS UNITS
            ws.Cells.Add(4, 25, "Waga błędu pozycji");
            ws.Cells.Add(4, 26, "Kod błędu pozycji");
            ws.Cells.Add(4, 27, "Opis błędu pozycji");
        	}
        }
    }
}
