/*
 * Holds an N9/N14 print as paired values. For each text field and the N9 flag, an *Original
 * property receives the server value and copies it into the editable property the view uses.
 * Unlike the hospital direction model, these setters store values as given, with no decryption.
 * IsChanged treats a negative N9N14Id as a new record and otherwise compares every editable value
 * with its server copy. Setting an *Original after the user has edited a field replaces the edit
 * and clears the change for that field.
 */
using System.Linq;
using System.Windows.Forms;

namespace GabinetDAO.UIObjects.Visits
{
    /// <summary>
    /// Print Model for N9/N14
    /// </summary>
    public class PrintN9N14 : GabinetCustomPrints.PrintBase
    {
         #region Fields

         /// <summary>
         /// Primary key. A negative value means not yet saved, while zero is treated as an existing
         /// record by isChanged.
         /// </summary>
         private int _n9n14Id;
        private string _mainDisease;
        private string _mainDiseaseOriginal;
        private string _history;
        private string _historyOriginal;
        private string _result;
        private string _resultOriginal;
        private string _assesement;
        private string _assesementOriginal;
        private string _transport;
        private string _transportOriginal;
        private string _attachements;
        private string _attachementsOriginal;
        private string _icd;
        private string _icdOriginal;
        private string _otherDisease;
        private string _otherDiseaseOriginal;
        /// <summary>
        /// The only non-string pair. Any flip of N9 away from the loaded value counts as changed.
        /// </summary>
        private bool _n9;
        private bool _n9Original;
        #endregion
        /// <summary>
        /// Overrides the PrintBase hook and returns the result of the private isChanged property
        /// below.
        /// </summary>
        public override bool IsChanged()
        {
            return this.isChanged;
        }
        /// <summary>
        /// Primary key
        /// </summary>
        public int N9N14Id
        {
            get { return this._n9n14Id; }
            set { this._n9n14Id = value; }
        }
        /// <summary>
        /// Main disease
        /// </summary>
        public string MainDisease
        {
            // Editable main disease shown on the print. Writing here never touches the server
            // copy, which is what lets isChanged see the difference.
            get { return this._mainDisease; }
            set { this._mainDisease = value; }
        }
        /// <summary>
        /// Original main disaese from server
        /// </summary>
        public string MainDiseaseOriginal
        {
            get { return this._mainDiseaseOriginal; }
            // Writes both fields, so MainDisease equals MainDiseaseOriginal until the view changes
            // it. The other *Original setters in this class follow the same pattern.
            set { this._mainDiseaseOriginal = value; this._mainDisease = value; }
        }
        /// <summary>
        /// History of patient
        /// </summary>
        public string History
        {
            get { return this._history; }
            set { this._history = value; }
        }
        /// <summary>
        /// Original history from server
        /// </summary>
        public string HistoryOriginal
        {
            get { return this._historyOriginal; }
            set { this._historyOriginal = value; this._history = value; }
        }
        /// <summary>
        /// Diagnosis
        /// </summary>
        public string Result
        {
            get { return this._result; }
            set { this._result = value; }
        }
        /// <summary>
        /// Original diagnosis from server
        /// </summary>
        public string ResulOriginal
        {
            get { return this._resultOriginal; }
            // Keeps the server diagnosis and resets Result to it.
            set { this._resultOriginal = value; this._result = value; }
        }
        /// <summary>
        /// Assesemmt
        /// </summary>
        public string Assesement
        {
            get { return this._assesement; }
            set { this._assesement = value; }
        }
        /// <summary>
        /// Original Assesemt from server
        /// </summary>
        public string AssesementOriginal
        {
            get { return this._assesementOriginal; }
            set { this._assesementOriginal = value; this._assesement = value; }
        }
        /// <summary>
        /// Transport
        /// </summary>
        public string Transport
        {
            get { return this._transport; }
            set { this._transport = value; }
        }
        /// <summary>
        /// Original transport from server
        /// </summary>
        public string TransportOriginal
        {
            get { return this._transportOriginal; }
            set { this._transportOriginal = value; this._transport = value; }
        }
        /// <summary>
        /// Attachments
        /// </summary>
        public string Attachements
        {
            get { return this._attachements; }
            set { this._attachements = value; }
        }
        /// <summary>
        /// Original Attachments from server
        /// </summary>
        public string AttachementsOriginal
        {
            get { return this._attachementsOriginal; }
            set { this._attachementsOriginal = value; this._attachements = value; }
        }
        /// <summary>
        /// Icd
        /// </summary>
        public string Icd
        {
            get { return this._icd; }
            set { this._icd = value; }
        }
        /// <summary>
        /// Original icd from server
        /// </summary>
        public string IcdOriginal
        {
            get { return this._icdOriginal; }
            set { this._icdOriginal = value; this._icd = value; }
        }
        public bool N9
        {
            get { return this._n9; }
            set { this._n9 = value; }
        }
        /// <summary>
        /// Original n9 from server
        /// </summary>
        public bool N9Original
        {
            get { return this._n9Original; }
            // Loading N9Original also resets N9, so a later reload discards an unsaved tick
            // change.
            set { this._n9Original = value; this._n9 = value; }
        }
        /// <summary>
        /// In n9 box band
        /// </summary>
        public string OtherDisease
        {
            get { return this._otherDisease; }
            set { this._otherDisease = value; }
        }
        /// <summary>
        /// Orginal in n9 band form server
        /// </summary>
        public string OtherDiseaseOriginal
        {
            get { return this._otherDiseaseOriginal; }
            set { this._otherDiseaseOriginal = value; this._otherDisease = value; }
        }
        private bool isChanged
        {
            get
            {
                // Only strictly negative ids short-circuit here; an id of 0 falls through to the
                // field comparison. For example, id -1 gives true even if nothing was edited,
                // while id 0 with untouched fields gives false.
                if (this.N9N14Id < 0)
                    return true;
                // The comparison covers MainDisease, History, Result, Assesement, Transport,
                // Attachements, N9, Icd and OtherDisease.
                return (this.MainDisease != this.MainDiseaseOriginal
                    || this.History != this.HistoryOriginal
                    || this.ResulOriginal != this.Result
                    || this.Assesement != this.AssesementOriginal
                    || this.Transport != this.TransportOriginal
                    || this.Attachements != this.AttachementsOriginal
                    || this.N9 != this.N9Original
                    || this.Icd != this.IcdOriginal
                    || this.OtherDisease != this.OtherDiseaseOriginal);
            }
        }
    }
}
