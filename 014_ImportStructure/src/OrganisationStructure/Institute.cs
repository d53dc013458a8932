/*
 * Medical subject that is also a structure item, heading a three-level tree: the institute owns
 * Units, and each Unit owns Cells. Alongside that tree it exposes its own patients, an Enterprise,
 * a bank account, tax and registration numbers, and a list of NFZ subject codes.
 */
using System.Collections.Generic;
using Import.Structure.Base;
using Import.Structure.PatientData;

namespace Import.Structure.OrganisationStructure
{
    public abstract class Institute : IMedicalSubject, IMedicalStructureItem
    {
        public abstract string ShortName { get; }
        public abstract int Key { get; }
        public abstract string Name { get; }
        public abstract string ResCode1 { get; }
        /// <summary>
        /// A list of code pairs, unlike the single ResCode strings around it.
        /// </summary>
        public abstract IEnumerable<NFZSubjectCode> NfzCodes { get; }
        public abstract string ResCode3 { get; }
        public abstract string ResCode4 { get; }
        public abstract string ResCode6 { get; }
        public abstract string Nip { get; }
        public abstract string Regon { get; }
        public abstract bool IsVatPayer { get; }
        public abstract Address Address { get; }

        public abstract Enterprise Enterprise { get; }

        public abstract Address CorrespondenceAddress { get; }
        public abstract ContactData ContactData { get; }

        public abstract BankAccount BankAccount { get; }

        /// <summary>
        /// Second level of the tree; Cells are reached only through these units.
        /// </summary>
        public abstract IEnumerable<Unit> Units { get; }

        /// <summary>
        /// Patients belong to the institute, not to its units or cells.
        /// </summary>
        public abstract IEnumerable<Patient> Patients { get; }
    }
}
