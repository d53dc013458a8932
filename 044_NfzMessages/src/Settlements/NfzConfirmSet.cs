/*
 * Holds the confirmation state of one settlement set: identity, versions and removal markers,
 * import status for the set and for its positions, a validation result, errors, child visits and
 * the input message reference. The image getters map each status to an icon and throw
 * ArgumentOutOfRangeException for undeclared values. SetID chooses between the original and visit
 * set ids. InputText builds a Polish description from whichever of the input message number and
 * date are present.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using renneMex.Icons;
using renneMex.Resources;
using NfzMessages.Messages;

namespace NfzMessages.Settlements
{
	public class NfzConfirmSet
	{
		private int _iD;
		// 1/CD4
		private string _instalationID;
		// 1/CD5
		private int _visitSetID;
		// 1/CD6
		private int _originalSetID;
		// 1/CD7
		private int _version;
		// 1/CD8
		private int? _removeVersion;
		// 1/CD10
		private bool _removed;

		// 1/CD11
		private ImportStatusses _importStatus;

		/// <summary>
		/// Defaults to NotValidated (0), so ValidationResultImage returns the StopHS icon until a
		/// result is assigned.
		/// </summary>
		private ValidationResults _validationResult;
		// 1/CD19

		private int _positionsVersion;
		// 1/CD34
		private int? positionsVersionRemoved;
		// 1/CD35

		private ImportStatusses _positionsImportStatus;

		/// <summary>
		/// Neither list is created here; Errors and Visits stay null until assigned.
		/// </summary>
		private List<NfzMessageError> _errors;
		private List<NfzConfirmVisit> _visits;

		/// <summary>
		/// Both values are nullable, and InputText picks its wording from which of them has a
		/// value.
		/// </summary>
		private int? _inputNfzID;
		// 1/CD44
		private DateTime? _inputNfzDate;

		public string InstalationId
		{
			get { return _instalationID; }
			set { _instalationID = value; }
		}

		public int OriginalSetId
		{
			get { return _originalSetID; }
			set { _originalSetID = value; }
		}

		public int Version
		{
			get { return _version; }
			set { _version = value; }
		}

		public int? RemoveVersion
		{
			get { return _removeVersion; }
			set { _removeVersion = value; }
		}

		public bool Removed
		{
			get { return _removed; }
			set { _removed = value; }
		}

		/// <summary>
		/// The field defaults to Imported (0), so a new set reports Imported until a status is
		/// assigned.
		/// </summary>
		public ImportStatusses ImportStatus
		{
			get { return _importStatus; }
			set { _importStatus = value; }
		}

		public Image ImportStatusImage
		{
			get
			{
				switch (_importStatus)
				{
					case ImportStatusses.Imported:
						return MPIcons.Import;
					case ImportStatusses.SameVersion:
						return MPIcons.Symbol_Check16_16;

					case ImportStatusses.OlderVersion:
						return MPIcons.Symbol_Check16_16;
					case ImportStatusses.NotImported:
						return MPIcons.Symbol_Error_16;
				}
				// Reached only for a value cast from an integer outside 0 to 3.
				throw new ArgumentOutOfRangeException();
			}
		}

		public ValidationResults ValidationResult
		{
			get { return _validationResult; }
			set { _validationResult = value; }
		}

		public Image ValidationResultImage
		{
			get
			{
				switch (_validationResult)
				{
					case ValidationResults.NotValidated:
						return MPIcons.StopHS;
					case ValidationResults.ValidationOK:
						return MPIcons.Symbol_Check16_16;

					// SettlementRemoved is the one result with its own delete icon.
					case ValidationResults.SettlementRemoved:
						return MPIcons.Symbol_Delete16_16;
					case ValidationResults.Error:
						return MPIcons.Symbol_Error_16;
				}
				throw new ArgumentOutOfRangeException();
			}
		}
		public int PositionsVersion
		{
			get { return _positionsVersion; }
			set { _positionsVersion = value; }
		}

		public int? PositionsVersionRemoved
		{
			get { return positionsVersionRemoved; }
			set { positionsVersionRemoved = value; }
		}

		public ImportStatusses PositionsImportStatus
		{
			get { return _positionsImportStatus; }
			set { _positionsImportStatus = value; }
		}

		/// <summary>
		/// Uses the same icon mapping as ImportStatusImage, but reads the positions' import status.
		/// </summary>
		public Image PositionsImportStatusImage
		{
			get
			{
				switch (_positionsImportStatus)
				{
					case ImportStatusses.Imported:
						return MPIcons.Import;
					case ImportStatusses.SameVersion:
						return MPIcons.Symbol_Check16_16;

					case ImportStatusses.OlderVersion:
						return MPIcons.Symbol_Check16_16;

					case ImportStatusses.NotImported:
						return MPIcons.Symbol_Error_16;
				}
				throw new ArgumentOutOfRangeException();
			}
		}

		public List<NfzMessageError> Errors
		{
			get { return _errors; }
			set { _errors = value; }
		}

		public List<NfzConfirmVisit> Visits
		{
			get { return _visits; }
			set { _visits = value; }
		}

		public int ID
		{
			get { return _iD; }
			set { _iD = value; }
		}
		/// <summary>
		/// Uses the original set id only when it is positive, otherwise the visit set id. For
		/// example, original 0 and visit 15 give 15, while original 7 gives 7. A negative original
		/// id also falls back.
		/// </summary>
		public int SetID
		{
			get
			{
				if (_originalSetID <= 0) return _visitSetID;
				return _originalSetID;
			}
		}
		public int VisitSetId
		{
			get { return _visitSetID; }
			set { _visitSetID = value; }
		}
		public int? InputNfzId
		{
			get { return _inputNfzID; }
			set { _inputNfzID = value; }
		}
		public DateTime? InputNfzDate
		{
			get { return _inputNfzDate; }
			set { _inputNfzDate = value; }
		}

		/// <summary>
		/// Four cases. Neither value gives "brak danych". Both give the number and the date. Only
		/// the number gives the number alone. Only the date gives the date. string.Format renders
		/// the date with the current culture.
		/// </summary>
		public string InputText
		{
			get
			{
				if (!_inputNfzID.HasValue && !_inputNfzDate.HasValue) return "brak danych";
				if (_inputNfzID.HasValue && _inputNfzDate.HasValue) return string.Format("Komunikat NFZ nr: {0}, data generowania: {1}", _inputNfzID.Value, _inputNfzDate.Value);
				if (_inputNfzID.HasValue) return string.Format("Komunikat NFZ nr: {0}", _inputNfzID.Value);
				// Reached only when the date has a value and the number does not, so .Value cannot
				// throw here.
				return string.Format("Komunikat NFZ wygenerowany: {0}", _inputNfzDate.Value);
			}
		}
		public int? MessageId { get; set; }

		public enum ImportStatusses
		{
			Imported = 0,
			SameVersion = 1,
			OlderVersion = 2,

			NotImported = 3
		}
		public enum ValidationResults
		{
			NotValidated = 0,

			ValidationOK = 1,

			SettlementRemoved = 2,


			Error = 3
		}
	}
}
