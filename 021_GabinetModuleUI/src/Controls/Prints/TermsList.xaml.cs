/*
 * Builds a printable list of one staff cell's terms for a given day. getDocument creates a
 * TermsList control and writes the date, unit, staff and cell headers into its bold fields. It
 * then loads the terms from TermsManager twice, with the flag true and then false, and adds one
 * numbered row per term to visitsTable. It returns the control's flowDocument, or null after
 * logging if anything throws, so callers must handle a null result.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using System.Windows.Documents;
using GabinetDAO.UIObjects.Staff;
using System;


namespace GabinetModule.UI.Controls.Prints
{
    /// <summary>
    /// Interaction logic for TermsList.xaml
    /// </summary>
    public partial class TermsList
    {
        public TermsList()
        {
            InitializeComponent();
        }

        public static FlowDocument GetTermsList(StaffCell staffCell, DateTime date)
        {
            return getDocument(staffCell, date);
        }

        private static FlowDocument getDocument(StaffCell staffCell, DateTime date)
        {
            try
            {

                TermsList doc = new TermsList();
                AlneLin.FlowDocuments.XamlManager.SetBoldText(doc.dateBold, date.ToShortDateString());
                AlneLin.FlowDocuments.XamlManager.SetBoldText(doc.unitBold, GabinetDAO.Common.GabinetCurrent.UnitHeaderToPrints);
                AlneLin.FlowDocuments.XamlManager.SetBoldText(doc.staffBold, staffCell.StaffFullNamename);
                AlneLin.FlowDocuments.XamlManager.SetBoldText(doc.cellBold, staffCell.CellName);

                List<GabinetDAO.UIObjects.Schedule.Term> terminalTerms = GabinetDAO.DataManagers.StafDataManagers.TermsManager.GetAllByStaffCellAndDay(staffCell.StaffCellID, date, true);
                List<GabinetDAO.UIObjects.Schedule.Term> visitsTerms = GabinetDAO.DataManagers.StafDataManagers.TermsManager.GetAllByStaffCellAndDay(staffCell.StaffCellID, date, false);
                int indexer = 1;
                // Union drops terms that compare equal and keeps the first-seen order: the terms
                // from the true call first, then new ones from the false call. Numbering starts at
                // 1 and has no gaps.
                foreach (var t in terminalTerms.Union(visitsTerms))
                {
                    doc.AddTerm(t, indexer);
                    indexer++;
                }

                return doc.flowDocument;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TermsList.getDocument()");
                return null;
            }
        }

        private void AddTerm(GabinetDAO.UIObjects.Schedule.Term t, int index)
        {
            TableRow row = new TableRow();
            row.Cells.Add(getCell(index.ToString()));

            // A stored term (TermID above 0) with no hour prints "poza kol."; every other term
            // prints its short hour label.
            if (t.TermID > 0 && !t.HasHour)
            {
                row.Cells.Add(getCell("poza kol."));
            }
            else
            {
                row.Cells.Add(getCell(t.HourLabelShortText));
            }

            // A mobile number takes priority and gets the ", telefon kom.:" prefix. A landline
            // alone is printed bare, and with neither number nothing follows the name. The address
            // always goes on the next line.
            string patientInfo = string.Format("{0} {1}", t.PatientNameWithAge, string.IsNullOrEmpty(t.PatientCellPhone) ? (string.IsNullOrEmpty(t.PatientPhone) ? string.Empty : t.PatientPhone) : ", telefon kom.: " + t.PatientCellPhone);
            patientInfo += string.Format("{0}{1}", Environment.NewLine, t.PatientAdress);
            row.Cells.Add(getCell(patientInfo));
            row.Cells.Add(getCell(t.VisitKind == null ? string.Empty : t.VisitKind.Name));

            row.Cells.Add(getCell(t.Commentary));
            this.visitsTable.Rows.Add(row);
        }

        private TableCell getCell(string text)
        {
            // Every cell uses a thin black border and 8 units of bottom padding, with no other
            // padding.
            return new TableCell(new Paragraph(new Run(text))) { Padding = new Thickness(0, 0, 0, 8), BorderThickness = new Thickness(0.5), BorderBrush = Brushes.Black };
        }

    }
}
