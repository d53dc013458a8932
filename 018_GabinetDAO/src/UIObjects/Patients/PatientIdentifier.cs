using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.UIObjects.Patients
{
    /// <summary>
    /// A patient's identifier of one kind (SsnType). A patient has one entry per kind; setting the
    /// value or the name marks it changed, so saving writes only what was edited.
    /// </summary>
    public class PatientIdentifier
    {
        private string _value;
        private string _name;

        public int Id { get; set; }
        public SsnType SsnType { get; set; }

        /// <summary>
        /// The entry's kind, by which a patient's entries are found.
        /// </summary>
        public int IdentifierID
        {
            get { return SsnType == null ? 0 : SsnType.SsnTypeID; }
        }

        public bool IsChanged { get; private set; }

        public string Value
        {
            get { return _value; }
            set { _value = value; IsChanged = true; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; IsChanged = true; }
        }

        /// <summary>
        /// The hint of the identifier's type (what the number is and where it is found).
        /// </summary>
        public string IdentifierInfo
        {
            get { return SsnType == null ? null : SsnType.Info; }
        }

        public short SsnTypeSetter { set { SsnType = SsnTypeManager.GetByID(value); } }
        public string ValueEncrypted { set { _value = ContextManager.DecryptString(value); } }
        public string NameEncrypted { set { _name = ContextManager.DecryptString(value); } }
    }
}
