/*
 * Shows NFZ declaration verification results in two linked grids: the upper grid lists one summary
 * row per entry of the result's Results, and the lower grid lists the declarations of the selected
 * row. ShowPreviewDialog stores the data in _importData and calls loadData before ShowDialog, so
 * the binding exists when the dialog appears. Selection changes, the radio buttons and the filter
 * checkboxes all rebuild the lower grid through showDeclarations. Clicking the out-of-use cell of
 * a declaration asks for a date, saves it through DeclarationsManager, and then updates the bound
 * item in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls;
using renneMex.Controls.Controls;
using NfzMessages.Declarations;
using NfzMessages.Messages;
using GabinetDAO;
using GabinetDAO.PatientDataManagers;
using GabinetModule.UI.Dialogs.PatientDialogs;
using renneMex.Controls.Dialogs;
using AlneLin.Data;
using GabinetDAO.UIObjects.Patients;

namespace GabinetModule.UI.Dialogs.NFZ.Messages {
	public class NfzImportDeclVerificationDialog : UIBaseDialog {

		#region Constructors

		/// <summary>
		/// Konstruktor
		/// </summary>
		public NfzImportDeclVerificationDialog() {

			InitializeComponent();

			// The OK button sets DialogResult.OK before closing, which is the value
			// ShowPreviewDialog returns.
			base.OnOKButtonClicked += new renneMex.Controls.Dialogs.BaseDialog.OKButtonClicked(
				 delegate() {
					 base.DialogResult = DialogResult.OK;
					 base.Close();
				 }
			);
		}

		#endregion

		#region Fields

		/// <summary>
		/// Wyniki weryfikacji
		/// </summary>
		private NfzVerificationDeclarationsResult _importData;

		#endregion

		#region Methods

		/// <summary>
		/// Okno dialogowe podglądu importu weryfikacji
		/// </summary>
		/// <param name="data">Wyniki weryfikacji</param>
		/// <returns></returns>
		public static DialogResult ShowPreviewDialog(NfzVerificationDeclarationsResult data) {
			try {
				// The using block disposes the dialog once ShowDialog returns. _importData must be
				// assigned before loadData, because loadData dereferences it.
				using (NfzImportDeclVerificationDialog dialog = new NfzImportDeclVerificationDialog()) {
					dialog._importData = data;
					dialog.loadData();
					return dialog.ShowDialog();
				}
			} catch (Exception ex) {
				ControlsManager.CatchException(ex, "Wystąpił błąd podczas importu komunikatu");
				// Any exception while building, loading or showing the dialog is reported to the
				// user and turned into Abort, so callers can tell it apart from OK or Cancel.
				return DialogResult.Abort;
			}
		}

		/// <summary>
		/// Event zmiany zaznaczonego wiersza
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void verificationsDataGridView_SelectionChanged(object sender, EventArgs e) {
			try {
				showDeclarations();
			} catch (Exception ex) {
				ControlsManager.CatchException(ex, "Wystąpił błąd aplikacji");
			}
		}

		/// <summary>
		/// Event zmiany stanu buitonów wyświetlania i filtrowania
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void filterRadioButton_CheckedChanged(object sender, EventArgs e) {
			try {
				// The checkboxes are only usable in filter mode. showDeclarations decides the mode
				// from showAllRadioButton, not from this panel.
				filterPanel.Enabled = filterRadioButton.Checked;
				showDeclarations();
			} catch (Exception ex) {
				ControlsManager.CatchException(ex, "Wystąpił błąd aplikacji");
			}
		}

		/// <summary>
		/// Event zmiany stanu zaznaczenia filtrów
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void filterCheckBox_CheckedChanged(object sender, EventArgs e) {
			try {
				showDeclarations();
			} catch (Exception ex) {
				ControlsManager.CatchException(ex, "Wystąpił błąd aplikacji");
			}
		}

		/// <summary>
		/// Załadowanie danych
		/// </summary>
		private void loadData() {
			// The summary grid is bound once. Its current row then drives the lower grid through
			// SelectionChanged.
			verificationsDataGridView.DataSource = _importData.Results;
		}

		/// <summary>
		/// Wyświetlenie deklaracji
		/// </summary>
		private void showDeclarations() {
			// With no current row, for example when Results is empty, an empty list is bound so
			// that declarations of a previously selected row do not stay visible.
			if (verificationsDataGridView.CurrentRow == null) {
				declsDataGridView.DataSource = new AdvancedList<NfzVerificationDeclaration>();
				return;
			}
			if (showAllRadioButton.Checked) {
				// Only the first element of the row's Declarations is used. It is cast to
				// NfzVerificationDeclarations, and its inner Declarations are copied into a new
				// list. If the sequence is empty, First() throws, and the calling event handler
				// catches and reports it.
				declsDataGridView.DataSource = new AdvancedList<NfzVerificationDeclaration>(((NfzVerificationDeclarations)((NfzVerificationDeclarationResult)verificationsDataGridView.CurrentRow.DataBoundItem).Declarations.First()).Declarations);
			} else {
				// A declaration is kept if any checked box matches it. The first three boxes test
				// VerificationResult, while the error, warning and info boxes test only the
				// ProblemType of the first VerificationErrors entry. For example, a rejected
				// declaration whose first error is a Warning appears if either Rejected or Z
				// ostrzeżeniem is checked. When every box is unchecked, the list is empty.
				declsDataGridView.DataSource = new AdvancedList<NfzVerificationDeclaration>(((NfzVerificationDeclarations)((NfzVerificationDeclarationResult)verificationsDataGridView.CurrentRow.DataBoundItem).Declarations.First()).Declarations.Where(d =>
					(acceptedCheckBox.Checked && d.VerificationResult == NfzVerificationDeclaration.NfzDeclarationVerificationResult.NfzDeclarationAccepted)
					|| (rejectedCheckBox.Checked && d.VerificationResult == NfzVerificationDeclaration.NfzDeclarationVerificationResult.NfzDeclarationRejected)
					|| (notVerifiedCheckBox.Checked && d.VerificationResult == NfzVerificationDeclaration.NfzDeclarationVerificationResult.NfzDeclarationNotVerified)
					|| (withErrorCheckBox.Checked && d.VerificationErrors.FirstOrDefault() != null && d.VerificationErrors.FirstOrDefault().ProblemType == NfzMessageError.ProblemTypes.Error)
					|| (withWarningCheckBox.Checked && d.VerificationErrors.FirstOrDefault() != null && d.VerificationErrors.FirstOrDefault().ProblemType == NfzMessageError.ProblemTypes.Warning)
					|| (withInfoCheckBox.Checked && d.VerificationErrors.FirstOrDefault() != null && d.VerificationErrors.FirstOrDefault().ProblemType == NfzMessageError.ProblemTypes.TechnicalStatus)
				).ToList());
			}
		}

		private void declsDataGridView_CellClick(object sender, DataGridViewCellEventArgs e) {
			try {
				// RowIndex >= 0 skips header clicks, and only the out-of-use image column triggers
				// the action.
				if (e.RowIndex >= 0 && e.ColumnIndex == this.outOfUseColumn.Index) {
					NfzVerificationDeclaration declaration = (NfzVerificationDeclaration)this.declsDataGridView.Rows[e.RowIndex].DataBoundItem;
					// A null DeclFrom is passed as DateTime's default value. When the dialog
					// returns no date, nothing changes.
					DateTime? outOfUseDate = DeclarationOutOfUse.ShowOutOfUseDialog(new DeclarationBase() { DeclarationID = declaration.DeclarationId, DeclBegin = declaration.DeclFrom.GetValueOrDefault(), DeclEnd = declaration.DectTo });

					if (outOfUseDate.HasValue) {
						// The bound item is changed only after the save succeeds, and the grid
						// bindings are then reset so the out-of-use image and end date redraw. On
						// failure, the item keeps its old state.
						if (DeclarationsManager.SetOutOfUseDeclaration(declaration.DeclarationId, outOfUseDate.Value)) {
							declaration.OutOfUse = true;
							declaration.DectTo = outOfUseDate;
							this.declsDataGridView.ResetBindings();
						} else {
							MpMessageBox.ShowError("Błąd podczas zapisu deklaracji");
						}
					}
				}
			} catch (Exception ex) {
				// Unlike the other handlers, failures here are only logged and not shown to the
				// user.
				SelteTix.SelteTix.LogError(ex);
			}
		}
		#endregion

		#region Dispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			// Components are released only on explicit disposal, not from a finalizer.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			GabinetDAO.UIObjects.ControlSettings controlSettings3 = new GabinetDAO.UIObjects.ControlSettings();
			this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
			this.verificationsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
			this.verTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.verYearColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.verMonthColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.verVersionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.verContractCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.verAcCColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.verNotAccColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.verNotVerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.verWithErrorColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.verWithWarningColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.verWithInfoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.declsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
			this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
			this.filterPanel = new renneMex.Controls.Controls.DefaultPanel();
			this.withErrorCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
			this.withWarningCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
			this.withInfoCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
			this.notVerifiedCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
			this.rejectedCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
			this.acceptedCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
			this.filterRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
			this.showAllRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
			this.declIDColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.declStatusColumn = new System.Windows.Forms.DataGridViewImageColumn();
			this.declRejectReasonColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.declErrorDescColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.declRejectDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.declErrorCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.errorImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
			this.declErrorAddDescColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.outOfUseColumn = new System.Windows.Forms.DataGridViewImageColumn();
			((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
			this.kryptonSplitContainer2.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
			this.kryptonSplitContainer2.Panel2.SuspendLayout();
			this.kryptonSplitContainer2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
			this.kryptonSplitContainer1.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
			this.kryptonSplitContainer1.Panel2.SuspendLayout();
			this.kryptonSplitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
			this.defaultPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.verificationsDataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.declsDataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
			this.defaultPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.filterPanel)).BeginInit();
			this.filterPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// addInfLabel
			// 
			this.addInfLabel.Values.Text = "";
			// 
			// titleLabel
			// 
			this.titleLabel.Values.Text = "";
			// 
			// mainPicture
			// 
			this.mainPicture.Location = new System.Drawing.Point(750, 0);
			this.mainPicture.Size = new System.Drawing.Size(90, 62);
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.cancelButton.Location = new System.Drawing.Point(93, 4);
			this.cancelButton.Values.Text = "Anuluj";
			// 
			// okButton
			// 
			this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.okButton.Location = new System.Drawing.Point(636, 4);
			this.okButton.Values.Text = "OK";
			// 
			// kryptonSplitContainer2.Panel1
			// 
			this.kryptonSplitContainer2.Panel1.Controls.Add(this.declsDataGridView);
			this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel2);
			this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel1);
			this.kryptonSplitContainer2.Size = new System.Drawing.Size(840, 458);
			this.kryptonSplitContainer2.SplitterDistance = 418;
			// 
			// kryptonSplitContainer1.Panel1
			// 
			this.kryptonSplitContainer1.Size = new System.Drawing.Size(840, 520);
			this.kryptonSplitContainer1.SplitterDistance = 62;
			// 
			// defaultPanel1
			// 
			this.defaultPanel1.Controls.Add(this.verificationsDataGridView);
			this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
			this.defaultPanel1.Name = "defaultPanel1";
			this.defaultPanel1.Size = new System.Drawing.Size(840, 100);
			this.defaultPanel1.TabIndex = 0;
			// 
			// verificationsDataGridView
			// 
			this.verificationsDataGridView.AllowUserToAddRows = false;
			this.verificationsDataGridView.AllowUserToDeleteRows = false;
			this.verificationsDataGridView.AllowUserToOrderColumns = true;
			this.verificationsDataGridView.AllowUserToResizeRows = false;
			this.verificationsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.verificationsDataGridView.ColumnHeadersHeight = 28;
			this.verificationsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.verTypeColumn,
            this.verYearColumn,
            this.verMonthColumn,
            this.verVersionColumn,
            this.verContractCodeColumn,
            this.verAcCColumn,
            this.verNotAccColumn,
            this.verNotVerColumn,
            this.verWithErrorColumn,
            this.verWithWarningColumn,
            this.verWithInfoColumn});
			this.verificationsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.verificationsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.verificationsDataGridView.Location = new System.Drawing.Point(0, 0);
			this.verificationsDataGridView.Name = "verificationsDataGridView";
			this.verificationsDataGridView.ReadOnly = true;
			this.verificationsDataGridView.RowHeadersVisible = false;
			this.verificationsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.verificationsDataGridView.Size = new System.Drawing.Size(840, 100);
			this.verificationsDataGridView.TabIndex = 0;
			this.verificationsDataGridView.SelectionChanged += new System.EventHandler(this.verificationsDataGridView_SelectionChanged);
			// 
			// verTypeColumn
			// 
			this.verTypeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.verTypeColumn.DataPropertyName = "DeclarationType";
			this.verTypeColumn.HeaderText = "Typ";
			this.verTypeColumn.Name = "verTypeColumn";
			this.verTypeColumn.ReadOnly = true;
			this.verTypeColumn.Width = 30;
			// 
			// verYearColumn
			// 
			this.verYearColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.verYearColumn.DataPropertyName = "Year";
			this.verYearColumn.HeaderText = "Rok";
			this.verYearColumn.Name = "verYearColumn";
			this.verYearColumn.ReadOnly = true;
			this.verYearColumn.Width = 60;
			// 
			// verMonthColumn
			// 
			this.verMonthColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.verMonthColumn.DataPropertyName = "Month";
			this.verMonthColumn.HeaderText = "Miesiąc";
			this.verMonthColumn.Name = "verMonthColumn";
			this.verMonthColumn.ReadOnly = true;
			this.verMonthColumn.Width = 60;
			// 
			// verVersionColumn
			// 
			this.verVersionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.verVersionColumn.DataPropertyName = "Version";
			this.verVersionColumn.FillWeight = 178.7234F;
			this.verVersionColumn.HeaderText = "Wersja";
			this.verVersionColumn.Name = "verVersionColumn";
			this.verVersionColumn.ReadOnly = true;
			this.verVersionColumn.Width = 60;
			// 
			// verContractCodeColumn
			// 
			this.verContractCodeColumn.DataPropertyName = "ContractCode";
			this.verContractCodeColumn.FillWeight = 21.2766F;
			this.verContractCodeColumn.HeaderText = "Nr umowy";
			this.verContractCodeColumn.Name = "verContractCodeColumn";
			this.verContractCodeColumn.ReadOnly = true;
			// 
			// verAcCColumn
			// 
			this.verAcCColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.verAcCColumn.DataPropertyName = "AcceptedCount";
			this.verAcCColumn.HeaderText = "Il. akc.";
			this.verAcCColumn.Name = "verAcCColumn";
			this.verAcCColumn.ReadOnly = true;
			this.verAcCColumn.Width = 60;
			// 
			// verNotAccColumn
			// 
			this.verNotAccColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.verNotAccColumn.DataPropertyName = "NotAcceptedCount";
			this.verNotAccColumn.HeaderText = "Il. odrz.";
			this.verNotAccColumn.Name = "verNotAccColumn";
			this.verNotAccColumn.ReadOnly = true;
			this.verNotAccColumn.Width = 60;
			// 
			// verNotVerColumn
			// 
			this.verNotVerColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.verNotVerColumn.DataPropertyName = "NotVerifiedCount";
			this.verNotVerColumn.HeaderText = "Il. nie zw.";
			this.verNotVerColumn.Name = "verNotVerColumn";
			this.verNotVerColumn.ReadOnly = true;
			this.verNotVerColumn.Width = 60;
			// 
			// verWithErrorColumn
			// 
			this.verWithErrorColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.verWithErrorColumn.DataPropertyName = "WithErrorCount";
			this.verWithErrorColumn.HeaderText = "Il. z bł.";
			this.verWithErrorColumn.Name = "verWithErrorColumn";
			this.verWithErrorColumn.ReadOnly = true;
			this.verWithErrorColumn.Width = 60;
			// 
			// verWithWarningColumn
			// 
			this.verWithWarningColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.verWithWarningColumn.DataPropertyName = "WithWarningCount";
			this.verWithWarningColumn.HeaderText = "Il. z ost.";
			this.verWithWarningColumn.Name = "verWithWarningColumn";
			this.verWithWarningColumn.ReadOnly = true;
			this.verWithWarningColumn.Width = 60;
			// 
			// verWithInfoColumn
			// 
			this.verWithInfoColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.verWithInfoColumn.DataPropertyName = "WithInfoCount";
			this.verWithInfoColumn.HeaderText = "Il. z inf.";
			this.verWithInfoColumn.Name = "verWithInfoColumn";
			this.verWithInfoColumn.ReadOnly = true;
			this.verWithInfoColumn.Width = 60;
			// 
			// declsDataGridView
			// 
			this.declsDataGridView.AllowUserToAddRows = false;
			this.declsDataGridView.AllowUserToDeleteRows = false;
			this.declsDataGridView.AllowUserToOrderColumns = true;
			this.declsDataGridView.AllowUserToResizeRows = false;
			this.declsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.declsDataGridView.ColumnHeadersHeight = 28;
			this.declsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.declIDColumn,
            this.declStatusColumn,
            this.declRejectReasonColumn,
            this.declErrorDescColumn,
            this.declRejectDateColumn,
            this.declErrorCodeColumn,
            this.errorImageColumn,
            this.declErrorAddDescColumn,
            this.outOfUseColumn});
			this.declsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.declsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.declsDataGridView.Location = new System.Drawing.Point(0, 168);
			this.declsDataGridView.Name = "declsDataGridView";
			this.declsDataGridView.ReadOnly = true;
			this.declsDataGridView.RowHeadersVisible = false;
			this.declsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.declsDataGridView.Size = new System.Drawing.Size(840, 250);
			this.declsDataGridView.TabIndex = 1;
			this.declsDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.declsDataGridView_CellClick);
			// 
			// defaultPanel2
			// 
			this.defaultPanel2.Controls.Add(this.filterPanel);
			this.defaultPanel2.Controls.Add(this.filterRadioButton);
			this.defaultPanel2.Controls.Add(this.showAllRadioButton);
			this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.defaultPanel2.Location = new System.Drawing.Point(0, 100);
			this.defaultPanel2.Name = "defaultPanel2";
			this.defaultPanel2.Size = new System.Drawing.Size(840, 68);
			this.defaultPanel2.TabIndex = 2;
			// 
			// filterPanel
			// 
			this.filterPanel.Controls.Add(this.withErrorCheckBox);
			this.filterPanel.Controls.Add(this.withWarningCheckBox);
			this.filterPanel.Controls.Add(this.withInfoCheckBox);
			this.filterPanel.Controls.Add(this.notVerifiedCheckBox);
			this.filterPanel.Controls.Add(this.rejectedCheckBox);
			this.filterPanel.Controls.Add(this.acceptedCheckBox);
			this.filterPanel.Enabled = false;
			this.filterPanel.Location = new System.Drawing.Point(74, 22);
			this.filterPanel.Name = "filterPanel";
			this.filterPanel.Size = new System.Drawing.Size(754, 43);
			this.filterPanel.TabIndex = 2;
			// 
			// withErrorCheckBox
			// 
			this.withErrorCheckBox.Checked = true;
			this.withErrorCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.withErrorCheckBox.Location = new System.Drawing.Point(580, 20);
			this.withErrorCheckBox.Name = "withErrorCheckBox";
			this.withErrorCheckBox.Size = new System.Drawing.Size(89, 24);
			this.withErrorCheckBox.TabIndex = 5;
			this.withErrorCheckBox.Values.Text = "Z błędem";
			this.withErrorCheckBox.CheckedChanged += new System.EventHandler(this.filterCheckBox_CheckedChanged);
			// 
			// withWarningCheckBox
			// 
			this.withWarningCheckBox.Checked = true;
			this.withWarningCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.withWarningCheckBox.Location = new System.Drawing.Point(468, 20);
			this.withWarningCheckBox.Name = "withWarningCheckBox";
			this.withWarningCheckBox.Size = new System.Drawing.Size(128, 24);
			this.withWarningCheckBox.TabIndex = 4;
			this.withWarningCheckBox.Values.Text = "Z ostrzeżeniem";
			this.withWarningCheckBox.CheckedChanged += new System.EventHandler(this.filterCheckBox_CheckedChanged);
			// 
			// withInfoCheckBox
			// 
			this.withInfoCheckBox.Checked = true;
			this.withInfoCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.withInfoCheckBox.Location = new System.Drawing.Point(306, 20);
			this.withInfoCheckBox.Name = "withInfoCheckBox";
			this.withInfoCheckBox.Size = new System.Drawing.Size(190, 24);
			this.withInfoCheckBox.TabIndex = 3;
			this.withInfoCheckBox.Values.Text = "Z dodatkową informacją";
			this.withInfoCheckBox.CheckedChanged += new System.EventHandler(this.filterCheckBox_CheckedChanged);
			// 
			// notVerifiedCheckBox
			// 
			this.notVerifiedCheckBox.Checked = true;
			this.notVerifiedCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.notVerifiedCheckBox.Location = new System.Drawing.Point(174, 20);
			this.notVerifiedCheckBox.Name = "notVerifiedCheckBox";
			this.notVerifiedCheckBox.Size = new System.Drawing.Size(152, 24);
			this.notVerifiedCheckBox.TabIndex = 2;
			this.notVerifiedCheckBox.Values.Text = "Nie zweryfikowane";
			this.notVerifiedCheckBox.CheckedChanged += new System.EventHandler(this.filterCheckBox_CheckedChanged);
			// 
			// rejectedCheckBox
			// 
			this.rejectedCheckBox.Checked = true;
			this.rejectedCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.rejectedCheckBox.Location = new System.Drawing.Point(85, 20);
			this.rejectedCheckBox.Name = "rejectedCheckBox";
			this.rejectedCheckBox.Size = new System.Drawing.Size(99, 24);
			this.rejectedCheckBox.TabIndex = 1;
			this.rejectedCheckBox.Values.Text = "Odrzucone";
			this.rejectedCheckBox.CheckedChanged += new System.EventHandler(this.filterCheckBox_CheckedChanged);
			// 
			// acceptedCheckBox
			// 
			this.acceptedCheckBox.Checked = true;
			this.acceptedCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.acceptedCheckBox.Location = new System.Drawing.Point(4, 20);
			this.acceptedCheckBox.Name = "acceptedCheckBox";
			this.acceptedCheckBox.Size = new System.Drawing.Size(89, 24);
			this.acceptedCheckBox.TabIndex = 0;
			this.acceptedCheckBox.Values.Text = "Zaliczone";
			this.acceptedCheckBox.CheckedChanged += new System.EventHandler(this.filterCheckBox_CheckedChanged);
			// 
			// filterRadioButton
			// 
			this.filterRadioButton.Checked = true;
			this.filterRadioButton.Location = new System.Drawing.Point(12, 33);
			this.filterRadioButton.Name = "filterRadioButton";
			this.filterRadioButton.Size = new System.Drawing.Size(65, 24);
			this.filterRadioButton.TabIndex = 1;
			this.filterRadioButton.Values.Text = "Filtruj:";
			this.filterRadioButton.CheckedChanged += new System.EventHandler(this.filterRadioButton_CheckedChanged);
			// 
			// showAllRadioButton
			// 
			this.showAllRadioButton.Checked = true;
			this.showAllRadioButton.Location = new System.Drawing.Point(11, 7);
			this.showAllRadioButton.Name = "showAllRadioButton";
			this.showAllRadioButton.Size = new System.Drawing.Size(131, 24);
			this.showAllRadioButton.TabIndex = 0;
			this.showAllRadioButton.Values.Text = "Pokaż wszystkie";
			this.showAllRadioButton.CheckedChanged += new System.EventHandler(this.filterCheckBox_CheckedChanged);
			// 
			// declIDColumn
			// 
			this.declIDColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.declIDColumn.DataPropertyName = "DeclarationId";
			this.declIDColumn.HeaderText = "Id dekl.";
			this.declIDColumn.Name = "declIDColumn";
			this.declIDColumn.ReadOnly = true;
			this.declIDColumn.Width = 60;
			// 
			// declStatusColumn
			// 
			this.declStatusColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.declStatusColumn.DataPropertyName = "VerificationResultImage";
			this.declStatusColumn.HeaderText = "";
			this.declStatusColumn.Name = "declStatusColumn";
			this.declStatusColumn.ReadOnly = true;
			this.declStatusColumn.Width = 30;
			// 
			// declRejectReasonColumn
			// 
			this.declRejectReasonColumn.DataPropertyName = "RejectReason";
			this.declRejectReasonColumn.HeaderText = "Pow. odrzucenia";
			this.declRejectReasonColumn.Name = "declRejectReasonColumn";
			this.declRejectReasonColumn.ReadOnly = true;
			// 
			// declErrorDescColumn
			// 
			this.declErrorDescColumn.DataPropertyName = "ErrorDescription";
			this.declErrorDescColumn.HeaderText = "Opis błędu";
			this.declErrorDescColumn.Name = "declErrorDescColumn";
			this.declErrorDescColumn.ReadOnly = true;
			// 
			// declRejectDateColumn
			// 
			this.declRejectDateColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.declRejectDateColumn.DataPropertyName = "PatientsFullName";
			this.declRejectDateColumn.HeaderText = "Imię i nazwisko pacjenta";
			this.declRejectDateColumn.Name = "declRejectDateColumn";
			this.declRejectDateColumn.ReadOnly = true;
			this.declRejectDateColumn.Width = 70;
			// 
			// declErrorCodeColumn
			// 
			this.declErrorCodeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.declErrorCodeColumn.DataPropertyName = "PatientsPesel";
			this.declErrorCodeColumn.HeaderText = "PESEL";
			this.declErrorCodeColumn.Name = "declErrorCodeColumn";
			this.declErrorCodeColumn.ReadOnly = true;
			this.declErrorCodeColumn.Width = 70;
			// 
			// errorImageColumn
			// 
			this.errorImageColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.errorImageColumn.DataPropertyName = "ErrorImage";
			this.errorImageColumn.HeaderText = "";
			this.errorImageColumn.Name = "errorImageColumn";
			this.errorImageColumn.ReadOnly = true;
			this.errorImageColumn.Width = 30;
			// 
			// declErrorAddDescColumn
			// 
			this.declErrorAddDescColumn.DataPropertyName = "ErrorAddDescription";
			this.declErrorAddDescColumn.HeaderText = "Dod. opis błędu";
			this.declErrorAddDescColumn.Name = "declErrorAddDescColumn";
			this.declErrorAddDescColumn.ReadOnly = true;
			// 
			// outOfUseColumn
			// 
			this.outOfUseColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.outOfUseColumn.DataPropertyName = "OutOfUseImage";
			this.outOfUseColumn.HeaderText = "";
			this.outOfUseColumn.Name = "outOfUseColumn";
			this.outOfUseColumn.ReadOnly = true;
			this.outOfUseColumn.Width = 25;
			// 
			// NfzImportDeclVerificationDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(840, 520);
			controlSettings3.AccessAction1Description = null;
			controlSettings3.AccessAction1Rights = null;
			controlSettings3.AccessAction2Description = null;
			controlSettings3.AccessAction2Rights = null;
			controlSettings3.AccessAction3Description = null;
			controlSettings3.AccessAction3Rights = null;
			controlSettings3.VisibleRights = null;
			this.ControlSettingsObject = controlSettings3;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MaximizeBox = true;
			this.MinimumSize = new System.Drawing.Size(856, 558);
			this.Name = "NfzImportDeclVerificationDialog";
			((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
			this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
			this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
			this.kryptonSplitContainer2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
			this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
			this.kryptonSplitContainer1.Panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
			this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
			this.kryptonSplitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
			this.defaultPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.verificationsDataGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.declsDataGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
			this.defaultPanel2.ResumeLayout(false);
			this.defaultPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.filterPanel)).EndInit();
			this.filterPanel.ResumeLayout(false);
			this.filterPanel.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private DefaultPanel defaultPanel1;
		/// <summary>
		/// This grid receives a fresh list on every showDeclarations call, so edits made to its
		/// items last only until the next rebuild.
		/// </summary>
		private DefaultDataGridView declsDataGridView;
		private DefaultDataGridView verificationsDataGridView;
		private DefaultPanel defaultPanel2;
		private DefaultPanel filterPanel;
		private DefaultCheckBox withErrorCheckBox;
		private DefaultCheckBox withWarningCheckBox;
		private DefaultCheckBox withInfoCheckBox;
		private DefaultCheckBox notVerifiedCheckBox;
		private DefaultCheckBox rejectedCheckBox;
		private DefaultCheckBox acceptedCheckBox;
		private DefaultRadioButton filterRadioButton;
		/// <summary>
		/// Its Checked state selects between the full list and the filtered one. Its CheckedChanged
		/// event is wired to the checkbox handler, so switching modes in either direction refreshes
		/// the list.
		/// </summary>
		private DefaultRadioButton showAllRadioButton;
		private DataGridViewTextBoxColumn verTypeColumn;
		private DataGridViewTextBoxColumn verYearColumn;
		private DataGridViewTextBoxColumn verMonthColumn;
		private DataGridViewTextBoxColumn verVersionColumn;
		private DataGridViewTextBoxColumn verContractCodeColumn;
		private DataGridViewTextBoxColumn verAcCColumn;
		private DataGridViewTextBoxColumn verNotAccColumn;
		private DataGridViewTextBoxColumn verNotVerColumn;
		private DataGridViewTextBoxColumn verWithErrorColumn;
		private DataGridViewTextBoxColumn verWithWarningColumn;
		private DataGridViewTextBoxColumn verWithInfoColumn;
		private DataGridViewTextBoxColumn declIDColumn;
		private DataGridViewImageColumn declStatusColumn;
		private DataGridViewTextBoxColumn declRejectReasonColumn;
		private DataGridViewTextBoxColumn declErrorDescColumn;
		private DataGridViewTextBoxColumn declRejectDateColumn;
		private DataGridViewTextBoxColumn declErrorCodeColumn;
		private DataGridViewImageColumn errorImageColumn;
		private DataGridViewTextBoxColumn declErrorAddDescColumn;
		/// <summary>
		/// Its Index is what declsDataGridView_CellClick compares against to recognise out-of-use
		/// clicks.
		/// </summary>
		private DataGridViewImageColumn outOfUseColumn;
	}
}
