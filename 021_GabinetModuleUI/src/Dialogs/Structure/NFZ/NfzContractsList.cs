/*
 * Shows the current institute's NFZ contracts in a read-only grid, newest first, with a preview
 * pane for the selected row, and lets the user import a new contract from a .umx file.
 * ShowPreviewDialog loads the list before the form appears. Moving the grid selection refreshes
 * the preview and records the chosen contract for SelectedContract. A successful import reloads
 * the list. The _isLoading flag stops selection events raised during binding from rebuilding the
 * preview in the middle of a load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using GabinetDAO.Common;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls;
using renneMex.Controls.Controls;
using GabinetDAO;
using GabinetDAO.DataManagers.Nfz;
using NfzMessages.Contracts;
using NfzMessages.Interfaces;
using GabinetModule.UI.Controls.Nfz;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Dialogs.Structure.NFZ
{
    public class NfzContractsList : UIBaseDialogOneButton
    {
        private DefaultTable defaultTable2;
        private DefaultHeaderPanel defaultHeaderPanel1;
        private DefaultDataGridView itemsDataGridView;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup buttonSpecHeaderGroup1;
        private OpenFileDialog openFileDialog1;
        private DataGridViewTextBoxColumn codeColumn;
        private DataGridViewTextBoxColumn yearColumn;
        private DataGridViewTextBoxColumn payerColumn;
        private DataGridViewTextBoxColumn fromColumn;
        private DataGridViewTextBoxColumn toColumn;
        private DataGridViewTextBoxColumn annexCodeColumn;
        private DataGridViewTextBoxColumn ammountColumn;
        private NfzContractPreview nfzContractPreview1;

        /// <summary>
        /// Last contract shown in the preview. It is exposed through SelectedContract after the
        /// dialog closes.
        /// </summary>
        private NfzContractInDB _selectedContract;

        /// <summary>
        /// Full list from ContractsManager. The grid binds to a sorted copy, not to this object.
        /// </summary>
        private AlneLin.Data.AdvancedList<NfzContractInDB> _contractsList;

        public NfzContractsList()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Loads before showing, so a load failure is reported and returns Abort without opening
        /// the form.
        /// </summary>
        public DialogResult ShowPreviewDialog()
        {
            try
            {
                loadData();
                return ShowDialog();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas pobierania danych");
                return DialogResult.Abort;
            }
        }

        /// <summary>
        /// Starts true so that selection events raised before the first load finishes are ignored.
        /// </summary>
        private bool _isLoading = true;
        private void loadData()
        {
            _isLoading = true;

            _contractsList = ContractsManager.GetContractLists(GabinetCurrent.CurrentInstituteID, null, null);
            // Binds a new list sorted by Date descending, so the most recent contract is the first
            // row. DataBoundItem casts in showPreview rely on the rows being NfzContractInDB.
            itemsDataGridView.DataSource = _contractsList.OrderByDescending(c => c.Date).ToList();
            // Selection events are suppressed while loading, so the preview is refreshed here once
            // binding is done.
            showPreview();

            _isLoading = false;
        }

        private void importNewContract()
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (System.IO.File.Exists(openFileDialog1.FileName))
                {
                    // A null result and a non-empty ErrorMessage are reported separately. After
                    // that, the Validate, Preview and SaveContract steps run in order, and the
                    // first false result stops the import.
                    var contract = ContractsManager.ReadContract(openFileDialog1.FileName);
                    if (contract == null)
                    {
                        MpMessageBox.ShowError("Wystąpił błąd podczas odczytu umowy");
                        return;
                    }
                    if (!string.IsNullOrEmpty(contract.ErrorMessage))
                    {
                        MpMessageBox.ShowError(contract.ErrorMessage);
                        return;
                    }
                    if (!contract.IContract.Validate(contract))
                    {
                        return;
                    }
                    // Uses a fresh preview control, not the dialog's own pane. A false result ends
                    // the import without saving and without showing a message here.
                    if (!contract.IContract.Preview(contract, new NfzContractPreview()))
                    {
                        return;
                    }
                    if (!contract.IContract.SaveContract(contract))
                    {
                        MpMessageBox.ShowError("Wystąpił błąd podczas zapisu danych");
                        return;
                    }

                    // Reloads so the saved contract appears in the grid and the preview follows
                    // the new current row.
                    loadData();
                    MpMessageBox.Show("Umowa została zapisana");
                }
            }
        }

        public NfzContractInDB SelectedContract { get { return _selectedContract; } }

        private void buttonSpecHeaderGroup1_Click(object sender, EventArgs e)
        {
            try
            {
                importNewContract();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas importu nowej umowy");
            }
        }

        private void itemsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Ignores selection changes caused by loadData rebinding the grid.
                if (_isLoading) return;
                showPreview();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas generowania podglądu umowy");
            }
        }

        private void showPreview()
        {
            // An empty grid has no current row, so the preview is cleared. _selectedContract keeps
            // its previous value in this case.
            if (itemsDataGridView.CurrentRow == null)
            {
                nfzContractPreview1.SetPreview((NfzContractInDB)null);
                return;
            }
            _selectedContract = (NfzContractInDB)itemsDataGridView.CurrentRow.DataBoundItem;
            nfzContractPreview1.SetPreview(_selectedContract);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.defaultTable2 = new renneMex.Controls.Controls.DefaultTable();
            this.defaultHeaderPanel1 = new renneMex.Controls.Controls.DefaultHeaderPanel();
            this.buttonSpecHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.itemsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.codeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yearColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fromColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.annexCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ammountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nfzContractPreview1 = new GabinetModule.UI.Controls.Nfz.NfzContractPreview();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            this.defaultTable2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultHeaderPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultHeaderPanel1.Panel)).BeginInit();
            this.defaultHeaderPanel1.Panel.SuspendLayout();
            this.defaultHeaderPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemsDataGridView)).BeginInit();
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
            this.mainPicture.Image = null;
            this.mainPicture.Location = new System.Drawing.Point(855, 0);
            // 
            // kryptonSplitContainer2
            // 
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultTable2);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(927, 458);
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(927, 520);
            // 
            // defaultTable2
            // 
            this.defaultTable2.BackColor = System.Drawing.Color.Transparent;
            this.defaultTable2.ColumnCount = 2;
            this.defaultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 450F));
            this.defaultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable2.Controls.Add(this.defaultHeaderPanel1, 0, 0);
            this.defaultTable2.Controls.Add(this.nfzContractPreview1, 1, 0);
            this.defaultTable2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable2.Location = new System.Drawing.Point(0, 0);
            this.defaultTable2.Name = "defaultTable2";
            this.defaultTable2.RowCount = 1;
            this.defaultTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable2.Size = new System.Drawing.Size(927, 418);
            this.defaultTable2.TabIndex = 0;
            // 
            // defaultHeaderPanel1
            // 
            this.defaultHeaderPanel1.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.buttonSpecHeaderGroup1});
            this.defaultHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultHeaderPanel1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Form;
            this.defaultHeaderPanel1.HeaderText = "Dostępne umowy:";
            this.defaultHeaderPanel1.HeaderVisibleSecondary = false;
            this.defaultHeaderPanel1.Location = new System.Drawing.Point(3, 3);
            this.defaultHeaderPanel1.Name = "defaultHeaderPanel1";
            // 
            // defaultHeaderPanel1.Panel
            // 
            this.defaultHeaderPanel1.Panel.Controls.Add(this.itemsDataGridView);
            this.defaultHeaderPanel1.Size = new System.Drawing.Size(444, 412);
            this.defaultHeaderPanel1.TabIndex = 0;
            this.defaultHeaderPanel1.ValuesPrimary.Heading = "Dostępne umowy:";
            this.defaultHeaderPanel1.ValuesPrimary.Image = null;
            // 
            // buttonSpecHeaderGroup1
            // 
            this.buttonSpecHeaderGroup1.Text = "Importuj nową umowę";
            this.buttonSpecHeaderGroup1.UniqueName = "221C3A3AF664490E76A631CA644E7373";
            this.buttonSpecHeaderGroup1.Click += new System.EventHandler(this.buttonSpecHeaderGroup1_Click);
            // 
            // itemsDataGridView
            // 
            this.itemsDataGridView.AllowUserToAddRows = false;
            this.itemsDataGridView.AllowUserToDeleteRows = false;
            this.itemsDataGridView.AllowUserToOrderColumns = true;
            this.itemsDataGridView.AllowUserToResizeRows = false;
            this.itemsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.itemsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codeColumn,
            this.yearColumn,
            this.payerColumn,
            this.fromColumn,
            this.toColumn,
            this.annexCodeColumn,
            this.ammountColumn});
            this.itemsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.itemsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.itemsDataGridView.Name = "itemsDataGridView";
            this.itemsDataGridView.ReadOnly = true;
            this.itemsDataGridView.RowHeadersVisible = false;
            this.itemsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.itemsDataGridView.Size = new System.Drawing.Size(442, 383);
            this.itemsDataGridView.TabIndex = 0;
            this.itemsDataGridView.SelectionChanged += new System.EventHandler(this.itemsDataGridView_SelectionChanged);
            // 
            // codeColumn
            // 
            this.codeColumn.DataPropertyName = "Code";
            this.codeColumn.HeaderText = "Kod umowy";
            this.codeColumn.Name = "codeColumn";
            this.codeColumn.ReadOnly = true;
            // 
            // yearColumn
            // 
            this.yearColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.yearColumn.DataPropertyName = "Year";
            this.yearColumn.HeaderText = "Rok";
            this.yearColumn.Name = "yearColumn";
            this.yearColumn.ReadOnly = true;
            this.yearColumn.Width = 40;
            // 
            // payerColumn
            // 
            this.payerColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.payerColumn.DataPropertyName = "PayerCode";
            this.payerColumn.HeaderText = "Płatnik";
            this.payerColumn.Name = "payerColumn";
            this.payerColumn.ReadOnly = true;
            this.payerColumn.Width = 50;
            // 
            // fromColumn
            // 
            this.fromColumn.DataPropertyName = "DateFrom";
            this.fromColumn.HeaderText = "Ważny od";
            this.fromColumn.Name = "fromColumn";
            this.fromColumn.ReadOnly = true;
            // 
            // toColumn
            // 
            this.toColumn.DataPropertyName = "DateTo";
            this.toColumn.HeaderText = "Ważny do";
            this.toColumn.Name = "toColumn";
            this.toColumn.ReadOnly = true;
            // 
            // annexCodeColumn
            // 
            this.annexCodeColumn.DataPropertyName = "AnnexCode";
            this.annexCodeColumn.HeaderText = "Kod aneksu";
            this.annexCodeColumn.Name = "annexCodeColumn";
            this.annexCodeColumn.ReadOnly = true;
            // 
            // ammountColumn
            // 
            this.ammountColumn.DataPropertyName = "AmmountText";
            this.ammountColumn.HeaderText = "Kwota umowy";
            this.ammountColumn.Name = "ammountColumn";
            this.ammountColumn.ReadOnly = true;
            // 
            // nfzContractPreview1
            // 
            this.nfzContractPreview1.BackColor = System.Drawing.Color.White;
            this.nfzContractPreview1.ControlSettingsObject = null;
            this.nfzContractPreview1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nfzContractPreview1.Location = new System.Drawing.Point(453, 3);
            this.nfzContractPreview1.Name = "nfzContractPreview1";
            this.nfzContractPreview1.Size = new System.Drawing.Size(471, 412);
            this.nfzContractPreview1.TabIndex = 1;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Pliki umowy (*.umx)|*.umx";
            this.openFileDialog1.Title = "Wybierz plik umowy";
            // 
            // NfzContractsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 520);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Image = null;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(943, 558);
            this.Name = "NfzContractsList";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            this.defaultTable2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultHeaderPanel1.Panel)).EndInit();
            this.defaultHeaderPanel1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultHeaderPanel1)).EndInit();
            this.defaultHeaderPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemsDataGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
