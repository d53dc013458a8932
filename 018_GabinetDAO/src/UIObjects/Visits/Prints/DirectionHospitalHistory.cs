/*
 * Groups three independent string lists: earlier targets, target addresses and departments. Each
 * starts empty, and nothing here keeps the three lists the same length or in step.
 */
using System.Collections.Generic;

namespace GabinetDAO.UIObjects.Visits.Prints
{
        public class DirectionHospitalHistory 
        {
            private List<string> _departments = new List<string>();
            private List<string> _targetAddressess = new List<string>();
            private List<string> _targets = new List<string>();

            /// <summary>
            /// The setter swaps the whole list, so callers holding the old reference keep the old
            /// list.
            /// </summary>
            public List<string> Targets
            {
                get { return this._targets; }
                set { this._targets = value; }
            }
            public List<string> TargetAddressess
            {
                get { return this._targetAddressess; }
                set { this._targetAddressess = value; }
            }
            public List<string> Departments
            {
                get { return this._departments; }
                set { this._departments = value; }
            }
        }
}
