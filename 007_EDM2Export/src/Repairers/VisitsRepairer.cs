/*
 * Repairs and validates exported visits. The constructor builds one set of single-property
 * repairers and exposes it through the overridden RepairersDictionary property: measurement
 * fixers, diagnosis-count repairers, a diagnosis-code repairer and an ICD-9 interventions
 * repairer. AfterRepair then drops unusable diagnoses, and Validate adds the visit-specific checks
 * to the base class's checks.
 */
using System.Collections.Generic;
using System.Linq;
using EDM2Export.Common;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Orders;
using EDM2Export.Interfaces.Users;
using EDM2Export.Repairers.Icd9;
using EDM2Export.Repairers.Visit;
using EDM2Export.Repairers.Visit.Measurements;
using OrderVisit = EHR.Import.Api.Orders.Visit;

namespace EDM2Export.Repairers
{
    public class VisitsRepairer : AbstractRepairer<ExportVisit, OrderVisit>
    {
        private readonly VisitAdditionalValidator _additionalValidator;
        private readonly HashSet<ISinglePropertyRepairer<OrderVisit>> _repairersDictionary;

        /// <summary>
        /// Only the diagnosis-code repairer needs the EHR data provider; every other repairer is
        /// built without arguments.
        /// </summary>
        private HashSet<ISinglePropertyRepairer<OrderVisit>> GetRepairersDictionary(IRepairerEHRDataProvider repairerEhrDataProvider)
        {
            return new HashSet<ISinglePropertyRepairer<OrderVisit>>
            {
                new MeasurementBiceps(),
                new MeasurementBloodPressure(),
                new CalfBloodPressure(),
                new RightArmBloodPressure(),
                new LeftArmBloodPressure(),
                new MeasurementBreaths(),
                new MeasurementChest(),
                new MeasurementHead(),
                new MeasurementHeight(),
                new MeasurementHip(),
                new MeasurementPulse(),
                new MeasurementSaO2(),
                new MeasurementTeeth(),
                new MeasurementTemperature(),
                new MeasurementWaist(),
                new MeasurementWeight(),
                new MainDiagnosisCountRepairer(),
                new CoexistingDiagnosisCountRepairer(),
                new DuplicatedDiagnosisCountRepairer(),
                new VisitDiagnosisCodeRepairer(repairerEhrDataProvider),
                new InterventionsIcd9Repairer(),
            };
        }

        public VisitsRepairer(IRepairerEHRDataProvider repairerEhrDataProvider)
        {
            _additionalValidator = new VisitAdditionalValidator();
            // The set is built once per VisitsRepairer, so every visit handled by this instance
            // uses the same repairer objects.
            _repairersDictionary = GetRepairersDictionary(repairerEhrDataProvider);
        }

        public override void AfterRepair(ExportVisit element, ExportUser exportUser, bool simulateOnly)
        {
            // A missing visit, a missing Element or an absent or empty Diagnoses array leaves
            // nothing to filter, so the method returns without changes.
            if (element is null 
                || element.Element is null 
                || element.Element.Diagnoses is null 
                || element.Element.Diagnoses.Length <= 0)
            {
                return;
            }
            
            // Replaces the array with a filtered copy, for example [null, {Icd10Code=null},
            // {Icd10Code="X"}] becomes a single-item array holding the last diagnosis.
            element.Element.Diagnoses = element.Element.Diagnoses
                .Where(d => d is not null && d.Icd10Code is not null)
                .ToArray();
        }

        /// <summary>
        /// Base errors come first, followed by those from VisitAdditionalValidator, in one array.
        /// </summary>
        public override InternalValidationError[] Validate(ExportVisit element) =>
            base.Validate(element).Concat(_additionalValidator.Validate(element)).ToArray();

        protected override HashSet<ISinglePropertyRepairer<OrderVisit>> RepairersDictionary =>
            _repairersDictionary;
    }
}
