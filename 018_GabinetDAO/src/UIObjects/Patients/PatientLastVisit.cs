using System;

namespace GabinetDAO.UIObjects.Patients
{
    public class PatientLastVisit
    {
        public DateTime VisitBegin { get; set; }
        public string Icd10Code { get; set; }

        public string Icd10CodeEncrypted { set { Icd10Code = ContextManager.DecryptString(value); } }
    }
}
