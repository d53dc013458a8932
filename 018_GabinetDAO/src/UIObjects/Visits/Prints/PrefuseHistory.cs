/*
 * Keeps earlier prefuse texts in one list that starts empty and can be swapped whole through the
 * Prefuse setter.
 */
using System.Collections.Generic;

namespace GabinetDAO.UIObjects.Visits.Prints
{
        public class PrefuseHistory
        {
            public PrefuseHistory()
            {
                this._prefuse = new List<string>();
            }
            private List<string> _prefuse = new List<string>();
            public List<string> Prefuse
            {
                get { return this._prefuse; }
                set { this._prefuse = value; }
            }
        }
}
