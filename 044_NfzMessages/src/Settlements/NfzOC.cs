/*
 * Holds an OC entry's mode, request or settlement, and its document number, each tied to a message
 * field.
 */
namespace NfzMessages.Settlements
{
	public class NfzOC
	{
		/// <summary>
		/// Values start at 1, so a new NfzOC has Mode 0, which is not a declared member.
		/// </summary>
		public enum OCMode
		{
			Request = 1,
			Settlement = 2
		}
		
		// 2/CC5
		private OCMode _mode;
		// 2/CC7 [00x]
		private string documentNumber;

		public OCMode Mode
		{
			get { return _mode; }
			set { _mode = value; }
		}
		public string DocumentNumber
		{
			get { return documentNumber; }
			set { documentNumber = value; }
		}
	}
}
