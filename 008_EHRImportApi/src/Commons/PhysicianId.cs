/*
 * Gives physician identifiers their own type without adding any members to UserId.
 */
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Commons
{
	public class PhysicianId : UserId
	{
		
	}
}
