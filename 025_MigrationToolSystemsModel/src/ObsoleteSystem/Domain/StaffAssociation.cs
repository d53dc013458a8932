using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.Services;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation
{
    /// <summary>
    /// A staff member (user) of the old system; name and surname are stored encrypted.
    /// </summary>
    public class Staff
    {
        public int ID { get; set; }
        public string Login { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Worknumber { get; set; }
        public Address Address { get; set; }

        public string NameDecode { get { return ObsoleteEncodeService.GetDecryptedData(Name); } }
        public string SurnameDecode { get { return ObsoleteEncodeService.GetDecryptedData(Surname); } }
        public string EmailDecode { get { return ObsoleteEncodeService.GetDecryptedData(Email); } }
        public string PhoneDecode { get { return ObsoleteEncodeService.GetDecryptedData(Phone); } }
        public string WorknumberDecode { get { return ObsoleteEncodeService.GetDecryptedData(Worknumber); } }

        // The user's choices while importing: take this user over, its login or user already
        // exists in the new system, and the password it gets there.
        [Transient]
        public bool Import { get; set; }
        [Transient]
        public bool ExistLogin { get; set; }
        [Transient]
        public bool ExistUser { get; set; }
        [Transient]
        public string NewPassword { get; set; }
    }

    public class StaffNumber
    {
        public int ID { get; set; }
        public Staff Staff { get; set; }
        public string Number { get; set; }
    }

    public class Specs
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    public class StaffSpec
    {
        public int ID { get; set; }
        public Staff Staff { get; set; }
        public Specs Specs { get; set; }
    }

    public class StaffUnit
    {
        public int ID { get; set; }
        public int StaffId { get; set; }
        public int UnitId { get; set; }
    }
}
