/*
 * Top-level subject held in the IDBModel and Structure arrays and implemented by Institute,
 * MedicalPractise and BranoMexe. Patients hang off the subject itself.
 */
using System.Collections.Generic;
using Import.Structure.Base;
using Import.Structure.PatientData;

namespace Import.Structure.OrganisationStructure
{
    public interface IMedicalSubject
    {
        int Key { get; }
        string Name { get; }
        ContactData ContactData { get; }
        Address Address { get; }
        Address CorrespondenceAddress { get; }
        
        IEnumerable<Patient> Patients { get; }
    }
}
