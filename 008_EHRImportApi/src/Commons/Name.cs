/*
 * Holds a person's given, optional middle and family names and keys them by joining all three with
 * slashes.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Commons
{
	public class Name : ImportData, IIdentifiable
	{
        [Required]
        public string GivenName { get; set; }
        public string MiddleName { get; set; }
        [Required]
        public string FamilyName { get; set; }

	    public string GetId()
	    {
	        // A missing middle name leaves an empty segment, as in "A//B".
	        return $"{GivenName}/{MiddleName}/{FamilyName}";
	    }
    }
}
