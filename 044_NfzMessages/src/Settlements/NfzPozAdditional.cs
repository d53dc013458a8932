/*
 * Holds extra POZ fields: a list of effect codes, a Barthel score, a classification flag and a
 * care end date. Barthel is a plain int here, so an unset score reads 0.
 */
using System.Collections.Generic;

namespace NfzMessages.Settlements
{
	public class NfzPozAdditional
	{
		// 7/NC6
		private List<int> _effectCode;
		// 7/NC10
		private int _barthel;

		// 7/NC11
		private bool _classified;

		// 7/NC12
		private System.DateTime? _careTo;

		public List<int> EffectCode
		{
			get { return _effectCode; }
			set { _effectCode = value; }
		}

		public int Barthel
		{
			get { return _barthel; }
			set { _barthel = value; }
		}

		public bool Classified
		{
			get { return _classified; }
			set { _classified = value; }
		}

		public System.DateTime? CareTo
		{
			get { return _careTo; }
			set { _careTo = value; }
		}
	}
}
