/*
 * Describes one reporting of a declaration for a given month, year and version, and turns the
 * fund's replies into statuses and icons. Confirmation replies and verification replies are kept
 * in two separate lists. For each list, the status property looks only at the reply with the
 * latest NfzGenDate, and the matching image property maps that status to an icon. Both lists must
 * be assigned before any status or image is read, because nothing here creates them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using renneMex.Icons;
using renneMex.Resources.Properties;
using AlneLin.Data;
using NfzMessages.Messages;

namespace NfzMessages.Declarations
{
    /// <summary>
    /// Zasadniczy element mechanizmu stanu i historii zgłoszeń deklaracji.
    /// Zawiera informację na temat wszystkich kierunków komunikacji z NFZem,
    /// dotyczących poszczególnej deklaracji
    /// </summary>
	public class NfzDeclarationHistoryItem
	{
        /// <summary>
        /// Statusy wiadomości w kierunku zwrotnym komunikacji z NFZem
        /// </summary>
		public enum MessageStatusses
		{
			/// <summary>
			/// Unknown marks an empty reply list and Waiting marks an unverified declaration.
			/// Confirmations never produce Waiting, and verifications never produce Information or
			/// Warning.
			/// </summary>
			Unknown,
			OK,
			Information,
			Warning,
			Error,
			Waiting,
		}

		int _declarationID;
		long _declarationMessageID;
		int _month;
		int _year;
		int _version;
		int _customDeclsSetID;
        /// <summary>
        /// Both lists start null, and reading ConfirmStatus or VerificationStatus while its list is
        /// null throws NullReferenceException at Count.
        /// </summary>
        List<NfzConfirmDeclaration> _confirms;
        List<NfzVerificationDeclaration> _verifications;
		DateTime _genDate;

        /// <summary>
        /// Informacje w kierunku zwrotnym komunikacji z NFZem - komunikaty potwierdzające
        /// wprowadzenie zgłoszeń deklaracji
        /// </summary>
		public List<NfzConfirmDeclaration> Confirms
		{
			get { return _confirms; }
			set { _confirms = value; }
		}

        /// <summary>
        /// Informacje w kierunku zwrotnym komunikacji z NFZem - komunikaty weryfikujące
        /// zatwierdzenie deklaracji
        /// </summary>
		public List<NfzVerificationDeclaration> Verifications
		{
			get { return _verifications; }
			set { _verifications = value; }
		}

        /// <summary>
        /// Prezentacja statusu w kierunku zwrotnym komunikacji z NFZem - komunikaty potwierdzające
        /// wprowadzenie zgłoszeń deklaracji
        /// </summary>
		public MessageStatusses ConfirmStatus
        {
            get
            {
                // When no reply has arrived yet, the status is reported as Unknown rather than as
                // an error.
                if (_confirms.Count == 0)
                    return MessageStatusses.Unknown;
                // Only the newest reply counts. With entries dated the 3rd (carrying an error) and
                // the 10th (no error), the 10th wins and the status is OK. On equal dates the
                // stable sort keeps the earlier list entry first.
                NfzConfirmDeclaration confirm = _confirms.OrderByDescending(
                        o => o.NfzGenDate).First();
                // A null Error on the newest reply is treated as success.
                if (confirm.Error == null)
                    return MessageStatusses.OK;
                switch (confirm.Error.ProblemType)
                {
                    case NfzMessageError.ProblemTypes.Error:
                        return MessageStatusses.Error;
                    case NfzMessageError.ProblemTypes.Warning:
                        return MessageStatusses.Warning;
                    case NfzMessageError.ProblemTypes.Information:
                        return MessageStatusses.Information;
                    default:
                        // Any ProblemType outside the three handled values throws.
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

		public Image ConfirmImage
		{
			get
			{
				// Every status ConfirmStatus can return has a case here. The default would be
				// reached only by Waiting, which ConfirmStatus never yields.
				switch (ConfirmStatus)
				{
					case MessageStatusses.Unknown:
						return MPIcons.Symbol_Help_16;
					case MessageStatusses.OK:
						return Resources.Symbol_Check;
					case MessageStatusses.Information:
						return MPIcons.Symbol_Information_16;
					case MessageStatusses.Warning:
						return MPIcons.Symbol_Warning_16;
					case MessageStatusses.Error:
						return MPIcons.Symbol_Error_16;
					default:
						throw new ArgumentOutOfRangeException();
				}
			}
		}

        /// <summary>
        /// Prezentacja statusu w kierunku zwrotnym komunikacji z NFZem - komunikaty weryfikujące
        /// zatwierdzenie deklaracji
        /// </summary>
		public MessageStatusses VerificationStatus
		{
            get
            {
                if (_verifications.Count == 0)
                    return MessageStatusses.Unknown;
                // Same newest-first pick by NfzGenDate as for confirmations.
                var ver = _verifications.OrderByDescending(o => o.NfzGenDate).First();

                switch (ver.VerificationResult)
                {
                    case NfzVerificationDeclaration.NfzDeclarationVerificationResult.NfzDeclarationAccepted:
                        return MessageStatusses.OK;
                    case NfzVerificationDeclaration.NfzDeclarationVerificationResult.NfzDeclarationRejected:
                        return MessageStatusses.Error;
                    // A reply stating the declaration is not yet verified is shown as Waiting.
                    case NfzVerificationDeclaration.NfzDeclarationVerificationResult.NfzDeclarationNotVerified:
                        return MessageStatusses.Waiting;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
		}

		public Image VerificationImage
		{
			get
			{
				// Covers exactly the four statuses VerificationStatus can return.
				switch (VerificationStatus)
				{
					case MessageStatusses.Unknown:
						return MPIcons.Symbol_Help_16;
					case MessageStatusses.OK:
						return Resources.Symbol_Check;
					case MessageStatusses.Error:
						return MPIcons.Symbol_Error_16;
					case MessageStatusses.Waiting:
						return MPIcons.Clock16;
					default:
						throw new ArgumentOutOfRangeException();
				}
			}
		}

		/// <summary>
		/// Current-culture short date of GenDate, used for display.
		/// </summary>
		public string GenDateText
		{
			get { return _genDate.ToShortDateString(); }
			set { }
		}

		public DateTime GenDate
		{
			get { return _genDate; }
			set { _genDate = value; }
		}

		public int DeclarationId
		{
			get { return _declarationID; }
			set { _declarationID = value; }
		}

		public long DeclarationMessageId
		{
			get { return _declarationMessageID; }
			set { _declarationMessageID = value; }
		}

		public int Month
		{
			get { return _month; }
			set { _month = value; }
		}

		public int Year
		{
			get { return _year; }
			set { _year = value; }
		}

		public int Version
		{
			get { return _version; }
			set { _version = value; }
		}

		public int CustomDeclsSetId
		{
			get { return _customDeclsSetID; }
			set { _customDeclsSetID = value; }
		}
	}
}
