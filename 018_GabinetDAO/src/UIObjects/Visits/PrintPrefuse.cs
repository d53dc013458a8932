using System.Windows.Forms;

namespace GabinetDAO.UIObjects.Visits
{
    /// <summary>
    /// Print model for prefuse
    /// </summary>
    public class PrintPrefuse : GabinetCustomPrints.PrintBase
    {
        private int _prefuseId;
        private string _prefuse;
        private string _prefuseOriginal;
        /// <summary>
        /// This reports the result of the private isChanged check below.
        /// </summary>
        public override bool IsChanged()
        {
            return this.isChanged;
        }
        /// <summary>
        /// Primary key
        /// </summary>
        public int PrefuseId
        {
            get { return this._prefuseId; }
            set { this._prefuseId = value; }
        }
        /// <summary>
        /// Text of prefuse
        /// </summary>
        public string Prefuse
        {
            get { return this._prefuse; }
            set { this._prefuse = value; }
        }/// <summary>
        /// Orginal text of prefuse form server
        /// </summary>
        public string PrefuseOriginal
        {
            get { return this._prefuseOriginal; }
            // Also overwrites Prefuse, so the loaded text reads as unchanged.
            set { this._prefuseOriginal = value; this._prefuse = value; }
        }
        /// <summary>
        /// Check if print model has changed
        /// </summary>
        private bool isChanged
        {
            get
            {
                // A negative ID means the refusal is new and counts as changed. Otherwise only the
                // text is compared.
                if (this.PrefuseId < 0)
                    return true;
                return (this.PrefuseOriginal != this.Prefuse);
            }
        }
    }
}
