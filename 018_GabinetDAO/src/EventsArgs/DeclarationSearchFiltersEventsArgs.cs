/*
 * Event arguments that carry declaration search criteria: person identifiers, staff and unit IDs,
 * a DeclarationType, the DeclarationEndNull flag, and two date ranges, one for a declaration's
 * begin and one for its end. Each property only reads or writes its backing field.
 */
using System;
using GabinetDAO.UIObjects.Dictionaries;

namespace GabinetDAO.EventsArgs
{
    public class DeclarationSearchFiltersEventsArgs : EventArgs
    {
        private String _name;
        /// <summary>
        /// Range bounds default to DateTime.MinValue and DateTime.MaxValue. A range that is never
        /// set therefore spans every DateTime value, and one that sets only one bound keeps the
        /// other at its extreme.
        /// </summary>
        private DateTime _declarationBeginFrom = DateTime.MinValue;
        private DateTime _declarationBeginTo = DateTime.MaxValue;
        /// <summary>
        /// Defaults to false. The ID fields default to 0 and the string fields to null unless they
        /// are set.
        /// </summary>
        private Boolean _declarationEndNull;
        private DateTime _declarationEndFrom = DateTime.MinValue;
        private DateTime _declarationEndTo = DateTime.MaxValue;
        private DeclarationType _declarationType;
        private String _pesel;
        private int _staffID;
        private String _surName;
        private int _unitID;

        public String Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public String SurName
        {
            get { return _surName; }
            set { _surName = value; }
        }

        public String Pesel
        {
            get { return _pesel; }
            set { _pesel = value; }
        }

        public int StaffID
        {
            get { return _staffID; }
            set { _staffID = value; }
        }

        public int UnitID
        {
            get { return _unitID; }
            set { _unitID = value; }
        }

        public DeclarationType DeclarationType
        {
            get { return _declarationType; }
            set { _declarationType = value; }
        }

        //(dataOd, dataDo) - Datowanie zapisu.
        public DateTime DeclarationBeginFrom
        {
            get { return _declarationBeginFrom; }
            set { _declarationBeginFrom = value; }
        }

        public DateTime DeclarationBeginTo
        {
            get { return _declarationBeginTo; }
            set { _declarationBeginTo = value; }
        }

        public Boolean DeclarationEndNull
        {
            get { return _declarationEndNull; }
            set { _declarationEndNull = value; }
        }

        public DateTime DeclarationEndFrom
        {
            get { return _declarationEndFrom; }
            set { _declarationEndFrom = value; }
        }

        public DateTime DeclarationEndTo
        {
            get { return _declarationEndTo; }
            set { _declarationEndTo = value; }
        }
    }
}
