/*
 * Carries one message awaiting confirmation: its id, a list of related message records and a map
 * of declaration ids. NfzMessagesData is a plain record per message holding type, status, custom
 * id, type code and generation time. None of the members validate or compute anything.
 */
using System;
using System.Collections.Generic;
using AlneLin.Data;
using NfzMessages.Commons;

namespace NfzMessages.Declarations
{
	public class NfzDeclarationMessageToConfirm
	{
		public class NfzMessagesData
		{
			int _messageID;
			int _declSetMessageID;
			/// <summary>
			/// Uses the same enum as declarations, so it shares the one-letter code mapping in
			/// NfzDeclarationBase.
			/// </summary>
			NfzDeclarationBase.NfzDeclarationType _type;
			NfzMessageBase.NfzMessageStatus _status;
			int _customID;
			string _messageTypeCode;
			DateTime _generated;

			public int MessageId
			{
				get { return _messageID; }
				set { _messageID = value; }
			}

			public int DeclSetMessageId
			{
				get { return _declSetMessageID; }
				set { _declSetMessageID = value; }
			}

			public NfzDeclarationBase.NfzDeclarationType Type
			{
				get { return _type; }
				set { _type = value; }
			}

			public NfzMessageBase.NfzMessageStatus Status
			{
				get { return _status; }
				set { _status = value; }
			}

			public int CustomId
			{
				get { return _customID; }
				set { _customID = value; }
			}

			public string MessageTypeCode
			{
				get { return _messageTypeCode; }
				set { _messageTypeCode = value; }
			}

			public DateTime Generated
			{
				get { return _generated; }
				set { _generated = value; }
			}
		}

		List<NfzMessagesData> _messages;
		int _messageID;
		/// <summary>
		/// Maps each int key to a list of long ids. Like Messages, it starts null until assigned.
		/// </summary>
		Dictionary<int, List<long>> _declarations;

		public int MessageId
		{
			get { return _messageID; }
			set { _messageID = value; }
		}

		public List<NfzMessagesData> Messages
		{
			get { return _messages; }
			set { _messages = value; }
		}

		public Dictionary<int, List<long>> Declarations
		{
			get { return _declarations; }
			set { _declarations = value; }
		}
	}
}
