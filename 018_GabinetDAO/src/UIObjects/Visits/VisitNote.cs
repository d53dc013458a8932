/*
 * A note written for a visit, with the staff member's ID and name and the note's date.
 */
using System;
using GabinetDAO;

namespace GabinetDAO.UIObjects.Visits
{
    public class VisitNote
    {
        private DateTime _date;
        private string _note;
        private int _staffIDX;
        private string _staffName;
        private int _visitIDX;
        private int _visitNoteID;

        public int VisitNoteID
        {
            get { return _visitNoteID; }
            set { _visitNoteID = value; }
        }

        public int VisitIDX
        {
            get { return _visitIDX; }
            set { _visitIDX = value; }
        }

        public int StaffIDX
        {
            get { return _staffIDX; }
            set { _staffIDX = value; }
        }

        /// <summary>
        /// StaffNameEncrypted and NotEncrypted are write-only setters that pass values through
        /// ContextManager.DecryptString into the fields read by StaffName and Note; the plain
        /// setters store values as given.
        /// </summary>
        public string StaffNameEncrypted
        {
            set { _staffName = ContextManager.DecryptString(value); }
        }

        public string StaffName
        {
            get { return _staffName; }
            set { _staffName = value; }
        }

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// Fills the same field as Note, so whichever of the two setters runs last decides the
        /// stored text.
        /// </summary>
        public string NotEncrypted
        {
            set { _note = ContextManager.DecryptString(value); }
        }

        public string Note
        {
            get { return _note; }
            set { _note = value; }
        }
    }
}
