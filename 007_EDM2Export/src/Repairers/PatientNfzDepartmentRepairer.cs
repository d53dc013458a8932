/*
 * Treats an NFZ division code rejected by PatientNfzDepartmentValidator as invalid and leaves
 * handling to the notes-mover base class. The description passed to the base labels the value as
 * an NFZ branch code.
 */
using System.Linq.Expressions;
using EDM2Export.Common;
using EDM2Export.Extensions;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Patient;
using EDM2Export.Interfaces.Users;
using EDM2Export.Validators;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Validation;

namespace EDM2Export.Repairers
{
	public class PatientNfzDepartmentRepairer : PatientNotesMoverRepairer<string>
	{
		public PatientNfzDepartmentRepairer() : base(p => p.NfzDivisionCode)
		{
		}

		private readonly PatientNfzDepartmentValidator _nfzValidator = new PatientNfzDepartmentValidator();

		public override ExportWarning Repair(ExportElement<Patient> element, ExportUser exportUser, PathElement[] path)
		{
			return base.Repair(element, exportUser, path);
		}

		/// <summary>
		/// The validity rule belongs to the validator. A null code counts as valid, so it is never
		/// handled as a fault.
		/// </summary>
		public override bool IsValid(Patient element)
		{
			return _nfzValidator.IsValid(element);
		}

		protected override string GetValueDescription(string value)
		{
			return string.Format("Kod Oddziału NFZ: {0}", value);
		}
	}
}
