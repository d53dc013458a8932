using GabinetObjects.Base;

namespace GabinetDAO.UIObjects.Patients
{
    public class Sexes : BaseDictionaryData
    {
        /// <summary>
        /// The letter the prints give for the sex: the first of its name ("K", "M").
        /// </summary>
        public string Letter
        {
            get { return string.IsNullOrEmpty(Name) ? string.Empty : Name.Substring(0, 1).ToUpper(); }
        }
    }
}
