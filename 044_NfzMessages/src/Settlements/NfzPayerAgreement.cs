/*
 * Pairs a payer agreement type with its number, each tied to a message field.
 */
namespace NfzMessages.Settlements
{
	public class NfzPayerAgreement
	{
		/// <summary>
		/// Values start at 1, so an unassigned Type is 0, which is not a declared member.
		/// </summary>
		public enum AgreementType
		{
			IndividualAgreement = 1,
			ClinicalExamination = 2
		}
		
		// 2/CY4
		private AgreementType _type;
		// 2/CY5
		private string _number;

		public AgreementType Type
		{
			get { return _type; }
			set { _type = value; }
		}

		public string Number
		{
			get { return _number; }
			set { _number = value; }
		}
	}
}
