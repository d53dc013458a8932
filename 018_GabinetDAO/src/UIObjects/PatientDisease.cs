/*
 * Holds a patient's disease record: its IDs, a disease name, the dictionary Disease object and an
 * optional refund end date.
 */
using System;
using GabinetDAO.DataManagers.DictionaresDataManagers;

namespace GabinetDAO.UIObjects
{
    public class PatientDisease
    {
        private int _PatientDiseaseID;

        public int PatientDiseaseID
        {
            get { return _PatientDiseaseID; }
            set { _PatientDiseaseID = value; }
        }

        private string _diseaseName;

        public string DiseaseName
        {
            get { return _diseaseName; }
            set { _diseaseName = value; }
        }

        private Dictionaries.Disease _diseaseObject;

        public Dictionaries.Disease DiseaseObject
        {
            get { return _diseaseObject; }
            set { _diseaseObject = value; }
        }

        public  short DiseaseSetter
        {
            // Write-only: looks the short ID up through DiseasesManager.GetById and replaces
            // DiseaseObject with the result; DiseaseName is not touched, so the two can differ.
            set { _diseaseObject = DiseasesManager.GetById(value); }
        }

        private int _patientID;

        public int PatientID
        {
            get { return _patientID; }
            set { _patientID = value; }
        }


        private DateTime? _refundEnd;

        /// <summary>
        /// Null when no refund end date is set.
        /// </summary>
        public DateTime? RefundEnd
        {
            get { return _refundEnd; }
            set { _refundEnd = value; }
        }

    }
}
