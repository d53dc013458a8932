/*
 * Pairs an AllEntitlingDocuments set with an array of Note values held in
 * NotImportedEntlingDocumnets.
 */
using EHR.Import.Api.Patients;
using EHR.Import.Api.Patients.EntitlingDocuments;

namespace EDM2Export.Interfaces.Patient
{
    public class ExportEntitlements
    {
        public AllEntitlingDocuments AllEntitlingDocuments { get; set; }
        public Note[] NotImportedEntlingDocumnets { get; set; }
    }
}
