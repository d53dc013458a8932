namespace MigrationTool.Systems.Model.ModernSystem.Domain.Dictionaries
{
    // Entries of the new system's dictionaries, each keyed by the same ID as in the old one.

    public class BloodGroupDictionary
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    public class CountriesModernDictionary
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    public class DeclarationModernTypeDictionary
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    public class DiseasesDictionary
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    public class EducationLevelDictionary
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    public class MaritalDictionary
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    public class SsnTypeDictionary
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    public class StatesModernDictionary
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    public class VisitKindsModernDictionary
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    public class RightsModernDictionary
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string NameAbbr { get; set; }
    }
}
