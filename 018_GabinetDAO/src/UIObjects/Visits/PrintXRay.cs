/*
 * Extends the referral model with X-ray fields. Each field is kept as an editable value plus a
 * server copy, which its *Original setter fills and copies across. IsChanged first asks the
 * referral base whether its own pairs differ (target, phone, additional information, footer and
 * template name), then compares the X-ray pairs in turn. Values are stored as given, without
 * decryption.
 */
using System.Windows.Forms;

namespace GabinetDAO.UIObjects.Visits
{
    /// <summary>
    /// Model for printing xray done by doctor
    /// </summary>
        public class PrintXRay : ReferralPrintBase
        {
            /// <summary>
            /// Primary key of the X-ray record. The change check below reads the inherited PrintID
            /// instead, so this value plays no part in it.
            /// </summary>
            private int _xRayId;
            private string _specAddress;
            private string _specAddressOriginal;
            private string _procedures;
            private string _proceduresOriginal;
            private string _icd;
            private string _icdOriginal;
            private string _icdCode;
            private string _icdCodeOriginal;
            private string _aim;
            private string _aimOriginal;
            private string _history;
            private string _historyOriginal;
            private string _inspection;
            private string _inspectionOriginal;
            private string _target;
            private string _targetOriginal;
            /// <summary>
            /// Overrides the referral hook. The private isChanged below reaches the referral check
            /// through base.IsChanged().
            /// </summary>
            public override bool IsChanged()
            {
                return this.isChanged;
            }
            /// <summary>
            /// Primary key
            /// </summary>
            public int XRayId
            {
                get { return this._xRayId; }
                set { this._xRayId = value; }
            }
            /// <summary>
            /// Editable address. Changing it without touching SpecAddressOriginal is what isChanged
            /// detects.
            /// </summary>
            public string SpecAddress
            {
                get { return this._specAddress; }
                set { this._specAddress = value; }
            }
            public string SpecAddressOriginal
            {
                get { return this._specAddressOriginal; }
                // Sets the server copy and resets SpecAddress to it. Every *Original setter here
                // works the same way, so a reload discards unsaved edits.
                set { this._specAddressOriginal = value; this._specAddress = value; }
            }
            /// <summary>
            /// Procedures
            /// </summary>
            public string Procedures
            {
                get { return this._procedures; }
                set { this._procedures = value; }
            }
            public string ProceduresOriginal
            {
                get { return this._proceduresOriginal; }
                set { this._proceduresOriginal = value; this._procedures = value; }
            }
            public string Icd
            {
                get { return this._icd; }
                set { this._icd = value; }
            }
            public string IcdOriginal
            {
                get { return this._icdOriginal; }
                set { this._icdOriginal = value; this._icd = value; }
            }
            public string IcdCode
            {
                get { return this._icdCode; }
                set { this._icdCode = value; }
            }
            public string IcdCodeOriginal
            {
                get { return this._icdCodeOriginal; }
                // Icd text and Icd code are tracked as separate pairs, so editing only the code
                // still counts as a change.
                set { this._icdCodeOriginal = value; this._icdCode = value; }
            }/// <summary>
            /// Aim 
            /// </summary>
            public string Aim
            {
                get { return this._aim; }
                set { this._aim = value; }
            }
            public string AimOriginal
            {
                get { return this._aimOriginal; }
                set { this._aimOriginal = value; this._aim = value; }
            }
            public string History
            {
                get { return this._history; }
                set { this._history = value; }
            }
            public string HistoryOriginal
            {
                get { return this._historyOriginal; }
                set { this._historyOriginal = value; this._history = value; }
            }
            public string Inspection
            {
                get { return this._inspection; }
                set { this._inspection = value; }
            }
            public string InspectionOriginal
            {
                get { return this._inspectionOriginal; }
                // Last of the X-ray pairs. Inspection is also the final field compared in
                // isChanged.
                set { this._inspectionOriginal = value; this._inspection = value; }
            }
            private bool isChanged
            {
                get
                {
                    // PrintID comes from PrintBase. A negative value marks a new print and
                    // short-circuits to true.
                    if (this.PrintID < 0)
                        return true;
                    // Combines the base referral fields with the X-ray fields. The check stops at
                    // the first difference.
                    return base.IsChanged()
                        || this.SpecAddress != this.SpecAddressOriginal
                        || this.Procedures != this.ProceduresOriginal
                        || this.Icd != this.IcdOriginal
                        || this.IcdCode != this.IcdCodeOriginal
                        || this.Aim != this.AimOriginal
                        || this.History != this.HistoryOriginal
                        || this.Inspection != this.InspectionOriginal;
                }
            }
        }
}
