/*
 * Selects which blocks of the accepted-exams section go into a larger document. The header is
 * always included, and the label and content for labs and for imaging are added only when their
 * flags are set. Both flags default to false, so they must be set before GetBlocks is called.
 */
using System.Collections.Generic;
using System.Windows.Documents;
using System.Windows.Controls;
using AlneLin.FlowDocuments;

namespace GabinetModule.UI.Controls.Prints.VisitDocumentationComponents
{
    /// <summary>
    /// Interaction logic for VisitDocumentationAcceptedExams.xaml
    /// </summary>
    public partial class VisitDocumentationAcceptedExams
    {
        public VisitDocumentationAcceptedExams()
        {
            InitializeComponent();
        }

        public static List<Block> GetBlocks(VisitDocumentationAcceptedExams txt)
        {
            List<Block> result = new List<Block>();
            result.Add(txt.header);
            if (txt.ShowLabs)
            {
                result.Add(txt.labsLabel);
                result.Add(txt.labs);
            }

            if (txt.ShowImgs)
            {
                result.Add(txt.imgsLabel);
                result.Add(txt.imgs);
            }

            return result;
        }

        public bool ShowLabs { get; set; }
        public bool ShowImgs { get; set; }
    }
}
