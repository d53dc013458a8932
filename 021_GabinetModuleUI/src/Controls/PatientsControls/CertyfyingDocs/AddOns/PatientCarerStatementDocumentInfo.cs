using System.Windows.Forms;
using GabinetDAO.UIObjects.Visits;

namespace GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs.AddOns
{
    /// <summary>
    /// For the statement a carer makes for the patient: the patient's document, the carer's
    /// document and who the carer is.
    /// </summary>
    public partial class PatientCarerStatementDocumentInfo : PatientStatementDocumentInfo
    {
        public PatientCarerStatementDocumentInfo()
        {
            InitializeComponent();
            carerDocument.setDocs(documents());
        }

        public Document getPatientDocument()
        {
            return getDocument();
        }

        public Document getCarerDocument()
        {
            return DialogResult == DialogResult.OK ? carerDocument.getDocument() : null;
        }

        /// <summary>
        /// Null when the dialog was not closed with OK or no kind was chosen. The kinds are
        /// listed in the order of CARER_TYPE.
        /// </summary>
        public CARER_TYPE? getCarerType()
        {
            if (DialogResult != DialogResult.OK || carerTypeComboBox.SelectedIndex < 0)
                return null;
            return (CARER_TYPE)carerTypeComboBox.SelectedIndex;
        }
    }
}
