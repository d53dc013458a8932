/*
 * Keeps two separate lists, ISAddress and Nationality. Both are created empty in the constructor,
 * so callers can add to them at once, and the setters may replace either list.
 */
using System.Collections.Generic;

namespace GabinetDAO.UIObjects.Visits.Prints
{
    public class SanInfectHistory
    {
        public SanInfectHistory()
        {
            this._iSAddress = new List<string>();
            this._nationality = new List<string>();
        }
        private List<string> _iSAddress;
        private List<string> _nationality; 
        public List<string> ISAddress
        {
            get { return this._iSAddress; }
            set { this._iSAddress = value; }
        }
        public List<string> Nationality
        {
            get { return this._nationality; }
            set { this._nationality = value; }
        }
    }
}
