/*
 * Holds one account's login settings as plain get/set properties, and IsValid checks that the
 * fields needed for the chosen account type are present before use.
 */
namespace NfzeWUS
{
    public class NfzEwusAccount
    {
        private bool _ewus3 = false;
        private string _doctorIdentifier;
        private int _iD = 0;
        private string _payerCode;
        private string _login;
        private string _password;
        private string _instituteCode;

        public enum AccountTypes { Doctor = 1, Institute = 2 };

        /// <summary>
        /// Not set here, so it starts at 0, which is neither Doctor nor Institute; IsValid then
        /// treats the account like a doctor account.
        /// </summary>
        private AccountTypes accountType;

        public bool Ewus3
        {
            get { return _ewus3; }
            set { _ewus3 = value; }
        }

        public string DoctorIdentifier
        {
            get { return _doctorIdentifier; }
            set { _doctorIdentifier = value; }
        }

        public string Login
        {
            get { return _login; }
            set { _login = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public string InstituteCode
        {
            get { return _instituteCode; }
            set { _instituteCode = value; }
        }

        public AccountTypes AccountType
        {
            get { return accountType; }
            set { accountType = value; }
        }

        public string PayerCode
        {
            get { return _payerCode; }
            set { _payerCode = value; }
        }

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }


        /// <summary>
        /// Returns false when payer code, login or password is null or empty; DoctorIdentifier,
        /// Ewus3 and ID are not checked.
        /// </summary>
        public bool IsValid()
        {
            if (string.IsNullOrEmpty(_payerCode) || string.IsNullOrEmpty(_login) || string.IsNullOrEmpty(_password)) return false;
            // For example, an Institute account with an empty institute code fails, while a Doctor
            // account with the same data passes.
            if (this.AccountType == AccountTypes.Institute && string.IsNullOrEmpty(_instituteCode)) return false;
            return true;
        }


    }
}
