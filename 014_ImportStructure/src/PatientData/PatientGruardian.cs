/*
 * Settable guardian record with names, identity documents, two phone numbers and an address.
 * IGuardianFromPatientFactory builds one from a Patient.
 */
using System.Collections.Generic;
using Import.Structure.Base;

namespace Import.Structure.PatientData
{
    public class PatientGruardian
    {
        public string GivenName { get; set; }
        public string MiddleName { get; set; }
        public string FamilyName { get; set; }
        public IEnumerable<Identifier> Identifiers { get; set; }
        public string PhoneNumber { get; set; }
        public string CellPhoneNumber { get; set; }
        /// <summary>
        /// Uses the abstract Address type, so a concrete subclass must be assigned.
        /// </summary>
        public  Address Address { get; set; }
    }
}
