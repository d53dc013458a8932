using System;

namespace GabinetDAO.UIObjects.Patients
{
    public class PatientLastVisit
    {
        public DateTime VisitBegin { get; set; }
        public string Icd10Code { get; set; }

        public string Icd10CodeEncrypted { set { Icd10Code = ContextManager.DecryptString(value); } }

        /// <summary>
        /// The name of the visit's ICD-10 code in the dictionary, empty when the code is unknown.
        /// </summary>
        public string Icd10Name
        {
            get
            {
                var icd = PatientDataManagers.Icd10Manager.GetByCode(Icd10Code);
                return icd == null ? string.Empty : icd.Name;
            }
        }
    }
}
