/*
 * Holds the editable fields of one transport print form and tracks whether the user has changed
 * them since they were loaded. Each field is a pair. An XOriginal property is set by the loader:
 * for text it runs the stored value through ContextManager.DecryptString, and it puts the result
 * in both the baseline and the current field. A plain property carries the edits. IsChanged,
 * overriding PrintBase, compares every current value with its baseline. Because loading a baseline
 * overwrites the current value, baselines must be set before any edits are made.
 */
using GabinetCustomPrints;
using GabinetObjects;
using GabinetDAO.Properties;

namespace GabinetDAO.UIObjects.Visits
{
    public class PrintFarTransportData : PrintBase
    {
        /// <summary>
        /// Not part of IsChanged, so changing only PrintId never marks the form as changed.
        /// </summary>
        private int _printId;

        /// <summary>
        /// The current value, which the form edits, sits next to the baseline it is checked
        /// against; the same pattern repeats for every field below.
        /// </summary>
        private string _transportFrom;
        private string _transportFromOriginal;

        private string _transportTo;
        private string _transportToOriginal;

        private bool _backTransport;
        private bool _backTransportOriginal;

        private bool _continueTreat;
        private bool _continueTreatOriginal;

        private string _reason;
        private string _reasonOriginal;

        private bool _firstAtt;
        private bool _firstAttOriginal;

        private string _ordName;
        private string _ordNameOriginal;

        private string _ordCity;
        private string _ordCityOriginal;

        private string _ordStreet;
        private string _ordStreetOriginal;

        private string _ordHouse;
        private string _ordHouseOriginal;

        private string _ordFlat;
        private string _ordFlatOriginal;

        private string _ordTrans;
        private string _ordTransOriginal;

        private string _ordPhone;
        private string _ordPhoneOriginal;

        private bool _secondAtt;
        private bool _secondAttOriginal;

        private string _contractor;
        private string _contractorOriginal;

        /// <summary>
        /// Short-circuits at the first pair that differs, so the order of the tests affects only
        /// speed, not the result.
        /// </summary>
        public override bool IsChanged()
        {
            // Strings use C# value equality: identical text counts as unchanged, but a null
            // baseline against an empty current string counts as a change.
            return TransportFrom != TransportFromOriginal
                || BackTransport != BackTransportOriginal
                || ContinueTreat != ContinueTreatOriginal                
                || ContractorOriginal != Contractor
                || FirstAtt != FirstAttOriginal             
                || OrdCity != OrdCityOriginal
                || OrdFlat != OrdFlatOriginal               
                || OrdHouse != OrdHouseOriginal                
                || OrdName != OrdNameOriginal               
                || OrdPhone != OrdPhoneOriginal
                || OrdStreet != OrdStreetOriginal                
                || OrdTrans != OrdTransOriginal                
                || Reason != ReasonOriginal
                || SecondAtt != SecondAttOriginal
                || TransportFrom != TransportFromOriginal
                || TransportTo != TransportToOriginal;
        }

        public int PrintId
        {
            get { return _printId; }
            // A plain store with no baseline, since nothing compares it.
            set { _printId = value; }
        }

        public string TransportFromOriginal
        {
            get { return _transportFromOriginal; }
            // The getter later returns the decrypted text, not the value passed in, so feeding
            // TransportFromOriginal back into this setter would pass already decrypted text
            // through DecryptString a second time.
            set { _transportFrom = ContextManager.DecryptString(value); _transportFromOriginal = _transportFrom; }
        }

        public string TransportFrom
        {
            get { return _transportFrom; }
            set { _transportFrom = value; }
        }

        public string TransportToOriginal
        {
            get { return _transportToOriginal; }
            // Resets TransportTo as well, so any edit made to TransportTo before this call is
            // lost.
            set { _transportTo = ContextManager.DecryptString(value); _transportToOriginal = _transportTo; }
        }

        public string TransportTo
        {
            get { return _transportTo; }
            set { _transportTo = value; }
        }

        public bool BackTransportOriginal
        {
            get { return _backTransportOriginal; }
            // Boolean baselines are stored exactly as given, with no decryption, and they also
            // reset the current flag to match.
            set { _backTransport = value; _backTransportOriginal = value; }
        }

        public bool BackTransport
        {
            get { return _backTransport; }
            set { _backTransport = value; }
        }

        public bool ContinueTreatOriginal
        {
            get { return _continueTreatOriginal; }
            set { _continueTreat = value; _continueTreatOriginal = value; }
        }

        public bool ContinueTreat
        {
            get { return _continueTreat; }
            set { _continueTreat = value; }
        }

        public string ReasonOriginal
        {
            get { return _reasonOriginal; }
            // After this call Reason and ReasonOriginal hold the same string, so IsChanged stays
            // false until Reason is assigned different text.
            set { _reason = ContextManager.DecryptString(value); _reasonOriginal = _reason; }
        }

        public string Reason
        {
            get { return _reason; }
            set { _reason = value; }
        }

        public bool FirstAttOriginal
        {
            get { return _firstAttOriginal; }
            set { _firstAtt = value; _firstAttOriginal = value; }
        }

        public bool FirstAtt
        {
            get { return _firstAtt; }
            set { _firstAtt = value; }
        }

        public string OrdName
        {
            get { return _ordName; }
            set { _ordName = value; }
        }

        public string OrdNameOriginal
        {
            get { return _ordNameOriginal; }
            // Here the baseline field is assigned first and the current field copies it; the end
            // state is the same as in the setters that assign the current field first.
            set { _ordNameOriginal = ContextManager.DecryptString(value); _ordName = _ordNameOriginal; }
        }

        public string OrdCity
        {
            get { return _ordCity; }
            set { _ordCity = value; }
        }

        public string OrdCityOriginal
        {
            get { return _ordCityOriginal; }
            set { _ordCityOriginal = ContextManager.DecryptString(value); _ordCity = _ordCityOriginal; }
        }

        public string OrdStreet
        {
            get { return _ordStreet; }
            set { _ordStreet = value; }
        }

        public string OrdStreetOriginal
        {
            get { return _ordStreetOriginal; }
            set { _ordStreetOriginal = ContextManager.DecryptString(value); _ordStreet = _ordStreetOriginal; }
        }

        public string OrdHouse
        {
            get { return _ordHouse; }
            set { _ordHouse = value; }
        }

        public string OrdHouseOriginal
        {
            get { return _ordHouseOriginal; }
            set { _ordHouseOriginal = ContextManager.DecryptString(value); _ordHouse = _ordHouseOriginal; }
        }

        public string OrdFlat
        {
            get { return _ordFlat; }
            set { _ordFlat = value; }
        }

        public string OrdFlatOriginal
        {
            get { return _ordFlatOriginal; }
            set { _ordFlatOriginal = ContextManager.DecryptString(value); _ordFlat = _ordFlatOriginal; }
        }

        public string OrdTrans
        {
            get { return _ordTrans; }
            set { _ordTrans = value; }
        }

        public string OrdTransOriginal
        {
            get { return _ordTransOriginal; }
            set { _ordTransOriginal = ContextManager.DecryptString(value); _ordTrans = _ordTransOriginal; }
        }

        public string OrdPhone
        {
            get { return _ordPhone; }
            set { _ordPhone = value; }
        }

        public string OrdPhoneOriginal
        {
            get { return _ordPhoneOriginal; }
            // Current and baseline share one decrypted string; a later assignment to OrdPhone
            // replaces only the current field.
            set { _ordPhone = ContextManager.DecryptString(value); _ordPhoneOriginal = _ordPhone; }
        }

        public bool SecondAttOriginal
        {
            get { return _secondAttOriginal; }
            set { _secondAtt = value; _secondAttOriginal = value; }
        }

        public bool SecondAtt
        {
            get { return _secondAtt; }
            set { _secondAtt = value; }
        }

        public string ContractorOriginal
        {
            get { return _contractorOriginal; }
            // As with the other text baselines, Contractor is overwritten here, so load this
            // before letting the user edit.
            set { _contractor = ContextManager.DecryptString(value); _contractorOriginal = _contractor; }
        }

        public string Contractor
        {
            get { return _contractor; }
            set { _contractor = value; }
        }
    }
}
