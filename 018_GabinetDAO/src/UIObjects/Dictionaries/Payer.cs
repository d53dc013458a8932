/*
 * Dictionary entry for a payer with ID, name, short name, info and address, plus a label that
 * combines short name and name.
 */
using System;

namespace GabinetDAO.UIObjects.Dictionaries
{
    public class Payer
    {
        private string _info;
        private string _name;
        private string _nameAbbSH;
        private int _payerID;
        private string _address;

        public override string ToString()
        {
            // Trims only the short name, so " K " with Name "L" gives "K - L". NameAbbSH must be
            // set, because Trim on null throws. NameAbbShName builds the same text.
            return string.Format("{0} - {1}", _nameAbbSH.Trim(), _name);
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string NameAbbShName
        {
            get { return string.Format("{0} - {1}", _nameAbbSH.Trim(), _name); }
        }

        public string NameAbbSH
        {
            get { return _nameAbbSH; }
            set { _nameAbbSH = value; }
        }

        public int PayerID
        {
            get { return _payerID; }
            set { _payerID = value; }
        }

        public string Info
        {
            get { return _info; }
            set { _info = value; }
        }

        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }
    }
}
