/*
 * Represents one row of a patient search: identity, contact, birth and death dates, declaration
 * IDs, Ewus results and NFZ verification results keyed by declaration. Text fields can be filled
 * through write-only *Encrypted setters, which store the result of ContextManager.DecryptString.
 * Read-only properties derive display values from that state: combined name strings, an Ewus
 * status icon, a strip of declaration icons, and a declaration tooltip assembled with
 * AddVerification. MatchesToString filters rows by splitting a query into at most three words and
 * dispatching to the matchesText overloads. Those overloads compare case-insensitively against
 * name, surname and PESEL.
 */
#region
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Text;
using AlneLin.Data;
using renneMex.Icons;
using NfzMessages.Declarations;
using renneMex.Resources.Properties;
using NfzeWUS;
using Validators_MP;

#endregion

namespace GabinetDAO.UIObjects.Patients
{
    public class PatientSearchResult
    {
        private string _mail;
        private string _phone;
        private string _fileID;
        /// <summary>
        /// A new result starts inactive, while _isChecked below starts true, so rows are checked
        /// until set otherwise.
        /// </summary>
        private bool _isActive = false;
        private bool _isChecked = true;
        private string _name;
        private int _patientID;
        private string _pesel;
        private string _surname;
        private DateTime? _deathDate;
        private DateTime? _birthDate;
        private bool _prepainted;
        private int? _declarationDoctorID;
        private int? _declarationNurseID;
        private bool _allowReceiveSms;
        private bool _allowReceiveMail;
        private int? _declarationMidwifeID;
        private int? _declarationSchoolID;
        private int? _declarationDiabeticID;
        private int? _declarationHivID;
        private NfzEwusResponse.Results _ewusTodayResult;
        private NfzEwusResponse.Results _ewusBeforeTodayResult;
        private DateTime? _ewusBeforeTodayDate;
        /// <summary>
        /// Keyed by declaration ID: AddVerification looks entries up with the same int values that
        /// are held in the Declaration*Id fields.
        /// </summary>
        private Dictionary<int, NfzVerificationDeclaration> _declarationVerifications;

        public bool Prepaited
        {
            get { return _prepainted; }
            set { _prepainted = value; }
        }

        public string NameEncrypted
        {
            set { _name = ContextManager.DecryptString(value); }
        }

        public string FirstLastNameMailSurname
        {
            get
            {
                // Builds "Surname Name" and appends ", mail" and ", phone" only when each is
                // non-empty; surname A, name B, mail m and no phone give "A B, m".
                return string.Format(@"{0} {1}{2}{3}", Surname, Name, string.IsNullOrEmpty(Mail) ? "" : ", " + Mail, string.IsNullOrEmpty(Phone) ? "" : ", " + Phone);
            }
        }

        public string FirstLast
        {
            get { return Surname + " " + Name; }
        }

        public string FirstLastName
        {
            // Appends PESEL and, when a diabetic declaration ID is set, a quoted K marker; a null
            // PESEL adds nothing because string concatenation treats null as empty.
            get { return Surname + " " + Name + " " + Pesel + (_declarationDiabeticID.HasValue ? " \"K\"" : string.Empty); }
        }

        public string SurnameEncrypted
        {
            set { _surname = ContextManager.DecryptString(value); }
        }

        public string PeselEncrypted
        {
            set { _pesel = ContextManager.DecryptString(value); }
        }

        public string MailEncrypted
        {
            set { _mail = ContextManager.DecryptString(value); }
        }

        public string PhoneEncrypted
        {
            set { _phone = ContextManager.DecryptString(value); }
        }

        public string Mail
        {
            get { return _mail; }
            set { _mail = value; }
        }

        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        public string FileIDEncrypted
        {
            set { _fileID = ContextManager.DecryptString(value); }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public bool AllowReceiveSms
        {
            get { return _allowReceiveSms; }
            set { _allowReceiveSms = value; }
        }

        public bool AllowReceiveMail
        {
            get { return _allowReceiveMail; }
            set { _allowReceiveMail = value; }
        }

        public string Surname
        {
            get { return _surname; }
            set { _surname = value; }
        }

        public string Pesel
        {
            get { return _pesel; }
            set { _pesel = value; }
        }

        public string FileID
        {
            get { return _fileID; }
            set { _fileID = value; }
        }

        public int PatientID
        {
            get { return _patientID; }
            set { _patientID = value; }
        }

        public Image EwusImage
        {
            get
            {
                // Unless the PESEL passes IsCorrectPeselNumber(false), the empty resource is shown
                // instead of the image for today's Ewus result.
                if (!_pesel.IsCorrectPeselNumber(false))
                {
                    return Resources.empty;
                }
                return NfzEwusResponse.GetImageByResult(_ewusTodayResult);
            }
        }

        public Image DeclarationsImage
        {
            get
            {
                // Icons are collected left to right: at most one verification status icon first,
                // then one icon per set declaration ID in the order doctor, nurse, midwife,
                // school, diabetic, HIV.
                var images = new List<Image>();
                if (_declarationVerifications != null)
                {
                    // A status icon is added only when some verification is not accepted. Any
                    // error with weight "B" across all entries gives the error icon. Otherwise any
                    // "O" gives the warning icon, and failing both the information icon is used.
                    if (_declarationVerifications.Any(d => !d.Value.VerificationResult.Equals(NfzVerificationDeclaration.NfzDeclarationVerificationResult.NfzDeclarationAccepted)))
                    {
                        if (_declarationVerifications.Any(d => d.Value.VerificationErrors.Any(v => v.Weight == "B")))
                        {
                            images.Add(MPIcons.Symbol_Error_16);
                        }
                        else if (_declarationVerifications.Any(d => d.Value.VerificationErrors.Any(v => v.Weight == "O")))
                        {
                            images.Add(MPIcons.Symbol_Warning_16);
                        }
                        else
                        {
                            images.Add(MPIcons.Symbol_Information_16);
                        }
                    }
                }
                if (_declarationDoctorID.HasValue)
                {
                    images.Add(MPIcons.User_Doctor_Male16);
                }
                if (_declarationNurseID.HasValue)
                {
                    images.Add(MPIcons.User_Nurse_Female16);
                }
                if (_declarationMidwifeID.HasValue)
                {
                    images.Add(MPIcons.User_Intern_Female16);
                }
                if (_declarationSchoolID.HasValue)
                {
                    images.Add(MPIcons.Group_Children16);
                }
                if (_declarationDiabeticID.HasValue)
                {
                    images.Add(MPIcons.ID_Bracelet16);
                }

                if (_declarationHivID.HasValue)
                {
                    images.Add(MPIcons.Virus16);
                }
                // With no icons the empty resource is returned, and a single icon is returned as
                // is, without building a new bitmap.
                if (images.Count == 0)
                {
                    return Resources.empty;
                }
                if (images.Count == 1)
                {
                    return images.First();
                }
                // The width fits 16-pixel icons with 2-pixel gaps: three icons give 3*16 + 2*2 =
                // 52 pixels, drawn at x = 0, 18 and 36. A new Bitmap is created on every read with
                // two or more icons.
                var result = new Bitmap(images.Count*16 + (images.Count - 1)*2, 16);
                using (var graphics = Graphics.FromImage(result))
                {
                    int xOffset = 0;
                    foreach (var img in images)
                    {
                        graphics.DrawImage(img, xOffset, 0, 16, 16);
                        xOffset += 16 + 2;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Appends the NFZ verification text for one declaration to sb and always ends with a
        /// newline; when the dictionary is null or has no entry for declID, only the newline is
        /// added.
        /// </summary>
        private void AddVerification(int declID, StringBuilder sb)
        {
            var ver = _declarationVerifications != null && _declarationVerifications.ContainsKey(declID) ? _declarationVerifications[declID] : null;
            if (ver != null)
            {
                // Accepted and not-verified results each add one short phrase. A rejection adds an
                // indented block with the reject date and reason when RejectReason is non-empty,
                // then the error code and descriptions. Any other enum value throws
                // ArgumentOutOfRangeException, which propagates out of DeclarationsTooltip.
                switch (ver.VerificationResult)
                {
                    case NfzVerificationDeclaration.NfzDeclarationVerificationResult.NfzDeclarationAccepted:
                        sb.Append(@" - ostatnia weryfikacja NFZ poprawna");
                        break;
                    case NfzVerificationDeclaration.NfzDeclarationVerificationResult.NfzDeclarationRejected:
                        sb.Append(" - deklaracja odrzucona przez NFZ\n\t\t");
                        if (!string.IsNullOrEmpty(ver.RejectReason))
                        {
                            sb.AppendFormat("Data odrzucenia: {0}, ", ver.RejectDateText);
                        }
                        if (!string.IsNullOrEmpty(ver.RejectReason))
                        {
                            sb.AppendFormat("powód odrzucenia: {0} ", ver.RejectReason);
                        }
                        sb.Append("\n\t\t");
                        sb.AppendFormat("Kod błędu: {0}, opis: {1}, dodatkowy opis: {2}", ver.ErrorCode, ver.ErrorDescription, ver.ErrorAddDescription);
                        break;
                    case NfzVerificationDeclaration.NfzDeclarationVerificationResult.NfzDeclarationNotVerified:
                        sb.Append(@" - nieznany status ostatniej walidacji NFZ");
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            sb.Append("\n");
        }

        public string DeclarationsTooltip
        {
            get
            {
                // Each set declaration ID adds a tab-indented line with a letter code (L, P, O, S,
                // C, H) and a description, followed by AddVerification output for that ID.
                var sb = new StringBuilder();
                if (_declarationDoctorID.HasValue)
                {
                    sb.Append("\tL - Deklaracja do lekarza");
                    AddVerification(_declarationDoctorID.Value, sb);
                }
                if (_declarationNurseID.HasValue)
                {
                    sb.Append("\tP - Deklaracja do pielęgniarki\n");
                    AddVerification(_declarationNurseID.Value, sb);
                }
                if (_declarationMidwifeID.HasValue)
                {
                    sb.Append("\tO - Deklaracja do położnej\n");
                    AddVerification(_declarationMidwifeID.Value, sb);
                }
                if (_declarationSchoolID.HasValue)
                {
                    sb.Append("\tS - Deklaracja z zakresu medycyny szkolnej\n");
                    AddVerification(_declarationSchoolID.Value, sb);
                }
                if (_declarationDiabeticID.HasValue)
                {
                    sb.Append("\tC - Kompleksowa ambulatoryjna opieka nad pacjentem z cukrzycą\n");
                    AddVerification(_declarationDiabeticID.Value, sb);
                }

                if (_declarationHivID.HasValue)
                {
                    sb.Append("\tH - Kompleksowa ambulatoryjna opieka nad pacjentem zakażonym HIV\n");
                    AddVerification(_declarationHivID.Value, sb);
                }
                // The header is inserted only when at least one declaration was written, so a
                // patient without declarations gets an empty string rather than a bare header.
                if (sb.Length > 0)
                {
                    sb.Insert(0, "Pacjent posiada następujące deklaracje:\n");
                    return sb.ToString();
                }
                return string.Empty;
            }
        }

        public bool IsActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

        public bool IsChecked
        {
            get { return _isChecked; }
            set { _isChecked = value; }
        }

        public bool IsPatientDeath
        {
            get
            {
                // A null death date means alive; a date at or before the current moment counts as
                // death, while a future date does not.
                if (!_deathDate.HasValue)
                {
                    return false;
                }
                return _deathDate.Value <= DateTime.Now;
            }
        }

        public DateTime? DeathDate
        {
            get { return _deathDate; }
            set { _deathDate = value; }
        }

        public DateTime? BirthDate
        {
            get { return _birthDate; }
            set { _birthDate = value; }
        }

        public int? DeclarationHivId
        {
            get { return _declarationHivID; }
            set { _declarationHivID = value; }
        }

        public int? DeclarationDiabeticId
        {
            get { return _declarationDiabeticID; }
            set { _declarationDiabeticID = value; }
        }

        public int? DeclarationSchoolId
        {
            get { return _declarationSchoolID; }
            set { _declarationSchoolID = value; }
        }

        public int? DeclarationMidwifeId
        {
            get { return _declarationMidwifeID; }
            set { _declarationMidwifeID = value; }
        }

        public int? DeclarationNurseId
        {
            get { return _declarationNurseID; }
            set { _declarationNurseID = value; }
        }

        public int? DeclarationDoctorId
        {
            get { return _declarationDoctorID; }
            set { _declarationDoctorID = value; }
        }

        public NfzEwusResponse.Results EwusTodayResult
        {
            get { return _ewusTodayResult; }
            set { _ewusTodayResult = value; }
        }

        public NfzEwusResponse.Results EwusBeforeTodayResult
        {
            get { return _ewusBeforeTodayResult; }
            set { _ewusBeforeTodayResult = value; }
        }

        public DateTime? EwusBeforeTodayDate
        {
            get { return _ewusBeforeTodayDate; }
            set { _ewusBeforeTodayDate = value; }
        }

        /// <summary>
        /// May be null; both DeclarationsImage and AddVerification check for that before reading
        /// entries.
        /// </summary>
        public Dictionary<int, NfzVerificationDeclaration> DeclarationVerifications
        {
            get { return _declarationVerifications; }
            set { _declarationVerifications = value; }
        }

        /// <summary>
        /// Returns true for null, empty or whitespace-only queries, so an empty filter keeps every
        /// row. Words are split on single spaces with empty pieces dropped, so "ab  cd" yields two
        /// words.
        /// </summary>
        public bool MatchesToString(string searchedString)
        {
            if (string.IsNullOrEmpty(searchedString))
            {
                return true;
            }
            if (searchedString.Trim().Length > 0)
            {
                string[] allParts = searchedString.Split(' ');
                string[] parts = allParts.Where(s => !string.IsNullOrEmpty(s)).ToArray();
                // One word must appear in the name or surname, or be a PESEL prefix. Two words try
                // name, surname and PESEL pairings in both orders. Three words need name and
                // surname plus a PESEL prefix. More than three keeps only the first three, so "a b
                // c d" is matched as "a b c".
                switch (parts.Length)
                {
                    case 0:
                        return false;
                    case 1:
                        return matchesText(parts[0]);
                    case 2:
                        return matchesText(parts[0], parts[1], true);
                    case 3:
                        return matchesText(parts[0], parts[1], parts[2]);
                    default:
                        return MatchesToString(parts[0] + ' ' + parts[1] + ' ' + parts[2]);
                }
            }
            return true;
        }

        /// <summary>
        /// Ignoring case, text1 and text2 must be contained in name and surname in either order,
        /// and the PESEL must start with the third word; "ab cd 85" matches name "xab", surname
        /// "cde" and a PESEL starting "85". A null PESEL never matches.
        /// </summary>
        private bool matchesText(string text1, string text2, string pesel)
        {
            if (_pesel == null)
            {
                return false;
            }
            if (_name.ToLower().Contains(text1.ToLower()) && _surname.ToLower().Contains(text2.ToLower()))
            {
                if (_pesel != null && _pesel.ToLower().StartsWith(pesel.ToLower()))
                {
                    return true;
                }
            }
            if (_name.ToLower().Contains(text2.ToLower()) && _surname.ToLower().Contains(text1.ToLower()))
            {
                if (_pesel != null && _pesel.ToLower().StartsWith(pesel.ToLower()))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Tries three pairings of the two words: name plus surname or PESEL prefix, surname plus
        /// name or PESEL prefix, and a PESEL containing text1 anywhere plus a name or surname
        /// containing text2.
        /// </summary>
        private bool matchesText(string text1, string text2, bool rotate)
        {
            if (_name.ToLower().Contains(text1.ToLower()))
            {
                if (_surname.ToLower().Contains(text2.ToLower()) || (_pesel != null && _pesel.ToLower().StartsWith(text2.ToLower())))
                {
                    return true;
                }
            }
            if (_surname.ToLower().Contains(text1.ToLower()))
            {
                if (_name.ToLower().Contains(text2.ToLower()) || (_pesel != null && _pesel.ToLower().StartsWith(text2.ToLower())))
                {
                    return true;
                }
            }
            if (_pesel != null && _pesel.ToLower().Contains(text1.ToLower()))
            {
                if (_surname.ToLower().Contains(text2.ToLower()) || _name.ToLower().Contains(text2.ToLower()))
                {
                    return true;
                }
            }
            // With rotate set, the words are tried once more in swapped order with rotate false,
            // which stops after one swap. For "ab 85", a name containing ab and a PESEL containing
            // 85 away from its start match only on this swapped pass.
            return rotate && matchesText(text2, text1, false);
        }

        private bool matchesText(string text)
        {
            // The single word must be contained in the name or surname, or be a prefix of the
            // PESEL, ignoring case.
            return _name.ToLower().Contains(text.ToLower()) || _surname.ToLower().Contains(text.ToLower()) || (_pesel != null && _pesel.ToLower().StartsWith(text.ToLower()));
        }
    }
}
