/*
 * Identifies a unit in one of three forms: a subject provider plus cell identifier, a practice
 * provider plus kind codes and fields, or a Name. GetId builds a slash-joined key from whichever
 * form is set. HcpId derives the owning provider's identifier from that same form, so the provider
 * key is tied to the unit key.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Commons
{
	public class OmegaId : ImportData, IIdentifiable
	{
        [Required]
        public Either<SubjectCellOmegaId, PracticeKindOmegaId, BranoMexOmegaId> Id { get; set; }

	    public string GetId()
	    {
	        return Id.Map(x => x.GetId(), x => x.GetId(), x => x.GetId());
	    }

	    /// <summary>
	    /// The result reuses the nested SubjectHcpId or PracticeHcpId object as is, and wraps the
	    /// same Name in a new BranoMexHcpId. Its key is therefore a prefix of GetId for the first
	    /// two forms and identical for the third. Like Map, this throws when no form is set.
	    /// </summary>
	    public HcpId HcpId()
	    {
	        return Id.Map(x => new HcpId { Id = new Either<SubjectHcpId, PracticeHcpId, BranoMexHcpId> { First = x.SubjectHcpId } },
                          x => new HcpId { Id = new Either<SubjectHcpId, PracticeHcpId, BranoMexHcpId> { Second = x.PracticeHcpId } },
                          x => new HcpId { Id = new Either<SubjectHcpId, PracticeHcpId, BranoMexHcpId> { Third = new BranoMexHcpId { Name = x.Name } } });
	    }
    }

    public class SubjectCellOmegaId : ImportData, IIdentifiable
    {
        [Required]
        public SubjectHcpId SubjectHcpId { get; set; }
        [Required]
        public string CellIdentifier { get; set; }

	    public string GetId()
	    {
	        // Appends the cell identifier to the provider key, as in "R1/V2/C3".
	        return $"{SubjectHcpId.GetId()}/{CellIdentifier}";
	    }
    }

    public class PracticeKindOmegaId : ImportData, IIdentifiable
    {
        [Required]
        public PracticeHcpId PracticeHcpId { get; set; }
        [Required]
        public string MedicalActivityKindCode { get; set; }
        [Required]
        public string MedicalPracticeKindCode { get; set; }
        public string Fields { get; set; }

	    public string GetId()
	    {
	        // Fields is optional, and a null value leaves a trailing slash: "R1/M2/A/K/".
	        return $"{PracticeHcpId.GetId()}/{MedicalActivityKindCode}/{MedicalPracticeKindCode}/{Fields}";
	    }
    }

    public class BranoMexOmegaId : ImportData, IIdentifiable
    {
        [Required]
        public Name Name { get; set; }

	    public string GetId()
	    {
	        return Name.GetId();
	    }
    }
}
