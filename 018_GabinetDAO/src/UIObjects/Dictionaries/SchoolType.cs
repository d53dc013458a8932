/*
 * Dictionary entry for a school type with an int ID, code, name, info and an int Type. Declaration
 * resolves one from a positive SchoolTypeID through SchoolsManager.GetSchoolTypeByID.
 */
using System;

namespace GabinetDAO.UIObjects.Dictionaries
{
    public class SchoolType
    {
        private string _code;
        private string _info;
        private string _name;
        private int _schoolTypeID;
        private int _type;

        public override string ToString()
        {
            return this._name;
        }
        /// <summary>
        /// typ: 0 - szkola, 1 - szkla wyzsza
        /// </summary>
        public int Type
        {
            // Stored as a plain int with no range check, so values outside those listed are kept
            // as given.
            get { return _type; }
            set { _type = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public int SchoolTypeID
        {
            get { return _schoolTypeID; }
            set { _schoolTypeID = value; }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string Info
        {
            get { return _info; }
            set { _info = value; }
        }
    }
}
