namespace EDM2Export.Repairers
{
    /// <summary>
    /// Moves an invalid e-mail address of the patient into notes.
    /// </summary>
    public class PatientEmailRepairer : PatientStringNotesMoverRepairer
    {
        public PatientEmailRepairer() : base(p => p.Email)
        {
        }
    }

    public class PatientPhoneNumberRepairer : PatientStringNotesMoverRepairer
    {
        public PatientPhoneNumberRepairer() : base(p => p.PhoneNumber)
        {
        }
    }

    public class PatientContactAddressRepairer : PatientAddressRepairer
    {
        public PatientContactAddressRepairer() : base(p => p.AddressData.ContactAddress)
        {
        }
    }

    public class PatientStayAddressRepairer : PatientAddressRepairer
    {
        public PatientStayAddressRepairer() : base(p => p.AddressData.StayAddess)
        {
        }
    }

    public class PatientResidanceAddressRepairer : PatientAddressRepairer
    {
        public PatientResidanceAddressRepairer() : base(p => p.AddressData.ResidenceAddress)
        {
        }
    }
}
