/*
 * Edits one patient certifying document. The chosen document type decides which input panels show,
 * which fields are marked required, which checks run before saving, and whether a type-specific
 * child control takes the place of the general data fields. The constructor loads all document
 * types and e-forms into the two combos, and an Entitlement narrows the type list and preselects a
 * suggested type. SetData attaches a fresh or an existing document, and SaveData validates, copies
 * the fields into it and lets any child control store its own part. Child controls sit in
 * defaultPanel2 and take part in validation and saving through IValidatorControl and
 * IDataStoreControl.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients.Documents;
using renneMex.Controls;
using GabinetDAO.UIObjects.Patients;
using GabinetObjects.Base;
using AlneLin.Data;
using renneMex.Controls.Dialogs;
using GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs;
using GabinetDAO;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Controls.PatientsControls {
    public partial class PatientCertifyingDocumentsControl : UserControl {
        /// <summary>
        /// The document being edited, written by SaveData and handed to the child controls built in
        /// setVisibleControls.
        /// </summary>
        private PatientCertifyingDocument _document;
        private List<CertifyingDocument> _allDocuments;
        private List<E_Form> _eforms;
        /// <summary>
        /// Null means every document type is offered and no type is preselected.
        /// </summary>
        private Entitlement _entitlement;


        public PatientCertifyingDocumentsControl() {
            InitializeComponent();
            // The chained assignment gives all three pickers the same instant, so the start and
            // end dates begin equal; the end date stays unchecked, which stands for "no end date".
            this.validToDateTimePicker.Value = createdWhenDateTimePicker.Value = this.validFromDateTimePicker.Value = this.validToDateTimePicker.Value = DateTime.Now;
            this.validToDateTimePicker.Checked = false;
            // The full type list is kept so lookups by ID and code still work after an entitlement
            // replaces the combo's list with a subset.
            _allDocuments = CertifyingDocumentsManager.GetAll();
            cerifyingDocumentsComboBox1.DataSource = _allDocuments;
            _eforms = EFormsManager.GetAll();
            eFormsComboBox.DataSource = _eforms;
        }

        /// <summary>
        /// Binds the combo to the entitlement's possible documents; the codes argument is not read,
        /// and _entitlement must be non-null here.
        /// </summary>
        private void reloadTypes(string[] codes) {
            cerifyingDocumentsComboBox1.DataSource = this._entitlement.PossibleDocuments;
        }

        /// <summary>
        /// Visibility is refreshed after the rebinding so the panels match whatever item the new
        /// list leaves selected.
        /// </summary>
        public void reloadCombos() {
            if (_entitlement != null) {
                cerifyingDocumentsComboBox1.DataSource = this._entitlement.PossibleDocuments;
            }
            else {
                cerifyingDocumentsComboBox1.DataSource = _allDocuments;
            }
            setVisibleControls();
        }

        /// <summary>
        /// Starts an empty document; a missing scans list is created so the scans control always
        /// receives a list it can add to and remove from.
        /// </summary>
        public void SetData() {
            _document = new PatientCertifyingDocument();
            if (_document.DocumentScans == null) {
                _document.DocumentScans = new AddRemoveList<PatientCertyfyingDocumentScan>(new List<PatientCertyfyingDocumentScan>());
            }
            patientCertifyingDocumentScans1.SetData(_document.DocumentScans);
            patientCertifyingDocumentScans1.SetScanNamePrefix("Certificate");
        }

        public void SetData(PatientCertifyingDocument document) {
            _document = document;
            if (_document.DocumentScans == null) {
                _document.DocumentScans = new AddRemoveList<PatientCertyfyingDocumentScan>(new List<PatientCertyfyingDocumentScan>());
            }
            // An existing document keeps its type, so the type combo is locked.
            this.cerifyingDocumentsComboBox1.Enabled = false;
            // First throws if the document's type ID is not among the loaded types, and nothing
            // here catches it. _document is assigned before this selection because the
            // selection-change handler builds type-specific controls from Document.
            this.cerifyingDocumentsComboBox1.SelectedItem = (from d in _allDocuments where d.ID == document.DocumentType.ID select d).First();
            if (document.EForm == null) {
                this.eFormsComboBox.SelectedIndex = -1;
            }
            else {
                // FirstOrDefault leaves no form selected when the ID is unknown, rather than
                // throwing as the type lookup does.
                this.eFormsComboBox.SelectedItem = (from e in _eforms where e.ID == document.EForm.ID select e).FirstOrDefault();
            }
            this.numberTextBox.Text = document.Number;
            // Missing dates are shown as the current time; for the end date, the checkbox set
            // below records whether a date really exists.
            this.createdWhenDateTimePicker.Value = document.IssueDate.HasValue ? document.IssueDate.GetValueOrDefault() : DateTime.Now;
            this.validFromDateTimePicker.Value = document.FromDate.HasValue ? document.FromDate.GetValueOrDefault() : DateTime.Now;
            this.validToDateTimePicker.Value = document.ToDate.HasValue ? document.ToDate.GetValueOrDefault() : DateTime.Now;
            // An unchecked end-date picker stands for "no end date", and SaveData turns it back
            // into null.
            this.validToDateTimePicker.Checked = document.ToDate.HasValue;
            this.nameTextBox.Text = document.Name;
            this.createdByTextBox.Text = document.Issuer;
            this.workNumberTextBox.Text = document.WorkNumber;

            patientCertifyingDocumentScans1.SetData(_document.DocumentScans);
            patientCertifyingDocumentScans1.SetScanNamePrefix("Certyficate");

        }

        /// <summary>
        /// Returns false after showing the messages when validation fails, and also when anything
        /// throws. _document must already be set by SetData or the Document setter, or the first
        /// assignment throws and is reported by the catch.
        /// </summary>
        internal bool SaveData() {
            try {
                List<string> result = validateDocument();
                if (result.Count > 0) {
                    MpValidationDialog.ShowValidationDialog(result);
                    return false;
                }
                this._document.DocumentType = SelectedDocumentType;
                this._document.EForm = SelectedE_Form;
                this._document.Number = this.numberTextBox.Text;
                this._document.IssueDate = createdWhenDateTimePicker.Value;
                this._document.FromDate = this.validFromDateTimePicker.Value;
                _document.ToDate = validToDateTimePicker.Checked ? (DateTime?)validToDateTimePicker.Value : null;
                _document.Name = nameTextBox.Text;
                _document.Issuer = createdByTextBox.Text;
                _document.WorkNumber = workNumberTextBox.Text;
                // Every control placed in defaultPanel2 must implement IDataStoreControl, because
                // each one is cast to it and writes its own fields into _document.
                foreach (Control c in defaultPanel2.Controls) {
                    (c as IDataStoreControl).store(_document);
                }
                return true;
            }
            catch (Exception ex) {
                ControlsManager.CatchException(ex, "Exception in PatientCertifyingDocumentsControl.SaveData()", "Błąd podczas zapisiwania danych");
                return false;
            }
        }

        /// <summary>
        /// Write-only. The combo's list is reloaded first, so that the hint selected afterwards is
        /// kept, and selecting it re-applies the required and visible fields.
        /// </summary>
        public Entitlement Entitlement {
            set {
                this._entitlement = value;
                reloadCombos();
                setHint();
            }
        }

        /// <summary>
        /// The setter only swaps the reference and refreshes no input; SetData is what loads a
        /// document into the fields.
        /// </summary>
        public PatientCertifyingDocument Document {
            get {
                return _document;
            }
            set {
                _document = value;
            }
        }

        

        /// <summary>
        /// Required flags are set first, then visibility, which may also replace the type-specific
        /// child control.
        /// </summary>
        private void cerifyingDocumentsComboBox1_SelectedIndexChanged(object sender, EventArgs e) {
            setReguiredControls();
            setVisibleControls();
        }

        CertifyingDocument SelectedDocumentType {
            get {
                if (cerifyingDocumentsComboBox1.SelectedItem == null)
                    return null;
                else
                    return (CertifyingDocument)cerifyingDocumentsComboBox1.SelectedItem;
            }
        }

        E_Form SelectedE_Form {
            get {
                if (eFormsComboBox.SelectedItem == null)
                    return null;
                else
                    return (E_Form)eFormsComboBox.SelectedItem;
            }
        }

        /// <summary>
        /// Looks the code up in the full type list; First throws when no type has that code.
        /// </summary>
        private void SetDoc(string code) {
            this.cerifyingDocumentsComboBox1.SelectedItem = (from d in _allDocuments where d.Code == code select d).First();

        }


        /// <summary>
        /// Maps the entitlement code to a suggested document type: for example "RP" selects
        /// "karta-polaka" and "UE" selects "poswiadcz". Codes not listed leave the current
        /// selection unchanged, and with no entitlement nothing happens.
        /// </summary>
        private void setHint() {
            if (this._entitlement == null)
                return;
            switch (this._entitlement.Code) {
                case "U":
                    SetDoc("karta");
                    break;
                case "N":
                    SetDoc("decyzja");
                    break;
                case "I":
                    SetDoc("dokum-inne-upraw");
                    break;
                case "UE":
                    SetDoc("poswiadcz");
                    break;
                case "UM":
                    SetDoc("dokum-inne-upraw");
                    break;
                case "AL":
                    SetDoc("dokum-inne-upraw");
                    break;
                case "NA":
                    SetDoc("dokum-inne-upraw");
                    break;
                case "PS":
                    SetDoc("dokum-inne-upraw");
                    break;
                case "CU":
                    SetDoc("dokum-inne-upraw");
                    break;
                case "ZA":
                    SetDoc("dokum-inne-upraw");
                    break;
                case "RP":
                    SetDoc("karta-polaka");
                    break;
                case "UC":
                    SetDoc("dokum-inne-upraw");
                    break;
                case "CH":
                    SetDoc("dokum-inne-upraw");
                    break;
                case "EM":
                    SetDoc("dokum-inne-upraw");
                    break;

            }
        }

        /// <summary>
        /// Collects every message instead of stopping at the first one. A missing type returns its
        /// single message at once and skips the child validators. Types with no case here, such as
        /// "rmua", are checked only by their child control.
        /// </summary>
        private List<string> validateDocument() {
            List<string> result = new List<string>();
            if (SelectedDocumentType == null) {
                result.Add("Niepoprawny rodzaj dokumentu");
                return result;
            }
            switch (SelectedDocumentType.Code) {
                case "karta":
                    ValidateNumber(result);
                    break;
                case "decyzja":
                    ValidateValidFrom(result);
                    break;
                case "ekuz":
                    ValidateNumber(result);
                    ValidateValidTo(result);
                    break;
                case "certyfikat":
                    ValidateValidTo(result);
                    break;
                case "poswiadcz":
                    ValidateNumber(result);
                    validateCreatedDate(result);
                    ValidateValidFrom(result);
                    break;
                case "druk-e":
                    validateEForm(result);
                    validateCreatedDate(result);
                    break;
                case "dokum-inne-upraw":
                    ValidateNumber(result);
                    validateCreatedDate(result);
                    validateCreatedBy(result);
                    validateName(result);
                    break;
                case "karta-polaka":
                    ValidateNumber(result);
                    ValidateValidTo(result);
                    break;
            }
            // Every control in defaultPanel2 must implement IValidatorControl; each one appends
            // its messages to the same list.
            foreach (Control c in defaultPanel2.Controls) {
                (c as IValidatorControl).Validate(result);
            }
            return result;
        }

        private void validateEForm(List<string> list) {
            if (eFormsComboBox.SelectedItem == null) {
                list.Add("Niepoprawny rodzaj formularza");
            }
        }

        private void validateName(List<string> list) {
            // Trim makes a whitespace-only name count as empty.
            if (string.IsNullOrEmpty(nameTextBox.Text.Trim())) {
                list.Add("Niepoprawna nazwa");
            }
        }

        private void validateCreatedBy(List<string> list) {
            if (string.IsNullOrEmpty(createdByTextBox.Text.Trim())) {
                list.Add("Niepoprawny podmiot wystawiający");
            }
        }

        private void validateCreatedDate(List<string> list) {
        }

        private void ValidateNumber(List<string> list) {
            if (string.IsNullOrEmpty(numberTextBox.Text.Trim())) {
                list.Add("Niepoprawny numer dokumentu");
            }
        }

        private void ValidateValidFrom(List<string> list) {
        }

        /// <summary>
        /// Fails when the picker is unchecked and holds no value. Otherwise the end must be
        /// strictly later than the start, so equal instants fail, such as the ones the constructor
        /// leaves in both pickers.
        /// </summary>
        private void ValidateValidTo(List<string> list) {
            if (!this.validToDateTimePicker.Checked && this.validToDateTimePicker.ValueNullable == null) {
                list.Add("Niepoprawna data ważności dokumentu");
                return;
            }
            if (this.validToDateTimePicker.Value <= this.validFromDateTimePicker.Value) {
                list.Add("Niepoprawna data ważności dokumentu");
            }

        }

        /// <summary>
        /// Example: "dokum-inne-upraw" passes true for number, createdDate, name and createdBy.
        /// Types not listed, including those with child controls, fall to the default, which marks
        /// only the end date.
        /// </summary>
        private void setReguiredControls() {
            if (SelectedDocumentType == null) {
                setReguiredControls(false, false, false, false, false, false, false, false);
                return;
            }
            switch (SelectedDocumentType.Code) {
                case "karta":
                    setReguiredControls(false, true, false, false, false, false, false, false);
                    break;
                case "decyzja":
                    setReguiredControls(false, false, false, true, false, false, false, false);
                    break;
                case "ekuz":
                    setReguiredControls(false, false, true, false, false, true, false, false);
                    break;
                case "certyfikat":
                    setReguiredControls(false, false, false, false, true, false, false, false);
                    break;
                case "poswiadcz":
                    setReguiredControls(false, true, true, true, false, false, false, false);
                    break;
                case "druk-e":
                    setReguiredControls(true, false, true, false, false, false, false, false);
                    break;
                case "dokum-inne-upraw":
                    setReguiredControls(false, true, true, false, false, true, true, false);
                    break;
                case "karta-polaka":
                    setReguiredControls(false, true, false, false, true, false, false, false);
                    break;
                default:
                    setReguiredControls(false, false, false, false, true, false, false, false);
                    break;
            }
        }

        /// <summary>
        /// With no type, both optional panels are hidden and any child control stays in place.
        /// Otherwise the previous child control is disposed and dataPanel shown, both panels are
        /// hidden, and then the type either shows the e-form panel, shows the staff-number panel,
        /// or puts a child control built from the current Document in place of dataPanel.
        /// "oswiadczenie" also receives the entitlement and PatientToEdit.
        /// </summary>
        private void setVisibleControls() {
            if (SelectedDocumentType == null) {
                setVisibleControls(false, false);
                return;
            }
            setControl(null);
            setVisibleControls(false, false);
            switch (SelectedDocumentType.Code) {
                case "druk-e":
                    setVisibleControls(true, false);
                    break;
                case "dokum-inne-upraw":
                    setVisibleControls(false, true);
                    break;
                case "rmua":
                    setControl(new RmuaControl(Document));
                    break;
                case "leg-ubezp":
                    setControl(new LegUbezpControl(Document));
                    break;
                case "leg-em":
                    setControl(new LegEmControl(Document));
                    break;
                case "zgloszenie":
                    setControl(new ZgloszenieControl(Document));
                    break;
                case "zaswiadczenie":
                    setControl(new ZaswiadczenieControl(Document));
                    break;
                case "oswiadczenie":
                    setControl(new OswiadczenieControl(Document, this._entitlement, this.PatientToEdit));
                    break;
                default:
                    setVisibleControls(false, false);
                    break;
            }
        }

        private void setVisibleControls(bool eform, bool number) {
            this.eformPanel.Visible = eform;
            this.staffNrPanel.Visible = number;
        }

        /// <summary>
        /// Disposes earlier child controls before adding a new one. Null brings back the general
        /// data panel; any other control hides it and is docked at the top of the auto-sizing
        /// defaultPanel2.
        /// </summary>
        private void setControl(UserControl uc) {
            foreach (UserControl c in this.defaultPanel2.Controls) {
                c.Dispose();
            }
            if (uc == null) {
                dataPanel.Visible = true;
                return;
            }
            dataPanel.Visible = false;
            uc.Dock = DockStyle.Top;
            this.defaultPanel2.Controls.Add(uc);
        }

        /// <summary>
        /// Arguments follow the order eform, number, createdDate, validFrom, validTo, name,
        /// createdBy, workNumber, and every call site passes them by position.
        /// </summary>
        private void setReguiredControls(bool eform, bool number, bool createdDate, bool validFrom, bool validTo, bool name, bool createdBy, bool workNumber) {
            this.eFormsComboBox.IsRequired = eform;
            this.numberTextBox.IsRequired = number;
            this.createdByTextBox.IsRequired = createdBy;
            this.validFromDateTimePicker.IsRequired = validFrom;
            this.validToDateTimePicker.IsRequired = validTo;
            this.nameTextBox.IsRequired = name;
            this.createdByTextBox.IsRequired = createdBy;
            this.workNumberTextBox.IsRequired = workNumber;

        }

        /// <summary>
        /// Read only when the "oswiadczenie" child control is built, so it must be set before that
        /// type is selected.
        /// </summary>
        public PatientToEdit PatientToEdit { get; set; }
    }
}
