/*
 * Holds a statement print as a text field and two flags. Each has a server copy loaded through its
 * *Original setter, which also resets the editable value. IsChanged is true for a negative
 * StatementId, or when the text, Learning or Able differs from what was loaded.
 */
using System.Linq;
using System.Windows.Forms;

namespace GabinetDAO.UIObjects.Visits
{
    /// <summary>
    /// Model for printing statment
    /// </summary>
    public class PrintStatement : GabinetCustomPrints.PrintBase
    {
        #region

        private int _statementId;
        private string _statement;
        private string _statementOriginal;
        private bool _learning;
        private bool _learningOriginal;
        private bool _able;
        private bool _ableOriginal;
        #endregion
        public override bool IsChanged()
        {
            return this.isChanged;
        }
        /// <summary>
        /// Primary key
        /// </summary>
        public int StatementId
        {
            get { return this._statementId; }
            set { this._statementId = value; }
        }
        /// <summary>
        /// Original text of statement from server
        /// </summary>
        public string StatementOriginal
        {
            get { return this._statementOriginal; }
            // Stores the server text and copies it into Statement in one step. The value is stored
            // as given, without decryption.
            set { this._statementOriginal = value;this._statement = value; }
        }
        /// <summary>
        /// Able
        /// </summary>
        public bool Able
        {
            get { return this._able; }
            set { this._able = value; }
        }
        /// <summary>
        /// Original able from server
        /// </summary>
        public bool AbleOriginal
        {
            get { return this._ableOriginal; }
            set { this._ableOriginal = value; this._able = value; }
        }
        /// <summary>
        /// Text of statement
        /// </summary>
        public string Statement
        {
            get { return this._statement; }
            set { this._statement = value; }
        }
        /// <summary>
        /// Learning
        /// </summary>
        public bool Learning
        {
            get { return this._learning; }
            set { this._learning = value; }
        }
        public bool LearningOriginal
        {
            get { return this._learningOriginal; }
            // The same pairing applies to the Learning flag: loading it resets Learning and
            // discards any earlier edit.
            set { this._learningOriginal = value;this._learning=value; }
        }
        /// <summary>
        /// Check if print has changed
        /// </summary>
        private bool isChanged
        {
            get {
                // A negative id means unsaved and counts as changed. An id of 0 is compared field
                // by field, like a saved record.
                if (this.StatementId < 0)
                    return true;
                // Text is compared by value, so restoring the loaded text clears the change. A
                // null original against an empty statement still counts as changed.
                return (this._statementOriginal != this._statement || this._learning != this._learningOriginal || this.Able != this.AbleOriginal);
            }
        }
    }
}
