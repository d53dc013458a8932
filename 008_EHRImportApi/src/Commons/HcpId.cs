/*
 * Identifies a healthcare provider by one of three required forms: register number with voivode
 * code, register number with medical chamber code, or a Name. Each form builds its own
 * slash-joined key, and HcpId forwards to whichever form is set.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Commons
{
	public class HcpId : ImportData, IIdentifiable
	{
        [Required]
        public Either<SubjectHcpId, PracticeHcpId, BranoMexHcpId> Id { get; set; }

	    /// <summary>
	    /// Throws NullReferenceException if Id is null, and InvalidOperationException if none of
	    /// the three forms is set.
	    /// </summary>
	    public string GetId()
	    {
	        return Id.Map(x => x.GetId(), x => x.GetId(), x => x.GetId());
	    }
    }

    public class SubjectHcpId : ImportData, IIdentifiable
    {
        [Required]
        public string RegisterNumber { get; set; }
        [Required]
        public string VoivodeCode { get; set; }

        public string GetId()
        {
            // A register number "R1" with voivode code "V2" gives "R1/V2".
            return $"{RegisterNumber}/{VoivodeCode}";
        }
    }

    public class PracticeHcpId : ImportData, IIdentifiable
    {
        [Required]
        public string RegisterNumber { get; set; }
        [Required]
        public string MedicalChamberCode { get; set; }

	    /// <summary>
	    /// Has the same shape as the subject key, so equal texts from the two forms produce the
	    /// same string.
	    /// </summary>
	    public string GetId()
	    {
	        return $"{RegisterNumber}/{MedicalChamberCode}";
	    }
    }

    public class BranoMexHcpId : ImportData, IIdentifiable
    {
        [Required]
        public Name Name { get; set; }

	    public string GetId()
	    {
	        // Reuses the Name key, given/middle/family.
	        return Name.GetId();
	    }
    }
}
