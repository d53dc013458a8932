/*
 * A modal dialog lists a patient's NFZ referrals in a grid and lets the user pick one or add one
 * through AddReferralWizard. The settlement overload binds the settlement patient's referrals and
 * writes the choice into that settlement. A positive patient id loads referrals through
 * StructureManager, while an id of zero or less binds an in-memory ReferralVisit list. The OK
 * handler picks the field that receives the current row from which of these fields are set, so the
 * id and settlement fields must be assigned before loadReferrals runs.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AlneLin.Data;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using GabinetModule.UI.Dialogs.PatientDialogs;
using NfzMessages.Interfaces;
using NfzMessages.Patients;
using NfzMessages.Settlements;
using Nfz.Managers;

namespace GabinetModule.UI.Dialogs.NFZ
{
	public class SelectReferral : UIBaseDialog
	{
		/// <summary>
		/// In-memory ReferralVisit list for a patient with no positive id; when it holds items,
		/// loadReferrals binds it instead of looking referrals up, and the OK handler treats grid
		/// rows as ReferralVisit.
		/// </summary>
		private AdvancedList<ReferralVisit> _newRefferals;
		/// <summary>
		/// Zero or less marks a patient without a stored id: the wizard is then told so, and
		/// referrals it creates are appended to _newRefferals.
		/// </summary>
		private int _patientID = 0;
		private int _cellID = 0;
		private ReferralVisit _selectedNewRefferal;
		private NfzReferral _selectedReferral;
	    /// <summary>
	    /// Set only by the settlement overload; when present it is checked first in both
	    /// loadReferrals and the OK handler.
	    /// </summary>
	    private VisitSettlement _visitSettlement;
        private ISwiadManager _iManager;

        private System.ComponentModel.IContainer components = null;
        private DefaultPanel defaultPanel1;
        private DefaultDataGridView referralsDataGridView;
        private DataGridViewTextBoxColumn FilesCount;
        private DefaultButton addButton;
        private KryptonBorderEdge kryptonBorderEdge1;
        private DataGridViewTextBoxColumn DateText;
        private DataGridViewTextBoxColumn Icd10;
        private DataGridViewTextBoxColumn insNameColumn;
        private DataGridViewTextBoxColumn otherStaffName;
        private DataGridViewTextBoxColumn workNumber;

        public SelectReferral()
		{
			InitializeComponent();

			base.OnOKButtonClicked += new OKButtonClicked(SelectReferral_OnOKButtonClicked);
		}

		/// <summary>
		/// Leaves the dialog open when no row is current. The branch order decides the cast: a
		/// settlement takes the row as NfzReferral, a null or empty _newRefferals means the rows
		/// are NfzReferral for _selectedReferral, otherwise they are ReferralVisit.
		/// </summary>
		void SelectReferral_OnOKButtonClicked()
		{
			try
			{
				if (referralsDataGridView.CurrentRow == null)
				{
					MpMessageBox.Show("Wybierz skierowanie");
					return;
				}

                if (_visitSettlement != null)
                    _visitSettlement.Referral = (NfzReferral)referralsDataGridView.CurrentRow.DataBoundItem;
                
                else if (_newRefferals == null || _newRefferals.Count == 0)
                    _selectedReferral = (NfzReferral)referralsDataGridView.CurrentRow.DataBoundItem;
                else
                    _selectedNewRefferal = (ReferralVisit)referralsDataGridView.CurrentRow.DataBoundItem;

				base.DialogResult = DialogResult.OK;
				base.Close();
			}
			catch (System.Exception ex)
			{
				ControlsManager.CatchException(ex, "Wystąpił błąd podczas wyboru skierowania");
			}
		}

        /// <summary>
        /// The caller reads the choice from settlement.Referral, not from a return value; any
        /// exception is reported and turned into Abort.
        /// </summary>
        public static DialogResult ShowSelectDialog(VisitSettlement settlement, ISwiadManager iManager)
        {
            try
            {
                using (SelectReferral dlg = new SelectReferral())
                {
                    dlg._patientID = settlement.PatientId;
                    dlg._cellID = settlement.CellId;
                    dlg._visitSettlement = settlement;
                    dlg._iManager = iManager;

                    dlg.loadReferrals();

                    return dlg.ShowDialog();
                }
            }
            catch (System.Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas wybierania skierowania");
                return DialogResult.Abort;
            }
        }

		/// <summary>
		/// The caller keeps this instance to read SelectedNewRefferal or NewRefferals afterwards. A
		/// null referrals argument keeps any list assigned earlier through NewRefferals, and errors
		/// return Cancel.
		/// </summary>
		public DialogResult ShowSelectNonStaticDialog(int patientID, int cellID, AdvancedList<ReferralVisit> referrals)
		{
			try
			{
				_patientID = patientID;
				_cellID = cellID;

				if (_patientID > 0)
					loadReferrals();
				else
				{
					// ReferralVisit exposes different property names than the designer's defaults,
					// so the columns are rebound before the list is attached.
					this.DateText.DataPropertyName = "ReferralDate";
					this.insNameColumn.DataPropertyName = "InstituteName";
					this.otherStaffName.DataPropertyName = "StaffName";
					this.workNumber.DataPropertyName = "StaffNumber";

					if (referrals != null)
						_newRefferals = referrals;
					this.referralsDataGridView.DataSource = _newRefferals;
				}

				return base.ShowDialog();
			}
			catch (System.Exception ex)
			{
				ControlsManager.CatchException(ex, "Błąd podczas wybierania skierowania");
				return DialogResult.Cancel;
			}
		}

		/// <summary>
		/// Gives the chosen referral only when the dialog ends with OK, otherwise null. With an id
		/// of zero or less nothing is loaded, so the grid starts empty.
		/// </summary>
		public static NfzReferral ShowSelectDialog(int patientID, int cellID)
		{
			try
			{
				using (SelectReferral dlg = new SelectReferral())
				{
					dlg._patientID = patientID;
					dlg._cellID = cellID;

					if (patientID > 0)
						dlg.loadReferrals();

					return dlg.ShowDialog() == DialogResult.OK ? dlg._selectedReferral : null;
				}
			}
			catch (System.Exception ex)
			{
				ControlsManager.CatchException(ex, "Błąd podczas wybierania skierowania");
				return null;
			}
		}

        public AdvancedList<ReferralVisit> NewRefferals
        {
            get {
                // Only an unsaved patient id (zero or less) exposes the grid's list; a positive id
                // gives null. Reading this has a side effect: the first selected row's item is
                // flagged IsSelected.
                if (_patientID <= 0)
                {
                    AdvancedList<ReferralVisit> ret = referralsDataGridView.DataSource as AdvancedList<ReferralVisit>;

                    if (referralsDataGridView.SelectedRows.Count > 0)
                        ret[referralsDataGridView.SelectedRows[0].Index].IsSelected = true;

                    return ret;
                }
                else
                    return null;
            }
            set { _newRefferals = value; }
        }

		/// <summary>
		/// A non-empty local list wins; otherwise the settlement's patient supplies referrals, else
		/// a lookup by _patientID. Example: an empty _newRefferals with no settlement queries
		/// StructureManager.GetNfzPatient(_patientID).
		/// </summary>
		private void loadReferrals()
		{
			if(_newRefferals != null && _newRefferals.Count > 0)
				referralsDataGridView.DataSource = _newRefferals;
            else
                referralsDataGridView.DataSource = _visitSettlement != null ? _visitSettlement.Patient.Referrals : StructureManager.GetNfzPatient(_patientID).Referrals;
		}

		public ReferralVisit SelectedNewRefferal
		{
			get { return _selectedNewRefferal; }
			set { _selectedNewRefferal = value; }
		}

        public NfzReferral SelectedReferral
		{
			get { return _selectedReferral; }
			set { _selectedReferral = value; }
		}

		#region Controls Events
		private void addButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				using (AddReferralWizard wizard = new AddReferralWizard())
				{
					// The second argument is true only for a positive id.
					DialogResult result = wizard.ShowDialog(_patientID, _patientID > 0);
					if (result == DialogResult.OK)
					{
                        #region ReloadPatient
                        // Reloading the patient lets the settlement's referral list include the
                        // one just added before loadReferrals rebinds the grid.
                        if(_iManager != null)
                            _iManager.ReloadPatient(_visitSettlement);
                        #endregion

                        #region ReloadNewRefferals
                        // Created here so the first referral added for an unsaved patient has a
                        // list to join.
                        if (_newRefferals == null)
                            _newRefferals = new AdvancedList<ReferralVisit>();

                        if (_patientID <= 0)
                            _newRefferals.Add(wizard.Referral);

                        loadReferrals();
                        #endregion

                        // Revalidated because the patient's referrals may have changed.
                        if(_visitSettlement != null)
                            _visitSettlement.Validate();
					}
				}
			}
			catch (System.Exception ex)
			{
				ControlsManager.CatchException(ex, "Wystąpił błąd podczas dodawania nowego skierowania");
			}
		}
		#endregion

		/// <summary>
		/// Releases designer components before the base dialog disposes its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectReferral));
			ControlSettings controlSettings1 = new ControlSettings();
			this.defaultPanel1 = new DefaultPanel();
			this.kryptonBorderEdge1 = new KryptonBorderEdge();
			this.addButton = new DefaultButton();
			this.referralsDataGridView = new DefaultDataGridView();
			this.DateText = new DataGridViewTextBoxColumn();
			this.Icd10 = new DataGridViewTextBoxColumn();
			this.insNameColumn = new DataGridViewTextBoxColumn();
			this.otherStaffName = new DataGridViewTextBoxColumn();
			this.workNumber = new DataGridViewTextBoxColumn();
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
			((System.ComponentModel.ISupportInitialize)(this.referralsDataGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// addInfLabel
			// 
			this.addInfLabel.Size = new System.Drawing.Size(449, 20);
			this.addInfLabel.Values.Text = "Wybierz spośród wcześniejszych skierowań lub dodaj nowe skierowanie pacjenta";
			// 
			// titleLabel
			// 
			this.titleLabel.Size = new System.Drawing.Size(136, 26);
			this.titleLabel.Values.Text = "Skierowania pacjenta";
			// 
			// mainPicture
			// 
			this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
			this.mainPicture.Location = new System.Drawing.Point(499, 0);
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = AnchorStyles.Top;
			this.cancelButton.Location = new System.Drawing.Point(25, 204);
			this.cancelButton.Values.Text = "Anuluj";
			// 
			// okButton
			// 
			this.okButton.Anchor = AnchorStyles.Top;
			this.okButton.Location = new System.Drawing.Point(455, 204);
			this.okButton.Values.Text = "OK";
			// 
			// kryptonSplitContainer2.Panel1
			// 
			this.kryptonSplitContainer2.Panel1.Controls.Add(this.referralsDataGridView);
			this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel1);
			// 
			// kryptonSplitContainer2
			// 
			this.kryptonSplitContainer2.Size = new System.Drawing.Size(571, 280);
			this.kryptonSplitContainer2.SplitterDistance = 25;
			// 
			// kryptonSplitContainer1
			// 
			this.kryptonSplitContainer1.Size = new System.Drawing.Size(571, 342);
			// 
			// defaultPanel1
			// 
			this.defaultPanel1.Controls.Add(this.kryptonBorderEdge1);
			this.defaultPanel1.Controls.Add(this.addButton);
			this.defaultPanel1.Dock = DockStyle.Bottom;
			this.defaultPanel1.Location = new System.Drawing.Point(0, -8);
			this.defaultPanel1.Name = "defaultPanel1";
			this.defaultPanel1.PanelBackStyle = PaletteBackStyle.ControlClient;
			this.defaultPanel1.Size = new System.Drawing.Size(571, 33);
			this.defaultPanel1.TabIndex = 0;
			// 
			// kryptonBorderEdge1
			// 
			this.kryptonBorderEdge1.Dock = DockStyle.Top;
			this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 0);
			this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
			this.kryptonBorderEdge1.Size = new System.Drawing.Size(571, 1);
			this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
			// 
			// addButton
			// 
			this.addButton.ControlCode = null;
			this.addButton.Location = new System.Drawing.Point(399, 4);
			this.addButton.Name = "addButton";
			this.addButton.Size = new System.Drawing.Size(162, 25);
			this.addButton.TabIndex = 0;
			this.addButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("addButton.Values.Image")));
			this.addButton.Values.Text = "Dodaj skierowanie";
			this.addButton.Click += new System.EventHandler(this.addButton_Click);
			// 
			// referralsDataGridView
			// 
			this.referralsDataGridView.AllowUserToAddRows = false;
			this.referralsDataGridView.AllowUserToDeleteRows = false;
			this.referralsDataGridView.AllowUserToOrderColumns = true;
			this.referralsDataGridView.AllowUserToResizeRows = false;
			this.referralsDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.referralsDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.DateText,
            this.Icd10,
            this.insNameColumn,
            this.otherStaffName,
            this.workNumber});
			this.referralsDataGridView.Dock = DockStyle.Fill;
			this.referralsDataGridView.EditMode = DataGridViewEditMode.EditProgrammatically;
			this.referralsDataGridView.GridStyles.Style = DataGridViewStyle.Mixed;
			this.referralsDataGridView.GridStyles.StyleBackground = PaletteBackStyle.GridBackgroundList;
			this.referralsDataGridView.Location = new System.Drawing.Point(0, 0);
			this.referralsDataGridView.Name = "referralsDataGridView";
			this.referralsDataGridView.ReadOnly = true;
			this.referralsDataGridView.RowHeadersVisible = false;
			this.referralsDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.referralsDataGridView.Size = new System.Drawing.Size(571, 0);
			this.referralsDataGridView.TabIndex = 3;
			// 
			// DateText
			// 
			this.DateText.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			this.DateText.DataPropertyName = "DateText";
			this.DateText.HeaderText = "Data";
			this.DateText.Name = "DateText";
			this.DateText.ReadOnly = true;
			this.DateText.Width = 60;
			// 
			// Icd10
			// 
			this.Icd10.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.Icd10.DataPropertyName = "Icd10";
			this.Icd10.FillWeight = 22F;
			this.Icd10.HeaderText = "ICD-10";
			this.Icd10.Name = "Icd10";
			this.Icd10.ReadOnly = true;
			this.Icd10.Width = 79;
			// 
			// insNameColumn
			// 
			this.insNameColumn.DataPropertyName = "OtherInstituteName";
			this.insNameColumn.HeaderText = "Świadczeniodawca";
			this.insNameColumn.Name = "insNameColumn";
			this.insNameColumn.ReadOnly = true;
			// 
			// otherStaffName
			// 
			this.otherStaffName.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			this.otherStaffName.DataPropertyName = "OtherStaffName";
			this.otherStaffName.HeaderText = "Personel";
			this.otherStaffName.Name = "otherStaffName";
			this.otherStaffName.ReadOnly = true;
			this.otherStaffName.Width = 81;
			// 
			// workNumber
			// 
			this.workNumber.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			this.workNumber.DataPropertyName = "StaffWorkNumber";
			this.workNumber.HeaderText = "Nr. prawa";
			this.workNumber.Name = "workNumber";
			this.workNumber.ReadOnly = true;
			this.workNumber.Width = 87;
			// 
			// SelectReferral
			// 
			this.AdditionalInformations = "Wybierz spośród wcześniejszych skierowań lub dodaj nowe skierowanie pacjenta";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(571, 342);
			controlSettings1.AccessAction1Description = null;
			controlSettings1.AccessAction1Rights = null;
			controlSettings1.AccessAction2Description = null;
			controlSettings1.AccessAction2Rights = null;
			controlSettings1.AccessAction3Description = null;
			controlSettings1.AccessAction3Rights = null;
			controlSettings1.VisibleRights = null;
			this.ControlSettingsObject = controlSettings1;
			this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
			this.Name = "SelectReferral";
			this.Title = "Skierowania pacjenta";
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
			this.defaultPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.referralsDataGridView)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
