/*
 * Medical subject that implements only IMedicalSubject, not IMedicalStructureItem, so it has no
 * ShortName. Beside the interface members it adds an NfzNumber, and it holds patients but no units
 * or cells.
 */
using System.Collections.Generic;
using Import.Structure.Base;
using Import.Structure.PatientData;

namespace Import.Structure.OrganisationStructure
{
    public abstract class BranoMexe : IMedicalSubject
    {
        public abstract int Key { get; }
        public abstract string Name { get; }
        /// <summary>
        /// Only member not required by IMedicalSubject.
        /// </summary>
        public abstract string NfzNumber { get; }
        public abstract Address Address { get; }
        public abstract Address CorrespondenceAddress { get; }

        public abstract ContactData ContactData { get; }
        
        public abstract IEnumerable<Patient> Patients { get; }
    }
}
