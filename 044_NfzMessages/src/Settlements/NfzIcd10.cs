/*
 * Plain holder for one ICD-10 diagnosis: code, name and three independent flags.
 */
namespace NfzMessages.Settlements
{
	public class NfzIcd10
	{
		private string _code;
		private string _name;

		/// <summary>
		/// IsMain, IsCoexisting and MainPoz are separate booleans, and nothing here stops more than
		/// one being true.
		/// </summary>
		private bool _isMain;
		private bool _isCoexisting;
		
		private bool _mainPOZ;

		public string Code
		{
			get { return _code; }
			set { _code = value; }
		}

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public bool IsMain
		{
			get { return _isMain; }
			set { _isMain = value; }
		}


		public bool IsCoexisting
		{
			get { return _isCoexisting; }
			set { _isCoexisting = value; }
		}

		public bool MainPoz
		{
			get { return _mainPOZ; }
			set { _mainPOZ = value; }
		}
	}
}
