/*
 * Bundles lookup data for settlements: settlement types, visit codes, admission modes, product
 * units, and two maps from a string key to ICD-9 and ICD-10 lists. No collection is created here,
 * so each stays null until assigned.
 */
using System.Collections.Generic;
using GabinetObjects.Dictionaries;
using NfzMessages.Contracts;
using NfzMessages.Jgp;

namespace NfzMessages.Settlements
{
	public class NfzSettlementDictionaries
	{
		private List<NfzSettlementType> _settlementTypes;
		private List<NfzVisitCode> _visitCodes;
		private List<AdmissionMode> _admissionModes;
		private List<NfzProductUnit> _productUnits;
		/// <summary>
		/// Keys use the default string comparer, so lookups are case-sensitive and the indexer
		/// throws KeyNotFoundException for an absent key.
		/// </summary>
		private Dictionary<string, List<NfzIcd9Jgp>> _icd9ForJgp;
		private Dictionary<string, List<NfzIcd10Jgp>> _icd10ForJgp;

		public List<NfzSettlementType> SettlementTypes
		{
			get { return _settlementTypes; }
			set { _settlementTypes = value; }
		}

		public List<NfzVisitCode> VisitCodes
		{
			get { return _visitCodes; }
			set { _visitCodes = value; }
		}

		public List<AdmissionMode> AdmissionModes
		{
			get { return _admissionModes; }
			set { _admissionModes = value; }
		}

		public List<NfzProductUnit> ProductUnits
		{
			get { return _productUnits; }
			set { _productUnits = value; }
		}

		public Dictionary<string, List<NfzIcd9Jgp>> Icd9ForJgp
		{
			get { return _icd9ForJgp; }
			set { _icd9ForJgp = value; }
		}

		public Dictionary<string, List<NfzIcd10Jgp>> Icd10ForJgp
		{
			get { return _icd10ForJgp; }
			set { _icd10ForJgp = value; }
		}
	}
}
