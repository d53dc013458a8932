/*
 * Read-only patient record that a medical subject exposes through Patients. Simple values are
 * strings or nullable types, while addresses, identity documents, workplaces, guardians,
 * addictions and notes are nested objects or sequences of them.
 */
using System;
using System.Collections.Generic;
using Import.Structure.Base;

namespace Import.Structure.PatientData
{
    public abstract class Patient
    {
        public abstract string GivenName { get; }
        public abstract string FamilyName { get; }
        public abstract string MiddleName { get; }
        public abstract string FileId { get; }
        public abstract string Tag { get; }
        
        /// <summary>
        /// Not nullable, unlike the other dates, so every implementation must supply a value.
        /// </summary>
        public abstract DateTime AddedDate { get; }
        /// <summary>
        /// Three separate addresses, any of which may be the same or absent depending on the
        /// implementation.
        /// </summary>
        public abstract Address ResidenceAddress { get; }
        public abstract Address StayAddress { get; }
        public abstract Address ContactAddress { get; }
        public abstract IEnumerable<Identifier> Identifiers { get; }
        public abstract string PhoneNumber { get; }
        public abstract string AnotherPhone { get; }
        public abstract string Email { get; }
        public abstract string BirthPlace { get; }
        public abstract string FatherName { get; }
        public abstract string MotherName { get; }
        public abstract string MaidenName { get; }

        public abstract BloodGroup BloodGroup { get; }
        /// <summary>
        /// Nullable, so an unset value is null rather than zero or a named member.
        /// </summary>
        public abstract int? NumberOfChildren { get; }
        public abstract MaritalStatus? MaritalStatus { get; }
        public abstract EducationLevel? EducationLevel { get; }

        public abstract IEnumerable<Workplace> Workplaces { get; }

        /// <summary>
        /// Guardians are plain settable objects, unlike the abstract types here;
        /// IGuardianFromPatientFactory can build one from a Patient.
        /// </summary>
        public abstract IEnumerable<PatientGruardian> PatientGuardians { get; }
        
        public abstract bool IsUnknown { get; }
        
        public abstract PatientAddictions PatientAddictions { get; }

        public abstract IEnumerable<PatientNote> PatientNotes { get; }
    }
}
