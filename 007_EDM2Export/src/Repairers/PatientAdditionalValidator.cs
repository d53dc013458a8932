/*
 * Supplies the base additional validator with a fixed set of five patient validators, exposed
 * through RepairersDictionary.
 */
using EHR.Import.Api.Patients;
using System.Collections.Generic;
using EDM2Export.Interfaces.Patient;

namespace EDM2Export.Repairers
{
    public class PatientAdditionalValidator : AbstractAdditionalValidator<ExportPatient,Patient>
    {
        protected override HashSet<ISinglePropertyValidator<ExportPatient, Patient>> RepairersDictionary
        {
            get { return _repairersDictionary; }
        }
        /// <summary>
        /// The set is built once per instance, and the same set is returned on every read of
        /// RepairersDictionary.
        /// </summary>
        private readonly HashSet<ISinglePropertyValidator<ExportPatient, Patient>> _repairersDictionary
            = new HashSet<ISinglePropertyValidator<ExportPatient, Patient>>
                {
                    new PatientDiagnosisCodeValidator(),
                    new FamilyDiagnosesValidator(),
                    new PatientSexValidator(),
                    new PatientBirthDateValidator(),
                    new PatientNfzDepartmentValidator()
                };
    }

}
