namespace GabinetDAO.UIObjects
{
    /// <summary>
    /// A person (patient or user) with the address of BaseAddressStructure.
    /// </summary>
    public class BasePerson : BaseAddressStructure
    {
        public string Name { get; set; }
        public string Surname { get; set; }
        public string Pesel { get; set; }

        public string NameEncrypted { set { Name = ContextManager.DecryptString(value); } }
        public string SurnameEncrypted { set { Surname = ContextManager.DecryptString(value); } }
        public string PeselEncrypted { set { Pesel = ContextManager.DecryptString(value); } }
    }
}
