/*
 * Fills a printable admission-book table with one row per visit, numbered from 1, together with
 * header texts for the printing staff member, the institution or unit, and the date range. The
 * forOneCell flag sets column widths and header text, and it decides whether each row shows the
 * visit's organisational cell or leaves that cell blank. Rows are added to visitsTable in the
 * order given, and the cells in each row follow the column order of the table defined in XAML.
 * Running GenerateDocument again on the same instance adds to the existing rows and header inlines
 * instead of replacing them.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using GabinetDAO.Common;
using GabinetDAO.DataManagers;
using GabinetDAO.UIObjects;
using AlneLin.FlowDocuments;
using GabinetModule.Managers;

namespace GabinetModule.UI.Controls.VisitControls.Prints.Xps {
    /// <summary>
    /// Interaction logic for VisitsBookDocument.xaml
    /// </summary>
    public partial class VisitsBookDocument : UserControl {

        public VisitsBookDocument() {
            InitializeComponent();
        }

        public bool GenerateDocument(List<VisitToBook> visits, DateTime fromDate, DateTime toDate, bool forOneCell) {
            
            // For a single cell the organisational-cell column is given zero width, and the freed
            // space goes to the other fixed widths. An empty cell is still added to each row so
            // that cell positions keep matching columns.
            if (forOneCell) {
                clDate.Width = new GridLength(50);
                clCell.Width = new GridLength(0);
                clPat.Width = new GridLength(200);
                clDoc.Width = new GridLength(140);
                clWriter.Width = new GridLength(140);
                clKind.Width = new GridLength(90);
                clIcd10.Width = clIcd9.Width = new GridLength(40);
            }
            else {
                bdCell.Inlines.Add(new Run("Komórka organizacyjna"));
            }
            printerLabel.Inlines.Add(new Run(GabinetCurrent.CurrentStaff.FirstLastNameWithStaffType));
            blHeader.Inlines.Add(new Run(@"Księga przyjęć nr........."));
            // A single-cell book uses the unit header, while a multi-cell book uses the
            // institution header.
            XamlManager.SetBoldText(unitBold, forOneCell ? GabinetCurrent.UnitHeaderToPrints : GabinetCurrent.InstituteHeaderToPrints);
            XamlManager.SetBoldText(fromBold, fromDate.ToShortDateString());
            XamlManager.SetBoldText(toBold, toDate.ToShortDateString());
            int counter = 1;
            TableRow row;
            foreach (VisitToBook visit in visits) {
                row = new TableRow();
                // The counter starts at 1 and is incremented after use, so three visits are
                // numbered 1, 2, 3.
                row.Cells.Add( this.getCell(counter.ToString()) );
                counter++;
                row.Cells.Add(this.getCell(visit.DateTime));
                if (forOneCell) {
                    row.Cells.Add(this.getCell(string.Empty));
                } else {
                    row.Cells.Add(this.getCell(visit.CellName));
                }
                row.Cells.Add(this.getCell(visit.Patient));
                row.Cells.Add(this.getCell(visit.Doctor));
                row.Cells.Add(this.getCell(visit.Doctor));
                row.Cells.Add(this.getCell(visit.VisitType));
                row.Cells.Add(this.getIcdCell(visit.Icd10,visit.Icd101,visit.Icd102, visit.Icd103));
                row.Cells.Add(this.getCell(visit.Icd9));
                this.visitsTable.Rows.Add(row);
            }
            // The method returns true on every path; the return value carries no failure
            // information.
            return true;
        }

        /// <summary>
        /// The main code is shown in bold, followed by the non-empty extra codes. Example: main
        /// "J06", extras "A01", "" and "B02" give bold "J06" then " A01, B02". Each extra is added
        /// as " X,", and the last comma is removed once at least one extra exists.
        /// </summary>
        private TableCell getIcdCell(string mainIcd10, string icd101, string icd102, string icd103) {
            Paragraph paragraph = new Paragraph();
            paragraph.TextAlignment = TextAlignment.Center;
            if (!string.IsNullOrEmpty(mainIcd10)) {
                paragraph.Inlines.Add(new Bold(new Run(mainIcd10)));
            }
            string rest = string.Empty;
            if (!string.IsNullOrEmpty(icd101)) {
                rest += string.Format(" {0},", icd101);
            }
            if (!string.IsNullOrEmpty(icd102)) {
                rest += string.Format(" {0},", icd102);
            }
            if (!string.IsNullOrEmpty(icd103)) {
                rest += string.Format(" {0},", icd103);
            }
            if (!string.IsNullOrEmpty(rest)) {
                rest = rest.Substring(0, rest.Length - 1);
                paragraph.Inlines.Add(new Run(rest));
            }
            return new TableCell(paragraph) { BorderThickness = new Thickness(0.5), BorderBrush = Brushes.Black };
        }

        /// <summary>
        /// Plain text cell with 2-unit padding and a thin black border. ICD cells share the border
        /// but are centred and have no padding.
        /// </summary>
        private TableCell getCell(string text) {
            return new TableCell(new Paragraph(new Run(text))) { Padding = new Thickness(2, 2, 2, 2), BorderThickness = new Thickness(0.5), BorderBrush = Brushes.Black };
        }

        public FlowDocument Document {
            get { return flowDocument; }
        }

    }
}
