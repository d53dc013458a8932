/*
 * Wraps one entitling document's data with its entitlement title and files; the constraint limits
 * the data to subclasses of EntitlingDocumentData.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Patients.EntitlingDocuments
{
    public class EntitlingDocument<TDocumentData> : ImportData
        where TDocumentData : EntitlingDocumentData
    {
        [Required] public TDocumentData Data { get; set; }

        public EntitlementTitle Title { get; set; }

        public File[] Files { get; set; }
    }

    /// <summary>
    /// Empty base that gives the document data classes a common type for that constraint.
    /// </summary>
    public abstract class EntitlingDocumentData : ImportData
    {
    }
}
