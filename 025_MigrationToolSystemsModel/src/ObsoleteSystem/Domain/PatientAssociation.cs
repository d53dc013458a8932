using System;
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.Common;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.InvoiceAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.LabsAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PrescriptionAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation;
using MigrationTool.Systems.Model.Services;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation
{
    /// <summary>
    /// A patient of the old system; name and surname are stored encrypted. Rights is filled by
    /// the patient association builder.
    /// </summary>
    public class Patient
    {
        public int ID { get; set; }
        public string Pesel { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public bool Sex { get; set; }
        public DateTime? Birthdate { get; set; }
        public string Birthplace { get; set; }
        public DateTime? DeathDate { get; set; }
        public string Ekd { get; set; }
        public string SSN { get; set; }
        public int SsnType { get; set; }
        public string Nip { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public Address Address { get; set; }
        public WorkPlace WorkPlace { get; set; }
        public Patient Carer { get; set; }
        public Payer Payer { get; set; }
        public int Maritial { get; set; }
        public int BloodGroup { get; set; }
        public int Education { get; set; }
        public byte Kids { get; set; }
        public string Notes { get; set; }
        public bool IsMotherAlive { get; set; }
        public bool IsFatherAlive { get; set; }
        public string LiveCondition { get; set; }
        public bool IsSmoker { get; set; }
        public string SmokeNote { get; set; }
        public bool IsDrinking { get; set; }
        public string DrinkingNote { get; set; }
        public bool IsNarco { get; set; }
        public string NarcoNote { get; set; }
        public bool IsDrug { get; set; }
        public string DrugNote { get; set; }
        public string OtherNote { get; set; }

        public string NameDecode { get { return ObsoleteEncodeService.GetDecryptedData(Name); } }
        public string SurnameDecode { get { return ObsoleteEncodeService.GetDecryptedData(Surname); } }

        public IList<PatientRight> Rights { get; set; }

        /// <summary>
        /// The patient's visits, from the migration session's visits.
        /// </summary>
        public IList<PatientVisits> Visits
        {
            get { return Repositories.PatientsRepository.PatientVisistsRepository.GetVisists(ID); }
        }

        [Transient]
        public bool Import { get; set; }
    }

    public class WorkPlace
    {
        public int ID { get; set; }
        public string Workplace { get; set; }
        public string WorkNip { get; set; }
        public string WorkAddress { get; set; }
    }

    /// <summary>
    /// A visit; its prescriptions, invoices, services and prints are filled by the patient
    /// association builder.
    /// </summary>
    public class PatientVisits
    {
        public int ID { get; set; }
        public Patient Patient { get; set; }
        public Staff Staff { get; set; }
        public Units Unit { get; set; }
        public VisitKind VisitKind { get; set; }
        public DateTime? Begin { get; set; }
        public DateTime? End { get; set; }
        public string Interview { get; set; }
        public string Recommendation { get; set; }
        public string PhysicalExam { get; set; }
        public string Icd10 { get; set; }
        public int Height { get; set; }
        public decimal Wight { get; set; }
        public decimal Temperature { get; set; }
        public int Bp1 { get; set; }
        public int Bp2 { get; set; }
        public int Pulse { get; set; }

        public IList<Prescriptions> Prescriptions { get; set; }
        public IList<Invoices> Invoices { get; set; }
        public IList<PatientServices> Services { get; set; }
        public IList<PatientPrints> Prints { get; set; }
    }

    public class PatientVaccine
    {
        public int ID { get; set; }
        public Patient Patient { get; set; }
        public string Name { get; set; }
        public DateTime? Date { get; set; }
        public string Notes { get; set; }
    }

    public class PatientAllergies
    {
        public int ID { get; set; }
        public Patient Patient { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
    }

    public class PatientConsultations
    {
        public int ID { get; set; }
        public Patient Patient { get; set; }
        public DateTime? Date { get; set; }
        public string Description { get; set; }
        public string Speciality { get; set; }
    }

    public class PatientHospitalization
    {
        public int ID { get; set; }
        public Patient Patient { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Recognition { get; set; }
        public string Ward { get; set; }
    }

    public class PatientDeathAuth
    {
        public int ID { get; set; }
        public Patient Patient { get; set; }
        public DateTime? Date { get; set; }
        public string Reason { get; set; }
    }

    public class PatientDeclarations
    {
        public int ID { get; set; }
        public Patient Patient { get; set; }
        public Patient InsurePatient { get; set; }
        public Staff Staff { get; set; }
        public Units Unit { get; set; }
        public DeclarationType DeclarationType { get; set; }
        public DateTime? Begin { get; set; }
        public DateTime? End { get; set; }
        public bool IsStudent { get; set; }
        public string No { get; set; }
    }

    public class PatientIcd10
    {
        public int ID { get; set; }
        public Patient Patient { get; set; }
        public int? VisitIdx { get; set; }
        public string Icd10 { get; set; }
        public string Notes { get; set; }
        public int Kind { get; set; }
    }

    public class PatientDisease
    {
        public int ID { get; set; }
        public Patient Patient { get; set; }
        public int DiseaseIDX { get; set; }
    }

    public class PatientLab
    {
        public int ID { get; set; }
        public Patient Patient { get; set; }
        public Labs Lab { get; set; }
        public Staff Staff { get; set; }
        public string Result { get; set; }
        public DateTime? ResultData { get; set; }
        public decimal ResultNumber { get; set; }
        public string ResultNorm { get; set; }
        public string ResultUnit { get; set; }
    }

    public class PatientPrints
    {
        public int ID { get; set; }
        public PatientVisits Visit { get; set; }
        public Staff Staff { get; set; }
        public string Name { get; set; }
        public string Content { get; set; }
    }

    public class PatientServices
    {
        public int ID { get; set; }
        public PatientVisits Visit { get; set; }
        public Staff Staff { get; set; }
        public Invoices Invoice { get; set; }
        public InvoiceAssociation.Services Service { get; set; }
        public int Amount { get; set; }
        public decimal Price { get; set; }
    }
}

namespace MigrationTool.Systems.Model.ObsoleteSystem
{
    using Domain.Common;
    using Domain.PatientAssociation;

    /// <summary>
    /// A right (entitlement) that a patient of the old system had for a time.
    /// </summary>
    public class PatientRight
    {
        public int ID { get; set; }
        public Patient Patient { get; set; }
        public Rights Right { get; set; }
        public DateTime? Begin { get; set; }
        public DateTime? End { get; set; }
    }
}
