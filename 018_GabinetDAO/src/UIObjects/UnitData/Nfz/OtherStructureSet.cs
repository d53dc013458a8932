/*
 * Bundles five flat lists that describe an external structure: institutes, units, cells, staff and
 * the staff-to-cell links. Every list is null until it is assigned. The class builds no links
 * between the lists; related items point to each other through their own Idx fields and object
 * references.
 */
using System.Collections.Generic;

namespace GabinetDAO.UIObjects.UnitData.Nfz
{
    public class OtherStructureSet
    {
        private List<OtherInstitute> _institutes;
        
        private List<OtherUnit> _units;

        private List<OtherCell> _cells;

        private List<OtherStaff> _staffs;

        private List<OtherStaffCell> _staffCells;

        public List<OtherInstitute> Institutes
        {
            get { return _institutes; }
            set { _institutes = value; }
        }

        public List<OtherUnit> Units
        {
            get { return _units; }
            set { _units = value; }
        }

        public List<OtherCell> Cells
        {
            get { return _cells; }
            set { _cells = value; }
        }

        public List<OtherStaff> Staffs
        {
            get { return _staffs; }
            set { _staffs = value; }
        }

        public List<OtherStaffCell> StaffCells
        {
            get { return _staffCells; }
            set { _staffCells = value; }
        }
    }
}
