/*
 * Adds referral fields to PrintBase: target, phone, additional information, footer and template
 * name. Each is kept as an editable value plus a server copy set through its *Original property,
 * which also resets the editable value. PrintNameToView builds the displayed title from the base
 * title followed by the target. IsChanged reports a negative PrintID as new and otherwise compares
 * each pair. Subclasses such as the X-ray model call it through base.IsChanged() to fold these
 * fields into their own check.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GabinetDAO.UIObjects.Visits
{
    /// <summary>
    /// Inherits a model from Printbase
    /// </summary>
        public class ReferralPrintBase:GabinetCustomPrints.PrintBase
        {
            private string _footerOnPrint;
            private string _templateName;
            private string _additionalInformation;
            private string _phone;
            private string _footerOnPrintOriginal;
            private string _templateNameOriginal;
            private string _additionalInformationOriginal;
            private string _phoneOriginal;
            private string _target;
            private string _targetOriginal;
            public override bool IsChanged()
            {
                return this.isChanged;
            }
            /// <summary>
            /// The getter and setter are asymmetric. The setter stores the title in the base, while
            /// the getter returns the base title with ", " and Target appended when Target is not
            /// null or empty. For example, a base title "Referral" with Target "Cardiology" gives
            /// "Referral, Cardiology"; with Target empty it gives "Referral".
            /// </summary>
            public override string PrintNameToView
            {
                get
                {
                    StringBuilder sb = new StringBuilder();
                    sb.Append(base.PrintNameToView);
                    if (!String.IsNullOrEmpty(this.Target))
                        sb.AppendFormat(", {0}", this.Target);
                    return sb.ToString();
                }
                set
                {
                    base.PrintNameToView = value;
                }
            }
            public string Target
            {
                get { return this._target; }
                set { this._target = value; }
            }
            public string TargetOriginal
            {
                get { return this._targetOriginal; }
                // The chained assignment stores the value in _targetOriginal and then in _target,
                // so both hold the same value after loading.
                set { this._target=this._targetOriginal = value; }
            }
            public string Phone
            {
                get { return this._phone; }
                set { this._phone = value; }
            }
            public string AdditionalInformation
            {
                get { return this._additionalInformation; }
                set { this._additionalInformation = value; }
            }
            public string FooterOnPrint
            {
                get { return this._footerOnPrint; }
                set { this._footerOnPrint = value; }
            }
            public string TemplateName
            {
                get { return this._templateName; }
                set { this._templateName = value; }
            }
            public string PhoneOriginal
            {
                get { return this._phoneOriginal; }
                set { this._phoneOriginal =  value;
                this._phone = _phoneOriginal;
                }
            }
            public string AdditionalInformationOriginal
            {
                get { return this._additionalInformationOriginal; }
                set { this._additionalInformationOriginal =  value;
                this._additionalInformation = _additionalInformationOriginal;
                }
            }
            public string FooterOnPrintOriginal
            {
                get { return this._footerOnPrintOriginal; }
                set { this._footerOnPrintOriginal =  value;
                this._footerOnPrint = _footerOnPrintOriginal;
                }
            }
            public string TemplateNameOriginal
            {
                get { return this._templateNameOriginal; }
                set { this._templateNameOriginal =  value;
                this._templateName = _templateNameOriginal;
                }
            }
            private bool isChanged
            {
                get
                {
                    // PrintID is inherited from PrintBase. A negative id means the referral is new
                    // and counts as changed without comparing fields.
                    if (this.PrintID < 0)
                        return true;
                    // Each pair is compared by string value, so restoring a field to its loaded
                    // text clears its change.
                    return (this.Target != this.TargetOriginal
                        || this.PhoneOriginal != this.Phone
                        || this.AdditionalInformation != this.AdditionalInformationOriginal
                        || this.FooterOnPrint != this.FooterOnPrintOriginal
                        || this.TemplateName != this.TemplateNameOriginal);
                }

            }
        }
}
