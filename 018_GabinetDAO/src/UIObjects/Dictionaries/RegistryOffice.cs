using GabinetObjects.Base;

namespace GabinetDAO.UIObjects.Dictionaries
{
    public class RegistryOffice : BaseSelectableDictionaryData
    {
        public bool? IsInstituteKind { get; set; }
    }
}
