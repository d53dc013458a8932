/*
 * Holds the name, address, tax-number, account and register-code data of an enterprise, an
 * institute, a unit, a cell and a staff member, and turns that data into multi-line text blocks
 * for print headers. Callers set the plain properties first. Each header property then reads the
 * fields at the moment it is read and builds its text with a StringBuilder, so the output reflects
 * whatever values are set at that time. Empty or null parts are skipped. InstituteAddressToPrint,
 * InstituteHeaderToPrint and the two unit headers also treat a postal code of "-" as absent.
 * UnitHeaderToPrescription is the one builder that also pulls a line from StaffManager.
 */
using GabinetDAO.DataManagers.StafDataManagers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GabinetDAO.UIObjects.UnitData
{
    /// <summary>
    /// Klasa agregująca wszystkie informacje na temat określonej jednostki do wydrukowania w nagłówku wydruku.
    /// </summary>
    public class UnitDataToPrint
    {
        //kontrolowane
        private string _cellAdditionalLine;

        //podmiotów
        private string _enterpriseName;
        /// <summary>
        /// The enterprise fields feed the second branch of UnitDataToInvoice, which is taken
        /// whenever _enterpriseName is non-empty. _enterpriseName is also the first line of the
        /// unit headers.
        /// </summary>
        private string _enterpriseNip;
        private string _enterpriseRegon;
        private string _enterpriseAccount;
        private string _enterprisePhone;
        private string _enterpriseStreet;
        private string _enterpriseHouse;
        private string _enterpriseFlat;
        private string _enterpriseCity;
        private string _enterpriseTransCode;

        //plac.
        private string _instituteAccount;
        private string _instituteAccountName;
        private string _instituteCity;
        private string _instituteFlatNumber;
        private string _instituteHouseNumber;
        private bool _instituteIsInvoicing;
        private string _instituteNIP;
        private string _instituteNameFull;
        private string _instituteNameShort;
        private string _institutePhone1;
        private string _institutePhone2;
        private string _instituteRegon;
        private string _instituteStreet;
        private string _instituteTranscode;
        private string _organizationFormCode;
        /// <summary>
        /// Compared as a string against "1", "2", "9" and "3" in InstituteHeaderToPrint. When it is
        /// empty, that header prints NIP and REGON instead of a register line.
        /// </summary>
        private string _organizationFormType;
        /// <summary>
        /// Printed by InstituteHeaderToPrint only for organization form types "1", "2" and "9".
        /// </summary>
        private string _registerNumber;
        /// <summary>
        /// Exposed as InstituteResCodePart1. It is printed as "Kod rej." for form type "3" in
        /// InstituteHeaderToPrint and as "Kod resortowy" in the unit headers.
        /// </summary>
        private string _resCodePart1;
        //jednostki
        private string _unitAccount;
        private string _unitAccountName;
        private string _unitCity;
        private string _unitFlatNumber;
        private string _unitHouseNumber;
        private string _unitNameFull;
        private string _unitNameShort;
        private string _unitPhone1;
        private string _unitPhone2;
        private string _unitRegon;
        /// <summary>
        /// Printed with the "V:" label, and only by UnitHeaderToPrint, because
        /// UnitHeaderToPatientDocumentation hides the unit codes.
        /// </summary>
        private string _unitResCodePart5;
        private string _unitStreet;
        private string _unitTranscode;
        //komórki
        private string _cellAccount;
        private string _cellAccountName;
        private string _cellCity;
        private string _cellFlatNumber;
        private string _cellHouseNumber;
        private string _cellNameFull;
        private string _cellNameShort;
        /// <summary>
        /// Used as the phone line of the unit headers and, with _cellPhone2 as its fallback, by the
        /// cell branch of UnitHeaderToPrescription.
        /// </summary>
        private string _cellPhone1;
        private string _cellPhone2;
        private string _cellStreet;
        private string _cellTranscode;
        /// <summary>
        /// The VII and VIII cell codes appear only in UnitHeaderToPrint, after the institute and
        /// unit codes.
        /// </summary>
        private string _cellResCodePart7;
        private string _cellResCodePart8;
        //zmienne dodatkowe
        private string _staffCity;
        private string _staffFlatNumber;
        private string _staffHouseNumber;
        private string _staffName;
        private string _staffPesel;
        private string _staffStreet;
        private string _staffSurname;
        private string _staffTranscode;
        private string _staffWorkNumber;
        private string _cellNfzCode;

        /// <summary>
        /// Starts as an empty list, so StaffSpecs returns a usable list before anything is
        /// assigned. The setter can still replace it with any list, including null.
        /// </summary>
        private List<string> _staffSpecs = new List<string>();

        /// <summary>
        /// Metoda zwraca ciąg znaków będący nagłówkiem do wydruków wystawianych w jednostce i CWD.
        /// </summary>
        public string UnitHeaderToZus
        {
            get
            {
                // Each part goes on its own line through AppendLine, which ends lines with
                // Environment.NewLine rather than the "\n" used by the other builders here.
                StringBuilder sb = new StringBuilder();

                // Only non-empty parts are written, so an institute with every field empty yields
                // an empty string rather than blank lines.
                if(!String.IsNullOrEmpty(_instituteNameFull))
                {
                    sb.AppendLine(_instituteNameFull);
                }

                // Street, house and flat are joined as "street house/flat": street "S", house "12"
                // and flat "3" give "S 12/3", and without a flat the line is "S 12". A flat
                // without a house number is dropped, and a house number without a street prints
                // nothing.
                if (!String.IsNullOrEmpty(_instituteStreet))
                {
                    if (!String.IsNullOrEmpty(_instituteHouseNumber))
                    {
                        if (!String.IsNullOrEmpty(_instituteFlatNumber))
                        {
                            sb.AppendLine(String.Format("{0} {1}/{2}", _instituteStreet, _instituteHouseNumber, _instituteFlatNumber));
                        }
                        else
                        {
                            sb.AppendLine(String.Format("{0} {1}", _instituteStreet, _instituteHouseNumber));
                        }
                    }
                    else
                    {
                        sb.AppendLine(_instituteStreet);
                    }
                }

                // The postal code is printed only together with the city, as "T C". A code with no
                // city prints nothing here, while a city alone gets its own line.
                if(!String.IsNullOrEmpty(_instituteTranscode))
                {
                    if (!String.IsNullOrEmpty(_instituteCity))
                    {
                        sb.AppendLine(String.Format("{0} {1}", _instituteTranscode, _instituteCity));
                    }
                }
                else if (!String.IsNullOrEmpty(_instituteCity))
                {
                    sb.AppendLine(_instituteCity);
                }

                // REGON and NIP share one line when both exist, for example "REGON:R NIP:N".
                // Either one alone gets its own labelled line, and with neither no line is added.
                if(!String.IsNullOrEmpty(_instituteRegon))
                {
                    if(!String.IsNullOrEmpty(_instituteNIP))
                    {
                        sb.AppendLine(String.Format("REGON:{0} NIP:{1}", _instituteRegon, _instituteNIP));
                    }
                    else
                    {
                        sb.AppendLine(String.Format("REGON:{0}", _instituteRegon));
                    }
                }
                else if(!String.IsNullOrEmpty(_instituteNIP))
                {
                    sb.AppendLine(String.Format("NIP:{0}", _instituteNIP));
                }

                // When any part was written the text ends with a line break.
                return sb.ToString();
            }
        }

        /// <summary>
        /// Returns the institute address as one line with no trailing line break, in the form
        /// "street house/ flat, code city".
        /// </summary>
        public string InstituteAddressToPrint
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                // When the street is empty but the city is set, the city takes the street
                // position. City "C", house "7" and code "T" therefore give "C 7, T C".
                string sStreet = _instituteStreet;
                if (String.IsNullOrEmpty(_instituteStreet) && !String.IsNullOrEmpty(_instituteCity)) sStreet = _instituteCity;

                // Because && binds tighter than ||, the middle test is one pair: a code counts
                // only when it is non-empty and not "-" after trimming. If nothing qualifies, the
                // result is an empty string.
                if (!String.IsNullOrEmpty(sStreet) || !String.IsNullOrEmpty(_instituteTranscode) && _instituteTranscode.Trim() != "-" || !String.IsNullOrEmpty(_instituteCity))
                {
                    if (!String.IsNullOrEmpty(sStreet))
                    {
                        // The house number is formatted even when empty, and a flat is added as "/
                        // flat", so street "S", house "12" and flat "3" give "S 12/ 3".
                        sb.Append(String.Format("{0} {1}", sStreet, _instituteHouseNumber));
                        if (!String.IsNullOrEmpty(_instituteFlatNumber))
                            sb.Append(String.Format("/ {0}", _instituteFlatNumber));
                    }

                    // The ", " separator is written whenever a code or a city exists, while the
                    // code text itself is skipped on the next test when it is "-".
                    if (!String.IsNullOrEmpty(_instituteTranscode) || !String.IsNullOrEmpty(_instituteCity))
                    {
                        sb.Append(", ");

                        if (!String.IsNullOrEmpty(_instituteTranscode) && _instituteTranscode.Trim() != "-")
                            sb.Append(String.Format("{0} ", _instituteTranscode));

                        if (!String.IsNullOrEmpty(_instituteCity))
                            sb.Append(String.Format("{0}", _instituteCity));
                    }
                }

                return sb.ToString();
            }
        }

        /// <summary>
        /// Builds a "\n"-separated block: full name, address line, phone 1, and then either NIP and
        /// REGON or a register line chosen by the organization form type, with REGON last if it has
        /// not been printed yet.
        /// </summary>
        public string InstituteHeaderToPrint
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                // Records whether REGON was already written in the empty-form-type branch, so the
                // final REGON check does not write it a second time.
                bool isShowRegon = false;

                // The name line is written unconditionally, so a null name still produces a
                // leading "\n".
                sb.Append(String.Format("{0}\n", _instituteNameFull));

                string sStreet = _instituteStreet;
                if (String.IsNullOrEmpty(_instituteStreet) && !String.IsNullOrEmpty(_instituteCity)) sStreet = _instituteCity;

                // Uses the same address rules as InstituteAddressToPrint, including the
                // city-for-street fallback and the "-" code test, and closes the address line with
                // "\n".
                if (!String.IsNullOrEmpty(sStreet) || !String.IsNullOrEmpty(_instituteTranscode) && _instituteTranscode.Trim() != "-" || !String.IsNullOrEmpty(_instituteCity))
                {
                    if (!String.IsNullOrEmpty(sStreet))
                    {
                        sb.Append(String.Format("{0} {1}", sStreet, _instituteHouseNumber));
                        if (!String.IsNullOrEmpty(_instituteFlatNumber))
                            sb.Append(String.Format("/ {0}", _instituteFlatNumber));
                    }

                    if (!String.IsNullOrEmpty(_instituteTranscode) || !String.IsNullOrEmpty(_instituteCity))
                    {
                        sb.Append(", ");

                        if (!String.IsNullOrEmpty(_instituteTranscode) && _instituteTranscode.Trim() != "-")
                            sb.Append(String.Format("{0} ", _instituteTranscode));

                        if (!String.IsNullOrEmpty(_instituteCity))
                            sb.Append(String.Format("{0}", _instituteCity));
                    }

                    sb.Append("\n");
                }

                if (!String.IsNullOrEmpty(_institutePhone1))
                {
                    sb.Append(String.Format("tel. {0}\n", _institutePhone1));
                }

                // With no form type, NIP and REGON are written on one line, as in "NIP: N REGON:
                // R". NIP is never written in the other branch.
                if (String.IsNullOrEmpty(_organizationFormType))
                {
                    if (!String.IsNullOrEmpty(_instituteNIP))
                    {
                        sb.Append(String.Format("NIP: {0} ", _instituteNIP));
                    }

                    if (!String.IsNullOrEmpty(_instituteRegon))
                    {
                        sb.Append(String.Format("REGON: {0}", _instituteRegon));
                        isShowRegon = true;
                    }
                }
                else
                {
                    // Form types "1", "2" and "9" print the register number, and type "3" prints
                    // _resCodePart1 followed by "\n". Any other value prints nothing in this
                    // switch.
                    switch (_organizationFormType)
                    {
                        case "2":
                        case "9":
                        case "1":
                            if (!String.IsNullOrEmpty(_registerNumber))
                            {
                                sb.Append(String.Format("Nr wpisu do rejestru: {0} ", _registerNumber));
                            }
                            break;

                        case "3":
                            if (!String.IsNullOrEmpty(_resCodePart1))
                            {
                                sb.Append(String.Format("Kod rej.: {0}\n", _resCodePart1));
                            }
                            break;
                    }
                }

                // When a form type is set, REGON follows the register text. Type "1" with register
                // "X" gives "Nr wpisu do rejestru: X REGON: R", and type "3" puts REGON on the
                // next line after "Kod rej.: K". No trailing "\n" is added.
                if (!String.IsNullOrEmpty(_instituteRegon) && !isShowRegon)
                {
                    sb.Append(String.Format("REGON: {0}", _instituteRegon));
                }

                return sb.ToString();
            }
        }

        /// <summary>
        /// Full unit header, including the V, VII and VIII codes and CellAdditionalLine.
        /// </summary>
        public string UnitHeaderToPrint
        {
            get
            {
                return getUnitHeaderToPrint(true);
            }
        }

        /// <summary>
        /// The same header without the V, VII and VIII codes and without CellAdditionalLine. The
        /// institute's "Kod resortowy" line is still printed.
        /// </summary>
        public string UnitHeaderToPatientDocumentation
        {
            get
            {
                return getUnitHeaderToPrint(false);
            }
        }

        /// <summary>
        /// Reads names, address and InstituteResCodePart1 through the public properties, but reads
        /// the unit and cell codes, NIP, REGON and phone through their fields. Both routes reach
        /// the same storage.
        /// </summary>
        private string getUnitHeaderToPrint(bool showUnitCodes)
        {
            StringBuilder sb = new StringBuilder();

            // Names are printed top-down, and each one is skipped when it equals another name
            // after trimming: the institute name is checked against the enterprise name, the cell
            // name against the institute name, and the unit name against the cell name.
            if (!String.IsNullOrEmpty(EnterpriseName))
                sb.Append(String.Format("{0}\n", EnterpriseName));

            //jeśli placówka dzielona, to wyświetlamy jej nazwę
            if (!String.IsNullOrEmpty(InstituteNameFull) && (String.IsNullOrEmpty(EnterpriseName) || InstituteNameFull.Trim() != EnterpriseName.Trim()))
                sb.Append(String.Format("{0}\n", InstituteNameFull));

            //ulica, kod pocztowy
            if (!String.IsNullOrEmpty(InstituteStreet))
            {
                // This header puts a backslash between house and flat, so street "S", house "12"
                // and flat "3" give "S 12\3, ". The ", " after the street is written even when no
                // code or city follows.
                sb.Append(InstituteStreet);

                if (!String.IsNullOrEmpty(InstituteHouseNumber))
                {
                    sb.Append(String.Format(" {0}", InstituteHouseNumber));
                    if (!String.IsNullOrEmpty(InstituteFlatNumber))
                        sb.Append(String.Format("\\{0}", InstituteFlatNumber));
                }
                sb.Append(", ");
            }

            // A code of "-" is treated as absent both here and in the line-break test below, so
            // the address line is closed only when a city or a real code was printed.
            if (!String.IsNullOrEmpty(InstituteTranscode) && InstituteTranscode.Trim() != "-")
                sb.Append(String.Format("{0} ", InstituteTranscode));

            if (!String.IsNullOrEmpty(InstituteCity))
                sb.Append(InstituteCity);

            if (!String.IsNullOrEmpty(InstituteCity) || (!String.IsNullOrEmpty(InstituteTranscode) && InstituteTranscode.Trim() != "-"))
                sb.Append("\n");

            //jesli komórka inna od placówki to pobieramy jej nazwę
            if (!String.IsNullOrEmpty(CellNameFull) && CellNameFull.Trim() != InstituteNameFull.Trim())
                sb.Append(String.Format("{0}\n", CellNameFull));

            //nazwa jednostki
            if (!String.IsNullOrEmpty(UnitNameFull) && (String.IsNullOrEmpty(CellNameFull) || UnitNameFull.Trim() != CellNameFull.Trim()))
                sb.Append(String.Format("{0}\n", UnitNameFull));

            //kod resortowy placówki
            if (!String.IsNullOrEmpty(InstituteResCodePart1))
                sb.Append(String.Format("Kod resortowy: {0}", InstituteResCodePart1));

            // With unit codes shown, a code is prefixed with ", " only if some earlier code is
            // present, which is why each test rechecks all earlier codes. Part 1 "A", an empty
            // part V and part VII "B" give "Kod resortowy: A, VII: B" and then one "\n".
            if (showUnitCodes)
            {
                //kod resortowy komórki wystąpienia
                if (!String.IsNullOrEmpty(_unitResCodePart5))
                    sb.Append(String.Format("{1}V: {0}", _unitResCodePart5, String.IsNullOrEmpty(InstituteResCodePart1) ? String.Empty : ", "));

                //kod resortowy komórki
                if (!String.IsNullOrEmpty(_cellResCodePart7))
                    sb.Append(String.Format("{1}VII: {0}", _cellResCodePart7, String.IsNullOrEmpty(InstituteResCodePart1) && String.IsNullOrEmpty(UnitResCodePart5) ? String.Empty : ", "));

                // VIII follows the same rule: it is written without a separator only when part 1,
                // V and VII are all empty.
                if (!String.IsNullOrEmpty(_cellResCodePart8))
                    sb.Append(String.Format("{1}VIII: {0}", _cellResCodePart8, String.IsNullOrEmpty(InstituteResCodePart1) && String.IsNullOrEmpty(UnitResCodePart5) && String.IsNullOrEmpty(_cellResCodePart7) ? String.Empty : ", "));

                // With codes shown, the line break is written only if at least one code was
                // printed. Without unit codes, a "\n" is written unconditionally, even when part 1
                // was not printed.
                if (!String.IsNullOrEmpty(_cellResCodePart8) || !String.IsNullOrEmpty(_cellResCodePart7) || !String.IsNullOrEmpty(_unitResCodePart5) || !String.IsNullOrEmpty(InstituteResCodePart1))
                    sb.Append("\n");
            }
            else
                sb.Append("\n");

            //NIP, REGON
            if (!String.IsNullOrEmpty(_instituteNIP))
                sb.Append(String.Format("NIP: {0} ", _instituteNIP));

            // NIP and REGON share one line ending in "\n", and the cell phone follows on the next
            // line. When REGON or the phone is missing, a bare "\n" is written in its place, so
            // both lines appear even when empty.
            if (!String.IsNullOrEmpty(_instituteRegon))
                sb.Append(String.Format("REGON: {0}\n", _instituteRegon));
            else
                sb.Append("\n");

            //telefon
            if (!String.IsNullOrEmpty(_cellPhone1))
                sb.Append(String.Format("tel. {0}\n", _cellPhone1));
            else
                sb.Append("\n");

            //dane kontrolowane - tylko w przypadku drukowania ich z okna kontrolowanego
            if (showUnitCodes)
                if (!String.IsNullOrEmpty(CellAdditionalLine))
                    sb.Append(CellAdditionalLine);

            // CellAdditionalLine is appended last, exactly as stored and without a trailing line
            // break, and only when unit codes are shown.
            return sb.ToString();
        }

        /// <summary>
        /// Chooses the issuer block by _enterpriseName: when it is empty the institute data is
        /// used, otherwise the enterprise data. Each block is laid out as name, address, NIP and
        /// REGON, phone, and account.
        /// </summary>
        public string UnitDataToInvoice
        {
            get
            {
                if (String.IsNullOrEmpty(_enterpriseName))
                {
                    // The name line is written even when the institute name is empty, giving a
                    // leading "\n".
                    StringBuilder sb = new StringBuilder();

                    //nazwa placówki
                    sb.Append(String.Format("{0}\n", _instituteNameFull));

                    //ulica, kod pocztowy
                    string sStreet = _instituteStreet;
                    // When the street is empty, the city takes the street position, so city "C",
                    // house "7" and code "T" give "C 7, T C".
                    if (String.IsNullOrEmpty(_instituteStreet) && !String.IsNullOrEmpty(_instituteCity)) sStreet = _instituteCity;

                    // Unlike InstituteAddressToPrint, this block does not filter a code of "-", so
                    // such a code is printed as it stands.
                    if (!String.IsNullOrEmpty(sStreet)
                    || !String.IsNullOrEmpty(_instituteTranscode)
                    || !String.IsNullOrEmpty(_instituteCity))
                    {
                        if (!String.IsNullOrEmpty(sStreet))
                        {
                            // House and flat are formatted as in the other institute builders, for
                            // example "S 12/ 3".
                            sb.Append(String.Format("{0} {1}", sStreet, _instituteHouseNumber));
                            if (!String.IsNullOrEmpty(_instituteFlatNumber))
                                sb.Append(String.Format("/ {0}", _instituteFlatNumber));
                        }

                        if (!String.IsNullOrEmpty(_instituteTranscode) || !String.IsNullOrEmpty(_instituteCity))
                        {
                            sb.Append(", ");

                            if (!String.IsNullOrEmpty(_instituteTranscode))
                                sb.Append(String.Format("{0} ", _instituteTranscode));

                            if (!String.IsNullOrEmpty(_instituteCity))
                                sb.Append(String.Format("{0}", _instituteCity));
                        }
                        // The address line ends in "\n" whenever a street, a code or a city is
                        // present.
                        sb.Append("\n");
                    }

                    //NIP, REGON
                    if (!String.IsNullOrEmpty(_instituteNIP) || !String.IsNullOrEmpty(_instituteRegon))
                    {
                        if (!String.IsNullOrEmpty(_instituteNIP))
                            sb.Append(String.Format("NIP: {0} ", _instituteNIP));

                        if (!String.IsNullOrEmpty(_instituteRegon))
                            sb.Append(String.Format("REGON: {0}", _instituteRegon));

                        // The line break is written only when NIP or REGON exists, for example
                        // "NIP: N REGON: R\n".
                        sb.Append("\n");
                    }

                    //telefon
                    if (!String.IsNullOrEmpty(_institutePhone1))
                        sb.Append(String.Format("tel. {0}\n", _institutePhone1));

                    // The account comes last, as "Numer konta: A", with no trailing line break.
                    if (!String.IsNullOrEmpty(_instituteAccount) || !String.IsNullOrEmpty(_instituteAccount))
                    {
                        sb.Append("Numer konta:");

                        if (!String.IsNullOrEmpty(_instituteAccount))
                            sb.Append(String.Format(" {0}", _instituteAccount));
                    }

                    return sb.ToString();
                }
                else
                {
                    // This branch matches the institute branch step for step, using the enterprise
                    // street, house, flat, code, city, NIP, REGON, phone and account.
                    StringBuilder sb = new StringBuilder();

                    //nazwa podmiotu
                    sb.Append(String.Format("{0}\n", _enterpriseName));

                    //ulica, kod pocztowy
                    string sStreet = _enterpriseStreet;
                    // The same city-for-street fallback applies to the enterprise address.
                    if (String.IsNullOrEmpty(_enterpriseStreet) && !String.IsNullOrEmpty(_enterpriseCity)) sStreet = _enterpriseCity;

                    if (!String.IsNullOrEmpty(sStreet)
                    || !String.IsNullOrEmpty(_enterpriseTransCode)
                    || !String.IsNullOrEmpty(_enterpriseCity))
                    {
                        if (!String.IsNullOrEmpty(sStreet))
                        {
                            sb.Append(String.Format("{0} {1}", sStreet, _enterpriseHouse));
                            if (!String.IsNullOrEmpty(_enterpriseFlat))
                                sb.Append(String.Format("/ {0}", _enterpriseFlat));
                        }

                        if (!String.IsNullOrEmpty(_enterpriseTransCode) || !String.IsNullOrEmpty(_enterpriseCity))
                        {
                            sb.Append(", ");

                            if (!String.IsNullOrEmpty(_enterpriseTransCode))
                                sb.Append(String.Format("{0} ", _enterpriseTransCode));

                            if (!String.IsNullOrEmpty(_enterpriseCity))
                                sb.Append(String.Format("{0}", _enterpriseCity));
                        }
                        sb.Append("\n");
                    }

                    //NIP, REGON
                    if (!String.IsNullOrEmpty(_enterpriseNip) || !String.IsNullOrEmpty(_enterpriseRegon))
                    {
                        if (!String.IsNullOrEmpty(_enterpriseNip))
                            sb.Append(String.Format("NIP: {0} ", _enterpriseNip));

                        if (!String.IsNullOrEmpty(_enterpriseRegon))
                            sb.Append(String.Format("REGON: {0}", _enterpriseRegon));

                        sb.Append("\n");
                    }

                    //telefon
                    if (!String.IsNullOrEmpty(_enterprisePhone))
                        sb.Append(String.Format("tel. {0}\n", _enterprisePhone));

                    // As in the institute branch, the account line is last and has no trailing
                    // line break.
                    if (!String.IsNullOrEmpty(_enterpriseAccount) || !String.IsNullOrEmpty(_enterpriseAccount))
                    {
                        sb.Append("Numer konta:");

                        if (!String.IsNullOrEmpty(_enterpriseAccount))
                            sb.Append(String.Format(" {0}", _enterpriseAccount));
                    }

                    return sb.ToString();
                }
            }
        }

        /// <summary>
        /// Writes the institute name, then the cell name when it differs after trimming, then one
        /// address-and-phone block, then REGON, and finally the staff line for currentStaffID.
        /// </summary>
        public string UnitHeaderToPrescription(int currentStaffID)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(String.Format("{0}\n", _instituteNameFull));
            // The cell name is compared with the trimmed institute name and is skipped when the
            // two match.
            if (!String.IsNullOrEmpty(_cellNameFull) && _cellNameFull.Trim() != _instituteNameFull.Trim())
                sb.Append(String.Format("{0}\n", _cellNameFull));

            // The cell's address is used only when its street, city and house number are all set
            // and it has at least one phone. If any of these is missing, the block falls back to
            // the institute address and institute phone 1.
            if (String.IsNullOrEmpty(_cellStreet) || String.IsNullOrEmpty(_cellCity) || String.IsNullOrEmpty(_cellHouseNumber)
            || (String.IsNullOrEmpty(_cellPhone1) && String.IsNullOrEmpty(_cellPhone2)))
            {
                //ulica, kod pocztowy
                string sStreet = _instituteStreet;
                if (String.IsNullOrEmpty(_instituteStreet) && !String.IsNullOrEmpty(_instituteCity)) sStreet = _instituteCity;

                if (!String.IsNullOrEmpty(sStreet)
                || !String.IsNullOrEmpty(_instituteTranscode)
                || !String.IsNullOrEmpty(_instituteCity))
                {
                    if (!String.IsNullOrEmpty(sStreet))
                    {
                        sb.Append(String.Format("{0} {1}", sStreet, _instituteHouseNumber));
                        if (!String.IsNullOrEmpty(_instituteFlatNumber))
                            sb.Append(String.Format("/ {0}", _instituteFlatNumber));
                    }

                    if (!String.IsNullOrEmpty(_instituteTranscode) || !String.IsNullOrEmpty(_instituteCity))
                    {
                        sb.Append(", ");

                        // The postal code is printed as it stands here, without the "-" check used
                        // by InstituteAddressToPrint.
                        if (!String.IsNullOrEmpty(_instituteTranscode))
                            sb.Append(String.Format("{0} ", _instituteTranscode));

                        if (!String.IsNullOrEmpty(_instituteCity))
                            sb.Append(String.Format("{0}", _instituteCity));
                    }
                    // The address line ends in "\n" whenever a street, a code or a city is
                    // present.
                    sb.Append("\n");
                }

                //telefon
                if (!String.IsNullOrEmpty(_institutePhone1))
                    sb.Append(String.Format("tel. {0}\n", _institutePhone1));
            }
            else
            {
                //ulica, kod pocztowy
                string sStreet = _cellStreet;
                if (String.IsNullOrEmpty(_cellStreet) && !String.IsNullOrEmpty(_cellCity)) sStreet = _cellCity;

                // In the cell branch the address keeps the "street house/ flat, code city" layout.
                if (!String.IsNullOrEmpty(sStreet)
                || !String.IsNullOrEmpty(_cellTranscode)
                || !String.IsNullOrEmpty(_cellCity))
                {
                    if (!String.IsNullOrEmpty(sStreet))
                    {
                        // Phone 1 is preferred, and phone 2 is printed when phone 1 is empty. The
                        // branch test ensures that at least one of them is set.
                        sb.Append(String.Format("{0} {1}", sStreet, _cellHouseNumber));
                        if (!String.IsNullOrEmpty(_cellFlatNumber))
                            sb.Append(String.Format("/ {0}", _cellFlatNumber));
                    }

                    if (!String.IsNullOrEmpty(_cellTranscode) || !String.IsNullOrEmpty(_cellCity))
                    {
                        sb.Append(", ");

                        if (!String.IsNullOrEmpty(_cellTranscode))
                            sb.Append(String.Format("{0} ", _cellTranscode));

                        if (!String.IsNullOrEmpty(_cellCity))
                            sb.Append(String.Format("{0}", _cellCity));
                    }
                    sb.Append("\n");
                }

                //telefon
                if (!String.IsNullOrEmpty(_cellPhone1))
                    sb.Append(String.Format("tel. {0}\n", _cellPhone1));
                else if (!String.IsNullOrEmpty(_cellPhone2))
                    sb.Append(String.Format("tel. {0}\n", _cellPhone2));
            }

            //REGON

            if (!String.IsNullOrEmpty(_instituteRegon))
                sb.Append(String.Format("Regon: {0}\n", _instituteRegon));

            // REGON above is labelled "Regon:". The staff line comes from StaffManager for the
            // given ID and is appended as returned, only when it is non-empty.
            string sStaffText = StaffManager.GetStaffAdditionalLine(currentStaffID);
            if (!String.IsNullOrEmpty(sStaffText))
                sb.Append(sStaffText);

            return sb.ToString();
        }

        /// <summary>
        /// Returns the most specific city available: the cell city, otherwise the unit city,
        /// otherwise the institute city. An empty cell city and unit city "U" give "U". If all
        /// three are empty, the institute value is returned as it is, which may be null or empty.
        /// </summary>
        public string CommonCity
        {
            get
            {
                if (String.IsNullOrEmpty(_cellCity))
                {
                    if (String.IsNullOrEmpty(_unitCity))
                        return _instituteCity;
                    else
                        return _unitCity;
                }
                else
                    return _cellCity;
            }
        }

        /// <summary>
        /// Pobiera lub ustawia dodatkowy ciąg znaków do wydruków - taki które można edytować z poziomu okna właściwości komórki.
        /// </summary>
        public string CellAdditionalLine
        {
            get { return _cellAdditionalLine; }
            set { _cellAdditionalLine = value; }
        }

        #region INSTITUTE PROPERTIES

        /// <summary>
        /// Also compared, after trimming, with the enterprise and cell names to decide whether
        /// those name lines are printed.
        /// </summary>
        public string InstituteNameFull
        {
            get { return _instituteNameFull; }
            set { _instituteNameFull = value; }
        }

        public string InstituteNameShort
        {
            get { return _instituteNameShort; }
            set { _instituteNameShort = value; }
        }

        public string InstituteStreet
        {
            get { return _instituteStreet; }
            set { _instituteStreet = value; }
        }

        public string InstituteHouseNumber
        {
            get { return _instituteHouseNumber; }
            set { _instituteHouseNumber = value; }
        }

        public string InstituteFlatNumber
        {
            get { return _instituteFlatNumber; }
            set { _instituteFlatNumber = value; }
        }

        /// <summary>
        /// A value of "-" counts as no code in InstituteAddressToPrint, InstituteHeaderToPrint and
        /// the unit headers. UnitHeaderToZus, UnitDataToInvoice and UnitHeaderToPrescription print
        /// it as it stands.
        /// </summary>
        public string InstituteTranscode
        {
            get { return _instituteTranscode; }
            set { _instituteTranscode = value; }
        }

        public string InstituteCity
        {
            get { return _instituteCity; }
            set { _instituteCity = value; }
        }

        /// <summary>
        /// Printed as "tel." by InstituteHeaderToPrint, by the institute branch of
        /// UnitDataToInvoice and by the institute fallback of UnitHeaderToPrescription.
        /// </summary>
        public string InstitutePhone1
        {
            get { return _institutePhone1; }
            set { _institutePhone1 = value; }
        }

        public string InstitutePhone2
        {
            get { return _institutePhone2; }
            set { _institutePhone2 = value; }
        }

        public string InstituteNIP
        {
            get { return _instituteNIP; }
            set { _instituteNIP = value; }
        }

        public string InstituteRegon
        {
            get { return _instituteRegon; }
            set { _instituteRegon = value; }
        }

        /// <summary>
        /// Printed only in the institute branch of UnitDataToInvoice, after "Numer konta:".
        /// </summary>
        public string InstituteAccount
        {
            get { return _instituteAccount; }
            set { _instituteAccount = value; }
        }

        public string InstituteAccountName
        {
            get { return _instituteAccountName; }
            set { _instituteAccountName = value; }
        }

        public bool InstituteIsInvoicing
        {
            get { return _instituteIsInvoicing; }
            set { _instituteIsInvoicing = value; }
        }

        /// <summary>
        /// Backed by _resCodePart1 and feeds both "Kod resortowy" in the unit headers and "Kod
        /// rej." for form type "3".
        /// </summary>
        public string InstituteResCodePart1
        {
            get { return _resCodePart1; }
            set { _resCodePart1 = value; }
        }

        /// <summary>
        /// Selects the registration text of InstituteHeaderToPrint. An empty value switches that
        /// header to NIP and REGON.
        /// </summary>
        public string InstituteOrganizationFormType
        {
            get { return _organizationFormType; }
            set { _organizationFormType = value; }
        }

        public string InstituteOrganizationFormCode
        {
            get { return _organizationFormCode; }
            set { _organizationFormCode = value; }
        }
        /// <summary>
        /// Shown only when the organization form type is "1", "2" or "9".
        /// </summary>
        public string RegisterNumber
        {
            get { return _registerNumber; }
            set { _registerNumber = value; }
        }
        #endregion

        #region ENTERPRISE PROPERTIES
        /// <summary>
        /// When non-empty, this name heads the unit headers and switches UnitDataToInvoice to the
        /// enterprise block.
        /// </summary>
        public string EnterpriseName
        {
            get { return _enterpriseName; }
            set { _enterpriseName = value; }
        }

        public string EnterpriseNip
        {
            get { return _enterpriseNip; }
            set { _enterpriseNip = value; }
        }

        public string EnterpriseAccount
        {
            get { return _enterpriseAccount; }
            set { _enterpriseAccount = value; }
        }

        public string EnterprisePhone
        {
            get { return _enterprisePhone; }
            set { _enterprisePhone = value; }
        }

        public string EnterpriseRegon
        {
            get { return _enterpriseRegon; }
            set { _enterpriseRegon = value; }
        }

        /// <summary>
        /// When it is empty and EnterpriseCity is set, UnitDataToInvoice prints the city in the
        /// street position.
        /// </summary>
        public string EnterpriseStreet
        {
            get { return _enterpriseStreet; }
            set { _enterpriseStreet = value; }
        }

        public string EnterpriseHouse
        {
            get { return _enterpriseHouse; }
            set { _enterpriseHouse = value; }
        }

        public string EnterpriseFlat
        {
            get { return _enterpriseFlat; }
            set { _enterpriseFlat = value; }
        }

        public string EnterpriseCity
        {
            get { return _enterpriseCity; }
            set { _enterpriseCity = value; }
        }

        public string EnterpriseTransCode
        {
            get { return _enterpriseTransCode; }
            set { _enterpriseTransCode = value; }
        }
        #endregion

        #region UNIT PROPERTIES

        /// <summary>
        /// Printed in the unit headers only when there is no cell name or when it differs from
        /// CellNameFull after trimming.
        /// </summary>
        public string UnitNameFull
        {
            get { return _unitNameFull; }
            set { _unitNameFull = value; }
        }

        public string UnitNameShort
        {
            get { return _unitNameShort; }
            set { _unitNameShort = value; }
        }

        public string UnitStreet
        {
            get { return _unitStreet; }
            set { _unitStreet = value; }
        }

        public string UnitHouseNumber
        {
            get { return _unitHouseNumber; }
            set { _unitHouseNumber = value; }
        }

        public string UnitFlatNumber
        {
            get { return _unitFlatNumber; }
            set { _unitFlatNumber = value; }
        }

        public string UnitTranscode
        {
            get { return _unitTranscode; }
            set { _unitTranscode = value; }
        }

        /// <summary>
        /// Middle fallback of CommonCity, used when the cell city is empty.
        /// </summary>
        public string UnitCity
        {
            get { return _unitCity; }
            set { _unitCity = value; }
        }

        public string UnitPhone1
        {
            get { return _unitPhone1; }
            set { _unitPhone1 = value; }
        }

        public string UnitPhone2
        {
            get { return _unitPhone2; }
            set { _unitPhone2 = value; }
        }

        public string UnitRegon
        {
            get { return _unitRegon; }
            set { _unitRegon = value; }
        }

        public string UnitAccount
        {
            get { return _unitAccount; }
            set { _unitAccount = value; }
        }

        /// <summary>
        /// Printed as "V:" by UnitHeaderToPrint only.
        /// </summary>
        public string UnitResCodePart5
        {
            get { return _unitResCodePart5; }
            set { _unitResCodePart5 = value; }
        }

        public string UnitAccountName
        {
            get { return _unitAccountName; }
            set { _unitAccountName = value; }
        }

        #endregion

        #region CELL PROPERTIES

        public string CellAccountName
        {
            get { return _cellAccountName; }
            set { _cellAccountName = value; }
        }

        /// <summary>
        /// Printed by the unit headers and by UnitHeaderToPrescription only when it differs from
        /// the institute name after trimming.
        /// </summary>
        public string CellNameFull
        {
            get { return _cellNameFull; }
            set { _cellNameFull = value; }
        }

        public string CellNameShort
        {
            get { return _cellNameShort; }
            set { _cellNameShort = value; }
        }

        /// <summary>
        /// Together with CellCity, CellHouseNumber and a phone, decides whether
        /// UnitHeaderToPrescription prints the cell address or the institute address.
        /// </summary>
        public string CellStreet
        {
            get { return _cellStreet; }
            set { _cellStreet = value; }
        }

        public string CellHouseNumber
        {
            get { return _cellHouseNumber; }
            set { _cellHouseNumber = value; }
        }

        public string CellFlatNumber
        {
            get { return _cellFlatNumber; }
            set { _cellFlatNumber = value; }
        }

        public string CellTranscode
        {
            get { return _cellTranscode; }
            set { _cellTranscode = value; }
        }

        public string CellCity
        {
            get { return _cellCity; }
            set { _cellCity = value; }
        }

        public string CellPhone1
        {
            get { return _cellPhone1; }
            set { _cellPhone1 = value; }
        }

        public string CellPhone2
        {
            get { return _cellPhone2; }
            set { _cellPhone2 = value; }
        }

        public string CellAccount
        {
            get { return _cellAccount; }
            set { _cellAccount = value; }
        }

        /// <summary>
        /// Printed as "VII:" by UnitHeaderToPrint only.
        /// </summary>
        public string CellResCodePart7
        {
            get { return _cellResCodePart7; }
            set { _cellResCodePart7 = value; }
        }

        /// <summary>
        /// Printed as "VIII:" by UnitHeaderToPrint only.
        /// </summary>
        public string CellResCodePart8
        {
            get { return _cellResCodePart8; }
            set { _cellResCodePart8 = value; }
        }

        public string CellNfzCode
        {
            get { return _cellNfzCode; }
            set { _cellNfzCode = value; }
        }

        #endregion

        #region STAFF PROPERTIES

        public string StaffName
        {
            get { return _staffName; }
            set { _staffName = value; }
        }

        public string StaffSurname
        {
            get { return _staffSurname; }
            set { _staffSurname = value; }
        }

        public string StaffWorkNumber
        {
            get { return _staffWorkNumber; }
            set { _staffWorkNumber = value; }
        }

        public string StaffPesel
        {
            get { return _staffPesel; }
            set { _staffPesel = value; }
        }

        /// <summary>
        /// Kolekcja ciągów znaków reprezentujących specjalności osoby.
        /// </summary>
        public List<string> StaffSpecs
        {
            // Returns the held list object itself, so items a caller adds become part of this
            // object's list.
            get { return _staffSpecs; }
            set { _staffSpecs = value; }
        }

        public string StaffStreet
        {
            get { return _staffStreet; }
            set { _staffStreet = value; }
        }

        public string StaffHouseNumber
        {
            get { return _staffHouseNumber; }
            set { _staffHouseNumber = value; }
        }

        public string StaffFlatNumber
        {
            get { return _staffFlatNumber; }
            set { _staffFlatNumber = value; }
        }

        public string StaffTranscode
        {
            get { return _staffTranscode; }
            set { _staffTranscode = value; }
        }

        public string StaffCity
        {
            get { return _staffCity; }
            set { _staffCity = value; }
        }

        #endregion
    }
}
