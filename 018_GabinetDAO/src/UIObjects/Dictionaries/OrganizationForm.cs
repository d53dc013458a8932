/*
 * Dictionary entry for an organization form with a short ID, code, name and a Type string that is
 * stored without checks.
 */
using System;

namespace GabinetDAO.UIObjects.Dictionaries
{
    public class OrganizationForm
    {
        private string _code;
        private string _name;
        private short _organizationFormID;
        private string _type;

        public override string ToString()
        {
            // The text form is the name only, and it is null while Name is unset.
            return this._name;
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

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public short OrganizationFormID
        {
            get { return _organizationFormID; }
            set { _organizationFormID = value; }
        }
    }
}
