using System.Linq;
using System.Windows.Forms;
using GabinetDAO.UIObjects.Visits;
using GabinetModule.UI.Dialogs;

namespace GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs.AddOns
{
    /// <summary>
    /// Asks for the patient's identity document (kind and number) that the printed statement shows.
    /// </summary>
    public partial class PatientStatementDocumentInfo : UIBaseDialog
    {
        public PatientStatementDocumentInfo()
        {
            InitializeComponent();
            patientDocumentInput.setDocs(documents());
            OnOKButtonClicked += () => DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The chosen document with its number; null when the dialog was not closed with OK.
        /// </summary>
        public Document getDocument()
        {
            return DialogResult == DialogResult.OK ? patientDocumentInput.getDocument() : null;
        }

        /// <summary>
        /// Copies of the known documents, so each input keeps its own number.
        /// </summary>
        protected static Document[] documents()
        {
            return new[] { DocumentInput.DOCUMENT_DOWOD, DocumentInput.DOCUMENT_PASSPORT, DocumentInput.DOCUMENT_PRAWKO, DocumentInput.DOCUMENT_LEGITKA }
                .Select(d => new Document { Name = d.Name, Mask = d.Mask }).ToArray();
        }
    }
}
