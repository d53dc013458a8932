using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.UIObjects.Visits;
using GabinetModule.UI.Dialogs;

namespace GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs.AddOns
{
    /// <summary>
    /// Asks for the patient's identity document (kind and number) that the printed statement shows.
    /// </summary>
    public class PatientStatementDocumentInfo : UIBaseDialog
    {
        private readonly DocumentInput _patientDocument = new DocumentInput { Location = new Point(10, 30) };

        public PatientStatementDocumentInfo()
        {
            Title = "Dokument tożsamości";
            AdditionalInformations = "Wybierz dokument i wpisz jego numer";
            ClientSize = new Size(520, 220);
            _patientDocument.setDocs(documents());
            kryptonSplitContainer2.Panel1.Controls.Add(new Label { Text = "Dokument pacjenta", Location = new Point(10, 10), AutoSize = true });
            kryptonSplitContainer2.Panel1.Controls.Add(_patientDocument);
            OnOKButtonClicked += () => DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The chosen document with its number; null when the dialog was not closed with OK.
        /// </summary>
        public Document getDocument()
        {
            return DialogResult == DialogResult.OK ? _patientDocument.getDocument() : null;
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
