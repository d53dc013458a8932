/*
 * Wraps a user with their specialities and cell roles, and computes the set of providers the user
 * is tied to through any role. ExportPhysician adds the physician id.
 */
using EDM2Export.Extensions;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Users;
using System.Linq;

namespace EDM2Export.Interfaces.Users
{
    public class ExportUser : ExportElement<User>
    {
        /// <summary>
        /// user, its Login and its Name are dereferenced in the base call, so none may be null.
        /// </summary>
        public ExportUser(User user, FullSpeciality[] specialities, int internaldatabaseId, InternalOmegaId[] omegaRoles) 
            : base(internaldatabaseId, user, string.Format("[{0}] {1}", user.Login, user.Name.ToDisplayText()))
        {
            UserId = user.UserId;
            Specialities = specialities;
            OmegaRoles = omegaRoles;

            // Called last, so the roles passed in are the ones used for the provider set.
            UpdateMedicalFillerSummation(user, omegaRoles);
        }

        public ExportUser(System.Exception exception, string name) : base(exception, name)
		{
		}
		
		/// <summary>
		/// Unions the manager, medical filer and receptionist provider lists, removing duplicates,
		/// and adds the providers owning the given roles only when the user has physician cell
		/// associations. Example: manager {A}, filer {A, B}, receptionist {} gives {A, B}; a
		/// physician with roles under C gives {A, B, C}. omegaRoles must not be null in that case,
		/// and each role needs a HcpId.
		/// </summary>
		void UpdateMedicalFillerSummation(User user, InternalOmegaId[] omegaRoles)
        {
            if (user != null)
            {

                var hcpIds = user.ManagerHcpAssociations
                    .Union(user.MedicalFilerAssociations)
                    .Union(user.ReceptionistHcpAssociations);
                if(user.PhysicianData != null && user.PhysicianData.OmegaAssociations != null && user.PhysicianData.OmegaAssociations.Length > 0)
                {
                    var hcpIdsFromRoles = omegaRoles.Select(r => r.HcpId.Element).Distinct();
                    hcpIds = hcpIds.Union(hcpIdsFromRoles);
                }
                MedicalFillerSummation = hcpIds.ToArray();
            }
        }
        public InternalOmegaId[] OmegaRoles { get; private set; }
        public UserId UserId { get; private set; }
        public FullSpeciality[] Specialities { get; private set; }
        /// <summary>
        /// Left null only when user is null.
        /// </summary>
        public HcpId[] MedicalFillerSummation { get; private set; }
        public override string ElementNameLabel
        {
            get { return "Użytkownik"; }
        }
    }

    /// <summary>
    /// Same as ExportUser but also keeps the physician id.
    /// </summary>
    public class ExportPhysician : ExportUser
    {
        public ExportPhysician(User user, FullSpeciality[] specialities, int internaldatabaseId, InternalOmegaId[] omegaRoles)
            : base(user, specialities, internaldatabaseId, omegaRoles)
        {
            PhysicianId = user.PhysicianId;
        }

        public PhysicianId PhysicianId { get; private set; }
    }
}
