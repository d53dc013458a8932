/*
 * Groups a partner's required name with the required list of practice kinds that partner provides.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Structure.Practices
{
    public class Partner : ImportData
    {
        [Required]
        public Name Name { get; set; }

        [Required]
        public Kind[] Kinds { get; set; }
    }
}
