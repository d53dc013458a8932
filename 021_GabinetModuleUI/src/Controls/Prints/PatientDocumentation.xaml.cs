/*
 * Fills a printable patient documentation sheet. SetPatient loads one patient by ID and writes
 * personal, address, workplace, entitlement and carer data into the named text controls. It then
 * calls a fixed sequence of private loaders. Each table loader reads the patient stored in
 * _patientToEdit and the two styles cached from the control's resources, builds a table through
 * XAMLCreateHelper and appends it to flowDocument, so the call order in SetPatient is the order of
 * the sections on the page. A signature block comes last, and callers read the finished document
 * through the Document property.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using SelteTix;
using AlneLin.Data;
using AlneLin.FlowDocuments;
using GabinetModule.Managers;
using GabinetDAO.UIObjects;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients;
using System.Text;
using GabinetDAO.Common;

namespace GabinetModule.UI.Controls.Prints
{
    /// <summary>
    /// Interaction logic for PatientDocumentation.xaml
    /// </summary>
    public partial class PatientDocumentation : UserControl
    {
        #region Variables

        /// <summary>
        /// Body and heading styles taken from this control's resources in SetPatient; every loader
        /// passes them to the table helpers, so they must be set before any loader runs.
        /// </summary>
        private Style _contentTextStyle;
        private Style _titleTextStyle;

        /// <summary>
        /// Each table field holds the block a loader last appended to flowDocument, so that loader
        /// can remove it before building a new one when SetPatient runs again.
        /// </summary>
        private Table _icd10Table;
        private Table _diseasesTable;
        private Table _icd10ChronicTable;
        private Table _icd10FamilyTable;
        private Table _icd9Table;
        private Table _allergyTable;
        private Table _habitsTable;
        private Table _authTable;
        private Table _declTable;
        private Table _injectionTable;
        private Table _hospTable;
        private Table _consultTable;
        
        
        /// <summary>
        /// Patient loaded by SetPatient; every loader reads from it, so it must be assigned before
        /// they are called.
        /// </summary>
        private PatientToEdit _patientToEdit = null;

        #endregion
        #region Initialization

        public PatientDocumentation()
        {
            InitializeComponent();
        }

        #endregion
        #region Logic

        /// <summary>
        /// Returns true when the whole sheet was filled and false when any step threw; the
        /// exception is logged and controls already filled before the failure keep their new text.
        /// </summary>
        public bool SetPatient(int patientID, bool isSmallEmpLogo = false)
        {
            try
            {
                // Scales the logo to 80% of its current size; the scale applies to whatever width
                // and height the logo has when this runs.
                if (isSmallEmpLogo)
                {
                    this.empLogo.Width = this.empLogo.Width * 0.8;
                    this.empLogo.Height = this.empLogo.Height * 0.8;
                }
           
                // The "as" casts give null instead of throwing when a resource key is missing or
                // holds another type.
                _contentTextStyle = this.Resources["ContextTextStyle"] as System.Windows.Style;
                _titleTextStyle = this.Resources["TitleTextStyle"] as Style;
                PatientToEdit patient = PatientsManager.GetPatientToEdit(patientID);

                // wypełniamy kontrolki na froncie kartki
                string pesel = patient.Pesel;// dane do wypisania
                // Identifier shown on the sheet: the PESEL if present, otherwise the document name
                // and series, otherwise "-". For example, an empty PESEL with a document value
                // "D1" prints "D1".
                if(String.IsNullOrEmpty(patient.Pesel) && String.IsNullOrEmpty(patient.DocumentNameSerie))
                {
                    pesel = "-";
                }
                else
                {
                    pesel = String.IsNullOrEmpty(patient.Pesel) ? patient.DocumentNameSerie : patient.Pesel;
                }

                string age = "";
                // Age stays an empty string when there is no birth date.
                if (patient.BirthDate!=null)
                {
                    age = PatientsManager.GetPrescriptionAge((DateTime)patient.BirthDate);
                }

                // wypełniamy kontrolki na froncie kartki

                List<PatientWorkPlace> workPlaceList = PatientsManager.GetPatientWorkPlaces(patientID);
                // A null list is shown as an error message in the workplace field; an empty list
                // falls through and gives an empty string.
                if (workPlaceList == null)
                {
                    XamlManager.SetBoldText(this.patientWorkPlace, "Błąd podczas pobierania danych");
                }
                else
                {
                    // Workplaces are joined with ";" and no space, and a missing address or NIP
                    // prints "-". For example, "A" with address "X" and no NIP, followed by "B"
                    // with neither, builds "A, adres: X, NIP: -;B, adres: -, NIP: -;" before the
                    // final trim.
                    StringBuilder builder = new StringBuilder();
                    foreach (PatientWorkPlace workPlace in workPlaceList)
                    {
                        string wp = string.Format("{0}, adres: {1}, NIP: {2};", workPlace.WorkPlace, String.IsNullOrEmpty(workPlace.WorkAddress)? "-" : workPlace.WorkAddress, String.IsNullOrEmpty(workPlace.WorkNip)? "-":workPlace.WorkNip);
                        builder.Append(wp);
                    }
                    string workPlaceStr = builder.ToString();
                    // Drops only the one trailing separator left by the loop.
                    if (workPlaceStr.EndsWith(";"))
                    {
                        workPlaceStr = workPlaceStr.Substring(0, workPlaceStr.Length - 1);
                    }
                    XamlManager.SetBoldText(this.patientWorkPlace, workPlaceStr);
                }
                

                this.unitBold.Text =  GabinetCurrent.UnitHeaderToPatientDocumentation;
                

                // File number, name and age. The full name is converted to upper case.
                XamlManager.SetBoldText(this.numberBold, patient.FileID);
                // dane osobowe
                XamlManager.SetBoldText(this.patientName, string.Format("{0} {1}", patient.Name, patient.Surname).ToUpper());
                XamlManager.SetBoldText(this.patientAge, age);
                XamlManager.SetBoldText(this.patientGender, patient.Sex.Letter);

                XamlManager.SetBoldText(this.patientPesel, pesel);
                // adres
                XamlManager.SetBoldText(this.patientAdress, patient.FormattedAddress);

                // e-mail i telefon
                XamlManager.SetBoldText(this.patientEmail, patient.Email);
                // Long date format follows the current culture; a missing birth date prints
                // nothing.
                XamlManager.SetBoldText(this.patientBirthDate, patient.BirthDate.HasValue ? patient.BirthDate.Value.ToLongDateString() : "");
                XamlManager.SetBoldText(this.patientTel, patient.PhoneNumbersFormatted);

                // opiekun
                if (patient.CarerIDX.HasValue && patient.CarerIDX > 0)
                {
                    // The carer is looked up only for a positive ID; otherwise the field is
                    // cleared so text from an earlier patient does not stay.
                    PatientSearchResult pat = PatientsManager.GetSearchPatientByID((int)patient.CarerIDX);
                    XamlManager.SetBoldText(this.patientPatron, string.Format("{0} {1}", pat.Name, pat.Surname));
                }
                else
                {
                    XamlManager.SetBoldText(this.patientPatron, string.Empty);
                }

                // nfz, nip, blood

                string nfzString = PatientsManager.GetPatientEntitlementToPrescription(patientID, DateTime.Now);

                // Entitlement is checked as of the current date and time; an empty result or the
                // value "X" leaves the field blank.
                XamlManager.SetBoldText(this.patientNFZ, String.IsNullOrEmpty(nfzString) || nfzString == "X" ? String.Empty : nfzString);
                XamlManager.SetBoldText(this.patientBlood, patient.BloodGroup == null ? string.Empty : patient.BloodGroup.Name);
                XamlManager.SetBoldText(this.patientNip, patient.Nip);


                // Measuring with unlimited space gives the header's natural single-pass size. Its
                // width becomes the explicit width, the header is pinned to the left edge (the
                // attached Canvas.Left only applies inside a Canvas), and MaxWidth then caps the
                // rendered width at 320.
                this.unitBold.Measure(new System.Windows.Size(double.PositiveInfinity, double.PositiveInfinity));
                this.unitBold.Width = this.unitBold.DesiredSize.Width;
                Canvas.SetLeft(this.unitBold, 0);
                this.unitBold.MaxWidth = 320;

                // Must be stored before the loaders below, which all read _patientToEdit.
                _patientToEdit = patient;

                //dodanie tabelek do wydruku
                this.loadDeclarations();
                // Each loader appends its table at the end of the document, so this order decides
                // the order of sections on the printout.
                this.loadIcdChronic();
                this.loadDiseases();
                this.loadIcd9();
                this.loadHospitalizations();
                this.loadConsults();
                this.loadAllergies();
                this.loadHabbits();
                this.loadAuthorities();
                this.loadSignature();
                
                return true;
            }
            catch (Exception ex)
            {
                // Any failure in loading or in a loader lands here, so a partly built document can
                // remain.
                SelteTix.SelteTix.LogError(ex, "Error in PatientDocumentation.SetPatient()");
                return false;
            }

        }

        private void loadDeclarations()
        {
            // The previous declarations table is removed before building; if no declarations are
            // found, the method returns and the section disappears.
            if (_declTable != null)
            {
                this.flowDocument.Blocks.Remove(_declTable);
            }
            // Converts each NFZ declaration record to a DeclarationBase so the rows below can read
            // staff, type and date fields.
            AdvancedList<NfzMessages.Declarations.NfzDeclarationData> declData = DeclarationsManager.SearchDeclarations(_patientToEdit.PatientD, null, true);
            List<GabinetDAO.UIObjects.Patients.DeclarationBase> declList = new List<GabinetDAO.UIObjects.Patients.DeclarationBase>();
            foreach (NfzMessages.Declarations.NfzDeclarationData d in declData)
            {
                declList.Add(GabinetDAO.PatientDataManagers.DeclarationsManager.Nfz2DeclBase(d));
            }
            if (declList == null || declList.Count == 0)
            {
                return;
            }
            var table = GabinetModule.Managers.XAMLCreateHelper.GetTableWithListItemsPrivate("Deklaracje:", "od:", "do:", _contentTextStyle, _titleTextStyle);
            bool enabled = false;
            // Active declarations come first under an "aktywne:" subheader. The subheader is added
            // only on the first active item, and active rows get no end date.
            foreach (DeclarationBase decl in declList.Where(d => !d.OutOfUse))
            {
                if (!enabled)
                {
                    table.Rowgroup.Rows.Add(GabinetModule.Managers.XAMLCreateHelper.GetTableRowWithUnderlineHeader("aktywne:", _contentTextStyle));
                    enabled = true;
                }
                string declaration = string.Format("{0}, {1}", decl.StaffText, decl.DeclarationTypeText);
                var row = XAMLCreateHelper.GetListTableRow(declaration, decl.DeclBegin, null, _contentTextStyle);
                table.Rowgroup.Rows.Add(row);
            }
            bool disabled = false;
            // Withdrawn declarations follow under "wycofane:", added once and only when one
            // exists; these rows show both begin and end dates.
            foreach (DeclarationBase decl in declList.Where(d => d.OutOfUse))
            {
                if (!disabled)
                {
                    table.Rowgroup.Rows.Add(XAMLCreateHelper.GetTableRowWithUnderlineHeader("wycofane:", _contentTextStyle));
                    disabled = true;
                }
                string declaration = string.Format("{0}, {1}", decl.StaffText, decl.DeclarationTypeText);
                var row = XAMLCreateHelper.GetListTableRow(declaration, decl.DeclBegin, decl.DeclEnd, _contentTextStyle);
                table.Rowgroup.Rows.Add(row);
            }

            // Appending after the rows are built puts the finished table at the current end of the
            // document.
            this.flowDocument.Blocks.Add(table.Table);
            _declTable = table.Table;
        }

        private void loadAllergies()
        {
            if (_allergyTable != null) this.flowDocument.Blocks.Remove(_allergyTable);
            AdvancedList<GabinetDAO.UIObjects.PatientAllergy> allergyTable = _patientToEdit.PatientAllergies.CurrentList;
            // With no current allergies nothing is appended, and the old table has already been
            // removed.
            if (allergyTable == null || allergyTable.Count == 0) return;
            var table = XAMLCreateHelper.GetTableWithListItemsPrivate("Uczulenia:", "", "", _contentTextStyle, _titleTextStyle);
            foreach (PatientAllergy allergy in allergyTable)
            {
                // Allergy rows use only the first column; the other two are passed empty.
                var row = XAMLCreateHelper.GetListTableRowAdv(allergy.Allergy, "", "", _contentTextStyle, true);
                table.Rowgroup.Rows.Add(row);
            }
            this.flowDocument.Blocks.Add(table.Table);
            _allergyTable = table.Table;
        }

        private void loadIcd9()
        {
            if (_icd9Table != null)
            {
                this.flowDocument.Blocks.Remove(_icd9Table);
            }
            // ICD-9 procedures come from the visit history for the patient, not from the patient
            // object.
            AlneLin.Data.AdvancedList<VisitIcd9> Icd9List = VisitManager.GetICD9History(_patientToEdit.PatientD);
            if (Icd9List == null || Icd9List.Count == 0) return;
            var table = XAMLCreateHelper.GetTableWithListItemsPrivate("Procedury ICD-9", "lekarz:", "data:", _contentTextStyle, _titleTextStyle);
            foreach (VisitIcd9 icd9 in Icd9List)
            {
                string doc = String.Format("{0} ({1})", icd9.Name, icd9.Code);
                // Each row reads "name (code)", then the doctor text, then the date formatted as
                // day.month.year.
                var row = XAMLCreateHelper.GetListTableRowAdv(doc, icd9.DoctorText, icd9.DateAdd.ToString("dd.MM.yyyy"), _contentTextStyle);
                table.Rowgroup.Rows.Add(row);
            }
            this.flowDocument.Blocks.Add(table.Table);
            _icd9Table = table.Table;
        }

        private void loadHospitalizations()
        {
            if (_hospTable != null) this.flowDocument.Blocks.Remove(_hospTable);
            var hosps = _patientToEdit.PatientHospitalisations.CurrentList;
            if (hosps == null || hosps.Count == 0) return;
            // Unlike most other sections, this table uses the helper variant that takes no column
            // captions; each row shows the ward, a spa marker when IsSpa is set, the recognition,
            // and the start and end dates.
            var table = XAMLCreateHelper.GetTableWithListItems("Pobyty w szpitalach i senatoriach:", _contentTextStyle, _titleTextStyle);
            foreach (PatientHospitalisation hosp in hosps)
            {
                string hospital = string.Format("{0}{1}: {2}", hosp.Ward, hosp.IsSpa ? " (lecz. uzdrowiskowe)" : "", hosp.Recognition);
                var row = XAMLCreateHelper.GetListTableRow(hospital, hosp.StartDate, hosp.EndDate, _contentTextStyle);
                table.Rowgroup.Rows.Add(row);
            }
            this.flowDocument.Blocks.Add(table.Table);
            _hospTable = table.Table;
        }

        private void loadConsults()
        {
            if (_consultTable != null) this.flowDocument.Blocks.Remove(_consultTable);
            var consults = _patientToEdit.PatientConsultations.CurrentList;
            if (consults == null || consults.Count == 0) return;
            var table = XAMLCreateHelper.GetTableWithListItemsPrivate("Konsultacje specjalistyczne", "", "data:", _contentTextStyle, _titleTextStyle);
            foreach (PatientConsultation cons in consults)
            {
                string consult = string.Format("{0}: {1}", cons.Speciality, cons.Recognition);
                // A null second date and the start date in the third column match the empty second
                // caption and the "data:" caption of this table.
                var row = XAMLCreateHelper.GetListTableRow(consult, null, cons.StartDate, _contentTextStyle);
                table.Rowgroup.Rows.Add(row);
            }
            this.flowDocument.Blocks.Add(table.Table);
            _consultTable = table.Table;
        }

        private void loadIcdChronic()
        {
            if (_icd10ChronicTable != null) this.flowDocument.Blocks.Remove(_icd10ChronicTable);
            var patientCharacteristic = _patientToEdit.PatientChronicIcds;
            if (patientCharacteristic == null || patientCharacteristic.Count == 0) return;
            var table = XAMLCreateHelper.GetTableWithListItems("Choroby przewlekłe i przebyte:", _contentTextStyle, _titleTextStyle);
            foreach (PatientIcd10Preview chronic in patientCharacteristic)
            {
                string chroniced = string.Format("{0} ({1}) - {2}{3}", chronic.Icd10Name, chronic.Icd10Code, chronic.Icd10Type, String.IsNullOrEmpty(chronic.Informations)?"":" - "+chronic.Informations);
                var row = XAMLCreateHelper.GetListTableRow(chroniced, chronic.DateFrom, chronic.DateTo, _contentTextStyle);
                table.Rowgroup.Rows.Add(row);
            }
            
            // Family-group ICD-10 entries are added to the same table with their from and to
            // dates.
            List<PatientIcd10Preview> patientFamilyIcds = Icd10Manager.GetIcd10PreviewForPatient(_patientToEdit.PatientD, Icd10KindGroups.Family);
            if (patientFamilyIcds != null && patientFamilyIcds.Count > 0)
            {
                foreach (PatientIcd10Preview icd10 in patientFamilyIcds)
                {
                    string chroniced = string.Format("{0} ({1}) - {2}{3}", icd10.Icd10Name, icd10.Icd10Code, icd10.Icd10Type, String.IsNullOrEmpty(icd10.Informations) ? "" : " - " + icd10.Informations);
                    var row = XAMLCreateHelper.GetListTableRow(chroniced, icd10.DateFrom, icd10.DateTo, _contentTextStyle);
                    table.Rowgroup.Rows.Add(row);
                }
            }

            List<PatientIcd10Preview> patientFamilyIcds2 = Icd10Manager.GetIcd10PreviewForPatient(_patientToEdit.PatientD, Icd10KindGroups.Family);
            if (patientFamilyIcds2 != null && patientFamilyIcds2.Count > 0)
            {
                // The "Wywiad rodzinny:" subheader is added only when the family list is not
                // empty; the rows under it are built with no dates.
                table.Rowgroup.Rows.Add(XAMLCreateHelper.GetTableRowWithUnderlineHeader("Wywiad rodzinny:", _contentTextStyle));
                foreach (PatientIcd10Preview icd10 in patientFamilyIcds2)
                {
                    string chroniced = string.Format("{0} ({1}) - {2}{3}", icd10.Icd10Name, icd10.Icd10Code, icd10.Icd10Type, String.IsNullOrEmpty(icd10.Informations) ? "" : " - " + icd10.Informations);
                    var row = XAMLCreateHelper.GetListTableRow(chroniced, null, null, _contentTextStyle);
                    table.Rowgroup.Rows.Add(row);
                }
            }

            // The table is appended even when only the chronic list had rows, because the
            // empty-list return happens before any family lookup.
            this.flowDocument.Blocks.Add(table.Table);
            _icd10ChronicTable = table.Table;
        }

        private void loadDiseases()
        {
            if (_diseasesTable != null) this.flowDocument.Blocks.Remove(_diseasesTable);
            AddRemoveList<GabinetDAO.UIObjects.PatientDisease> diseasesList = _patientToEdit.PatientDiseasesList;
            // Checks the list wrapper for null before reading its CurrentList count, so a missing
            // wrapper and an empty list both skip the section.
            if (diseasesList == null || diseasesList.CurrentList.Count == 0) return;
            var table = XAMLCreateHelper.GetTableWithListItemsPrivate("Choroby uprawniające do recept:", "", "", _contentTextStyle, _titleTextStyle);
            foreach (PatientDisease d in diseasesList.CurrentList)
            {
                var row = XAMLCreateHelper.GetListTableRowAdv(d.DiseaseName, "", "", _contentTextStyle, true);
                table.Rowgroup.Rows.Add(row);
            }
            this.flowDocument.Blocks.Add(table.Table);
            _diseasesTable = table.Table;
        }

        private void loadHabbits()
        {
            if (_habitsTable != null) this.flowDocument.Blocks.Remove(_habitsTable);
            var habbits = _patientToEdit.HabbitsArray;
            if (habbits == null || habbits.Count == 0) return;
            TableDef habitsTable = XAMLCreateHelper.GetTableWithListItemsPrivate("Nałogi:", "", "", _contentTextStyle, _titleTextStyle);
            // One single-column row per habit string, read again from the patient rather than from
            // the local copy.
            foreach (string s in _patientToEdit.HabbitsArray)
            {
                TableRow habitsRow = XAMLCreateHelper.GetListTableRowAdv(s, "", "", _contentTextStyle, true);
                habitsTable.Rowgroup.Rows.Add(habitsRow);
            }

            this.flowDocument.Blocks.Add(habitsTable.Table);
            _habitsTable = habitsTable.Table;
        }

        /// <summary>
        /// This table is always appended, even when the patient has no data, because each of its
        /// two rows falls back to a fixed sentence.
        /// </summary>
        private void loadAuthorities()
        {
            if (_authTable != null) this.flowDocument.Blocks.Remove(_authTable);
            TableDef table = XAMLCreateHelper.GetTableWithListItemsPrivate("Upoważnienia:", "", "", _contentTextStyle, _titleTextStyle);
            string info;
            // The nullable flag has three outcomes: null prints a "no decision" sentence, true
            // names the authorised person with PESEL and address, and false states that no one is
            // authorised.
            if (_patientToEdit.AuthInf != null)
            {
                if (_patientToEdit.AuthInf == true)
                {
                    info = string.Format("  Upoważniam {0} {1} o numerze PESEL {2} zamieszkałego w {3} do uzyskania informacji o moim stanie zdrowia", _patientToEdit.AuthInfName, _patientToEdit.AuthInfSurname, _patientToEdit.AuthInfPesel, _patientToEdit.AuthInfAddress);
                }
                else
                {
                    info = "Nie upoważniam nikogo do uzyskania informacji o moim stanie zdrowia";
                }
            }
            else
            {
                info = "Brak decyzji w sprawie decyzji upoważnienia osoby do uzyskania informacji o stanie zdrowia";
            }
            TableRow infRow = XAMLCreateHelper.GetListTableRowAdv(info, "", "", _contentTextStyle, true);
            table.Rowgroup.Rows.Add(infRow);

            string doc;
            // The same three-way choice as above, applied to access to medical documentation and
            // using the AuthDoc fields.
            if (_patientToEdit.AuthDoc != null)
            {
                if (_patientToEdit.AuthDoc == true)
                {
                    doc = string.Format("Upoważniam {0} {1} o numerze PESEL {2} zamieszkałego w {3} do uzyskania mojej dokumentacji medycznej", _patientToEdit.AuthDocName, _patientToEdit.AuthDocSurname, _patientToEdit.AuthDocPesel, _patientToEdit.AuthDocAddress);
                }
                else
                {
                    doc = "Nie upoważniam nikogo do uzyskania mojej dokumentacji medycznej";
                }
            }
            else
            {
                doc = "Brak decyzji w sprawie decyzji upoważnienia osoby do uzyskania dokumentacji medycznej";
            }
            TableRow docRow = XAMLCreateHelper.GetListTableRowAdv(doc, "", "", _contentTextStyle, true);
            table.Rowgroup.Rows.Add(docRow);
            this.flowDocument.Blocks.Add(table.Table);
            _authTable = table.Table;
        }

        private void loadSignature()
        {
            // A fresh signature component is built on every call; its blocks are not kept in a
            // field or removed first.
            PatientDocumentationComponents.PatientDocumentationSignature signature = new PatientDocumentationComponents.PatientDocumentationSignature();
            XamlManager.SetRunText(signature.staffData, getStaffData());
            // Today's date in day.month.year form with " r." appended.
            XamlManager.SetRunText(signature.dateData, DateTime.Today.ToString("dd.MM.yyyy") + " r.");
            
            // The signature table goes before the signature block, and both land after every
            // section appended above.
            this.flowDocument.Blocks.Add(signature.signatureTable);
            this.flowDocument.Blocks.Add(signature.signature);
        }

        private string getStaffData()
        {
            // A fixed default string returned when no current staff member is set.
            string staffUIstring = "eMPendium"; // ustawiamy wartość domyślną dla wielokrotnego użytku kodu
            if (GabinetDAO.Common.GabinetCurrent.CurrentStaff != null)
            {
                string specs = string.Empty;

                // Each specialisation adds ", spec", so ["A", "B"] becomes ", A, B". The
                // specialisations come from the unit print data, while the null check above
                // applies to CurrentStaff.
                if (GabinetDAO.Common.GabinetCurrent.CurrentUnitDataToPrints.StaffSpecs != null && GabinetDAO.Common.GabinetCurrent.CurrentUnitDataToPrints.StaffSpecs.Count > 0)
                {
                    foreach (string s in GabinetCurrent.CurrentUnitDataToPrints.StaffSpecs)
                    {
                        specs += string.Format(", {0}", s);
                    }
                }
                // Output order is prefix title, name, space, surname, specialisations, then ",
                // NPWZ: number" when a work number exists. For example, with no title, specs ["A"]
                // and number 123, the result is "Name Surname, A, NPWZ: 123". The title is placed
                // right before the name with no separator added.
                return string.Format("{3}{0} {1}{4}{2}", GabinetCurrent.CurrentStaff.Name, GabinetCurrent.CurrentStaff.Surname, string.IsNullOrEmpty(GabinetCurrent.CurrentStaffWorkNumber) ? "" : ", NPWZ: " + GabinetCurrent.CurrentStaffWorkNumber, GabinetCurrent.CurrentStaff.PrefixTitle ?? string.Empty,specs);
            }
            return staffUIstring;
        }

        #endregion
        #region Properties
        /// <summary>
        /// Gives callers the flow document that SetPatient fills, for printing or display.
        /// </summary>
        public FlowDocument Document
        {
            get { return this.flowDocument; }
        }
        #endregion
    }
}
