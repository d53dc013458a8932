/*
 * Base data of a unit: IDs, name, abbreviation, online name and an active flag. Name, NameAbbr and
 * OnlineName can each be filled directly or through a write-only ...Encrypted setter, which stores
 * the ContextManager.DecryptString result in the same field.
 */
namespace GabinetDAO.UIObjects.UnitData
{
    public class UnitBase
    {
        private string _name;
        private string _nameAbbr;
        private int _unitID;
        /// <summary>
        /// Starts as true, so a new unit counts as active until IsActive is set to false.
        /// </summary>
        private bool _isActive = true;

        private int instituteIDX;
        private string _onlineName;

        public int UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }
        /// <summary>
        /// Index of the owning institute, held as an int while InstituteBase.InstituteID is an
        /// Int16.
        /// </summary>
        public int InstituteIDX
        {
            get { return instituteIDX; }
            set { instituteIDX = value; }
        }

        public string OnlineNameEncrypted
        {
            set { _onlineName = ContextManager.DecryptString(value); }
        }
        public string OnlineName
        {
            get { return _onlineName; }
            set { _onlineName = value; }
        }
        public string NameEncrypted
        {
            set { _name = ContextManager.DecryptString(value); }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string NameAbbrEncrypted
        {
            set { _nameAbbr = ContextManager.DecryptString(value); }
        }
        public string NameAbbr
        {
            get { return _nameAbbr; }
            set { _nameAbbr = value; }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }
    }
}
