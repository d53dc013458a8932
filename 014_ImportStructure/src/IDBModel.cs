/*
 * Root of the model, exposing every top-level medical subject as one array.
 */
using Import.Structure.OrganisationStructure;
using Import.Structure.PatientData;

namespace Import.Structure
{
    public interface IDBModel
    {
        IMedicalSubject[] Institutes { get; }
    }
}
