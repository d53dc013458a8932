/*
 * Dictionary entry for a blood group, holding a short ID and a name. The name is also the text
 * form and is null until set.
 */
namespace GabinetDAO.UIObjects.Dictionaries
{
    public class PatientBloodGroup
    {
        private string _name;
        private short _patientBloodGroupID;
        public override string ToString()
        {
            return _name;
        }

        public short PatientBloodGroupID
        {
            get { return _patientBloodGroupID; }
            set { _patientBloodGroupID = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
