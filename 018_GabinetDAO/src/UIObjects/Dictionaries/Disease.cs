/*
 * Dictionary entry for a disease, holding a short ID, a name and an optional PersistentType
 * number.
 */
namespace GabinetDAO.UIObjects.Dictionaries
{
    public class Disease
    {
        private short _diseaseID;
        private string _name;
        /// <summary>
        /// Nullable, so a disease without a PersistentType keeps null instead of 0.
        /// </summary>
        private int? _persistentType;

        public override string ToString()
        {
            // The text form is the name.
            return this._name;
        }

        public short DiseaseID
        {
            get { return _diseaseID; }
            set { _diseaseID = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public int? PersistentType
        {
            get { return _persistentType; }
            set { _persistentType = value; }
        }
    }
}
