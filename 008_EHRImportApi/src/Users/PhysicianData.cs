using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Users
{
    /// <summary>
    /// What makes a user a physician: the licence number, the cells (OmegaIds) the physician works
    /// in and the specialties.
    /// </summary>
    public class PhysicianData : ImportData
    {
        public string Npwz { get; set; }

        public OmegaId[] OmegaAssociations { get; set; }

        public Specialty[] Specialties { get; set; }
    }

    public class Specialty : ImportData
    {
        [Required]
        public string Code { get; set; }

        public SpecialtyLevel Level { get; set; }
    }

    public class NurseData : ImportData
    {
    }

    public class MidwifeData : ImportData
    {
    }

    /// <summary>
    /// A user's text template (interview, examination, indications, intervention content).
    /// </summary>
    public class TextTemplate : ImportData
    {
        public string Name { get; set; }

        [Required]
        public string Content { get; set; }

        public TextTemplateKind Kind { get; set; }
    }
}
