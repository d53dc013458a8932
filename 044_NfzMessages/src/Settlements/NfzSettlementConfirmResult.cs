/*
 * Bundles a message read header, a list of confirmed sets and a single error object. All three are
 * plain settable properties, and nothing here makes the error and the sets exclusive.
 */
using System.Collections.Generic;
using NfzMessages.Messages;

namespace NfzMessages.Settlements
{
	public class NfzSettlementConfirmResult
	{
		private NfzMessageError _error;
		private List<NfzConfirmSet> _sets;
		private NfzMessageReadResult _header;

		public NfzMessageError Error
		{
			get { return _error; }
			set { _error = value; }
		}

		public List<NfzConfirmSet> Sets
		{
			get { return _sets; }
			set { _sets = value; }
		}

		public NfzMessageReadResult Header
		{
			get { return _header; }
			set { _header = value; }
		}
	}
}
