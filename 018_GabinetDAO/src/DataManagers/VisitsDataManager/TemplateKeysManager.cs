/*
 * Fills placeholder keys of the form <<NAME>> in an RTF template with data about the current
 * institute, unit, cell and logged-in staff member, the patient and visit given to the
 * constructor, and today's date, then puts the institute logo bitmap in place of each logo
 * placeholder. ReplaceKeys drives the work: it walks the fixed key list built by fillKeysList,
 * asks getKeyValue for the value of each key found in the template, and does a plain string
 * replace. Only after that text pass does it load the result into a rich text control to paste the
 * image. Institute, unit, cell and staff data come through properties that query their managers on
 * first use and cache the result for the lifetime of the instance, while patient and visit values
 * are read straight from the two objects passed in. Multi-line values are joined with the RTF
 * line-break control word, so the output is RTF markup, not plain text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommonModule.CustomControls;
using GabinetDAO.UIObjects;
using GabinetDAO.UnitDataManagers;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.UnitDataManager;

namespace GabinetDAO.DataManagers.VisitsDataManager
{
    /// <summary>
    /// One instance holds one patient/visit pair plus lazily loaded institute, unit, cell and staff
    /// records; create it, optionally swap Patient or Visit, then call ReplaceKeys as often as
    /// needed.
    /// </summary>
    public class TemplateKeysManager
    {
        #region Constants

        /// <summary>
        /// This tag is not in _keys, so the text pass in ReplaceKeys leaves it untouched and it
        /// survives to the image-pasting step, where each occurrence becomes the logo bitmap.
        /// </summary>
        const string LOGO_TAG = "<<SWIADCZENIODAWCA_LOGO>>";

        #endregion

        /// <summary>
        /// Source for every PACJENT_ key. If it is null, the resulting exception is caught in
        /// getKeyValue and those placeholders stay in the text unchanged.
        /// </summary>
        private PatientToEdit _patient;
        /// <summary>
        /// Source for every WIZYTA_ key; most of those cases pass it to
        /// GabonetDaoEvents.UpdateCurrentVisit before reading its fields.
        /// </summary>
        private VisitEdit _visit;
        /// <summary>
        /// Every key the text pass looks for. Built once by fillKeysList, and its order is the
        /// order in which replacements are applied.
        /// </summary>
        private List<string> _keys;
        /// <summary>
        /// This field and the three after it back the lazy Institute, Unit, Cell and User
        /// properties; null means not yet loaded, and once set they are never cleared.
        /// </summary>
        private InstituteToAdd _institute;
        private UnitToAdd _unit;
        private CellToAdd _cell;
        private UserToEdit _user;

        //pacjent, wizyta, leki, badania, recepty
        public TemplateKeysManager(PatientToEdit patient, VisitEdit visit)
        {
            _patient = patient;
            _visit = visit;
            // The key list does not depend on the patient or visit, so it is built here once and
            // the Patient and Visit setters never need to rebuild it.
            fillKeysList();
        }

        /// <summary>
        /// Replacing the patient or visit leaves the cached institute, unit, cell and staff records
        /// in place, since those are looked up from GabinetCurrent and not from the patient.
        /// </summary>
        public PatientToEdit Patient { get { return _patient; } set { _patient = value; } }

        public VisitEdit Visit { get { return _visit; } set { _visit = value; } }

        /// <summary>
        /// Returns String.Empty for a null or empty template. Otherwise it returns the text with
        /// known keys replaced, or, when the logo tag is present, the RTF regenerated by the rich
        /// text control after the logos are pasted.
        /// </summary>
        public string ReplaceKeys(string template)
        {
            if (String.IsNullOrEmpty(template))
                return String.Empty;

            // The method group binds the delegate to the template string as passed in, so
            // reassigning template inside the loop does not change the filter; each key is tested
            // against the original text. Because every key carries its full << and >> delimiters,
            // a key such as <<JEDNOSTKA_NAZWA>> never matches inside <<JEDNOSTKA_NAZWA_SKROT>>.
            foreach (var key in _keys.Where(template.Contains))
            {
                // Replace swaps every occurrence at once: "<<PACJENT_IMIE>>, <<PACJENT_IMIE>>"
                // with Name "X" becomes "X, X". A null value from getKeyValue removes the key
                // entirely, because string.Replace treats a null new value as an empty one.
                template = template.Replace(key, getKeyValue(key));
            }       
               
            // The logo step runs after the text pass so that the control parses the final RTF,
            // with every text value already in place.
            if (template.Contains(LOGO_TAG))
            {
                // Assigning Rtf parses the template, so at this point the text must be valid RTF
                // for the control to accept it.
                var richTextBox = new HtmlRichTextBox();
                richTextBox.Rtf = template;

                // See if the RichTextBox contains the tag.
                int startIndex = richTextBox.Find(LOGO_TAG);

                // When there is no logo the loop is skipped and the tags stay, but the method
                // still returns the control's regenerated RTF rather than the input text.
                var logoBmp = GabinetDAO.UnitDataManagers.InstituteManager.GetCurrentLogoBitmap();
                if (logoBmp != null)
                {

                    // While we haven't reached the end, 
                    // find the next logo placeholder. 
                    while (startIndex >= 0)
                    {
                        // Find returns -1 once no tag remains, which ends the loop; the selection
                        // covers exactly one tag so the paste lands in its place.
                        richTextBox.Select(startIndex, LOGO_TAG.Length);

                        // Set the Clipboard data object to the bitmap.
                        Clipboard.SetDataObject(logoBmp);

                        // Check if the data is a valid bitmap.
                        DataFormats.Format myImageFormat = DataFormats.GetFormat(DataFormats.Bitmap);
                        // The bitmap goes through the system clipboard, which replaces whatever
                        // the clipboard held and, as with any WinForms clipboard call, needs an
                        // STA thread. If the control refuses the bitmap format, the method returns
                        // at once and any remaining tags stay as text.
                        if (richTextBox.CanPaste(myImageFormat))
                        {
                            // Clearing the selected tag before pasting means the next Find cannot
                            // hit the same occurrence again; without that the loop would not
                            // advance.
                            richTextBox.SelectedText = "";
                            richTextBox.Paste(myImageFormat);
                        }
                        else
                            return richTextBox.Rtf;

                        // Find the next placeholder.
                        startIndex = richTextBox.Find(LOGO_TAG);
                    }
                }
                // Output here is whatever RTF the control serializes, which can differ in
                // formatting from the input even when no image was pasted.
                return richTextBox.Rtf;
            } 

            // No logo tag: the text-replaced template is returned as is, without any round trip
            // through a control.
            return template;
        }

        #region private members

        /// <summary>
        /// Loaded on first access for GabinetCurrent.CurrentInstituteID; later changes to the
        /// current institute are not seen by this instance.
        /// </summary>
        public InstituteToAdd Institute
        {
            get { return _institute ?? (_institute = InstituteManager.GetInstituteToEdit(GabinetCurrent.CurrentInstituteID)); }
        }

        /// <summary>
        /// Depends on Cell: the first read of Unit first loads Cell, then loads the unit by
        /// Cell.UnitID and caches it.
        /// </summary>
        public UnitToAdd Unit
        {
            get
            {
                if (_unit == null)
                    _unit = UnitsManager.GetUnitToAdd(Cell.UnitID);
                return _unit;
            }
        }

        /// <summary>
        /// Loaded from the cell of GabinetCurrent.CurrentStaffCell on first access and cached, so
        /// Unit and every KOMORKA_ key share one lookup.
        /// </summary>
        public CellToAdd Cell
        {
            get
            {
                if (_cell == null)
                    _cell = CellsManager.GetCellToAdd(GabinetCurrent.CurrentStaffCell.CellID);
                return _cell;
            }
        }

        /// <summary>
        /// Loaded for GabinetCurrent.CurrentStaffID, so the LEKARZ_ keys describe the logged-in
        /// staff member, not anything stored on _visit.
        /// </summary>
        public UserToEdit User
        {
            get
            {
                if (_user == null)
                    _user = StaffManager.LoadStaffToEdit(GabinetCurrent.CurrentStaffID);
                return _user;
            }
        }

        /// <summary>
        /// Maps one key to its replacement text. A key with no case returns itself, and so does any
        /// key whose case throws, since the catch logs the error and resets the result; in both
        /// cases the Replace in ReplaceKeys is a no-op and the placeholder remains. A case can also
        /// return null when the source field is null, and the caller then removes the placeholder.
        /// </summary>
        private string getKeyValue(string key)
        {
            string ret = key;
            try
            {
                switch (key)
                {
                    // These two keys read GabinetCurrent.CurrentInstitute on every call instead of
                    // the cached Institute property used by the other SWIADCZENIODAWCA_ keys.
                    case "<<SWIADCZENIODAWCA_NAZWA>>": ret = GabinetCurrent.CurrentInstitute.NameFull;
                        break;
                    case "<<SWIADCZENIODAWCA_SKROT>>": ret = GabinetCurrent.CurrentInstitute.Name;
                        break;
                    case "<<SWIADCZENIODAWCA_ULICA>>": ret = Institute.Street;
                        break;
                    case "<<SWIADCZENIODAWCA_NUMER>>": ret = Institute.HouseNumber;
                        break;
                    case "<<SWIADCZENIODAWCA_TELEFON>>": ret = Institute.Phone1;
                        break;
                    case "<<SWIADCZENIODAWCA_MIASTO>>": ret = Institute.City;
                        break;
                    case "<<SWIADCZENIODAWCA_KOD>>": ret = Institute.TransCode;
                        break;
                    // County and State are optional references; a missing one yields an empty
                    // string instead of an exception.
                    case "<<SWIADCZENIODAWCA_POWIAT>>": ret = Institute.County == null ? String.Empty : Institute.County.Name;
                        break;
                    case "<<SWIADCZENIODAWCA_WOJEWODZTWO>>": ret = Institute.State == null ? String.Empty : Institute.State.Name;
                        break;
                    case "<<SWIADCZENIODAWCA_REGON>>": ret = Institute.Regon;
                        break;
                    case "<<SWIADCZENIODAWCA_CODE>>": ret = Institute.Code;
                        break;
                    case "<<SWIADCZENIODAWCA_NIP>>": ret = Institute.Nip;
                        break;

                    // Every JEDNOSTKA_ case guards against a null Unit so a cell without a loaded
                    // unit gives an empty value.
                    case "<<JEDNOSTKA_REGON>>": ret = Unit == null ? String.Empty : Unit.Regon;
                        break;
                    case "<<JEDNOSTKA_NAZWA>>": ret = Unit == null ? String.Empty : Unit.NameFull;
                        break;
                    case "<<JEDNOSTKA_NAZWA_SKROT>>": ret = Unit == null ? String.Empty : Unit.NameShort;
                        break;
                    case "<<JEDNOSTKA_ULICA>>": ret = Unit == null ? String.Empty : Unit.Street;
                        break;
                    case "<<JEDNOSTKA_NUMER>>": ret = Unit == null ? String.Empty : Unit.HouseNumber;
                        break;
                    case "<<JEDNOSTKA_TELEFON>>": ret = Unit == null ? String.Empty : Unit.Phone1;
                        break;
                    case "<<JEDNOSTKA_MIASTO>>": ret = Unit == null ? String.Empty : Unit.City;
                        break;
                    case "<<JEDNOSTKA_KOD>>": ret = Unit == null ? String.Empty : Unit.TransCode;
                        break;
                    // Nested conditionals: a null Unit or a null County each yield String.Empty;
                    // only when both exist is the county name used.
                    case "<<JEDNOSTKA_POWIAT>>": ret = Unit == null ? String.Empty : Unit.County == null ? String.Empty : Unit.County.Name;
                        break;
                    case "<<JEDNOSTKA_WOJEWODZTWO>>": ret = Unit == null ? String.Empty : Unit.State == null ? String.Empty : Unit.State.Name;
                        break;

                    // KOMORKA_ cases follow the same null guards as JEDNOSTKA_, using the cached
                    // Cell.
                    case "<<KOMORKA_NAZWA>>": ret = Cell == null ? String.Empty : Cell.NameFull;
                        break;

                    // The PRZEDSIEBIORSTWO_ keys read the Enterprise* fields of the same cached
                    // Institute record used by the SWIADCZENIODAWCA_ keys.
                    case "<<PRZEDSIEBIORSTWO_KODPOCZTOWY>>": 
                        ret = Institute == null ? String.Empty : Institute.EnterpriseTransCode;
                        break;
                    case "<<PRZEDSIEBIORSTWO_KONTO>>": 
                        ret = Institute == null ? String.Empty : Institute.EnterpriseBankAccount;
                        break;
                    case "<<PRZEDSIEBIORSTWO_LOKAL>>": 
                        ret = Institute == null ? String.Empty : Institute.EnterpriseFlat;
                        break;
                    case "<<PRZEDSIEBIORSTWO_MIASTO>>":
                        ret = Institute == null ? String.Empty : Institute.EnterpriseCity;
                        break;
                    case "<<PRZEDSIEBIORSTWO_NAZWA>>":
                        ret = Institute == null ? String.Empty : Institute.EnterpriseName;
                        break;
                    case "<<PRZEDSIEBIORSTWO_NIP>>":
                        ret = Institute == null ? String.Empty : Institute.EnterpriseNip;
                        break;
                    case "<<PRZEDSIEBIORSTWO_NUMER>>":
                        ret = Institute == null ? String.Empty : Institute.EnterpriseHouse;
                        break;
                    case "<<PRZEDSIEBIORSTWO_REGON>>":
                        ret = Institute == null ? String.Empty : Institute.EnterpriseRegon;
                        break;
                    case "<<PRZEDSIEBIORSTWO_TELEFON>>":
                        ret = Institute == null ? String.Empty : Institute.EnterprisePhone;
                        break;
                    case "<<PRZEDSIEBIORSTWO_ULICA>>":
                        ret = Institute == null ? String.Empty : Institute.EnterpriseStreet;
                        break;


                    case "<<KOMORKA_NAZWA_SKROT>>": ret = Cell == null ? String.Empty : Cell.NameShort;
                        break;
                    case "<<KOMORKA_ULICA>>": ret = Cell == null ? String.Empty : Cell.Street;
                        break;
                    case "<<KOMORKA_NUMER>>": ret = Cell == null ? String.Empty : Cell.HouseNumber;
                        break;
                    case "<<KOMORKA_TELEFON>>": ret = Cell == null ? String.Empty : Cell.Phone1;
                        break;
                    case "<<KOMORKA_MIASTO>>": ret = Cell == null ? String.Empty : Cell.City;
                        break;
                    case "<<KOMORKA_KOD>>": ret = Cell == null ? String.Empty : Cell.TransCode;
                        break;
                    case "<<KOMORKA_POWIAT>>": ret = Cell == null ? String.Empty : Cell.County == null ? String.Empty : Cell.County.Name;
                        break;
                    case "<<KOMORKA_WOJEWODZTWO>>": ret = Cell == null ? String.Empty : Cell.State == null ? String.Empty : Cell.State.Name;
                        break;
                    // The User property is read without a null guard; if loading fails, the
                    // exception is caught below and the placeholder stays.
                    case "<<LEKARZ_IMIE>>": ret = User.Name;
                        break;
                    case "<<LEKARZ_NAZWISKO>>": ret = User.Surname;
                        break;
                    case "<<LEKARZ_PESEL>>": ret = User.Pesel;
                        break;
                    case "<<LEKARZ_NPWZ>>": ret = User.WorkNumber;
                        break;

                    case "<<PACJENT_IMIE>>": ret = _patient.Name;
                        break;
                    case "<<PACJENT_NAZWISKO>>": ret = _patient.Surname;
                        break;
                    // Sex is a reference that may be absent; its Name is used only when present.
                    case "<<PACJENT_PLEC>>": ret = _patient.Sex == null ? "" : _patient.Sex.Name;
                        break;
                    case "<<PACJENT_PESEL>>": ret = _patient.Pesel;
                        break;
                    case "<<PACJENT_NIP>>": ret = _patient.Nip;
                        break;
                    // BirthDate is nullable; the short date uses the current thread culture,
                    // unlike the month and weekday names further down, which are fixed to pl-PL.
                    case "<<PACJENT_DATA_UR>>": ret = _patient.BirthDate == null ? "" : _patient.BirthDate.Value.ToShortDateString();
                        break;
                    case "<<PACJENT_MIEJSCE_UR>>": ret = _patient.BirthPlace;
                        break;
                    case "<<PACJENT_NR_KARTOTEKI>>": ret = _patient.FileID;
                        break;
                    // Age is converted with its own ToString, so the value is whatever the patient
                    // object computes.
                    case "<<PACJENT_WIEK>>": ret = _patient.Age.ToString();
                        break;
                    case "<<PACJENT_ULICA>>": ret = _patient.Street;
                        break;
                    case "<<PACJENT_NUMER>>": ret = _patient.HouseNumber;
                        break;
                    case "<<PACJENT_LOKAL>>": ret = _patient.FlatNumber;
                        break;
                    case "<<PACJENT_MIASTO>>": ret = _patient.City;
                        break;
                    case "<<PACJENT_KOD>>": ret = _patient.TransCode;
                        break;
                    case "<<PACJENT_POWIAT>>": ret = _patient.County == null ? "" : _patient.County.Name;
                        break;
                    case "<<PACJENT_WOJEWODZTWO>>": ret = _patient.State == null ? "" : _patient.State.Name;
                        break;
                    case "<<PACJENT_TELEFON>>": ret = _patient.CellPhone;
                        break;
                    case "<<PACJENT_EMAIL>>": ret = _patient.Email;
                        break;
                    case "<<PACJENT_GRUPA_KRWI>>": ret = _patient.BloodGroup == null ? "" : _patient.BloodGroup.Name;
                        break;
                    //chronic
                    case "<<PACJENT_CHOROBY_PRZEWLEKLE_ICD10>>":
                        ret = "";
                        foreach (var item in _patient.PatientChronicIcds)
                            ret += item.Icd10Code + "\\line ";
                        break;
                    case "<<PACJENT_CHOROBY_PRZEWLEKLE_NAZWY>>":
                        ret = "";
                        foreach (var item in _patient.PatientChronicIcds)
                            ret += item.Icd10Name + "\\line ";
                        break;
                    case "<<PACJENT_CHOROBY_PRZEWLEKLE_ICD10_NAZWY>>":
                        ret = "";
                        foreach (var item in _patient.PatientChronicIcds)
                            ret += item.Icd10Code + " " + item.Icd10Name + "\\line ";
                        break;
                    // The verbatim @"\line " used for PatientClosedIcds is the same string as
                    // "\\line " in the other cases.
                    case "<<PACJENT_CHOROBY_PRZEBYTE_ICD10>>":
                        ret = "";
                        foreach (var item in this._patient.PatientClosedIcds)
                            ret += item.Icd10Code + @"\line ";
                        break;
                    case "<<PACJENT_CHOROBY_PRZEBYTE_NAZWY>>":
                        ret = "";
                        foreach (var item in this._patient.PatientClosedIcds)
                            ret += item.Icd10Name + @"\line ";
                        break;
                    case "<<PACJENT_CHOROBY_PRZEBYTE_ICD10_NAZWY>>":
                        ret = "";
                        foreach (var item in this._patient.PatientClosedIcds)
                            ret += item.Icd10Code + " " + item.Icd10Name + @"\line ";
                        break;
                    // The three family groups differ only in the Icd10KindCode string they filter
                    // PatientFamilyIcds on: "5" for the MATKI keys, "4" for OJCA and "6" for
                    // RODZENSTWA.
                    case "<<PACJENT_CHOROBY_MATKI_ICD10>>":
                        ret = "";
                        foreach (var item in _patient.PatientFamilyIcds.Where(p => p.Icd10KindCode == "5"))
                            ret += item.Icd10Code + "\\line ";
                        break;
                    case "<<PACJENT_CHOROBY_MATKI_NAZWY>>":
                        ret = "";
                        foreach (var item in _patient.PatientFamilyIcds.Where(p => p.Icd10KindCode == "5"))
                            ret += item.Icd10Name + "\\line ";
                        break;
                    case "<<PACJENT_CHOROBY_MATKI_ICD10_NAZWY>>":
                        ret = "";
                        foreach (var item in _patient.PatientFamilyIcds.Where(p => p.Icd10KindCode == "5"))
                            ret += item.Icd10Code + " " + item.Icd10Name + "\\line ";
                        break;
                    case "<<PACJENT_CHOROBY_OJCA_ICD10>>":
                        ret = "";
                        foreach (var item in _patient.PatientFamilyIcds.Where(p => p.Icd10KindCode == "4"))
                            ret += item.Icd10Code + "\\line ";
                        break;
                    case "<<PACJENT_CHOROBY_OJCA_NAZWY>>":
                        ret = "";
                        foreach (var item in _patient.PatientFamilyIcds.Where(p => p.Icd10KindCode == "4"))
                            ret += item.Icd10Name + "\\line ";
                        break;
                    case "<<PACJENT_CHOROBY_OJCA_ICD10_NAZWY>>":
                        ret = "";
                        foreach (var item in _patient.PatientFamilyIcds.Where(p => p.Icd10KindCode == "4"))
                            ret += item.Icd10Code + " " + item.Icd10Name + "\\line ";
                        break;
                    case "<<PACJENT_CHOROBY_RODZENSTWA_ICD10>>":
                        ret = "";
                        foreach (var item in _patient.PatientFamilyIcds.Where(p => p.Icd10KindCode == "6"))
                            ret += item.Icd10Code + "\\line ";
                        break;
                    case "<<PACJENT_CHOROBY_RODZENSTWA_NAZWY>>":
                        ret = "";
                        foreach (var item in _patient.PatientFamilyIcds.Where(p => p.Icd10KindCode == "6"))
                            ret += item.Icd10Name + "\\line ";
                        break;
                    case "<<PACJENT_CHOROBY_RODZENSTWA_ICD10_NAZWY>>":
                        ret = "";
                        foreach (var item in _patient.PatientFamilyIcds.Where(p => p.Icd10KindCode == "6"))
                            ret += item.Icd10Code + " " + item.Icd10Name + "\\line ";
                        break;
                    case "<<PACJENT_LEKI_STOSOWANE_PRZEWLEKLE>>":
                        // Chronic meds are fetched from PatientsManager on every use of this key,
                        // by _patient.PatientD. The header line is written even when the list is
                        // empty.
                        var meds = new AlneLin.Data.AdvancedList<PatientMed>(PatientsManager.GetChronicMeds(_patient.PatientD));
                        // i and sb are declared in this case section but their scope is the whole
                        // switch block, which is why the WIZYTA_LEKI case below assigns them
                        // without declaring them; renaming or moving them here affects that case
                        // too.
                        int i = 1;
                        var sb = new StringBuilder();
                        sb.Append("Leki stosowane przewlekle:");
                        sb.Append(@"\line ");
                        foreach (var item in meds)
                        {

                            sb.Append(i + ". ");
                            // A Lag starting with "no" in any letter case is written raw; every
                            // other value goes through GetLag for a package count. A null Lag
                            // throws here, which the catch turns into an unchanged placeholder.
                            if (item.Lag.ToLower().StartsWith("no"))
                            {
                                sb.Append(item.Tradename + " " + item.Form + item.Lag + item.Dose + ", dawkowanie: " + item.Dosage);
                            }
                            else
                            {
                                // Lag "lab 3 op." gives count 3, so the line reads "Tradename Form
                                // (3 op.), Dose, Pack dawkowanie: Dosage"; when count is -1 the
                                // "(n op.)" part shrinks to ", ".
                                int count = GetLag(item.Lag);
                                sb.Append(item.Tradename + " " + item.Form + (count != -1 ? string.Format(" ({0} op.), ", count) : ", ") + item.Dose + ", " + item.Pack + " dawkowanie: " + item.Dosage);
                            }
                            sb.Append(@"\line ");
                            i++;
                        }
                        ret = sb.ToString();
                        break;
                    // Work place and NIP are copied as stored, with no formatting.
                    case "<<PACJENT_MIEJSCE_PRACY>>": ret = _patient.WorkPlace;
                        break;
                    case "<<PACJENT_MIEJSCE_PRACY_NIP>>": ret = _patient.WorkNIP;
                        break;
                    // Date and time of StartVisit use the current culture's short patterns.
                    case "<<WIZYTA_DATA>>": ret = _visit.StartVisit.ToShortDateString();
                        break;

                    case "<<WIZYTA_GODZINA>>": ret = _visit.StartVisit.ToShortTimeString();
                        break;
                    case "<<WIZYTA_WYWIAD>>": ret = _visit.Interview;
                        break;
                    // UpdateCurrentVisit runs once for every visit key found, so a template
                    // holding several visit keys triggers it several times. Nothing is written
                    // when the section is hidden or its list is null.
                    case "<<WIZYTA_ICD9>>":
                        ret = "";
                        GabonetDaoEvents.UpdateCurrentVisit(_visit);
                        if (_visit.IsIcd9Visible && _visit.ICD9List != null)
                        {

                            foreach (var item in _visit.ICD9List.CurrentList)
                                ret += item.Code + " " + item.Name + "\\line ";
                        }
                        break;
                    case "<<WIZYTA_ROZPOZNANIE_ICD10>>":
                        ret = "";
                        GabonetDaoEvents.UpdateCurrentVisit(_visit);
                        if (_visit.IsIcd10Visible && _visit.Icd10List != null)
                        {
                            foreach (var item in _visit.Icd10List.CurrentList)
                                ret += item.Icd10Code + "\\line ";
                        }
                        break;
                    case "<<WIZYTA_ROZPOZNANIE_NAZWA>>":
                        ret = "";
                        GabonetDaoEvents.UpdateCurrentVisit(_visit);
                        if (_visit.IsIcd10Visible && _visit.Icd10List != null)
                        {
                            foreach (var item in _visit.Icd10List.CurrentList)
                                ret += item.Icd10Name + "\\line ";
                        }
                        break;
                    case "<<WIZYTA_ROZPOZNANIE_ICD10_NAZWA>>":
                        ret = "";
                        GabonetDaoEvents.UpdateCurrentVisit(_visit);
                        if (_visit.IsIcd10Visible && _visit.Icd10List != null)
                        {
                            foreach (var item in _visit.Icd10List.CurrentList)
                                ret += item.Icd10Code + " " + item.Icd10Name + "\\line ";
                        }
                        break;
                    // Same source as the ROZPOZNANIE keys, but only entries with MainIcd10 set are
                    // written.
                    case "<<WIZYTA_GLOWNE_ICD10>>":
                        ret = "";
                        GabonetDaoEvents.UpdateCurrentVisit(_visit);
                        if (_visit.IsIcd10Visible && _visit.Icd10List != null)
                        {
                            foreach (var item in _visit.Icd10List.CurrentList)
                            {
                                if(item.MainIcd10)
                                    ret += item.Icd10Code + "\\line ";
                            }
                        }
                        break;
                    case "<<WIZYTA_GLOWNE_NAZWA>>":
                        ret = "";
                        GabonetDaoEvents.UpdateCurrentVisit(_visit);
                        if (_visit.IsIcd10Visible && _visit.Icd10List != null)
                        {
                            foreach (var item in _visit.Icd10List.CurrentList)
                            {
                                if (item.MainIcd10)
                                    ret += item.Icd10Name + "\\line ";
                            }
                        }
                        break;
                    case "<<WIZYTA_GLOWNE_ICD10_NAZWA>>":
                        ret = "";
                        GabonetDaoEvents.UpdateCurrentVisit(_visit);
                        if (_visit.IsIcd10Visible && _visit.Icd10List != null)
                        {
                            foreach (var item in _visit.Icd10List.CurrentList)
                            {
                                if (item.MainIcd10)
                                    ret += item.Icd10Code + " " + item.Icd10Name + "\\line ";
                            }
                        }
                        break;
                    // Ordered examinations come from each list's AddedList; each group gets its
                    // header only if that list has at least one item.
                    case "<<WIZYTA_BADANIA_ZLECONE>>":
                        ret = "";
                        GabonetDaoEvents.UpdateCurrentVisit(_visit);
                        if (_visit.IsExaminationVisible)
                        {
                            if (_visit.LabExaminations != null && _visit.LabExaminations.AddedList.Count > 0)
                            {
                                ret += "Zlecone badania laboratoryjne: \\line ";
                                foreach (var item in _visit.LabExaminations.AddedList)
                                    ret += item.Name + "\\line ";
                            }
                            if (_visit.ImgExaminations != null && _visit.ImgExaminations.AddedList.Count > 0)
                            {
                                ret += "Zlecone badania obrazowe: \\line ";
                                foreach (var item in _visit.ImgExaminations.AddedList)
                                    ret += item.Name + "\\line ";
                            }
                        }
                        break;
                    // Accepted lab rows read like "Name Wynik: 5 Norma: 1-10\line "; a missing
                    // norm bound still leaves the "-" separator.
                    case "<<WIZYTA_BADANIA_ODEBRANE>>":
                        GabonetDaoEvents.UpdateCurrentVisit(_visit);
                        ret = "";
                        if (_visit.IsExaminationVisible)
                        {
                            // The header is written only when CurrentList holds accepted items, and
                            // the rows come from those accepted items.
                            if (_visit.LabExaminations != null && _visit.LabExaminations.CurrentList.Any(p => p.IsThisVisitAccepted))
                            {
                                ret += "Odebrane badania laboratoryjne: \\line ";
                                foreach (var item in _visit.LabExaminations.CurrentList.Where(p => p.IsThisVisitAccepted))
                                    ret += item.Name + " Wynik: " + item.Value + " Norma: " + item.NormMin + "-" + item.NormMax + "\\line ";
                            }
                            if (_visit.ImgExaminations != null && _visit.ImgExaminations.CurrentList.Any(p => p.IsThisVisitAccepted))
                            {
                                ret += "Odebrane badania obrazowe: \\line ";
                                foreach (var item in _visit.ImgExaminations.CurrentList.Where(p => p.IsThisVisitAccepted))
                                    ret += item.Name + " Opis: " + item.Description + "\\line ";
                            }
                        }
                        break;
                    // The free-text commentary is returned only while the physical examination
                    // section is visible.
                    case "<<WIZYTA_BADANIE_FIZYKALNE>>":
                        GabonetDaoEvents.UpdateCurrentVisit(_visit);
                        if (_visit.IsPhysExamVisible)
                            ret = _visit.PhysCommentary;
                        else
                            ret = string.Empty;
                        break;
                    case "<<WIZYTA_ZALECENIA>>":
                        GabonetDaoEvents.UpdateCurrentVisit(_visit);
                        if (_visit.IsRecomendationVisible)
                            ret = _visit.Recomendation;
                        else
                            ret = string.Empty;
                        break;
                    // Height, weight, temperature and pulse share one pattern: empty when the
                    // section is hidden or the nullable value is missing, otherwise the value's
                    // default ToString.
                    case "<<WIZYTA_WZROST>>":
                        GabonetDaoEvents.UpdateCurrentVisit(_visit);
                        if (_visit.IsPhysExamVisible)
                        {
                            if (_visit.PhysHeight == null)
                                ret = string.Empty;
                            else
                                ret = _visit.PhysHeight.Value.ToString();
                        }
                        else
                            ret = string.Empty;
                        break;
                    case "<<WIZYTA_WAGA>>":
                        GabonetDaoEvents.UpdateCurrentVisit(_visit);
                        if (_visit.IsPhysExamVisible)
                        {
                            if (_visit.PhysWeight == null)
                                ret = string.Empty;
                            else
                                ret = _visit.PhysWeight.Value.ToString();
                        }
                        else
                            ret = string.Empty;
                        break;
                    case "<<WIZYTA_TEMPERATURA>>":
                        GabonetDaoEvents.UpdateCurrentVisit(_visit);
                        if (_visit.IsPhysExamVisible)
                        {
                            if (_visit.PhysTempr == null)
                                ret = string.Empty;
                            else
                                ret = _visit.PhysTempr.Value.ToString();
                        }
                        else
                            ret = string.Empty;
                        break;
                    // Both pressure values must be present; 120 and 80 give "120/80", and one
                    // missing value gives an empty string.
                    case "<<WIZYTA_CISNIENIE_KRWI>>":
                        GabonetDaoEvents.UpdateCurrentVisit(_visit);
                        if (_visit.IsPhysExamVisible)
                        {
                            if (_visit.PhysBp1 == null || _visit.PhysBp2 == null)
                                ret = string.Empty;
                            else
                                ret = _visit.PhysBp1.Value + "/" + _visit.PhysBp2.Value;
                        }
                        else
                            ret = string.Empty;
                        break;
                    case "<<WIZYTA_PULS>>":
                        GabonetDaoEvents.UpdateCurrentVisit(_visit);
                        if (_visit.IsPhysExamVisible)
                        {
                            if (_visit.PhysPulse == null)
                                ret = string.Empty;
                            else
                                ret = _visit.PhysPulse.Value.ToString();
                        }
                        else
                            ret = string.Empty;
                        break;
                    case "<<WIZYTA_LEKI>>":
                        var prescribedMeds = new List<String>();
                        if (GabonetDaoEvents.GetRecipesListFromVisit != null)
                            prescribedMeds = GabonetDaoEvents.GetRecipesListFromVisit();
                        if (prescribedMeds.Count == 0)
                            ret = "";
                        else
                        {
                            i = 1;
                            sb = new StringBuilder();
                            sb.Append("Przepisane leki:");
                            sb.Append(@"\line ");
                            foreach (var item in prescribedMeds)
                            {
                                sb.Append(i + ". ");
                                sb.Append(item);
                                sb.Append(@"\line ");
                                i++;
                            }
                            ret = sb.ToString();
                        }

                        break;
                    // Combines today's date with the current clock time, both in the current
                    // culture's short formats.
                    case "<<DZISIAJ_DATA>>": ret = DateTime.Today.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
                        break;
                    case "<<DZISIAJ_DATA_KROTKA>>": ret = DateTime.Today.ToShortDateString();
                        break;
                    case "<<DZISIAJ_DATA_DLUGA>>": ret = DateTime.Today.ToLongDateString();
                        break;
                    case "<<DZISIAJ_ROK>>": ret = DateTime.Today.Year.ToString();
                        break;
                    case "<<DZISIAJ_MIESIAC_NR>>": ret = DateTime.Today.Month.ToString();
                        break;
                    // Month and weekday names are always produced in Polish through pl-PL,
                    // whatever the thread culture is.
                    case "<<DZISIAJ_MIESIAC_NAZWA>>": ret = DateTime.Today.ToString("MMMM", new System.Globalization.CultureInfo("pl-PL"));
                        break;
                    case "<<DZISIAJ_DZIEN>>": ret = DateTime.Today.Day.ToString();
                        break;
                    case "<<DZISIAJ_DZIEN_TYGODNIA>>": ret = DateTime.Today.ToString("dddd", new System.Globalization.CultureInfo("pl-PL"));
                        break;

                }
            }
            catch (Exception ex)
            {
                // The key itself is returned after logging, so a failing lookup leaves its
                // placeholder visible in the document instead of stopping the whole replacement.
                SelteTix.SelteTix.LogError(ex, string.Format("Error in TemplateManager.GetKeyValue(), key : {0} ", key == null ? "null" : key));
                ret = key;
            }
            return ret;
        }

        /// <summary>
        /// Extracts a package count from a Lag string and returns -1 when none can be read. For
        /// "la…" values it skips the first four characters and parses up to the next space: "lab 3
        /// op." gives "3 op.", then "3", so it returns 3. For "no…" values it parses everything
        /// after the third character, so "no 15" returns 15 while "no 15 op." returns -1. A string
        /// shorter than the skipped prefix throws inside Substring, and the catch returns -1.
        /// </summary>
        private int GetLag(string lag)
        {
            try
            {
                // The prefix tests are case-sensitive, so "La…" falls through to -1.
                if (lag.StartsWith("la"))
                {
                    int count;
                    //831500 nr refundacji; ilość opakowań 2 poz na recepcie 1; refunderio 0% 
                    string countS = lag.Substring(4);
                    //pobieram samą liczbę
                    if (Int32.TryParse(countS.Substring(0, countS.IndexOf(" ") > 0 ? countS.IndexOf(" ") : countS.Length), out count))
                        return count;
                    else
                        return -1;
                }
                else
                {
                    int count;
                    //nr 860200 15 op. refunderio 50% 
                    if (lag.StartsWith("no"))
                    {
                        // TryParse needs the whole remainder to be a number; any trailing text
                        // makes it fail.
                        if (Int32.TryParse(lag.Substring(3), out count))
                            return count;
                        return -1;
                    }
                    else
                        return -1;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in TemplateKeysManager.GetLag");
                return -1;
            }
        }

        /// <summary>
        /// Only keys added here are ever searched for, and a key needs both an entry here and a
        /// case in getKeyValue: without the case it is left unchanged, without the entry its case
        /// never runs.
        /// </summary>
        private void fillKeysList()
        {
                _keys = new List<string>();
                // Order matters only as the sequence of replacements, and a key listed twice would
                // just be processed twice.
                _keys.Add("<<SWIADCZENIODAWCA_NAZWA>>");
                _keys.Add("<<SWIADCZENIODAWCA_SKROT>>");
                _keys.Add("<<SWIADCZENIODAWCA_ULICA>>");
                _keys.Add("<<SWIADCZENIODAWCA_NUMER>>");
                _keys.Add("<<PRZEDSIEBIORSTWO_KODPOCZTOWY>>");
                _keys.Add("<<PRZEDSIEBIORSTWO_KONTO>>");
                _keys.Add("<<PRZEDSIEBIORSTWO_LOKAL>>");
                _keys.Add("<<PRZEDSIEBIORSTWO_MIASTO>>");
                _keys.Add("<<PRZEDSIEBIORSTWO_NAZWA>>");
                _keys.Add("<<PRZEDSIEBIORSTWO_NIP>>");
                _keys.Add("<<PRZEDSIEBIORSTWO_NUMER>>");
                _keys.Add("<<PRZEDSIEBIORSTWO_REGON>>");
                _keys.Add("<<PRZEDSIEBIORSTWO_TELEFON>>");
                _keys.Add("<<PRZEDSIEBIORSTWO_ULICA>>");
                _keys.Add("<<SWIADCZENIODAWCA_TELEFON>>");
                _keys.Add("<<SWIADCZENIODAWCA_MIASTO>>");
                _keys.Add("<<SWIADCZENIODAWCA_KOD>>");
                _keys.Add("<<SWIADCZENIODAWCA_POWIAT>>");
                _keys.Add("<<SWIADCZENIODAWCA_WOJEWODZTWO>>");
                _keys.Add("<<SWIADCZENIODAWCA_REGON>>");
                _keys.Add("<<SWIADCZENIODAWCA_NIP>>");
                _keys.Add("<<SWIADCZENIODAWCA_CODE>>");
                

                _keys.Add("<<JEDNOSTKA_NAZWA>>");
                _keys.Add("<<JEDNOSTKA_NAZWA_SKROT>>");
                _keys.Add("<<JEDNOSTKA_ULICA>>");
                _keys.Add("<<JEDNOSTKA_NUMER>>");
                _keys.Add("<<JEDNOSTKA_TELEFON>>");
                _keys.Add("<<JEDNOSTKA_MIASTO>>");
                _keys.Add("<<JEDNOSTKA_KOD>>");
                _keys.Add("<<JEDNOSTKA_POWIAT>>");
                _keys.Add("<<JEDNOSTKA_WOJEWODZTWO>>");
                _keys.Add("<<JEDNOSTKA_REGON>>");

                _keys.Add("<<KOMORKA_NAZWA>>");
                _keys.Add("<<KOMORKA_NAZWA_SKROT>>");
                _keys.Add("<<KOMORKA_ULICA>>");
                _keys.Add("<<KOMORKA_NUMER>>");
                _keys.Add("<<KOMORKA_TELEFON>>");
                _keys.Add("<<KOMORKA_MIASTO>>");
                _keys.Add("<<KOMORKA_KOD>>");
                _keys.Add("<<KOMORKA_POWIAT>>");
                _keys.Add("<<KOMORKA_WOJEWODZTWO>>");

                _keys.Add("<<LEKARZ_IMIE>>");
                _keys.Add("<<LEKARZ_PESEL>>");
                _keys.Add("<<LEKARZ_NPWZ>>");   
                _keys.Add("<<LEKARZ_NAZWISKO>>");

                _keys.Add("<<PACJENT_IMIE>>");
                _keys.Add("<<PACJENT_NAZWISKO>>");
                _keys.Add("<<PACJENT_PLEC>>");
                _keys.Add("<<PACJENT_PESEL>>");
                _keys.Add("<<PACJENT_NIP>>");
                _keys.Add("<<PACJENT_DATA_UR>>");
                _keys.Add("<<PACJENT_MIEJSCE_UR>>");
                
                _keys.Add("<<PACJENT_WIEK>>");
                _keys.Add("<<PACJENT_ULICA>>");
                _keys.Add("<<PACJENT_NUMER>>");
                _keys.Add("<<PACJENT_LOKAL>>");
                _keys.Add("<<PACJENT_MIASTO>>");
                _keys.Add("<<PACJENT_KOD>>");
                _keys.Add("<<PACJENT_POWIAT>>");
                _keys.Add("<<PACJENT_WOJEWODZTWO>>");
                _keys.Add("<<PACJENT_TELEFON>>");
                _keys.Add("<<PACJENT_EMAIL>>");
                _keys.Add("<<PACJENT_GRUPA_KRWI>>");
                _keys.Add("<<PACJENT_CHOROBY_PRZEWLEKLE_ICD10>>");
                _keys.Add("<<PACJENT_CHOROBY_PRZEWLEKLE_NAZWY>>");
                _keys.Add("<<PACJENT_CHOROBY_PRZEWLEKLE_ICD10_NAZWY>>");
                _keys.Add("<<PACJENT_CHOROBY_PRZEBYTE_ICD10>>");
                _keys.Add("<<PACJENT_CHOROBY_PRZEBYTE_NAZWY>>");
                _keys.Add("<<PACJENT_CHOROBY_PRZEBYTE_ICD10_NAZWY>>");
                _keys.Add("<<PACJENT_CHOROBY_MATKI_ICD10>>");
                _keys.Add("<<PACJENT_CHOROBY_MATKI_NAZWY>>");
                _keys.Add("<<PACJENT_CHOROBY_MATKI_ICD10_NAZWY>>");
                _keys.Add("<<PACJENT_CHOROBY_OJCA_ICD10>>");
                _keys.Add("<<PACJENT_CHOROBY_OJCA_NAZWY>>");
                _keys.Add("<<PACJENT_CHOROBY_OJCA_ICD10_NAZWY>>");
                _keys.Add("<<PACJENT_CHOROBY_RODZENSTWA_ICD10>>");
                _keys.Add("<<PACJENT_CHOROBY_RODZENSTWA_NAZWY>>");
                _keys.Add("<<PACJENT_CHOROBY_RODZENSTWA_ICD10_NAZWY>>");
                _keys.Add("<<PACJENT_LEKI_STOSOWANE_PRZEWLEKLE>>");
                _keys.Add("<<PACJENT_MIEJSCE_PRACY>>");
                _keys.Add("<<PACJENT_MIEJSCE_PRACY_NIP>>");

                _keys.Add("<<WIZYTA_DATA>>");
                _keys.Add("<<WIZYTA_GODZINA>>");
                _keys.Add("<<WIZYTA_WYWIAD>>");
                _keys.Add("<<WIZYTA_ZALECENIA>>");
                _keys.Add("<<WIZYTA_ROZPOZNANIE_ICD10>>");
                _keys.Add("<<WIZYTA_ROZPOZNANIE_NAZWA>>");
                _keys.Add("<<WIZYTA_ROZPOZNANIE_ICD10_NAZWA>>");
                _keys.Add("<<WIZYTA_GLOWNE_ICD10>>");
                _keys.Add("<<WIZYTA_GLOWNE_NAZWA>>");
                _keys.Add("<<WIZYTA_GLOWNE_ICD10_NAZWA>>");
                _keys.Add("<<WIZYTA_BADANIA_ZLECONE>>");
                _keys.Add("<<WIZYTA_BADANIA_ODEBRANE>>");
                _keys.Add("<<WIZYTA_BADANIE_FIZYKALNE>>");
                _keys.Add("<<WIZYTA_ICD9>>");
                _keys.Add("<<WIZYTA_WZROST>>");
                _keys.Add("<<WIZYTA_WAGA>>");
                _keys.Add("<<WIZYTA_TEMPERATURA>>");
                _keys.Add("<<WIZYTA_CISNIENIE_KRWI>>");
                _keys.Add("<<WIZYTA_PULS>>");
                _keys.Add("<<WIZYTA_LEKI>>");

                _keys.Add("<<DZISIAJ_DATA>>");
                _keys.Add("<<DZISIAJ_DATA_DLUGA>>");
                _keys.Add("<<DZISIAJ_DATA_KROTKA>>");
                _keys.Add("<<DZISIAJ_ROK>>");
                _keys.Add("<<DZISIAJ_MIESIAC_NR>>");
                _keys.Add("<<DZISIAJ_MIESIAC_NAZWA>>");
                _keys.Add("<<DZISIAJ_DZIEN>>");
                _keys.Add("<<DZISIAJ_DZIEN_TYGODNIA>>");
                _keys.Add("<<PACJENT_NR_KARTOTEKI>>");
        }

        #endregion private members
    }
}
