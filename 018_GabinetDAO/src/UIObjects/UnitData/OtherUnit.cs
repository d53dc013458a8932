/*
 * Describes one unit of an external institute, linked to its parent by InstituteIdx and holding
 * its cells. Cells stays null until assigned, and OtherInstitute.Cells passes it straight to
 * AddRange.
 */
using System.Collections.Generic;

namespace GabinetDAO.UIObjects.UnitData
{
    public class OtherUnit
    {
        private int _iD;
        private int _instituteIDX;
        private string _nameShort;
        private List<OtherCell> _cells;

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public int InstituteIdx
        {
            get { return _instituteIDX; }
            set { _instituteIDX = value; }
        }

        public string NameShort
        {
            get { return _nameShort; }
            set { _nameShort = value; }
        }

        public List<OtherCell> Cells
        {
            get { return _cells; }
            set { _cells = value; }
        }
    }
}
