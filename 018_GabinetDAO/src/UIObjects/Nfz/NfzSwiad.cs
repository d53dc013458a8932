/*
 * Holds a code with its ID and a payer, kept both as an index and as an optional loaded Payer
 * object. PayerCode reads the payer object's NameAbbSH. The index and the object are set
 * independently.
 */
using System.Data.SqlClient;
using AlneLin.Data;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.UIObjects.Nfz
{
	public class NfzSwiad
	{
		private int _iD;
		private string _code;

    private int _payerIDX;
    private Dictionaries.Payer _payerObject;
    public int ID
		{
			get { return _iD; }
			set { _iD = value; }
		}
		public string Code
		{
			get { return _code; }
			set { _code = value; }
		}

    public int PayerIdx
    {
      get { return _payerIDX; }
      set { _payerIDX = value; }
    }

    public Payer PayerObject
    {
      get { return _payerObject; }
      set { _payerObject = value; }
    }
    
    public string PayerCode
    {
      get
      {
        if (_payerObject != null)
        {
          return _payerObject.NameAbbSH;
        }
        // Without a payer object the code is empty, even if PayerIdx is set.
        return string.Empty;
      }
    }

	}
}
