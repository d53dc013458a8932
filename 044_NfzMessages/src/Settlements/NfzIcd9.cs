/*
 * Holds one ICD-9 procedure entry: code, name, quantity, date, dictionary type, cell references
 * and a link to a database visit_icd9 record by id and by object. The Export flag starts true.
 * Setting it invokes the OnValueChanged delegate with this instance, so a listener can react to
 * the change. ExportImage shows the accepted icon while exported and an empty image otherwise. No
 * other setter raises a notification.
 */
using System;
using System.Drawing;
using GabinetDB;
using renneMex.Resources.Properties;
using renneMex.Icons;

namespace NfzMessages.Settlements
{
	public class NfzIcd9
	{
		public delegate void ValuesChanged(NfzIcd9 icd);

		/// <summary>
		/// A public delegate field, not an event, so any holder can replace or invoke it. It is
		/// null when nobody has subscribed.
		/// </summary>
		public ValuesChanged OnValueChanged;

		private int _iD;

		private string _dictionaryType;

		private string _code;
		private string _name;

		private int _quantity;

		private DateTime? _date;
		/// <summary>
		/// Defaults to true, so new entries count as exported until cleared.
		/// </summary>
		private bool _export = true;

		// 0 - brak odniesienia
		// 2 - wykonane świadczenie
		// 3 - powód zaniechania
		// 6 - konsultant krajowy w kardiologii
		// 7 - koszt specjalnego zaopatrzenia w wyroby medyczne
		private string _cellResCode7;

		private int _cellID;

		private long _visitIcd9ID;

		/// <summary>
		/// The id and the object are set separately, and nothing here keeps them in sync.
		/// </summary>
		private visit_icd9 _visitIcd9Object;

		public int ID
		{
			get { return _iD; }
			set { _iD = value; }
		}

		public string DictionaryType
		{
			get { return _dictionaryType; }
			set { _dictionaryType = value; }
		}

		public string Code
		{
			get { return _code; }
			set { _code = value; }
		}
		public int Quantity
		{
			get { return _quantity; }
			set { _quantity = value; }
		}
		public DateTime? Date
		{
			get { return _date; }
			set { _date = value; }
		}

		public string CellResCode7
		{
			get { return _cellResCode7; }
			set { _cellResCode7 = value; }
		}

		public int CellId
		{
			get { return _cellID; }
			set { _cellID = value; }
		}

		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		public bool Export
		{
			get
			{
				return _export;
			}
			set
			{
				_export = value;
				// The field is written before the callback, so the handler sees the new value. The
				// callback fires on every assignment, even when the value is unchanged.
				if (OnValueChanged != null)
				{
					OnValueChanged(this);
				}
			}
		}
		public Image ExportImage
		{
			get
			{
				if (_export) return MPIcons.notif_accepted;
				return Resources.empty;
			}
		}

		public long VisitIcd9Id
		{
			get { return _visitIcd9ID; }
			set { _visitIcd9ID = value; }
		}

		public visit_icd9 VisitIcd9Object
		{
			get { return _visitIcd9Object; }
			set { _visitIcd9Object = value; }
		}
	}
}
