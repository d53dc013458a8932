/*
 * Plain holder for an additional settlement document's code, number and version, with the version
 * kept as a string.
 */
namespace NfzMessages.Settlements
{
	public class NfzSettlementAdditionalDocument
	{
		private string _code;
		private string _documentNumber;
		private string _version;
		public string Code
		{
			get { return _code; }
			set { _code = value; }
		}

		public string DocumentNumber
		{
			get { return _documentNumber; }
			set { _documentNumber = value; }
		}

		public string Version
		{
			get { return _version; }
			set { _version = value; }
		}
	}
}
