/*
 * Gathers the parsed result of a confirmation message. It holds the header fields, a message-level
 * error, the contract, month, year and version the message concerns, and a list of confirmation
 * groups. Every member is a plain stored value with no checks.
 */
using System;
using System.Collections.Generic;
using NfzMessages.Messages;

namespace NfzMessages.Declarations
{
	public class NfzDeclarationsConfirmResult
	{
		NfzMessageReadResult _header;
		/// <summary>
		/// Kept apart from the errors held by each group and each entry, so a problem can be
		/// recorded for the whole message or for single declarations.
		/// </summary>
		NfzMessageError _error;
		List<NfzConfirmDeclarations> _declarations;
		string _nfzInstalationID;
		int _messageID;
		int version;
		int _year;
		int _month;
		string _contractCode;

		/// <summary>
		/// Pola kontekstowe komunikatu
		/// </summary>
		public NfzMessageReadResult Header
		{
			get { return _header; }
			set { _header = value; }
		}

		/// <summary>
		/// Błąd komunikatu
		/// </summary>
		public NfzMessageError Error
		{
			get { return _error; }
			set { _error = value; }
		}

        /// <summary>
        /// Kod kontraktu, którego dotyczy komunikat
        /// </summary>
        public string ContractCode
        {
            get { return _contractCode; }
            set { _contractCode = value; }
        }

        /// <summary>
        /// Miesiąc, którego dotyczy zapytanie
        /// </summary>
        public int Month
        {
            get { return _month; }
            set { _month = value; }
        }

        /// <summary>
        /// Rok, którego dotyczy zapytanie
        /// </summary>
        public int Year
        {
            get { return _year; }
            set { _year = value; }
        }

		public int Version
		{
			get { return version; }
			set { version = value; }
		}

		public int MessageId
		{
			get { return _messageID; }
			set { _messageID = value; }
		}

		public string NfzInstalationId
		{
			get { return _nfzInstalationID; }
			set { _nfzInstalationID = value; }
		}

		/// <summary>
		/// Null until a list is assigned.
		/// </summary>
		public List<NfzConfirmDeclarations> Declarations
		{
			get { return _declarations; }
			set { _declarations = value; }
		}
	}
}
