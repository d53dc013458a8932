/*
 * Holds one available schema control: id, name, code, and the staff groups allowed to use it,
 * stored as one underscore-joined string.
 */
using System.Collections.Generic;
using GabinetDAO.Common;

namespace GabinetDAO.UIObjects.Visits.VisitSchemas
{
    public class VisitSchemaControl
    {
        #region properity
        private string _code;
        private string _name;
        private string _availableStaffGroup;
        private int _visitSchemaID;

        public int VisitSchemaControlID
        {
            get { return _visitSchemaID; }
            set { _visitSchemaID = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }
        /// <summary>
        /// Builds a new list on each read, so edits to the result are not stored. A null or empty
        /// AvailableStaffGroup gives an empty list. Otherwise empty entries are dropped: "A__B_"
        /// gives "A" and "B".
        /// </summary>
        public List<string> StaffGroups
        {
            get
            {
                List<string> staffGroups = new List<string>();

                if (string.IsNullOrEmpty(_availableStaffGroup))
                {
                    return new List<string>();
                }

                staffGroups.AddRange(_availableStaffGroup.Split(new[] { '_' }, System.StringSplitOptions.RemoveEmptyEntries));

                return staffGroups;
            }
        }

        public string AvailableStaffGroup
        {
            get { return _availableStaffGroup; }
            set { _availableStaffGroup = value; }
        }
        #endregion properity
    }
}
