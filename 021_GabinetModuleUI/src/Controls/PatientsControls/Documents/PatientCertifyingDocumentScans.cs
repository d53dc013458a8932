/*
 * Binds the generic document list control to the PatientCertyfyingDocumentScan type and adds no
 * behaviour of its own.
 */
using GabinetDAO.UIObjects.Patients.Documents;

namespace GabinetModule.UI.Controls.PatientsControls.Documents
{
    public class PatientCertifyingDocumentScans : PatientDocuments<PatientCertyfyingDocumentScan>
    {
        public PatientCertifyingDocumentScans()
        {
        }
    }
}
