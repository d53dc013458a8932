/*
 * Pairs a patient's certifying documents with the entitlement they support. Both properties are
 * set only in the constructor, so the pairing cannot be changed from outside.
 */
using EDM2Export.Interfaces.Orders;
using GabinetDAO;
using GabinetDAO.UIObjects.Patients.Documents;
using GabinetDAO.UIObjects.Patients;
using GabinetDB;

namespace GabinetExport.Mappers
{
    public class InnerEntitlingDocument
    {
        public PatientCertifyingDocument[] Documents { get; private set; }
        public PatientEntitlement Entitlement { get; private set; }
        public InnerEntitlingDocument(PatientCertifyingDocument[] documents, PatientEntitlement entitlement)
        {
            // The array reference is stored as given, so changes the caller makes to its elements
            // remain visible here.
            Documents = documents;
            Entitlement = entitlement;
        }
    }
}
