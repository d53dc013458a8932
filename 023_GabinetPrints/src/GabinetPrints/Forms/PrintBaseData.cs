/*
 * Base WinForms user control for print forms. The caller fills in patient, visit, staff and
 * diagnosis context, and derived forms override the virtual members to build, load and validate
 * their own PrintBase. Initialize stores the patient record and contract code, and
 * SetPrintPreviewObject needs them to copy patient, institute and doctor data onto a PrintBase.
 * The two-argument overload returns a clone of earlier print data instead when there is some.
 * Helper methods take lists from the patient record or from PrintsManager history for the current
 * staff cell. They let the user pick from a modal dialog and return null or an empty string when
 * there is nothing to pick.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Forms;
using AlneLin.Data;
using AlneLin.Dates;
using renneMex.Controls.Dialogs;
using GabinetCustomPrints;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.UIObjects.Visits.Prints;
using GabinetDAO.UnitDataManagers;
using GabinetModule.UI.Dialogs;
using PrintsManager = GabinetDAO.DataManagers.DictionaresDataManagers.PrintsManager;

namespace GabinetPrints.Forms
{
    /// <summary>
    /// Derived print forms must override GetPrint, SetPrint, SetChanges and ValidateDataAsBool,
    /// since the base versions throw NotImplementedException. GetPreview, ValidateData and
    /// LoadInitialData have harmless defaults (null, empty string, no-op).
    /// </summary>
    public class PrintBaseData : UserControl
    {
        /// <summary>
        /// Lists of exam and medication names supplied by the owner of the control. GetXRayHistory
        /// appends ExamImg and ExamLabs to the choices it offers, and null simply means nothing is
        /// added.
        /// </summary>
        List<string> _examLabs = null;
        List<string> _examImg = null;
        List<string> _visitMeds = null;
        List<string> _chronicMeds = null;
        string _labExam = null;
        string _selectedExam = null;
        /// <summary>
        /// Left at default(DateTime) unless VisitEnd is set. SetPrintPreviewObject treats year 1 as
        /// "unset" and prints today's date, but the Date property formats the value as is.
        /// </summary>
        private DateTime _visitEnd;

        int _patientID;
        int _visitID;

        Staff _staff;
        AdvancedList<PatientIcd10Preview> _icd10List;
        /// <summary>
        /// Patient record that almost every member reads. It is set through Initialize or
        /// PatientEdit, and while it is null the display properties return empty strings and
        /// SetPrintPreviewObject does nothing.
        /// </summary>
        PatientToEdit _patientEdit;
        /// <summary>
        /// Only written by Initialize and only read by SetPrintPreviewObject, where it becomes
        /// NfzContractNumber.
        /// </summary>
        string _nfzContractCode;

        private IContainer components = null;

        #region[Props]

        public List<string> ExamLabs
        {
            get { return _examLabs; }
            set { _examLabs = value; }
        }

        public List<string> ExamImg
        {
            get { return _examImg; }
            set { _examImg = value; }
        }

        public List<string> VisitMeds
        {
            get { return _visitMeds; }
            set { _visitMeds = value; }
        }

        public List<string> ChronicMeds
        {
            get { return _chronicMeds; }
            set { _chronicMeds = value; }
        }

        public string SelectedExam
        {
            get { return _selectedExam; }
            set { _selectedExam = value; }
        }

        public string PatientPesel
        {
            get
            {
                // Any exception while reading the record is logged and turned into an empty
                // string, so binding or printing code never sees a throw from these getters.
                try
                {
                    if (_patientEdit == null)
                    {
                        return string.Empty;
                    }
                    return _patientEdit.Pesel;
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error during getting pesel in PrintBaseDataControl.PatientPesel");
                    return string.Empty;
                }
            }
        }

        public string PatientPhone
        {
            get
            {
                try
                {
                    if (_patientEdit == null)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        // A null phone is normalised to an empty string. SetPrintPreviewObject
                        // instead falls back to CellPhone when Phone is empty.
                        return _patientEdit.Phone == null ? string.Empty : _patientEdit.Phone;
                    }
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error during getting phone in PrintBaseDataControl.PatientPhone");
                    return string.Empty;
                }
            }
        }

        public string PatientAddress
        {
            get
            {
                try
                {
                    if (_patientEdit == null)
                    {
                        return string.Empty;
                    }
                    // Produces a leading space and fixed separators, e.g. " Main 5 3, 00-001
                    // Town". Null parts become empty in string.Format, so missing values leave
                    // double spaces or a lone comma rather than failing.
                    return string.Format(" {0} {1} {2}, {3} {4}",
                        _patientEdit.Street, _patientEdit.HouseNumber, _patientEdit.FlatNumber,
                        _patientEdit.TransCode, _patientEdit.City);
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error during getting patient's address in PrintBaseDataControl.Age");
                    return string.Empty;
                }
            }
        }

        public string PatientDocument
        {
            get
            {
                return string.Empty;
            }
        }

        public string Age
        {
            get
            {
                try
                {
                    if (_patientEdit == null)
                    {
                        return string.Empty;
                    }

                    if (_patientEdit.BirthDate.HasValue)
                    {
                        // Computes the age in full years against today. SetPrintPreviewObject
                        // computes age against VisitEnd instead.
                        return DateTimeDifferenceManager.CalculateAge(_patientEdit.BirthDate.Value, DateTime.Now).ToString();
                    }

                    // Fallback when there is no birth date. If the two characters at index 2–3
                    // parse to 20 or more, the first two digits are read as a 2000s year,
                    // otherwise as a 1900s year. For example "85…" with "03" at index 2 gives
                    // 1985, and the age is the current year minus 1985, without regard to whether
                    // the birthday has passed. Short or non-numeric values throw and are logged by
                    // the catch below.
                    if (!string.IsNullOrEmpty(_patientEdit.Pesel))
                    {
                        return (DateTime.Now.Year -
                                (int.Parse(_patientEdit.Pesel.Substring(2, 2)) >= 20 ? int.Parse(_patientEdit.Pesel.Substring(0, 2)) + 2000 : int.Parse(_patientEdit.Pesel.Substring(0, 2)) + 1900)).
                                ToString();
                    }

                    return string.Empty;
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error during getting age in PrintBaseDataControl.Age");
                    return string.Empty;
                }
            }
        }

        public string Date
        {
            get
            {
                try
                {
                    // Checks the patient only as a guard. The text itself is the cell city and the
                    // visit end date, e.g. "Town, dnia 01.02.2020" depending on the current
                    // culture's short date format.
                    if (PatientEdit == null)
                    {
                        return string.Empty;
                    }

                    return string.Format("{0}, dnia {1}", City, _visitEnd.ToShortDateString());
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            }
        }

        public string City
        {
            get
            {
                try
                {
                    // The city is a global setting for the current cell and does not depend on the
                    // patient, but it is still hidden while no patient is loaded.
                    if (PatientEdit == null)
                    {
                        return string.Empty;
                    }
                    return GabinetCurrent.CellCityToPrescription;
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Error during getting cell's city in PrintBaseDataControl.City");
                    return string.Empty;
                }
            }
        }

        public int PatientID
        {
            get { return _patientID; }
            set { _patientID = value; }
        }

        public PatientToEdit PatientEdit
        {
            get { return _patientEdit; }
            set { _patientEdit = value; }
        }

        public int VisitID
        {
            get { return _visitID; }
            set { _visitID = value; }
        }

        public Staff Staff
        {
            get { return _staff; }
            set { _staff = value; }
        }   

        public AdvancedList<PatientIcd10Preview> Icd10List
        {
            get { return _icd10List; }
            set { _icd10List = value; }
        }

        public DateTime VisitEnd
        {
            get { return _visitEnd; }
            set { _visitEnd = value; }
        }
        #endregion //[Props]

        /// <summary>
        /// InitializeComponent only creates the components container and sets font auto-scaling;
        /// child controls come from derived forms.
        /// </summary>
        public PrintBaseData()
        {
            InitializeComponent();
        }

        #region [Methods]

        #region [Base Events]
        public virtual PrintBase GetPrint()
        {
            throw new NotImplementedException("bledne wywolanie funkcji - uzyj funkcji z klasy dziedziczacej ");
        }

        public virtual void SetPrint(PrintBase print)
        {
            throw new NotImplementedException("bledne wywolanie funkcji - uzyj funkcji z klasy dziedziczacej ");
        }

        public virtual void SetChanges()
        {
            throw new NotImplementedException("bledne wywolanie funkcji - uzyj funkcji z klasy dziedziczacej ");
        }

        /// <summary>
        /// When earlier print data exists, the passed object is ignored and a clone of the old data
        /// is returned, so the caller must use the return value. Otherwise the passed object is
        /// filled in place and the same instance is returned.
        /// </summary>
        public PrintBase SetPrintPreviewObject(PrintBase data, PrintBase _printOldData)
        {
            if (_printOldData != null)
            {
                data = (PrintBase)_printOldData.Clone();
            }
            else
            {
                SetPrintPreviewObject(data);
            }

            return data;
        }
        #endregion

        public virtual FlowDocument GetPreview(PrintSetting setting, string nfzContractCode)
        {
            return null;
        }

        #region [Base Methods]

        public virtual void LoadInitialData()
        {
        }

        public virtual string ValidateData()
        {
            return string.Empty;
        }

        public virtual bool ValidateDataAsBool()
        {
            throw new NotImplementedException("bledne wywolanie funkcji - uzyj funkcji z klasy dziedziczacej");
        }

        /// <summary>
        /// Must run before SetPrintPreviewObject, which returns without touching the print data
        /// while the patient is null.
        /// </summary>
        public virtual void Initialize(PatientToEdit patientEdit, string nfzContractCode)
        {
            _nfzContractCode = nfzContractCode;
            _patientEdit = patientEdit;
        }

        #endregion

        #region [Helpers]

        /// <summary>
        /// Copies patient, institute and doctor data onto an existing PrintBase. Fields whose
        /// source lookups return null keep whatever values the object already had. Doctor and
        /// institute data come from the current staff and institute IDs in GabinetCurrent, not from
        /// the Staff property.
        /// </summary>
        public void SetPrintPreviewObject(PrintBase data)
        {
            if (_patientEdit == null)
            {
                return;
            }

            data.PatientAddress = PatientsManager.GetFormattedAddress(_patientEdit);
            data.PatientAddressForw = PatientsManager.GetFormattedAddressForw(_patientEdit);
            data.PatientStreet = _patientEdit.Street;
            data.PatientHouseNumber = _patientEdit.HouseNumber;
            data.PatientFlatNumber = _patientEdit.FlatNumber;
            data.PatientTranscode = _patientEdit.TransCode;
            // Joins the parents as "Mother, Father". With no mother name only the father name is
            // used, and with only a mother name the result ends in ", ".
            data.PatientParents = _patientEdit.MotherName + (string.IsNullOrEmpty(_patientEdit.MotherName) ? string.Empty : ", ") + _patientEdit.FatherName;
            data.PatientCity = _patientEdit.City;
            // Age here is computed against VisitEnd, so a reprint shows the age at the visit. For
            // a birth date of 10.05.1990 and a visit on 01.05.2020 this would be 29 if
            // CalculateAge counts whole years.
            data.PatientAge = _patientEdit.BirthDate == null ?
            string.Empty : DateTimeDifferenceManager.CalculateAge(_patientEdit.BirthDate.Value, VisitEnd).ToString();
            data.PatientName = string.Format("{0} {1}", _patientEdit.Name, _patientEdit.Surname);
            data.PatientFirstName = _patientEdit.Name;
            var countPayers = _patientEdit.PatientEntitlements.CurrentList.Count;
            // With an empty entitlement list the payer code is cleared. With a non-empty list it
            // takes the first entitlement that is valid on VisitEnd and has a payer, and if none
            // qualifies the code is left unchanged.
            if (countPayers > 0)
            {
                var payerEntitlement =
                    _patientEdit.PatientEntitlements.CurrentList.FirstOrDefault(pe => pe.isValid(VisitEnd) && pe.Payer != null);
                if (payerEntitlement != null)
                {
                    data.NfzPayerCode = payerEntitlement.Payer.NameAbbSH;
                }
            }
            else
            {
                data.NfzPayerCode = null;
            }

            data.PatientTeryt = _patientEdit.Teryt;
            // Only the first declaration in the list is used for the declaring doctor's name.
            if (_patientEdit.PatientDeclarations != null && _patientEdit.PatientDeclarations.CurrentList != null &&
                _patientEdit.PatientDeclarations.CurrentList.Count > 0)
            {
                var firstDeclaration = _patientEdit.PatientDeclarations.CurrentList.FirstOrDefault();
                data.PatientDeclarationDoctor = firstDeclaration.StaffText;
            }
            data.PatientSurname = _patientEdit.Surname;
            data.PatientBirth = _patientEdit.BirthDate == null ? string.Empty : _patientEdit.BirthDate.Value.ToShortDateString();
            data.PatientID = _patientEdit.PatientD;
            data.PatientPesel = _patientEdit.Pesel;
            // Document series and number come from the identifier whose type equals the patient's
            // own SsnType. If none matches, both fields stay as they were.
            if (_patientEdit.Idientifiers.Count > 0)
            {
                var indentyfier = _patientEdit.Idientifiers.Where(c => c.SsnType == _patientEdit.SsnType).FirstOrDefault();
                if (indentyfier != null)
                {
                    data.DocumentSerie = indentyfier.SsnType.Name;
                    data.DocumentNumber = indentyfier.Value;
                }
            }

            data.PatientPhone = string.IsNullOrEmpty(_patientEdit.Phone) ? _patientEdit.CellPhone : _patientEdit.Phone;
            data.Unit = GabinetCurrent.UnitHeaderToPrints;
            data.UnitForZus = GabinetCurrent.UnitHeaderToZus;
            // Year 1 means VisitEnd was never set (default DateTime), so the print falls back to
            // the current date.
            data.Date = VisitEnd.Year == 1 ? DateTime.Now : VisitEnd;
            data.City = GabinetCurrent.CellCityToPrescription;
            data.DoctorStamp = StaffManager.GetStaffStampByID(GabinetCurrent.CurrentStaffID);
            data.PatientBirthDate = _patientEdit.BirthDate == null ? (DateTime?)null : _patientEdit.BirthDate;
            var institute = InstituteManager.GetInstituteForPrint(GabinetCurrent.CurrentInstituteID);
            if (institute != null)
            {
                data.InstituteRegon = institute.Regon;
                data.InstituteTeryt = institute.Teryt;
                data.InstituteSubject = institute.Subject;
                data.InstituteSpecjal = institute.Specjal;
                data.NfzIntituteCode = institute.NfzCode;
            }
            data.PatientCommune = _patientEdit.Commune == null ? string.Empty : _patientEdit.Commune.Name;
            data.PatientCommuneForw = _patientEdit.CommuneForw == null
                                    ? string.Empty
                                    : _patientEdit.CommuneForw.Name;
            data.PatientCityForw = _patientEdit.CityForw;
            data.PatientTranscodeForw = _patientEdit.TransCodeForw;
            data.PatientStreetForw = _patientEdit.StreetForw;
            data.PatientHouseForw = _patientEdit.HouseNumberForw;
            data.PatientFlatForw = _patientEdit.FlatNumberForw;
            // Sex is read without a null check, unlike Commune and CommuneForw above.
            data.PatientSex = _patientEdit.Sex.Letter;
            data.NfzContractNumber = _nfzContractCode;
            var staffPrint = StaffManager.GetStaffForPrint(GabinetCurrent.CurrentStaffID);
            if (staffPrint != null)
            {
                data.DoctorCity = staffPrint.City;
                data.DoctorFlat = staffPrint.FlatNumber;
                data.DoctorHouse = staffPrint.HouseNumber;
                data.DoctorTranscode = staffPrint.TransCode;
                data.DoctorPhone = staffPrint.Phone;
                data.DoctorStreet = staffPrint.Street;
                data.DoctorFirstName = staffPrint.FirstName;
                data.DoctorSurname = staffPrint.Surname;
                data.DoctorIdOriginal = staffPrint.DoctorId;
            }
        }

        /// <summary>
        /// Returns the diagnosis the user picks from the visit's ICD-10 list. It returns null both
        /// when the list is empty (after a message box) and when the dialog is not confirmed with
        /// OK.
        /// </summary>
        public PatientIcd10Preview GetIcd()
        {
            AddIcd10ToPrint dialog = new AddIcd10ToPrint();
            if (Icd10List == null || Icd10List.Count == 0)
            {
                MpMessageBox.Show("Dodaj rozpoznanie do wizyty");
                return null;
            }

            if (dialog.ShowAddIcd10Dialog(Icd10List) == DialogResult.OK)
            {
                return dialog.SelectedIcd10;
            }

            return null;
        }

        /// <summary>
        /// Parses a count out of a lag string and returns -1 when it cannot. The "la" branch skips
        /// the first four characters and reads up to the first space, e.g. "lab 12 x" → "12 x" →
        /// 12. The "no" branch skips three characters, e.g. "no 5" → 5. Prefix checks are
        /// case-sensitive.
        /// </summary>
        private int GetLag(string lag)
        {
            try
            {
                int result;
                if (lag.StartsWith("la"))
                {
                    var strLag = lag.Substring(4);

                    // When IndexOf(" ") is 0 or -1 the whole remainder is parsed. A remainder that
                    // starts with a space therefore fails to parse and yields -1.
                    if (int.TryParse(strLag.Substring(0, strLag.IndexOf(" ") > 0 ? strLag.IndexOf(" ") : strLag.Length),
                        out result))
                    {
                        return result;
                    }

                    return -1;
                }
                if (lag.StartsWith("no"))
                {
                    if (int.TryParse(lag.Substring(3), out result))
                    {
                        return result;
                    }

                    return -1;
                }

                return -1;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PrescriptionItem.GetLag");
                return -1;
            }
        }

        /// <summary>
        /// Builds one line per chronic medication of the patient. Shows a message box and returns
        /// null when there are none.
        /// </summary>
        public string GetPatientMed()
        {
            if (PatientEdit.PatientMeds == null || PatientEdit.PatientMeds.CurrentList.Count == 0)
            {
                MpMessageBox.Show("Pacjent nie posiada leków stałych.");
                return null;
            }

            StringBuilder builder = new StringBuilder();
            int lag;
            foreach (var med in PatientEdit.PatientMeds.CurrentList)
            {
                // Lags starting with "no" in any letter case are printed verbatim right after the
                // form. All others go through GetLag, so only those get a package count.
                if (med.Lag.ToLower().StartsWith("no"))
                {
                    builder.AppendLine(string.Format("{0} {1}{2} {3}, dawkowanie: {4}", med.Tradename, med.Form, med.Lag, med.Dose, med.Dosage));
                }
                else
                {
                    lag = GetLag(med.Lag);
                    // A parsed count of 2 gives "Name Form (2 op.),  Dose, Pack dawkowanie: …". A
                    // count of -1 drops the count and yields "Name Form,  Dose, Pack dawkowanie:
                    // …".
                    builder.AppendLine(string.Format("{0} {1}{2} {3}, {4} dawkowanie: {5}",
                        med.Tradename, med.Form, lag != -1 ? string.Format(" ({0} op.), ", lag) : ", ", med.Dose, med.Pack, med.Dosage));
                }
            }

            return builder.ToString();
        }

        /// <summary>
        /// Joins all allergies with ", " and keeps a trailing separator, e.g. two allergies A and B
        /// give "A, B, ". Shows a message box and returns null when the list is missing or empty.
        /// </summary>
        public string GetPatientAllergies()
        {
            if (PatientEdit.PatientAllergies == null || PatientEdit.PatientAllergies.CurrentList.Count == 0)
            {
                MpMessageBox.Show("U pacjenta nie stwierdzono alergii.");
                return null;
            }

            StringBuilder builder = new StringBuilder();
            foreach (var allergy in PatientEdit.PatientAllergies.CurrentList)
            {
                builder.Append(string.Format("{0}, ", allergy.Allergy));
            }
            return builder.ToString();
        }

        /// <summary>
        /// Joins the names of the chronic diagnoses the same way as GetPatientAllergies, trailing
        /// ", " included. Returns null after a message box when there are none.
        /// </summary>
        public string GetChronicIcd()
        {
            AddIcd10ToPrint dialog = new AddIcd10ToPrint();
            if (PatientEdit.PatientChronicIcds == null || PatientEdit.PatientChronicIcds.Count == 0)
            {
                MpMessageBox.Show("Pacjent nie posiada chorób przewlekłych.");
                return null;
            }

            StringBuilder builder = new StringBuilder();
            foreach (var icd in PatientEdit.PatientChronicIcds)
            {
                builder.Append(string.Format("{0}, ", icd.Icd10Name));
            }

            return builder.ToString();
        }

        /// <summary>
        /// Each history picker below follows the same pattern. It loads past entries for the
        /// current staff cell, shows a message and returns an empty string when there are none, and
        /// otherwise returns the item chosen in a modal list dialog, or an empty string unless the
        /// dialog ends with OK.
        /// </summary>
        public string GetCommisionHistory()
        {
            var history = PrintsManager.GetCommisionHistory(GabinetCurrent.CurrentStaffCellID);

            if (history == null || history.Commisions == null || history.Commisions.Count == 0)
            {
                MpMessageBox.Show("Nie znaleziono wcześniejszych zleceń dla pielęgniarki.");
                return string.Empty;
            }

            var dialog = new AddLongStringToPrint();
            if (dialog.ShowCustomDialog(history.Commisions, "Wybierz poprzednie zlecenie, które ma być widoczne w druku", "Zlecenia") == DialogResult.OK)
            {
                return dialog.SelectedItem;
            }
            return string.Empty;
        }

        public string GetFromHistory()
        {
            // GetFromHistory and GetToHistory load the same transport history and offer its Froms
            // or its Tos lists respectively.
            var history = PrintsManager.GetTransportHistory(GabinetCurrent.CurrentStaffCellID);

            if (history == null || history.Froms == null || history.Froms.Count == 0)
            {
                MpMessageBox.Show("Nie znaleziono wcześniejszych zleceń dla pielęgniarki.");
                return string.Empty;
            }

            var dialog = new AddLongStringToPrint();
            if (dialog.ShowCustomDialog(history.Froms, "Wybierz poprzedni ośrodek, który ma być widoczne w druku", "Zlecenia") == DialogResult.OK)
            {
                return dialog.SelectedItem;
            }
            return string.Empty;
        }

        public string GetToHistory()
        {
            var history = PrintsManager.GetTransportHistory(GabinetCurrent.CurrentStaffCellID);

            if (history == null || history.Tos == null || history.Tos.Count == 0)
            {
                MpMessageBox.Show("Nie znaleziono wcześniejszych zleceń dla pielęgniarki.");
                return string.Empty;
            }

            var dialog = new AddLongStringToPrint();
            if (dialog.ShowCustomDialog(history.Tos, "Wybierz poprzedni ośrodek, który ma być widoczne w druku", "Zlecenia") == DialogResult.OK)
            {
                return dialog.SelectedItem;
            }
            return string.Empty;
        }

        /// <summary>
        /// Offers stored past inspections followed by the ExamImg and then ExamLabs names supplied
        /// to this control. The extra names are appended to the list held by the returned history
        /// object.
        /// </summary>
        public string GetXRayHistory()
        {
            var history = PrintsManager.GetXRayHistory(GabinetCurrent.CurrentStaffCellID);
            // A null history is replaced by an empty one so the supplied exam lists can still be
            // offered when nothing is stored for the cell.
            if (history == null)
            {
                history = new XRayHistory();
                history.Inspection = new List<string>();
            }
            if (ExamImg != null)
            {
                history.Inspection.AddRange(ExamImg);
            }

            if (ExamLabs != null)
            {
                history.Inspection.AddRange(ExamLabs);
            }


            if (history == null || history.Inspection == null || history.Inspection.Count == 0)
            {
                MpMessageBox.Show("Nie znaleziono wcześniejszych badań.");
                return string.Empty;
            }

            var dialog = new AddLongStringToPrint();
            if (dialog.ShowCustomDialog(history.Inspection, "Wybierz poprzednie badanie, które ma być widoczne w druku", "Zlecenia") == DialogResult.OK)
            {
                return dialog.SelectedItem;
            }
            return string.Empty;
        }

        public string GetPrefuseHistory()
        {
            var history = PrintsManager.GetPrefuseHistory(GabinetCurrent.CurrentStaffCellID);

            if (history == null || history.Prefuse == null || history.Prefuse.Count == 0)
            {
                MpMessageBox.Show("Nie znaleziono wcześniejszych odmów pacjentów.");
                return string.Empty;
            }

            var dialog = new AddLongStringToPrint();
            if (dialog.ShowCustomDialog(history.Prefuse, "Wybierz poprzednią odmowę, która ma być widoczne w druku", "Zlecenia") == DialogResult.OK)
            {
                return dialog.SelectedItem;
            }
            return string.Empty;
        }

        /// <summary>
        /// Unlike the other pickers, the desc and tips histories are lists of strings themselves,
        /// so the emptiness check is on the history itself.
        /// </summary>
        public string GetDescHistory()
        {
            var history = PrintsManager.GetDescHistory(GabinetCurrent.CurrentStaffCellID);

            if (history == null || history.Count == 0)
            {
                MpMessageBox.Show("Nie znaleziono wcześniejszych opisów udzielonych świadczeń.");
                return string.Empty;
            }

            var dialog = new AddLongStringToPrint();
            if (dialog.ShowCustomDialog(history, "Wybierz poprzedni opis, która ma być widoczny w druku", "Zlecenia") == DialogResult.OK)
            {
                return dialog.SelectedItem;
            }
            return string.Empty;
        }

        public string GetTipsHistory()
        {
            var history = PrintsManager.GetTipsHistory(GabinetCurrent.CurrentStaffCellID);

            if (history == null || history.Count == 0)
            {
                MpMessageBox.Show("Nie znaleziono wcześniejszych wskazówek w zakresie farmakologii.");
                return string.Empty;
            }

            var dialog = new AddLongStringToPrint();
            if (dialog.ShowCustomDialog(history, "Wybierz poprzednie wskazówki, które mają być widoczny w druku", "Zlecenia") == DialogResult.OK)
            {
                return dialog.SelectedItem;
            }
            return string.Empty;
        }

        public string GetStatementHistory()
        {
            var history = PrintsManager.GetStatementHistory(GabinetCurrent.CurrentStaffCellID);

            if (history == null || history.Statement == null || history.Statement.Count == 0)
            {
                MpMessageBox.Show("Nie znaleziono wcześniejszych oświadczeń pacjentów.");
                return string.Empty;
            }

            var dialog = new AddLongStringToPrint();
            if (dialog.ShowCustomDialog(history.Statement, "Wybierz poprzednie oświadczenie, która ma być widoczne w druku", "Zlecenia") == DialogResult.OK)
            {
                return dialog.SelectedItem;
            }
            return string.Empty;
        }
        #endregion
        #endregion //[Methods]

        /// <summary>
        /// Standard designer disposal: the components container created in InitializeComponent is
        /// disposed only on an explicit Dispose, not from a finalizer pass.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
