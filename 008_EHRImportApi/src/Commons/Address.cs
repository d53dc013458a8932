/*
 * Wraps one address, given as either Polish or foreign; Data is required.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Commons
{
	public class Address : ImportData
	{
        [Required]
        public Either<PolishAddress, ForeignAddress> Data { get; set; }
    }
}
