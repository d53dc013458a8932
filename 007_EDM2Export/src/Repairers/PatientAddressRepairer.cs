/*
 * Fills in missing administrative fields of a Polish address with an address-fixing library before
 * the notes-mover base class is allowed to move the address to patient notes. Repair and
 * SimulateRepair share one path and differ only in whether the fixed copy is written back. The
 * base simulation is asked first, and a fix is tried only when that result is MovedToPatientNotes.
 * A fixed copy that passes validation yields a ChangedValue warning. Otherwise the base repair or
 * simulation runs.
 */
using System;
using System.Linq.Expressions;
using System.Text;
using System.Text.RegularExpressions;
using EDM2Export.Common;
using EDM2Export.Extensions;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Patient;
using EDM2Export.Interfaces.Users;
using EHR.Import.Api;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Validation;
using FENLEVIA.AddressFixer;

namespace EDM2Export.Repairers
{
	public abstract class PatientAddressRepairer : PatientNotesMoverRepairer<Address>
	{
		private readonly AddressFixer _fixer;
		/// <summary>
		/// Accepts five digits with any non-digits allowed between the second and third digit, and
		/// surrounding whitespace. For example, "12345", "12-345" and " 12 345 " all match. Group 1
		/// captures the first two digits and group 2 the last three.
		/// </summary>
		private readonly Regex _postalCodeRegex = new Regex(@"^\s*(\d{2})[^0-9]*(\d{3})\s*$");

		protected PatientAddressRepairer(Expression<Func<Patient, Address>> property)
			: base(property)
		{
			// Built once per repairer instance and reused for every address it checks.
			_fixer = new AddressFixer(new Configuration("adHelper", "suggestions"));
		}

		public override ExportWarning Repair(ExportElement<Patient> element, ExportUser exportUser, PathElement[] path)
		{
			return RepairAddress(element, exportUser, path, false);
		}

		public override ExportWarning SimulateRepair(ExportElement<Patient> element, ExportUser exportUser, PathElement[] path)
		{
			return RepairAddress(element, exportUser, path, true);
		}

		private ExportWarning RepairAddress(ExportElement<Patient> element, ExportUser exportUser, PathElement[] path, bool isSimulation)
		{
			// The base simulation is used only as a probe. A fix is attempted only when the base
			// would move the value to notes.
			var warning = base.SimulateRepair(element, exportUser, path);
			if (warning != null && warning.HowWasFixed == HowWasFixed.MovedToPatientNotes && element != null && element.Element != null)
			{
				var address = GetPropertyValue(element.Element);
				// Only the First variant of the address is handled. Any other shape goes straight
				// to the base fallback.
				if (address != null && address.Data != null && address.Data.IsFirst() && address.Data.First != null)
				{
					// The work is done on a clone, so the stored address stays unchanged during
					// simulation and when validation fails. Each cloned field passes through
					// NullIfWhiteSpace, and GetAddedInfo fills only fields that are null.
					var addressToFix = CloneAddress(address.Data.First);
					var regexMatch = _postalCodeRegex.Match(addressToFix.PostalCode ?? String.Empty);
					string addedInfo = null;
					if (regexMatch.Success)
					{
						// Normalises the postal code before the lookup, for example " 12 345 "
						// becomes "12-345". The normalised code stays in the clone even when the
						// fixer finds nothing.
						addressToFix.PostalCode = String.Format("{0}-{1}", regexMatch.Groups[1], regexMatch.Groups[2]);
						var fixedCommune = _fixer.TryFixAddress(addressToFix.Street, addressToFix.PostalCode, addressToFix.City);
						if (fixedCommune != null)
						{
							addedInfo = GetAddedInfo(addressToFix, fixedCommune);
						}
					}
					else
					{
						// Without a usable postal code, the lookup uses street, city and the known
						// administrative fields. The postal code that is found appears only in the
						// added info and is not assigned to the clone.
						var fixedAddress = _fixer.TryFixAddressWithoutPostalCode(addressToFix.Street, addressToFix.City, addressToFix.Commune, addressToFix.County, addressToFix.Voivodeship);
						if (fixedAddress != null)
						{
							addedInfo = GetAddedInfo(addressToFix, fixedAddress);
							addedInfo = String.Format("{0}, Kod pocztowy: {1}", addedInfo, fixedAddress.PostalCode);
						}
					}

					// Validation runs even when the fixer found nothing. A clone made valid only
					// by postal-code normalisation therefore still returns ChangedValue, with null
					// added info.
					var validationResult = Validator.Validate(addressToFix);
					if (validationResult.IsValid)
					{
						if (!isSimulation)
						{
							// Only a real repair replaces the stored address with the fixed clone.
							address.Data.First = addressToFix;
						}
						return new ExportWarning(HowWasFixed.ChangedValue, "Uzupełnienie brakujących danych", isSimulation, addedInfo);
					}
				}
			}
			// This fallback is reached when no fix was attempted or when the fixed clone failed
			// validation.
			return !isSimulation ? base.Repair(element, exportUser, path) : base.SimulateRepair(element, exportUser, path);
		}

		/// <summary>
		/// Copies commune, county, TERYT code and voivodeship into the address, each one only when
		/// that field is null, and records every value copied. Every label after "Gmina" starts
		/// with ", ". So when the commune is already set, the text begins ", Powiat: ...".
		/// </summary>
		private static string GetAddedInfo(PolishAddress addressToFix, FixedCommune fixedCommune)
		{
			var addedInfo = new StringBuilder();
			if (addressToFix.Commune == null)
			{
				addressToFix.Commune = fixedCommune.Commune;
				addedInfo.AppendFormat("Gmina: {0}", fixedCommune.Commune);
			}
			if (addressToFix.County == null)
			{
				addressToFix.County = fixedCommune.County;
				addedInfo.AppendFormat(", Powiat: {0}", fixedCommune.County);
			}
			if (addressToFix.TerytCode == null)
			{
				addressToFix.TerytCode = fixedCommune.Teryt;
				addedInfo.AppendFormat(", Teryt: {0}", fixedCommune.Teryt);
			}
			if (addressToFix.Voivodeship == null)
			{
				addressToFix.Voivodeship = fixedCommune.Voivodeship;
				addedInfo.AppendFormat(", Województwo: {0}", fixedCommune.Voivodeship);
			}
			return addedInfo.ToString();
		}

		private PolishAddress CloneAddress(PolishAddress address)
		{
			return address == null ? null : new PolishAddress() 
            {
				City = address.City.NullIfWhiteSpace(), 
				Commune = address.Commune.NullIfWhiteSpace(), 
				County = address.County.NullIfWhiteSpace(), 
				FlatNo = address.FlatNo.NullIfWhiteSpace(), 
				HouseNo = address.HouseNo.NullIfWhiteSpace(), 
				PostalCode = address.PostalCode.NullIfWhiteSpace(), 
				Street = address.Street.NullIfWhiteSpace(), 
				TerytCode = address.TerytCode.NullIfWhiteSpace(), 
				Voivodeship = address.Voivodeship.NullIfWhiteSpace()
			};
		}

		protected override string GetValueDescription(Address value)
		{
			return value.ToDisplayText();
		}
	}
}
