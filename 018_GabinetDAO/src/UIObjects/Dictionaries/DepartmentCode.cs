/*
 * Dictionary entry whose text form is "Code - Name", for example "K - L".
 */
using GabinetObjects.Base;

namespace GabinetDAO.UIObjects.Dictionaries
{
    public class DepartmentCode : BaseDictionaryData
    {
        public override string ToString()
        {
            return string.Format("{0} - {1}", this.Code, this.Name);
        }
    }
}
