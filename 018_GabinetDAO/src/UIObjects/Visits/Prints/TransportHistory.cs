/*
 * Pairs a list of Froms with a list of Tos. Neither list is created here, so both stay null until
 * a caller assigns them through their setters.
 */
using System.Collections.Generic;

namespace GabinetDAO.UIObjects.Visits.Prints
{
        public class TransportHistory
        {
            private List<string> _froms;
            private List<string> _tos;
            public List<string> Froms
            {
                get { return this._froms; }
                set { this._froms = value; }
            }
            public List<string> Tos
            {
                get { return this._tos; }
                set { this._tos = value; }
            }
        }
}
