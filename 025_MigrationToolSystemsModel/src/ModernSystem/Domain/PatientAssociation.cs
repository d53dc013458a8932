using System;
using System.Collections.Generic;
using System.Linq;
using MigrationTool.Systems.Model.ModernSystem.Domain.Dictionaries;
using MigrationTool.Systems.Model.ModernSystem.Domain.InvoiceAssociation;
using MigrationTool.Systems.Model.ModernSystem.Domain.StaffAssociation;
using MigrationTool.Systems.Model.ModernSystem.Domain.UnitsAssociation;
using MigrationTool.Systems.Model.ModernSystem.RepositoryFactory;
using MigrationTool.Systems.Model.ObsoleteSystem;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Domain.PatientAssociation
{
    public class PatientModern
    {
        public int ID { get; set; }
        public string Pesel { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public DateTime? BirthDate { get; set; }
        public AddressModern Address { get; set; }
        public PatientModern Carer { get; set; }

        /// <summary>
        /// The old patient's data in the new system's form (names decoded).
        /// </summary>
        public static PatientModern CreatePatient(Patient patient)
        {
            return new PatientModern
            {
                Pesel = patient.Pesel,
                Name = patient.NameDecode,
                Surname = patient.SurnameDecode,
                BirthDate = patient.Birthdate
            };
        }

        /// <summary>
        /// Only a carer already in the new system is linked; an old-system carer is not.
        /// </summary>
        public PatientModern SetCarrer(object carer)
        {
            Carer = carer as PatientModern;
            return this;
        }

        public PatientModern SetAddress(AddressModern address)
        {
            Address = address;
            return this;
        }
    }

    public class PatientModernVaccine
    {
        public int ID { get; set; }
        public PatientModern Patient { get; set; }
        public string Name { get; set; }
        public DateTime? Date { get; set; }
        public string Notes { get; set; }

        public static IList<PatientModernVaccine> GetTranslatedList(PatientModern patient, IList<PatientVaccine> vaccines)
        {
            return vaccines.Select(v => new PatientModernVaccine { Patient = patient, Name = v.Name, Date = v.Date, Notes = v.Notes }).ToList();
        }
    }

    public class PatientModernAllergies
    {
        public int ID { get; set; }
        public PatientModern Patient { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }

        public static IList<PatientModernAllergies> GetTranslatedList(PatientModern patient, IList<PatientAllergies> allergies)
        {
            return allergies.Select(a => new PatientModernAllergies { Patient = patient, Name = a.Name, Notes = a.Notes }).ToList();
        }
    }

    public class PatientModernConsultations
    {
        public int ID { get; set; }
        public PatientModern Patient { get; set; }
        public DateTime? Date { get; set; }
        public string Description { get; set; }
        public string Speciality { get; set; }

        public static IList<PatientModernConsultations> GetTranslatedList(PatientModern patient, IList<PatientConsultations> consultations)
        {
            return consultations.Select(c => new PatientModernConsultations
            {
                Patient = patient, Date = c.Date, Description = c.Description, Speciality = c.Speciality
            }).ToList();
        }
    }

    public class PatientModernHospitalization
    {
        public int ID { get; set; }
        public PatientModern Patient { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Recognition { get; set; }
        public string Ward { get; set; }

        public static IList<PatientModernHospitalization> GetTranslatedList(PatientModern patient, IList<PatientHospitalization> hospitalizations)
        {
            return hospitalizations.Select(h => new PatientModernHospitalization
            {
                Patient = patient, StartDate = h.StartDate, EndDate = h.EndDate, Recognition = h.Recognition, Ward = h.Ward
            }).ToList();
        }
    }

    public class PatientModernDeathAuth
    {
        public int ID { get; set; }
        public PatientModern Patient { get; set; }
        public DateTime? Date { get; set; }
        public string Reason { get; set; }

        public static IList<PatientModernDeathAuth> GetTranslatedList(PatientModern patient, IList<PatientDeathAuth> deathAuths)
        {
            return deathAuths.Select(d => new PatientModernDeathAuth { Patient = patient, Date = d.Date, Reason = d.Reason }).ToList();
        }
    }

    public class PatientModernRight
    {
        public int ID { get; set; }
        public PatientModern Patient { get; set; }
        public RightsModernDictionary Right { get; set; }
        public DateTime? Begin { get; set; }
        public DateTime? End { get; set; }

        /// <summary>
        /// Each right refers to the new dictionary's entry of the same name and abbreviation
        /// (none when there is no such entry).
        /// </summary>
        public static IList<PatientModernRight> GetTranslatedList(PatientModern patient, IList<PatientRight> rights)
        {
            var dictionary = new DictionaryRepositoryFactory().GetRightDictionaryRepository();
            return rights.Select(r => new PatientModernRight
            {
                Patient = patient,
                Right = r.Right == null ? null : dictionary.FindByName(r.Right.Name, r.Right.NameAbbr),
                Begin = r.Begin,
                End = r.End
            }).ToList();
        }
    }

    public class PatientModernVisit
    {
        public int ID { get; set; }
        public PatientModern Patient { get; set; }
        public StaffCellsModern StaffCell { get; set; }
        public VisitKindsModernDictionary VisitKind { get; set; }
        public DateTime? Begin { get; set; }
        public DateTime? End { get; set; }
        public string Interview { get; set; }
        public string Recommendation { get; set; }

        public static PatientModernVisit GetTranslatedVisit(PatientModern patient, PatientVisits visit)
        {
            return new PatientModernVisit
            {
                Patient = patient, Begin = visit.Begin, End = visit.End, Interview = visit.Interview, Recommendation = visit.Recommendation
            };
        }

        public void SetVisitKind(VisitKindsModernDictionary visitKind)
        {
            VisitKind = visitKind;
        }

        public void SetStaffCell(StaffCellsModern staffCell)
        {
            StaffCell = staffCell;
        }
    }

    public class PatientDeclarationsModern
    {
        public int ID { get; set; }
        public PatientModern Patient { get; set; }
        public PatientModern InsurePatient { get; set; }
        public UnitsModern Unit { get; set; }
        public StaffModern Staff { get; set; }
        public DeclarationModernTypeDictionary DeclarationType { get; set; }
        public DateTime? Begin { get; set; }
        public DateTime? End { get; set; }
        public bool IsStudent { get; set; }
        public string No { get; set; }

        public PatientDeclarationsModern SetPatient(PatientModern patient) { Patient = patient; return this; }
        public PatientDeclarationsModern SetInsurePatient(PatientModern patient) { InsurePatient = patient; return this; }
        public PatientDeclarationsModern SetUnit(UnitsModern unit) { Unit = unit; return this; }
        public PatientDeclarationsModern SetStaff(StaffModern staff) { Staff = staff; return this; }
        public PatientDeclarationsModern SetDeclarationType(DeclarationModernTypeDictionary type) { DeclarationType = type; return this; }
        public PatientDeclarationsModern SetBegin(DateTime? begin) { Begin = begin; return this; }
        public PatientDeclarationsModern SetEnd(DateTime? end) { End = end; return this; }
        public PatientDeclarationsModern SetIsStrudent(bool isStudent) { IsStudent = isStudent; return this; }
        public PatientDeclarationsModern SetNo(string no) { No = no; return this; }
    }

    /// <summary>
    /// A service given at a visit, billed on an invoice or not.
    /// </summary>
    public class PatientModernServices
    {
        public PatientModernServices()
        {
        }

        public PatientModernServices(PatientModern patient, PatientModernVisit visit, StaffModern staff, InvoicesModern invoice, ServicesModern service)
        {
            Patient = patient;
            Visit = visit;
            Staff = staff;
            Invoice = invoice;
            Service = service;
        }

        public int ID { get; set; }
        public PatientModern Patient { get; set; }
        public PatientModernVisit Visit { get; set; }
        public StaffModern Staff { get; set; }
        public InvoicesModern Invoice { get; set; }
        public ServicesModern Service { get; set; }
        public int Count { get; set; }
        public decimal Price { get; set; }

        public PatientModernServices CreateServices(PatientServices service)
        {
            Count = service.Amount;
            Price = service.Price;
            return this;
        }
    }

    public class PatientModernPrints
    {
        public PatientModernPrints()
        {
        }

        public PatientModernPrints(PatientModern patient, PatientModernVisit visit, StaffModern staff, string name, string content)
        {
            Patient = patient;
            Visit = visit;
            Staff = staff;
            Name = name;
            Content = content;
        }

        public int ID { get; set; }
        public PatientModern Patient { get; set; }
        public PatientModernVisit Visit { get; set; }
        public StaffModern Staff { get; set; }
        public string Name { get; set; }
        public string Content { get; set; }
    }

    public class PatientModernLab
    {
        public int ID { get; set; }
        public PatientModern Patient { get; set; }
        public string Result { get; set; }
    }
}
