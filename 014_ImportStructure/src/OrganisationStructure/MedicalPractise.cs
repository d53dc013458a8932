/*
 * Medical subject and structure item like Institute, but with a flatter tree: Cells sit directly
 * under the practice with no Unit level, and it has a register number instead of NFZ codes.
 */
using System.Collections.Generic;
using Import.Structure.Base;
using Import.Structure.PatientData;

namespace Import.Structure.OrganisationStructure
{
    public abstract class MedicalPractise : IMedicalSubject, IMedicalStructureItem
    {
        public abstract int Key { get; }
        public abstract string Name { get; }
        public abstract string ShortName { get; }
        public abstract string RegisterNumber { get; }
        public abstract string Regon { get; }
        public abstract string Nip { get; }
        public abstract bool IsVatPayer { get; }
        public abstract Address Address { get; }
        public abstract Address CorrespondenceAddress { get; }
        public abstract ContactData ContactData { get; }

        public abstract BankAccount BankAccount { get; }

        /// <summary>
        /// Cells hang directly off the practice, skipping the Unit level.
        /// </summary>
        public abstract IEnumerable<Cell> Cells { get; }

        public abstract IEnumerable<Patient> Patients { get; }
    }
}
