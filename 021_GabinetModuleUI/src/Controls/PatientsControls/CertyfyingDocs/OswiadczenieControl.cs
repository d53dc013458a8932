/*
 * Edits a PatientCertifyingDocument through a form: a signing date, a P/O type, a title code
 * chosen from a list built from the Entitlement code, and an optional validity range. A
 * constructor copies a saved document into the pickers; the host then calls Validate to gather
 * messages and store to write the choices back. Changing the type rebuilds the title list through
 * initializeTitles. The print button fills a PrintPatientStatement from either PatientToEdit or
 * the edit-form delegates, asks for identity documents in a dialog, and prints a patient or carer
 * layout.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients.Documents;
using GabinetDAO.UIObjects.Visits;
using GabinetModule.Events.Delegates;
using GabinetModule.UI.Controls.BaseControls;
using GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs.AddOns;
using GabinetModule.UI.Dialogs;
using GabinetObjects.Base;
using GabinetPrints.Prints;
using GabinetPrints.Prints.A5;

#endregion

namespace GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs
{
    public partial class OswiadczenieControl : UserControl, IValidatorControl, IDataStoreControl
    {
        private PatientCertifyingDocument Document;
        /// <summary>
        /// Its Code picks which titles initializeTitles offers; when it is null the title list is
        /// never built.
        /// </summary>
        private Entitlement Entitlement;
        private Entitlement _entitlement;
        /// <summary>
        /// Set only by the three-argument constructor; when non-null, printing reads patient data
        /// from it instead of from the Delegates callbacks.
        /// </summary>
        private PatientToEdit PatientToEdit;

        public void initializeTitles()
        {
            if (Entitlement == null)
                return;
            var list = new List<Title>();
            if (Entitlement.Code.Equals("U"))
            {
                list.Add(new Title { Code = "1", Name = "z tytułu objęcia ubezpieczeniem zdrowotnym", Info = "1 - z tytułu objęcia ubezpieczeniem zdrowotnym" });
                titleCB.Enabled = false;
            }
            else if (Entitlement.Code.Equals("N"))
            {
                list.Add(new Title { Code = "2", Name = "z tytułu uzyskania decyzji", Info = "2 - z tytułu uzyskania decyzji (wójta/burmistrza/prezydenta)  potwierdzającej prawo do świadczeń opieki zdrowotnej , o\u00A0której mowa w art. 54 ustawy z dnia 27 sierpnia 2004 r. o świadczeniach opieki zdrowotnej finansowanych ze środków publicznych" });
                titleCB.Enabled = false;
            }
            else if (Entitlement.Code.Equals("I"))
            {
                list.Add(new Title
                {
                    Code = "3",
                    Name = "art. 2 ust. 1 pkt 3 lit b",
                    Info = "3 - spełnia warunki określone w art. 2 ust. 1 pkt 3 lit b ustawy z dnia 27 sierpnia 2004 r. o świadczeniach opieki zdrowotnej finansowanych ze środków publicznych - posiada obywatelstwo polskie i  miejsce zamieszkania na terytorium RP oraz jest w okresie ciąży, porodu lub połogu  "
                });
                if (typeCB.SelectedIndex == 1)
                {
                    list.Add(new Title {Code = "4",Name = "art. 2 ust. 1 pkt 3 lit a",Info = "4 - spełnia warunki określone w\u00A0art. 2 ust. 1 pkt 3 lit a ustawy z dnia 27 sierpnia 2004 r. o świadczeniach opieki zdrowotnej finansowanych ze środków publicznych - posiada obywatelstwo polskie i nie ukończył 18. roku życia (występuje tylko w przypadku typu oświadczenia – O)"});
                    titleCB.Enabled = true;
                }
            }
            else if (Entitlement.Code.Equals("IB"))
            {
                list.Add(new Title
                {
                    Code = "3",
                    Name = "art. 2 ust. 1 pkt 3 lit b",
                    Info = "3 - spełnia warunki określone w art. 2 ust. 1 pkt 3 lit b ustawy z dnia 27 sierpnia 2004 r. o świadczeniach opieki zdrowotnej finansowanych ze środków publicznych - posiada obywatelstwo polskie i  miejsce zamieszkania na terytorium RP oraz jest w okresie ciąży, porodu lub połogu  "
                });
            }
            else if (Entitlement.Code.Equals("IA"))
            {
                list.Add(new Title
                {
                    Code = "4",
                    Name = "art. 2 ust. 1 pkt 3 lit a",
                    Info = "4 - spełnia warunki określone w\u00A0art. 2 ust. 1 pkt 3 lit a ustawy z dnia 27 sierpnia 2004 r. o świadczeniach opieki zdrowotnej finansowanych ze środków publicznych - posiada obywatelstwo polskie i nie ukończył 18. roku życia (występuje tylko w przypadku typu oświadczenia – O)"
                });
                titleCB.Enabled = true;
            }
            else if (Entitlement.Code.Equals("UC") || Entitlement.Code.Equals("CH") ||
                     Entitlement.Code.Equals("EM"))
            {
                list.Add(new Title
                {
                    Code = "5",
                    Name = "art. 67 ust. 4-7 ustawy",
                    Info = "5 – spełnia warunki określone w art. 67 ust. 4-7 ustawy z dnia 27 sierpnia 2004 r. o świadczeniach opieki zdrowotnej finansowanych ze środków publicznych – osoba która po wygaśnięciu obowiązku ubezpieczenia zachowała prawo do świadczeń opieki zdrowotnej"
                });
            }
            titleCB.Enabled = true;
            titleCB.DataSource = list;
            titleCB.CurrentToolTip = toolTip1;

            if (!Entitlement.Code.Equals("I"))
                titleCB.SelectedIndex = 0;
        }

        /// <summary>
        /// Entitlement is assigned before typeCB.SelectedIndex is set, because that assignment
        /// raises typeCB_SelectedIndexChanged, which reads Entitlement in initializeTitles.
        /// </summary>
        public OswiadczenieControl(PatientCertifyingDocument Document, Entitlement entitlement)
        {
            InitializeComponent();
            Entitlement = entitlement;
            fromDateDateTimePicker.Value = DateTime.Now;
            typeCB.SelectedIndex = 0;
            initializeTitles();
            // A null Number is treated as a new document: the signing date stays at now and the
            // validity pickers keep their designer defaults.
            if (Document.Number != null)
            {
                fromDateDateTimePicker.Value = Document.IssueDate.Value;
                // store writes IssueDate into FromDate and ToDate when a validity box is
                // unchecked, so if both equal IssueDate the pickers are left alone; if either
                // differs, both are loaded.
                if (!Document.FromDate.Equals(Document.IssueDate) || !Document.ToDate.Equals(Document.IssueDate))
                {
                    validFromDateTimePicker.Value = Document.FromDate.Value;
                    validToDateTimePicker.Value = Document.ToDate.Value;
                }
                // Issuer is trimmed before the test, so a padded "O" still selects the carer type;
                // this selection rebuilds the title list again.
                if (Document.Issuer.Trim().Equals("O"))
                    typeCB.SelectedIndex = 1;

            }
        }

        /// <summary>
        /// Same loading as the two-argument constructor, and also keeps PatientToEdit so printing
        /// takes the patient's data from that object.
        /// </summary>
        public OswiadczenieControl(PatientCertifyingDocument Document, Entitlement _entitlement, PatientToEdit PatientToEdit)
        {
            InitializeComponent();
            Entitlement = _entitlement;
            fromDateDateTimePicker.Value = DateTime.Now;
            typeCB.SelectedIndex = 0;
            initializeTitles();
            this.PatientToEdit = PatientToEdit;
            if (Document.Number != null)
            {
                fromDateDateTimePicker.Value = Document.IssueDate.Value;
                if (!Document.FromDate.Equals(Document.IssueDate) || !Document.ToDate.Equals(Document.IssueDate))
                {
                    validFromDateTimePicker.Value = Document.FromDate.Value;
                    validToDateTimePicker.Value = Document.ToDate.Value;
                }
                if (Document.Issuer.Trim().Equals("O"))
                    typeCB.SelectedIndex = 1;
            }
        }

        #region IValidatorControl Members

        /// <summary>
        /// Adds messages to the caller's list and returns false when the list holds any message,
        /// including ones added before this call, so one shared list can gather errors from several
        /// controls.
        /// </summary>
        public bool Validate(List<string> list)
        {
            // A year of 1753, the lowest date a WinForms DateTimePicker accepts, counts as no
            // signing date chosen.
            if (this.fromDateDateTimePicker.Value.Year == 1753)
            {
                list.Add("Nie określono daty podpisania oświadczenia.");
            }
            if (titleCB.SelectedIndex < 0)
            {
                list.Add("Prosze wybrać podstawe do uprawnień.");
            }
            if (list.Count() > 0)
            {
                return false;
            }
            return true;
        }

        #endregion

        #region IDataStoreControl Members

        /// <summary>
        /// Expects obj to be a PatientCertifyingDocument; Name takes the selected title's Code,
        /// such as "3", not its text.
        /// </summary>
        public void store(object obj)
        {
            var i = obj as PatientCertifyingDocument;
            i.IssueDate = fromDateDateTimePicker.Value;
            i.Name = ((Title) titleCB.SelectedItem).Code;
            // An unchecked validity picker falls back to IssueDate; the constructors check for
            // this equality when loading the document again.
            if (validFromDateTimePicker.Checked)
                i.FromDate = validFromDateTimePicker.Value;
            else
                i.FromDate = i.IssueDate;
            if (validToDateTimePicker.Checked)
                i.ToDate = validToDateTimePicker.Value;
            else
                i.ToDate = i.IssueDate;

            // typeCB items begin with "P" or "O", so the first letter of the chosen text gives the
            // Issuer value.
            if (typeCB.SelectedItem.ToString().StartsWith("P"))
            {
                i.Issuer = "P"; // Pacjent
                return;
            }

            i.Issuer = "O"; // Opiekun
        }

        #endregion

        /// <summary>
        /// Reads the patient's data through the Delegates callbacks; used when no PatientToEdit was
        /// passed in.
        /// </summary>
        private void LoadFromEdit(PrintPatientStatement print)
        {
            print.PatientName =
                Delegates.GetPatientNameFromEdit.Invoke() + " " + Delegates.GetPatientSurnameFromEdit.Invoke();
            print.PatientStreet = Delegates.GetPatientStreetFromEdit.Invoke();
            print.PatientHouseNumber = Delegates.GetPatientHouseNumberFromEdit.Invoke();
            print.PatientFlatNumber = Delegates.GetPatientFlatNumberFromEdit.Invoke();
            print.PatientTranscode = Delegates.GetPatientPostalCodeFromEdit.Invoke();
            print.PatientCity = Delegates.GetPatientCityFromEdit.Invoke();
            print.PatientPesel = Delegates.GetPatientPeselFromEdit.Invoke();
            print.Carer = Delegates.GetPatientCarerFromEdit.Invoke();
        }

        private void LoadFromPatientToEdit(PrintPatientStatement print)
        {
            print.PatientName = PatientToEdit.Name + " " + PatientToEdit.Surname;
            print.PatientStreet = PatientToEdit.Street;
            print.PatientHouseNumber = PatientToEdit.HouseNumber;
            print.PatientFlatNumber = PatientToEdit.FlatNumber;
            print.PatientTranscode = PatientToEdit.TransCode;
            print.PatientCity = PatientToEdit.City;
            print.PatientPesel = PatientToEdit.Pesel;
            // The carer is looked up by CarerIDX only when it is set; otherwise print.Carer is
            // left unassigned.
            if (PatientToEdit.CarerIDX != null)
                print.Carer = PatientsManager.GetSearchPatientByID(PatientToEdit.CarerIDX.Value);
        }

        /// <summary>
        /// Builds a print model, fills patient data from one of two sources, sets date, staff name,
        /// validity range and title flag, then shows a document dialog and a print dialog for the
        /// chosen type.
        /// </summary>
        private void defaultButton1_Click(object sender, EventArgs e)
        {
            var print = new PrintPatientStatement();
            if (PatientToEdit != null)
            {
                LoadFromPatientToEdit(print);
            }
            else
            {
                LoadFromEdit(print);
            }
            print.Date = fromDateDateTimePicker.Value;
            print.DoctorName = GabinetCurrent.CurrentStaff.Name + " " + GabinetCurrent.CurrentStaff.Surname;
            // The validity range is printed only when both boxes are checked; one checked box
            // alone prints no range.
            if (validFromDateTimePicker.Checked && validToDateTimePicker.Checked)
            {
                print.DateFrom = validFromDateTimePicker.Value;
                print.DateTo = validToDateTimePicker.Value;
            }
            // Codes 1 to 4 each set one flag on the print; code 5 sets none, so that print shows
            // no title flag.
            switch (((Title) titleCB.SelectedItem).Code)
            {
                case "1":
                    print.DueHealtInsurance = true;
                    break;
                case "2":
                    print.DueDecision = true;
                    break;
                case "3":
                    print.DuePregnancy = true;
                    break;
                case "4":
                    print.Due18 = true;
                    break;
            }
            // Index 0 is the patient type: one dialog asks for the patient's document, which may
            // come back null and is then skipped.
            if (typeCB.SelectedIndex == 0)
            {
                var dialog = new PatientStatementDocumentInfo();
                dialog.ShowDialog();
                Document doc;
                if ((doc = dialog.getDocument()) != null)
                {
                    setPatientDoc(print, doc);
                }
                var pd = new PatientStatement();
                pd.ReloadPreview(print);
                using (var df = new FlowDocumentPrint())
                    df.ShowPrintDialog(pd.Document, "Oświadczenie");
            }
            else
            {
                // The carer type asks in one dialog for both the patient's and the carer's
                // document and for the carer type; the dialog is read before its using block ends.
                using (var dialog = new PatientCarerStatementDocumentInfo())
                {
                    dialog.ShowDialog();
                    setPatientDoc(print, dialog.getPatientDocument());
                    setCarerDoc(print, dialog);
                }
                var pd = new PatientCaretakerStatement();
                pd.ReloadPreview(print);
                using (var df = new FlowDocumentPrint())
                    df.ShowPrintDialog(pd.Document,
                        "Oświadczenie");
            }
        }

        /// <summary>
        /// Copies the carer document and carer type from the dialog only when each is non-null, so
        /// missing answers leave the print's defaults.
        /// </summary>
        private void setCarerDoc(PrintPatientStatement print, PatientCarerStatementDocumentInfo dialog)
        {
            Document tmp;
            if ((tmp = dialog.getCarerDocument()) != null)
            {
                print.CarerDocument = tmp;
            }
            CARER_TYPE? tmp2;
            if ((tmp2 = dialog.getCarerType()) != null)
            {
                print.CarerType = dialog.getCarerType().Value;
            }
        }

        /// <summary>
        /// Ignores a null document. The flags are set by comparing doc.Name with the DocumentInput
        /// entries; a name matching none of them sets no flag but the number is still printed.
        /// </summary>
        private void setPatientDoc(PrintPatientStatement print, Document doc)
        {
            if (doc != null)
            {
                print.PatientDocument = doc;
                print.DocumentNumber = doc.Number;
                if (doc.Name.Equals(DocumentInput.DOCUMENT_DOWOD.Name))
                    print.DocIsId = true;
                if (doc.Name.Equals(DocumentInput.DOCUMENT_PASSPORT.Name))
                    print.DocIsPassport = true;
                if (doc.Name.Equals(DocumentInput.DOCUMENT_PRAWKO.Name))
                    print.DocIsDrivingLicence = true;
            }
        }

        /// <summary>
        /// Rebuilds the titles because the offered codes depend on the selected type when the
        /// entitlement code is I.
        /// </summary>
        private void typeCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            initializeTitles();
        }

        /// <summary>
        /// ToString returns Name, which is the text titleCB shows; Code is what store and the print
        /// switch read.
        /// </summary>
        private class Title : BaseDictionaryData
        {
            public override string ToString()
            {
                return Name;
            }
        }
    }
}
