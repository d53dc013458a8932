using System;
using System.Drawing;
using System.Xml.Linq;

namespace NfzeWUS
{
    /// <summary>
    /// One answer of the eWUŚ patient check (status_cwu_odp), as EWusManager/EWus3Manager.parseResponse
    /// read it, or only the session-level Result when the check did not get that far.
    /// </summary>
    public class NfzEwusResponse
    {
        /// <summary>
        /// Stored as an int with the patient and the term; 0 (NaN) is "not checked".
        /// </summary>
        public enum Results
        {
            NaN = 0,
            Insured,
            Uninsured,
            NotExistsInCWU,
            AuthenticationException,
            AuthorizationException,
            AuthTokenException,
            ServiceException,
            ServerException,
            InputException,
            SessionException,
            PasswordExpired,
            UnknowkException,
            // The user closed the eWUŚ login without giving an account: nothing was asked.
            Cancel,
            // Named by the patient's eWUŚ dialog; the service's answers here give none of them.
            AddInfo,
            NewInfo,
            Inactive
        }

        public Results Result { get; set; }
        public string Login { get; set; }
        public string RequestId { get; set; }
        public DateTime OperationDateTime { get; set; }
        public bool ExistsInCwu { get; set; }
        public bool PeselCanceled { get; set; }
        public string Pesel { get; set; }
        public string NfzName { get; set; }
        public string NfzVersion { get; set; }
        public DateTime InsuranceDate { get; set; }
        public bool Insured { get; set; }
        public string AddRec { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public XElement XmlData { get; set; }

        public static Image GetImageByResult(Results result)
        {
            switch (result)
            {
                case Results.Insured:
                    return (Image)eWusResource.ResourceManager.GetObject("ewus_insured");
                case Results.Uninsured:
                case Results.NotExistsInCWU:
                    return (Image)eWusResource.ResourceManager.GetObject("ewus_uninsured");
                default:
                    return (Image)eWusResource.ResourceManager.GetObject("ewus_unknown");
            }
        }

        public static string GetResultText(Results result)
        {
            switch (result)
            {
                case Results.NaN: return "Nie sprawdzono w systemie eWUŚ";
                case Results.Insured: return "Pacjent ubezpieczony";
                case Results.Uninsured: return "Pacjent nieubezpieczony";
                case Results.NotExistsInCWU: return "Brak numeru PESEL w Centralnym Wykazie Ubezpieczonych";
                case Results.AuthenticationException: return "Błąd uwierzytelnienia w systemie eWUŚ";
                case Results.AuthorizationException: return "Brak uprawnień w systemie eWUŚ";
                case Results.AuthTokenException: return "Nieprawidłowy token sesji eWUŚ";
                case Results.ServiceException: return "Błąd usługi eWUŚ";
                case Results.ServerException: return "Błąd serwera eWUŚ";
                case Results.InputException: return "Błędne dane wysłane do systemu eWUŚ";
                case Results.SessionException: return "Błąd sesji eWUŚ";
                case Results.PasswordExpired: return "Hasło do systemu eWUŚ wygasło";
                default: return "Nieznany błąd sprawdzania w systemie eWUŚ";
            }
        }
    }
}
