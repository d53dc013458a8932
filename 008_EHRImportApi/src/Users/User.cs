/*
 * Describes a user account with name, login, identity and contact data, optional physician, nurse
 * and midwife data, several lists of HcpId associations and text templates. It derives a UserId
 * from the login, and a PhysicianId from the login only when physician data is present.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Users
{
    public class User : ImportData
    {
        [Required]
        public Name Name { get; set; }

        [Required]
        public string Login { get; set; }

        [Pesel]
        public string Pesel { get; set; }

        [Nip]
        public string Nip { get; set; }

        public Address Address { get; set; }

        [PhoneNumber]
        public string PhoneNumber { get; set; }

        [Email]
        public string Email { get; set; }

        public bool IsAdmin { get; set; }

        public PhysicianData PhysicianData { get; set; }

        public NurseData NurseData { get; set; }

        public MidwifeData MidwifeData { get; set; }

        public HcpId[] ReceptionistHcpAssociations { get; set; }

        public HcpId[] SchedulesManagerHcpAssociations { get; set; }

        public HcpId[] ManagerHcpAssociations { get; set; }

        public HcpId[] MedicalFilerAssociations { get; set; }

        public bool IsDeactivated { get; set; }

        public TextTemplate[] TextTemplates { get; set; }

        /// <summary>
        /// Login alone forms the identifier, so two users with the same login yield ids with equal
        /// content.
        /// </summary>
        [NonValidated]
        public UserId UserId => new UserId { Login = Login };

        /// <summary>
        /// Null when PhysicianData is null, so a user without physician data has no physician
        /// identity; otherwise it carries the same Login as UserId.
        /// </summary>
        [NonValidated]
        public PhysicianId PhysicianId => PhysicianData == null ? null : new PhysicianId { Login = Login };
    }
}
