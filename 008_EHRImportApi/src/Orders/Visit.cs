/*
 * Describes a visit: patient, omega and physician, plus kind, diagnoses, date and time,
 * attachments, free-text notes, measurements, lab results, interventions and prescriptions.
 * Computed members serve validation: an unvalidated VisitId from date-time, omega, patient and
 * physician, and three diagnosis checks that must be false.
 */
using System;
using System.Linq;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Orders
{
    public class Visit : ImportData
	{
        [Required]
        public PatientId Patient { get; set; }
        [Required]
        public OmegaId Omega { get; set; }
        [Required]
        public PhysicianId Physician { get; set; }
        public VisitKind Kind { get; set; }
        public Diagnosis[] Diagnoses { get; set; }
        public DateAndTime DateTime { get; set; }
        public File[] Attachments { get; set; }
        public string Interview { get; set; }
        public string Indications { get; set; }
        public string[] IndicationsUrls { get; set; }
        public string PhysicalInterview { get; set; }
        [Required]
        public Measurements Measurements { get; set; }
        public LabTestResultsGroup[] LabTestResultsGroups { get; set; }
        public Intervention[] Interventions { get; set; }
        public Prescription[] Prescriptions { get; set; }

        // validation properties
        [NonValidated]
        public VisitId VisitId => new VisitId { DateTime = DateTime, Omega = Omega, Patient = Patient, Physician = Physician };

        /// <summary>
        /// A null Diagnoses array gives a null count, and null &gt; 1 is false; two Main entries
        /// make this true. A null element throws.
        /// </summary>
        [False]
        public bool ContainsMoreThanOneMainDiagnosis => Diagnoses?.Where(x => x.Type == DiagnosisType.Main).Count() > 1;

        /// <summary>
        /// Four or more Coexisting entries make this true; a null array gives false.
        /// </summary>
        [False]
        public bool ContainsMoreThanThreeCoexistingDiagnoses => Diagnoses?.Where(x => x.Type == DiagnosisType.Coexisting).Count() > 3;

        /// <summary>
        /// Groups by code regardless of type, so a Main and a Coexisting entry with the same code
        /// count as a duplicate. Null codes group together, and a null array gives false.
        /// </summary>
        [False]
        public bool ContainsDuplicateDiagnosis => Diagnoses?.GroupBy(x => x.Icd10Code).Any(x => x.Count() > 1) == true;
    }
}
