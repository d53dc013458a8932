namespace GabinetDAO.UIObjects.Patients
{
    /// <summary>
    /// A patient's work place (for sick-leave certificates).
    /// </summary>
    public class PatientWorkPlace
    {
        public long ID { get; set; }
        public int PatientID { get; set; }
        public string WorkPlace { get; set; }
        public string WorkAddress { get; set; }
        public string WorkNip { get; set; }
        public string EmployerPesel { get; set; }

        public string WorkPlaceEncrypted { set { WorkPlace = ContextManager.DecryptString(value); } }
        public string WorkAddressEncrypted { set { WorkAddress = ContextManager.DecryptString(value); } }
        public string WorkNipEncrypted { set { WorkNip = ContextManager.DecryptString(value); } }
        public string EmployerPeselEncrypted { set { EmployerPesel = ContextManager.DecryptString(value); } }
    }
}
