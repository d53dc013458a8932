using System.Collections.Generic;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.InvoiceAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PrescriptionAssociation;

namespace MigrationTool.Systems.Model
{
    /// <summary>
    /// What the old system's repositories have read in one import: each list is loaded once, on
    /// first use, and kept until the session is closed.
    /// </summary>
    public class MigrationSession
    {
        public static MigrationSession CurrentSession { get; private set; }

        public static void InitializeNewSession()
        {
            CurrentSession = new MigrationSession();
        }

        public static void CloseSession()
        {
            CurrentSession = null;
        }

        public List<Patient> Patients { get; set; }
        public List<PatientVisits> PatientVisits { get; set; }
        public Dictionary<int, List<PatientVisits>> PatientVisitsDict { get; set; }
        public List<PatientAllergies> PatientAllergies { get; set; }
        public List<PatientConsultations> PatientConsultations { get; set; }
        public List<PatientDeclarations> PatientDeclarations { get; set; }
        public List<PatientHospitalization> PatientHospitalizations { get; set; }
        public List<PatientLab> PatientLabs { get; set; }
        public List<Invoices> VisitInvoices { get; set; }
        public List<InvoiceService> InvoiceServices { get; set; }
        public List<Prescriptions> VisitPrescriptions { get; set; }
        public Dictionary<int, List<Prescriptions>> VisitPrescriptionsDict { get; set; }
    }
}
