/*
 * Links one staff member to one cell in two ways: by index (StaffIdx, CellIdx) and by object
 * reference (Staff, Cell). The class does not keep the two in step, so setting one leaves the
 * other unchanged.
 */
namespace GabinetDAO.UIObjects.UnitData
{
    public class OtherStaffCell
    {
        private int _iD;
        private int _staffIDX;
        private int _cellIDX;
        private OtherStaff _staff;
        private OtherCell _cell;

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public int StaffIdx
        {
            get { return _staffIDX; }
            set { _staffIDX = value; }
        }

        public int CellIdx
        {
            get { return _cellIDX; }
            set { _cellIDX = value; }
        }

        public OtherStaff Staff
        {
            get { return _staff; }
            set { _staff = value; }
        }

        public OtherCell Cell
        {
            get { return _cell; }
            set { _cell = value; }
        }
    }
}
