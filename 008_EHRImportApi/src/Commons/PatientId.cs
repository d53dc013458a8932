/*
 * Identifies a patient by file identifier within a provider, keyed as FileId, a slash, then the
 * provider key.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Commons
{
	public class PatientId : ImportData, IIdentifiable
	{
        [Required]
        public string FileId { get; set; }
        [Required]
        public HcpId HcpId { get; set; }

	    public string GetId()
	    {
	        return FileId + "/" + HcpId.GetId();
	    }
    }
}
