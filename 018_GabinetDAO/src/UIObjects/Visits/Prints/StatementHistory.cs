/*
 * Holds earlier statement texts in a single list, created empty by the constructor and replaceable
 * through the Statement setter.
 */
using System.Collections.Generic;

namespace GabinetDAO.UIObjects.Visits.Prints
{
        public class StatementHistory
        {
            private List<string> _statement;
            public StatementHistory()
            {
                this._statement = new List<string>();
            }
            public List<string> Statement
            {
                get { return this._statement; }
                set { this._statement = value; }
            }
        }
}
