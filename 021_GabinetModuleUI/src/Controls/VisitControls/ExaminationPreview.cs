/*
 * Shows who ordered, entered and accepted an examination, and when, as lines in a list box.
 * SetExamination always builds the order line and adds the entry and acceptance lines only when
 * those stages are flagged, then binds the list.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Controls.VisitControls
{
    public partial class ExaminationPreview : UIControlBase
    {
        public ExaminationPreview()
        {
            InitializeComponent();
        }

        public void SetExamination(VisitExamBase ex)
        {
            List<string> list = new List<string>();
            // A person id of zero or less, or a missing date, is shown as "-".
            list.Add(string.Format("Badanie zlecone przez {0}, w dniu {1};\n", ex.DeputedByID <= 0 ? "-" : ex.DeputedByName, ex.DeputedDate.HasValue ? ex.DeputedDate.Value.ToShortDateString() : "-"));

            // The entry line holds both the entry date and the examination date.
            if (ex.IsFilled)
                list.Add(string.Format("Wynik badania wprowadzony przez {0}, w dniu {1};\n", (ex.FilledBy <= 0) ? "-" : ex.FilledByName, (ex.IsFilled ? (ex.FilledDate.HasValue ? ex.FilledDate.Value.ToShortDateString() : "-") + ", data badania: " + (ex.ExaminationDate.HasValue ? ex.ExaminationDate.Value.ToShortDateString() : "-") : "-")));

            if (ex.IsAccepted)
                list.Add(string.Format("Wynik badania odebrany przez {0}, w dniu {1};\n", (ex.AcceptedBy <= 0) ? "-" : ex.AcceptedByName, ex.AcceptedDate.HasValue ? ex.AcceptedDate.Value.ToShortDateString() : "-"));

            // Setting a new DataSource replaces the lines of any earlier examination.
            detailsListBox.DataSource = list;
        }

    }
}
