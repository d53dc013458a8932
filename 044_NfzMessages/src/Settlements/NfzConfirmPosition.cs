/*
 * Holds the confirmation state of one position: its identity and version, import, validation and
 * verification statuses, attached errors and an optional message id. Three image getters each
 * switch over the stored status and return a matching icon. Each throws
 * ArgumentOutOfRangeException for any value its switch does not list. ImportStatus reuses the
 * ImportStatusses enum nested in NfzConfirmSet, so both classes share one set of import states.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using renneMex.Icons;
using NfzMessages.Messages;

namespace NfzMessages.Settlements
{
	public class NfzConfirmPosition
	{
		private int _iD;
		// 1/CD4
		private string _instalationID;
		// 1/CD5
		private int _positionID;
		// 1/CD6
		private int _version;
		// 1/CD7
		private NfzConfirmSet.ImportStatusses _importStatus;

		/// <summary>
		/// Starts as NotValidated, so ValidationStatusImage returns the StopHS icon until a status
		/// is assigned.
		/// </summary>
		private PositionValidationStatusses _validationStatusses = PositionValidationStatusses.NotValidated;

		/// <summary>
		/// Starts as NotVerified, so VerifyStatusImage shows the help icon until verification sets
		/// Ok or Error.
		/// </summary>
		private PositionVerifyStatusses _verifyStatus = PositionVerifyStatusses.NotVerified;

		/// <summary>
		/// Not initialized here; Errors stays null until a list is assigned.
		/// </summary>
		private List<NfzMessageError> _errors;

		public string InstalationId
		{
			get { return _instalationID; }
			set { _instalationID = value; }
		}

		public int PositionId
		{
			get { return _positionID; }
			set { _positionID = value; }
		}

		public int Version
		{
			get { return _version; }
			set { _version = value; }
		}

		public NfzConfirmSet.ImportStatusses ImportStatus
		{
			get { return _importStatus; }
			set { _importStatus = value; }
		}

		public PositionValidationStatusses ValidationStatus
		{
			get { return _validationStatusses; }
			set { _validationStatusses = value; }
		}

		public Image ValidationStatusImage
		{
			get
			{
				switch (_validationStatusses)
				{
					case PositionValidationStatusses.NotValidated: return MPIcons.StopHS;
					case PositionValidationStatusses.OK: return MPIcons.Symbol_Check16_16;
					case PositionValidationStatusses.Error: return MPIcons.Symbol_Error_16;
					case PositionValidationStatusses.Unknown: return MPIcons.Symbol_Help16_16;

				}
				// Reached for any value outside the four cases, for example
				// (PositionValidationStatusses)2, because the declared values skip from 1 to 3.
				throw new ArgumentOutOfRangeException();
			}
		}
		public Image ImportStatusImage
		{
			get
			{
				switch (_importStatus)
				{
					case NfzConfirmSet.ImportStatusses.Imported:
						return MPIcons.Import;
					// SameVersion and OlderVersion both map to the check icon, so the image alone
					// does not tell them apart.
					case NfzConfirmSet.ImportStatusses.SameVersion:
						return MPIcons.Symbol_Check16_16;

					case NfzConfirmSet.ImportStatusses.OlderVersion:
						return MPIcons.Symbol_Check16_16;
					case NfzConfirmSet.ImportStatusses.NotImported:
						return MPIcons.Symbol_Error_16;
				}
				throw new ArgumentOutOfRangeException();
			}
		}
		public Image VerifyStatusImage
		{
			get
			{
				switch (_verifyStatus)
				{
					case PositionVerifyStatusses.NotVerified:
						return MPIcons.Symbol_Help_16;
					case PositionVerifyStatusses.Ok:
						return MPIcons.Symbol_Check16_16;

					case PositionVerifyStatusses.Error:
						return MPIcons.Symbol_Error_16;
				}
				throw new ArgumentOutOfRangeException();
			}
		}

		public PositionVerifyStatusses VerifyStatus
		{
			get { return _verifyStatus; }
			set { _verifyStatus = value; }
		}
		public List<NfzMessageError> Errors
		{
			get { return _errors; }
			set { _errors = value; }
		}

		public int ID
		{
			get { return _iD; }
			set { _iD = value; }
		}
		public int? MessageId { get; set; }

		public enum PositionVerifyStatusses
		{
			NotVerified = 0,
			Ok = 1,

			Error = 2
		}
		public enum PositionValidationStatusses
		{
			NotValidated = 0,
			OK = 1,

			/// <summary>
			/// Error is 3 and Unknown is 99, so stored numbers must match these values rather than
			/// a running count.
			/// </summary>
			Error = 3,
			Unknown = 99
		}
	}
}
