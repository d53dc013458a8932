/*
 * Holds earlier X-ray Target and Inspection texts in two lists, both created empty in the
 * constructor. The lists are independent, and either can be replaced through its setter.
 */
using System.Collections.Generic;

namespace GabinetDAO.UIObjects.Visits.Prints
{
        public class XRayHistory 
        {
            public XRayHistory()
            {
                this._inspection = new List<string>();
                this._target = new List<string>();
            }
            private List<string> _target;
            private List<string> _inspection;
            public List<string> Target
            {
                get { return this._target; }
                set { this._target = value; }
            }
            public List<string> Inspection
            {
                get { return this._inspection; }
                set { this._inspection = value; }
            }
        }
}
