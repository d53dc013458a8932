using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Controls.Prints.VisitDocumentationComponents
{
    /// <summary>
    /// Header of the printed visit record: a table with the patient's data (left) and a note such as
    /// "WYDRUK PRÓBNY" (right), then a paragraph with the visit's data.
    /// </summary>
    public class VisitDocumentationHeader
    {
        public readonly Bold patientData = new Bold();
        public readonly Bold rightData = new Bold();
        public readonly Bold visitData = new Bold();
        public readonly Table headerTable = new Table();
        public readonly Paragraph header;

        public VisitDocumentationHeader()
        {
            headerTable.Columns.Add(new TableColumn { Width = new GridLength(3, GridUnitType.Star) });
            headerTable.Columns.Add(new TableColumn { Width = new GridLength(1, GridUnitType.Star) });
            var row = new TableRow();
            row.Cells.Add(new TableCell(new Paragraph(patientData)));
            row.Cells.Add(new TableCell(new Paragraph(rightData) { TextAlignment = TextAlignment.Right }));
            var group = new TableRowGroup();
            group.Rows.Add(row);
            headerTable.RowGroups.Add(group);
            header = new Paragraph(visitData);
        }
    }

    /// <summary>A section with a bold title paragraph and a paragraph of text.</summary>
    public class VisitDocumentationText
    {
        public readonly Bold title = new Bold();
        public readonly Run interview = new Run();
        public readonly Paragraph header;
        public readonly Paragraph content;

        public VisitDocumentationText()
        {
            header = new Paragraph(title);
            content = new Paragraph(interview);
        }

        public static List<Paragraph> GetParagraphs(VisitDocumentationText txt)
        {
            return new List<Paragraph> { txt.header, txt.content };
        }
    }

    /// <summary>A section with a bold title and a bulleted list of items.</summary>
    public class VisitDocumentationBulletedList
    {
        public readonly Bold title = new Bold();
        public readonly Paragraph header;
        public readonly List items = new List { MarkerStyle = TextMarkerStyle.Disc };

        public VisitDocumentationBulletedList()
        {
            header = new Paragraph(title);
        }

        public static List<Block> GetParagraphs(VisitDocumentationBulletedList list)
        {
            return new List<Block> { list.header, list.items };
        }
    }

    /// <summary>Ordered laboratory and imaging exams, each kind in its own paragraph shown when set.</summary>
    public class VisitDocumentationDeputedExams
    {
        public readonly Bold title = new Bold();
        public readonly Run labs = new Run();
        public readonly Run imgs = new Run();
        public readonly Paragraph header;
        public readonly Paragraph labP;
        public readonly Paragraph imgP;
        public readonly FlowDocument flowDocument = new FlowDocument();

        public VisitDocumentationDeputedExams()
        {
            header = new Paragraph(title);
            labP = new Paragraph();
            labP.Inlines.Add(new Run("Badania laboratoryjne: "));
            labP.Inlines.Add(labs);
            imgP = new Paragraph();
            imgP.Inlines.Add(new Run("Badania obrazowe: "));
            imgP.Inlines.Add(imgs);
            flowDocument.Blocks.Add(header);
            flowDocument.Blocks.Add(labP);
            flowDocument.Blocks.Add(imgP);
        }

        public bool ShowLabs { get; set; }
        public bool ShowImgs { get; set; }

        /// <summary>The header and the shown paragraphs, taken out of this part's own document.</summary>
        public static List<Paragraph> GetParagraphs(VisitDocumentationDeputedExams exams)
        {
            var result = new List<Paragraph> { exams.header };
            if (exams.ShowLabs) result.Add(exams.labP);
            if (exams.ShowImgs) result.Add(exams.imgP);
            exams.flowDocument.Blocks.Clear();
            return result;
        }
    }

    /// <summary>The visit's notes: a title, then each note with its date and author.</summary>
    public class VisitNotesDocumentation
    {
        private readonly List<Block> _blocks = new List<Block>();

        public void LoadNotes(PatientVisitToDocumentation visit)
        {
            _blocks.Clear();
            _blocks.Add(new Paragraph(new Bold(new Run("Notatki:"))));
            foreach (var note in visit.Notes)
            {
                var p = new Paragraph();
                p.Inlines.Add(new Italic(new Run(string.Format("{0:yyyy-MM-dd HH:mm} {1}: ", note.Date, note.StaffName))));
                p.Inlines.Add(new Run(note.Note));
                _blocks.Add(p);
            }
        }

        public static List<Block> GetParagraphs(VisitNotesDocumentation notes)
        {
            return new List<Block>(notes._blocks);
        }
    }
}
