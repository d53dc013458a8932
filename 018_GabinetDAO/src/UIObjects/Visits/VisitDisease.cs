/*
 * Links one disease entry of a visit, by its ID and display name, to the patient disease object it
 * refers to; it holds data only.
 */
namespace GabinetDAO.UIObjects.Visits
{
    public class VisitDisease
    {
        private int _visitDiseaseId;
        private string _name;
        private PatientDisease _patientDisease;

        public int VisitDiseaseId
        {
            get { return _visitDiseaseId; }
            set { _visitDiseaseId = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public PatientDisease PatientDisease
        {
            get { return _patientDisease; }
            set { _patientDisease = value; }
        }
    }
}
