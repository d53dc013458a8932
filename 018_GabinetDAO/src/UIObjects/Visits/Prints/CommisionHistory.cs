/*
 * Collects earlier commission texts as a plain list for the view. Commisions starts empty, and its
 * setter may replace it with any list, including null.
 */
using System.Collections.Generic;

namespace GabinetDAO.UIObjects.Visits.Prints
{
    public class CommisionHistory
    {
        private List<string> _commisions = new List<string>();

        public CommisionHistory()
        {
            this._commisions = new List<string>();
        }
        public List<string> Commisions
        {
            get { return this._commisions; }
            set { this._commisions = value; }
        }
    }
}
