/*
 * A WinForms user control for entering or editing a referral: the organizational cell, ICD-10
 * code, referral number, date, note and attachments, plus read-only labels for the referring
 * institution and staff member. The caller sets Referral, SelectedStructure, PatientToEdit or
 * PatientID, and SaveToDB. It then either shows the control through setVisible(true), which loads
 * defaults, or calls LoadEditData, which fills the form from an existing referral. FinishClicked
 * validates the form, copies its values back into Referral and, only when SaveToDB is set, saves
 * it through ReferralsManager. On leaving the ICD-10 box its text becomes "CODE - Name", or gets
 * an error suffix that validation looks for.
 */
namespace GabinetModule.UI.Controls.Structure {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Linq;
	using System.Windows.Forms;
	using renneMex.Controls;
	using renneMex.Controls.Controls;
	using renneMex.Controls.Dialogs;
	using GabinetDAO.DataManagers.PatientDataManagers;
	using GabinetDAO.PatientDataManagers;
	using GabinetDAO.UIObjects;
	using GabinetDAO.UIObjects.Patients;
	using GabinetDAO.UIObjects.UnitData;
	using GabinetDAO.UIObjects.Visits;
	using GabinetModule.UI.Controls.PatientsControls;
	using GabinetModule.UI.Dialogs.Visits;
	using GabinetObjects.Dictionaries;
	using GabinetDAO.Common;
	using GabinetDAO.DataManagers.UnitDataManager;
	using ComponentFactory.Krypton.Toolkit;
	using GabinetObjects.Enums;
	using Ionic.Zip;

	public class ReferralPreview : UserControl {
		#region Fields

		private bool _isLoading = true;
		private int _patientID;
		private PatientToEdit _patientToEdit;
		/// <summary>
		/// Starts as a fresh instance, so Referral is non-null unless a caller assigns null.
		/// </summary>
		private ReferralVisit _referral = new ReferralVisit();
		private List<GabinetDAO.UIObjects.UnitData.CellBase> _cells;
		/// <summary>
		/// Hosts the attachment list and is bound to Referral.FilesList, the list whose count is
		/// saved as FilesCount.
		/// </summary>
		private PatientDocuments<PatientDocument> _documents = new PatientDocuments<PatientDocument>();
		private bool _saveToDB;
		private PatientIcd10Preview icd10;				
		/// <summary>
		/// Shared suggestion source for the ICD-10 box, refilled whenever the box holds exactly one
		/// character.
		/// </summary>
		private AutoCompleteStringCollection autoCollection = new AutoCompleteStringCollection();

		private System.ComponentModel.IContainer components = null;
		private DefaultButton defaultButton1;
		private DefaultTextBox icd10TextBox;
		private DefaultLabel defaultLabel18;
		private DefaultDateTimePicker referralDateTimePicker;
		private DefaultLabel defaultLabel3;
		private DefaultTextBox referralIDTextBox;
		private DefaultLabel defaultLabel2;
		private System.Windows.Forms.GroupBox groupBox1;
		private DefaultTextBox noteTextBox;
		private System.Windows.Forms.GroupBox groupBox2;
		private DefaultComboBox cellsComboBox;
		private DefaultLabel defaultLabel1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private DefaultWrapLabel institutionLabel;
		private DefaultWrapLabel staffLabel;

		#endregion Fields

		#region Constructors

		public ReferralPreview() {
			InitializeComponent();
			// Keeps the user from picking a referral date in the future.
			referralDateTimePicker.MaxDate = DateTime.Today;
			_documents.Dock = DockStyle.Fill;
			// Walks backwards because disposing a child removes it from Controls, which would
			// shift the indices of a forward loop.
			for (int i = groupBox2.Controls.Count - 1; i >= 0; i--)
				groupBox2.Controls[i].Dispose();
			groupBox2.Controls.Add(_documents);
			icd10TextBox.AutoCompleteCustomSource = autoCollection;
		}

		#endregion Constructors

		#region Methods

        /// <summary>
        /// Showing the control always runs LoadData, which resets the date to today and reloads the
        /// cells.
        /// </summary>
        public void setVisible(bool vis)
        {
            this.Visible = vis;
            if (vis)
            {
                LoadData();
            }
        }

        /// <summary>
        /// Returns true only when validation finds no errors and saveReferral succeeds. Validation
        /// errors go to a dialog, and any exception is reported and gives false.
        /// </summary>
        public bool FinishClicked()
        {
            try
            {
                List<string> errors = validate();
                if (errors.Count > 0)
                {
                    MpValidationDialog.ShowValidationDialog(errors);
                    return false;
                }
                if (saveReferral())
                    return true;
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas dodawania skierowania");
            }
            return false;
        }

        /// <summary>
        /// The ICD-10 check finds only the marker that autoCompleteICD10 appends, so a bad code
        /// typed but never left unchecked is not flagged.
        /// </summary>
        private List<string> validate()
        {
            List<string> errors = new List<string>();
            if (cellsComboBox.SelectedItem == null)
                errors.Add("Niepoprawna komórka organizacyjna");
            if (icd10TextBox.Text.Contains("- Błędny ICD-10"))
                errors.Add("Niepoprawny ICD-10 zlecenia");
            if (Referral.OtherInstitue == null)
                errors.Add("Nie wybrano instytucji zlecającej");
            return errors;
        }

        /// <summary>
        /// Copies the form into Referral. The patient id comes from PatientToEdit when set,
        /// otherwise from PatientID. Staff name and number stay empty without OtherStaff. With
        /// SaveToDB off it returns true without touching the database; otherwise success means the
        /// manager returned a value of zero or more.
        /// </summary>
        private bool saveReferral()
        {
            try
            {
                Referral.CellIdx = ((CellBase)cellsComboBox.SelectedItem).CellID;
                Referral.CellName = ((CellBase)cellsComboBox.SelectedItem).Name;
                Referral.Icd10 = getIcd10();
                Referral.ReferralIdientifier = referralIDTextBox.Text;
                Referral.ReferralDate = referralDateTimePicker.Value;
                Referral.PatientId = PatientToEdit != null ? PatientToEdit.PatientD : _patientID;
                Referral.ReferralInstitutionType = Referral.OtherInstitue.InstitutionType;
                Referral.InstituteName = Referral.OtherInstitue.NameShort;
                Referral.FilesCount = Referral.FilesList.CurrentList.Count;
                Referral.Note = noteTextBox.Text;
                Referral.StaffName = this.Referral.OtherStaff == null
                    ? string.Empty
                    : string.Format("{0} {1}", Referral.OtherStaff.Surname, Referral.OtherStaff.Name);
                Referral.IsLoaded = true;
                Referral.StaffNumber = this.Referral.OtherStaff == null
                      ? string.Empty
                      : this.Referral.OtherStaff.WorkNumber;
                return !_saveToDB || GabinetDAO.DataManagers.PatientDataManagers.ReferralsManager.SaveReferral(Referral) >= 0;
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas zapisu skierowania");
                return false;
            }            
        }

		/// <summary>
		/// Defaults first, then the cell list, then the institution and staff labels.
		/// </summary>
		private void LoadData() {
			loadInitialData();
			loadCells();
			LoadStructure();
		}

		/// <summary>
		/// Builds the institution label line by line and skips empty parts, so institution "X",
		/// REGON "123" and cell "C" give "X\nREGON: 123\nC".
		/// </summary>
		public void LoadStructure() {
			// Expects OtherInstitue and OtherCell to be set, normally through
			// SelectedStructure. OtherStaff is optional.
			if (this.Referral != null) {
				//Instytucja
				institutionLabel.Text = this.Referral.OtherInstitue.NameShort;

				if (!string.IsNullOrEmpty(this.Referral.OtherInstitue.Regon)) {
					institutionLabel.Text = string.Concat(institutionLabel.Text, "\nREGON: ", this.Referral.OtherInstitue.Regon);
				}
				if (!string.IsNullOrEmpty(this.Referral.OtherInstitue.ResCodePart1)) {
					institutionLabel.Text = string.Concat(institutionLabel.Text, "\nNr. księgi: ", this.Referral.OtherInstitue.ResCodePart1);
				}
				//komorka
				if (!string.IsNullOrEmpty(this.Referral.OtherCell.NameShort)) {
					institutionLabel.Text = string.Concat(institutionLabel.Text, "\n", this.Referral.OtherCell.NameShort);
				}

				//staff
				if (this.Referral.OtherStaff == null) {
					staffLabel.Text = string.Empty;
				}
				else {
					// Profession group on the first line and "Surname Name" on the second, then
					// PESEL and NPWZ lines when present.
					staffLabel.Text = this.Referral.OtherStaff.StaffProfGroup.Name + "\n"
						+ this.Referral.OtherStaff.Surname + " " + this.Referral.OtherStaff.Name;

					if (!string.IsNullOrEmpty(this.Referral.OtherStaff.Pesel)) {
						staffLabel.Text = string.Concat(staffLabel.Text, "\nPESEL: ", this.Referral.OtherStaff.Pesel);
					}
					if (!string.IsNullOrEmpty(this.Referral.OtherStaff.WorkNumber)) {
						staffLabel.Text = string.Concat(staffLabel.Text, "\nNPWZ: ", this.Referral.OtherStaff.WorkNumber);
					}
				}

			}
		}

		/// <summary>
		/// loadCells runs first so the combo can select the referral's CellIdx. autoCompleteICD10
		/// then turns the stored code into the "CODE - Name" form.
		/// </summary>
		public void LoadEditData() {
			_isLoading = true;
			loadCells();
			icd10TextBox.Text = this.Referral.Icd10;
			autoCompleteICD10();
			referralIDTextBox.Text = Referral.ReferralIdientifier;
			noteTextBox.Text = Referral.Note;
			_documents.SetData(Referral.FilesList);
			referralDateTimePicker.Value = Referral.ReferralDate;

			LoadStructure();
			_isLoading = false;
		}

		private void loadInitialData() {
			_isLoading = true;
			referralDateTimePicker.Value = DateTime.Now.Date;
			Referral.IsLoaded = true;
			loadCells();
			_documents.SetData(Referral.FilesList);
			_isLoading = false;
		}

		/// <summary>
		/// Binds every cell of the current institute. A selection is made only when the current
		/// staff member has a cell: the referral's CellIdx when Referral is set, otherwise the
		/// staff member's own cell. With no match the combo keeps whatever binding selected.
		/// </summary>
		private void loadCells() {
			_cells = CellsManager.GetAllByInstitute(GabinetCurrent.CurrentInstituteID);
			cellsComboBox.DataSource = _cells;
			if (GabinetCurrent.CurrentStaffCell != null) {
				if (Referral == null) {
					CellBase currentCell = _cells.Where(ce => ce.CellID == GabinetCurrent.CurrentStaffCell.CellID).FirstOrDefault();
					if (currentCell != null)
						cellsComboBox.SelectedItem = currentCell;
				}
				else {
					CellBase visitCell = _cells.Where(ce => ce.CellID == Referral.CellIdx).FirstOrDefault();
					if (visitCell != null)
						cellsComboBox.SelectedItem = visitCell;
				}
			}
		}

		#endregion Methods

		#region Properties

		/// <summary>
		/// Write-only. A null value, or a null Referral, leaves the referral's structure unchanged.
		/// </summary>
		public OtherStructureSearchResult SelectedStructure {
			set {
				if (value != null && Referral != null) {
					Referral.OtherCell = value.OtherCell;
					Referral.OtherStaff = value.OtherStaff;
					Referral.OtherInstitue = value.OtherInstitute;
				}
			}
		}

		public ReferralVisit Referral {
			get { return _referral; }
			set { _referral = value; }
		}

		public PatientToEdit PatientToEdit {
			get { return this._patientToEdit; }
			set { this._patientToEdit = value; }
		}

		public int PatientID {
			get { return this._patientID; }
			set { this._patientID = value; }
		}

		public bool SaveToDB {
			get { return _saveToDB; }
			set { _saveToDB = value; }
		}

		private void defaultButton1_Click(object sender, EventArgs e) {
			try {
				using (AddVisitICD10 icdDialog = new AddVisitICD10()) {
					// The dialog gets an empty list, so no existing diagnoses are passed to it.
					if (icdDialog.ShowSelectDialog(new AlneLin.Data.AdvancedList<PatientIcd10Preview>()) == DialogResult.OK) {
						if (icdDialog.SelectedICDObject == null) {
							MpMessageBox.ShowError("Błąd podczas wybierania nowego rozpoznania");
							return;
						}
						this.icd10 = icdDialog.SelectedICDObject;
						icd10TextBox.Text = this.icd10.Icd10CodeName;
					}
				}
			}
			catch (Exception ex) {
				ControlsManager.CatchException(ex, "Błąd podczas wybierania rozpoznania");
			}
		}

		private void icd10TextBox_TextChanged(object sender, EventArgs e) {
			// Suggestions come from the subclasses of the typed letter, in the same "Code - Name"
			// form that getIcd10 splits.
			if (icd10TextBox.TextLength == 1) {
				autoCollection.Clear();
				autoCollection.AddRange(Icd10Manager.GetSubIcdClasses(new Icd10() { Code = icd10TextBox.Text.ToUpper() }).Select(i => i.Code + " - " + i.Name).ToArray());
			}
		}

		/// <summary>
		/// Cuts at the first " -", so "A01 - Name" gives "A01". Text with no separator, or one at
		/// index 0, is returned whole.
		/// </summary>
		private string getIcd10() {
			string icd10 = icd10TextBox.Text;
			int codeEnd = icd10.IndexOf(" -");
			if (codeEnd > 0) {
				icd10 = icd10.Substring(0, codeEnd);
			}

			return icd10;
		}

		private void icd10TextBox_Leave(object sender, EventArgs e) {
			autoCompleteICD10();
		}

		/// <summary>
		/// An empty code does nothing. A code found in the dictionary rewrites the text. An unknown
		/// code gets the error marker once, because the Contains check stops a second one on later
		/// Leave events.
		/// </summary>
		private void autoCompleteICD10() {
			string searchString = getIcd10().ToUpper();
			if (!string.IsNullOrEmpty(searchString)) {
				var i = Icd10Manager.GetByCode(searchString);
				if (i != null) {
					icd10TextBox.Text = i.Code + " - " + i.Name;

				}
				else {
					if (!icd10TextBox.Text.Contains("Błędny ICD-10")) {
						icd10TextBox.Text = icd10TextBox.Text + " - Błędny ICD-10";
					}
				}
			}
		}

		#endregion Properties

		#region Component Designer generated code

		/// <summary>
		/// Disposes designer-managed components before the base control.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: three bottom-docked blocks (attachments, note, input panel) and two top
		/// panels for the institution and staff labels. groupBox2 is left empty here and filled by
		/// the constructor.
		/// </summary>
		private void InitializeComponent() {
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.noteTextBox = new renneMex.Controls.Controls.DefaultTextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cellsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
			this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
			this.referralIDTextBox = new renneMex.Controls.Controls.DefaultTextBox();
			this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
			this.referralDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
			this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
			this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
			this.icd10TextBox = new renneMex.Controls.Controls.DefaultTextBox();
			this.defaultLabel18 = new renneMex.Controls.Controls.DefaultLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.institutionLabel = new renneMex.Controls.Controls.DefaultWrapLabel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.staffLabel = new renneMex.Controls.Controls.DefaultWrapLabel();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cellsComboBox)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.noteTextBox);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox1.Location = new System.Drawing.Point(0, 186);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(550, 113);
			this.groupBox1.TabIndex = 75;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Notatka";
			// 
			// noteTextBox
			// 
			this.noteTextBox.AlwaysActive = false;
			this.noteTextBox.ControlCode = null;
			this.noteTextBox.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.noteTextBox.IsRequired = false;
			this.noteTextBox.Location = new System.Drawing.Point(3, 16);
			this.noteTextBox.Margin = new System.Windows.Forms.Padding(13, 3, 13, 3);
			this.noteTextBox.Multiline = true;
			this.noteTextBox.Name = "noteTextBox";
			this.noteTextBox.Size = new System.Drawing.Size(544, 94);
			this.noteTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.noteTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
			this.noteTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.noteTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
			this.noteTextBox.StateCommon.Border.Rounding = 2;
			this.noteTextBox.StateCommon.Border.Width = 1;
			this.noteTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.noteTextBox.TabIndex = 18;
			this.noteTextBox.ToolTip = "";
			// 
			// groupBox2
			// 
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox2.Location = new System.Drawing.Point(0, 299);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(550, 150);
			this.groupBox2.TabIndex = 76;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Załączniki";
			// 
			// cellsComboBox
			// 
			this.cellsComboBox.AllowNull = false;
			this.cellsComboBox.AllowTextEditing = false;
			this.cellsComboBox.AlwaysActive = false;
			this.cellsComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cellsComboBox.ControlCode = null;
			this.cellsComboBox.DisplayMember = "Name";
			this.cellsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cellsComboBox.DropDownWidth = 416;
			this.cellsComboBox.IsRequired = true;
			this.cellsComboBox.Location = new System.Drawing.Point(94, 41);
			this.cellsComboBox.Name = "cellsComboBox";
			this.cellsComboBox.ShowClearButton = false;
			this.cellsComboBox.Size = new System.Drawing.Size(409, 25);
			this.cellsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
			this.cellsComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
			this.cellsComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
			this.cellsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
			this.cellsComboBox.StateCommon.ComboBox.Border.Width = 2;
			this.cellsComboBox.TabIndex = 78;
			this.cellsComboBox.ToolTip = "";
			// 
			// defaultLabel1
			// 
			this.defaultLabel1.ControlCode = null;
			this.defaultLabel1.Location = new System.Drawing.Point(5, 43);
			this.defaultLabel1.Name = "defaultLabel1";
			this.defaultLabel1.Size = new System.Drawing.Size(62, 20);
			this.defaultLabel1.TabIndex = 77;
			this.defaultLabel1.Values.Text = "Komórka:";
			// 
			// referralIDTextBox
			// 
			this.referralIDTextBox.AlwaysActive = false;
			this.referralIDTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.referralIDTextBox.ControlCode = null;
			this.referralIDTextBox.IsRequired = false;
			this.referralIDTextBox.Location = new System.Drawing.Point(394, 14);
			this.referralIDTextBox.Name = "referralIDTextBox";
			this.referralIDTextBox.Size = new System.Drawing.Size(109, 22);
			this.referralIDTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.referralIDTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
			this.referralIDTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.referralIDTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
			this.referralIDTextBox.StateCommon.Border.Rounding = 2;
			this.referralIDTextBox.StateCommon.Border.Width = 1;
			this.referralIDTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.referralIDTextBox.TabIndex = 74;
			this.referralIDTextBox.ToolTip = "";
			// 
			// defaultLabel2
			// 
			this.defaultLabel2.ControlCode = null;
			this.defaultLabel2.Location = new System.Drawing.Point(317, 15);
			this.defaultLabel2.Name = "defaultLabel2";
			this.defaultLabel2.Size = new System.Drawing.Size(71, 20);
			this.defaultLabel2.TabIndex = 73;
			this.defaultLabel2.Values.Text = "Id zlecenia:";
			// 
			// referralDateTimePicker
			// 
			this.referralDateTimePicker.AlwaysActive = false;
			this.referralDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.referralDateTimePicker.CalendarTodayDate = new System.DateTime(2011, 9, 27, 12, 47, 45, 7);
			this.referralDateTimePicker.CalendarTodayText = "Dzisiaj:";
			this.referralDateTimePicker.ControlCode = null;
			this.referralDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.referralDateTimePicker.IsRequired = true;
			this.referralDateTimePicker.Location = new System.Drawing.Point(94, 13);
			this.referralDateTimePicker.Name = "referralDateTimePicker";
			this.referralDateTimePicker.Size = new System.Drawing.Size(97, 25);
			this.referralDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.referralDateTimePicker.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
			this.referralDateTimePicker.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
			this.referralDateTimePicker.StateCommon.Border.Rounding = 2;
			this.referralDateTimePicker.StateCommon.Border.Width = 2;
			this.referralDateTimePicker.TabIndex = 72;
			this.referralDateTimePicker.ValueNullable = new System.DateTime(2011, 9, 27, 12, 47, 45, 6);
			// 
			// defaultLabel3
			// 
			this.defaultLabel3.ControlCode = null;
			this.defaultLabel3.Location = new System.Drawing.Point(5, 15);
			this.defaultLabel3.Name = "defaultLabel3";
			this.defaultLabel3.Size = new System.Drawing.Size(85, 20);
			this.defaultLabel3.TabIndex = 71;
			this.defaultLabel3.Values.Text = "Data zlecenia:";
			// 
			// defaultButton1
			// 
			this.defaultButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.defaultButton1.ControlCode = null;
			this.defaultButton1.Location = new System.Drawing.Point(519, 70);
			this.defaultButton1.Name = "defaultButton1";
			this.defaultButton1.Size = new System.Drawing.Size(28, 25);
			this.defaultButton1.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.defaultButton1.TabIndex = 70;
			this.defaultButton1.Values.Text = "...";
			this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
			// 
			// icd10TextBox
			// 
			this.icd10TextBox.AlwaysActive = false;
			this.icd10TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.icd10TextBox.AutoCompleteCustomSource.AddRange(new string[] {
				"123",
				"234",
				"3456",
				"12345",
				"12",
				"1",
				"1234"});
			this.icd10TextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.icd10TextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.icd10TextBox.ControlCode = null;
			this.icd10TextBox.IsRequired = true;
			this.icd10TextBox.Location = new System.Drawing.Point(94, 70);
			this.icd10TextBox.MaxLength = 4;
			this.icd10TextBox.Name = "icd10TextBox";
			this.icd10TextBox.Size = new System.Drawing.Size(409, 24);
			this.icd10TextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.icd10TextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
			this.icd10TextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.icd10TextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
			this.icd10TextBox.StateCommon.Border.Rounding = 2;
			this.icd10TextBox.StateCommon.Border.Width = 2;
			this.icd10TextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.icd10TextBox.TabIndex = 69;
			this.icd10TextBox.ToolTip = "";
			this.icd10TextBox.TextChanged += new System.EventHandler(this.icd10TextBox_TextChanged);
			this.icd10TextBox.Leave += new System.EventHandler(this.icd10TextBox_Leave);
			// 
			// defaultLabel18
			// 
			this.defaultLabel18.ControlCode = null;
			this.defaultLabel18.Location = new System.Drawing.Point(5, 72);
			this.defaultLabel18.Name = "defaultLabel18";
			this.defaultLabel18.Size = new System.Drawing.Size(51, 20);
			this.defaultLabel18.TabIndex = 68;
			this.defaultLabel18.Values.Text = "ICD-10:";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.defaultLabel3);
			this.panel1.Controls.Add(this.defaultLabel18);
			this.panel1.Controls.Add(this.cellsComboBox);
			this.panel1.Controls.Add(this.icd10TextBox);
			this.panel1.Controls.Add(this.defaultLabel1);
			this.panel1.Controls.Add(this.defaultButton1);
			this.panel1.Controls.Add(this.referralDateTimePicker);
			this.panel1.Controls.Add(this.referralIDTextBox);
			this.panel1.Controls.Add(this.defaultLabel2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 86);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(550, 100);
			this.panel1.TabIndex = 79;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.institutionLabel);
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(311, 86);
			this.panel2.TabIndex = 80;
			// 
			// institutionLabel
			// 
			this.institutionLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.institutionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
			this.institutionLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
			this.institutionLabel.Location = new System.Drawing.Point(0, 0);
			this.institutionLabel.MaximumSize = new System.Drawing.Size(250, 80);
			this.institutionLabel.Name = "institutionLabel";
			this.institutionLabel.Size = new System.Drawing.Size(138, 30);
			this.institutionLabel.Text = "Szpital Przykładowy\r\nRegon: 11111111\r\n";
			// 
			// panel3
			// 
			this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.panel3.Controls.Add(this.staffLabel);
			this.panel3.Location = new System.Drawing.Point(317, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(232, 86);
			this.panel3.TabIndex = 81;
			// 
			// staffLabel
			// 
			this.staffLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.staffLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.staffLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
			this.staffLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
			this.staffLabel.Location = new System.Drawing.Point(144, 0);
			this.staffLabel.MaximumSize = new System.Drawing.Size(200, 80);
			this.staffLabel.Name = "staffLabel";
			this.staffLabel.Size = new System.Drawing.Size(88, 60);
			this.staffLabel.Text = "Jan Kowalski\r\nLekarz\r\nPesel:1111111\r\n\r\n";
			this.staffLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// ReferralPreview
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.HighlightText;
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Name = "ReferralPreview";
			this.Size = new System.Drawing.Size(550, 449);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cellsComboBox)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

	}
}
