/*
 * Carries the details collected for an activation request: personal and address fields, contact
 * numbers, codes, a cancel flag and the licences picked for activation. It is a plain property bag
 * with no logic. Each string field except the SMS code starts as an empty string, so readers get
 * "" rather than null until something is assigned.
 */
using System.Collections.Generic;
using CommonModule;
using SelteTix;

namespace PluginBase
{
    public class ActivationInfo
    {
        private string _cdKey = "";
        private string _city = "";
        private string _country = "";
        private string _email = "";
        private string _houseNumber = "";

        /// <summary>
        /// Has no initializer, so ChosenLicences returns null until a list is assigned. The setter
        /// stores the caller's list itself, so later changes to that list show through here.
        /// </summary>
        List<ActivationLicence> _chosenLicences;
        private string _name = "";

        private string _postcode = "";
        private string _prenCode = "";
        /// <summary>
        /// Unlike the other string fields this one has no initializer, so SmsCode is null until
        /// set.
        /// </summary>
        private string _smsCode;
        private string _street = "";
        private string _surname = "";
        private string _telNumber = "";
        /// <summary>
        /// Stays false unless a caller sets CancelActivation.
        /// </summary>
        private bool _cancelActivation = false;


        public List<ActivationLicence> ChosenLicences
        {
            get { return _chosenLicences; }
            set { _chosenLicences = value;}
        }

        public bool CancelActivation
        {
            get { return _cancelActivation; }
            set { _cancelActivation = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Surname
        {
            get { return _surname; }
            set { _surname = value; }
        }

        public string Postcode
        {
            get { return _postcode; }
            set { _postcode = value; }
        }

        public string City
        {
            get { return _city; }
            set { _city = value; }
        }

        public string Country
        {
            get { return _country; }
            set { _country = value; }
        }

        public string Street
        {
            get { return _street; }
            set { _street = value; }
        }

        public string HouseNumber
        {
            get { return _houseNumber; }
            set { _houseNumber = value; }
        }

        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }

        public string PrenCode
        {
            get { return _prenCode; }
            set { _prenCode = value; }
        }

        public string CdKey
        {
            get { return _cdKey; }
            set { _cdKey = value; }
        }

        public string TelNumber
        {
            get { return _telNumber; }
            set { _telNumber = value; }
        }

        public string SmsCode
        {
            get { return _smsCode; }
            set { _smsCode = value; }
        }
    }
}
