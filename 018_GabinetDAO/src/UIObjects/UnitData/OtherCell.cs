/*
 * Describes one cell of an external structure: its short name, two codes, the index of its owning
 * unit and the staff assigned to it through OtherStaffCell links.
 */
using System.Collections.Generic;
using System.Linq;
using GabinetObjects;
using GabinetObjects.Dictionaries;

namespace GabinetDAO.UIObjects.UnitData
{
    public class OtherCell
    {
        private int _iD;
        private string _nameShort;
        private string _resCode7;
        private CellSpec _resCode8;
        private int _unitIDX;
        /// <summary>
        /// Starts as an empty list so that Staffs works on a new cell. If StaffCells is set to
        /// null, reading Staffs throws ArgumentNullException from Select.
        /// </summary>
        private List<OtherStaffCell> _staffCells = new List<OtherStaffCell>();
        private OtherInstitute.OtherInstitutionType _insType;

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public string NameShort
        {
            get { return _nameShort; }
            set { _nameShort = value; }
        }

        public string ResCode7
        {
            get { return _resCode7; }
            set { _resCode7 = value; }
        }

        public CellSpec ResCode8
        {
            get { return _resCode8; }
            set { _resCode8 = value; }
        }

        public int UnitIdx
        {
            get { return _unitIDX; }
            set { _unitIDX = value; }
        }

        /// <summary>
        /// Builds a new list on every read by taking Staff from each link in order. Adding to the
        /// returned list does not change the cell, and a link with no Staff adds a null entry.
        /// </summary>
        public List<OtherStaff> Staffs
        {
            get
            {
                return _staffCells.Select(s => s.Staff).ToList();
            }
        }

        public List<OtherStaffCell> StaffCells
        {
            get { return _staffCells; }
            set { _staffCells = value; }
        }

        public OtherInstitute.OtherInstitutionType InsType
        {
            get
            {
                return _insType;
            }
            set
            {
                _insType = value;
            }
        }
    }
}
