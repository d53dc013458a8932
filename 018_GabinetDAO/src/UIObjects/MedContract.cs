/*
 * Holds a contract number and an optional end date, with a write-only setter that decrypts the
 * number and a display text for the date.
 */
using System;
using AlneLin.Data;

namespace GabinetDAO.UIObjects
{
    public class MedContract
    {
        private int _contractID;
        private string _number;
        private DateTime? _validTo;

        #region Propertisy
        public string Number
        {
            get { return _number; }
            set { _number = value; }
        }

        /// <summary>
        /// Set tylko - odszyfrowuje podany tekst szyfrowany i przypisuje do pola _number 
        /// </summary>
        public string NumberEncrypt
        {
            set
            {
                // Shares the field with Number, so assigning here replaces any plain value set
                // earlier.
                _number = GabinetDAO.ContextManager.DecryptString(value);
            }
        }

        public DateTime? ValidTo
        {
            get { return _validTo; }
            set { _validTo = value; }
        }

        public string ValidToText
        {
            get
            {
                // A missing date shows as " - " with its surrounding spaces. Otherwise the date is
                // formatted as a short date in the current culture.
                if (!_validTo.HasValue)
                    return " - ";
                return _validTo.Value.ToShortDateString();
            }
        }

        public int ContractID
        {
            get { return _contractID; }
            set { _contractID = value; }
        }
        #endregion
    }
}
