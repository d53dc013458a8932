/*
 * Pairs a product unit code with an integer count, describing one suggested position.
 */
namespace NfzMessages.Settlements
{
	public class  NfzSuggestedPositions
	{
		private string _productUnitCode;
		private int    _count;

		public string ProductUnitCode
		{
			get { return _productUnitCode; }
			set { _productUnitCode = value; }
		}
		public int Count
		{
			get { return _count; }
			set { _count = value;}
		}
	}//NfzSuggestedPositions
}
