using System;
using System.Linq;
using System.Windows.Forms;

namespace GabinetDAO.UIObjects.Visits
{
    /// <summary>
    /// Model to print template 
    /// </summary>
        public class PrintTemplate:GabinetCustomPrints.PrintBase
        {
            #region  Fields
            /// <summary>
            /// The ID decides whether the template counts as new. See isChanged.
            /// </summary>
            private int _printTemplateID;
            private string _text;
            private string _textOriginal;
            #endregion
            /// <summary>
            /// Initialize with empty parameters
            /// </summary>
            public PrintTemplate()
                : base()
            {
            }
            /// <summary>
            /// Initialize with text template paramater
            /// </summary>
            /// <param name="text">Text to print</param>
            public PrintTemplate(String text)
            {
                // This constructor sets only the editable text. _textOriginal stays null, so any
                // non-null text differs from it.
                this._text =text;
            }
            /// <summary>
            /// Title encrypted - get it from server. Use it to decrypt data
            /// </summary>
            public string PrintNameEncrypted
            {
                // Decrypts the server title and stores it through the base PrintName property.
                set { this.PrintName = ContextManager.DecryptString(value); }
            }
            /// <summary>
            /// Text of template
            /// </summary>
            public string Text
            {
                get
                {
                    return this._text;
                }
                set { this._text = value; }
            }
            /// <summary>
            /// Text of template from server
            /// </summary>
            public string TextOriginal
            {
                get { return this._textOriginal; }
                // Decrypts and copies into the editable text, so a freshly loaded template
                // compares as unchanged.
                set { _textOriginal = ContextManager.DecryptString(value);
                    this._text = _textOriginal;
                }
            }
            /// <summary>
            /// Check if any chanegs have been made or is new
            /// </summary>
            public bool isChanged
            {
                get
                {
                    // An ID of zero or less is always treated as changed, so a template built with
                    // the text constructor always reports a change.
                    if (this._printTemplateID <= 0)
                        return true;
                    return this._textOriginal != this._text;
                }
            }
            /// <summary>
            /// Primary key
            /// </summary>
            public int PrintTemplateID
            {
                get { return this._printTemplateID; }
                set { this._printTemplateID = value; }
            }
            public override bool IsChanged()
            {
                return this.isChanged;
            }
        }
}
