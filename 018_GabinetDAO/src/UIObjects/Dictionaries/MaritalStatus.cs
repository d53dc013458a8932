/*
 * Dictionary entry for a marital status, holding a short ID and a name. The name is its text form
 * and is null until set.
 */
namespace GabinetDAO.UIObjects.Dictionaries
{
    public class MaritalStatus
    {
        private short _maritalStatusID;
        private string _name;
        public override string ToString()
        {
            return _name;
        }

        public short MaritalStatusID
        {
            get { return _maritalStatusID; }
            set { _maritalStatusID = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
