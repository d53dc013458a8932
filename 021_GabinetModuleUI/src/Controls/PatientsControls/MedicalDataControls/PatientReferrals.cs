/*
 * Shows a patient's referrals in a read-only grid and lets the user add, edit or delete them.
 * InitializePatient must run before the buttons are used, because it binds the grid's
 * BindingSource to PatientEditObject.Referrals.CurrentList. Each change goes through the Referrals
 * collection or a dialog working on the selected ReferralVisit. After a change the handler
 * refreshes the binding with ResetBindings(false) and raises the global
 * current-patient-data-changed event. Exceptions in the handlers go to
 * ControlsManager.CatchException with a message instead of propagating. The delete button starts
 * disabled and is switched by the grid's selection changes.
 */
using System;
using System.Windows.Forms;

using GabinetDAO.DataManagers.PatientDataManagers;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects.Visits;

namespace GabinetModule.UI.Controls.PatientsControls.MedicalDataControls
{
    /// <summary>
    /// Kontrolka do zarządzania skierowaniami pacjenta.
    /// </summary>
    public class PatientReferrals : PatientBaseControl
    {
        /// <summary>
        /// Flaga czy kontrolka była wczytana.
        /// </summary>
        private bool _isLoaded;
        /// <summary>
        /// Wymagane komponenty projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Controls

        /// <summary>
        /// Grupa z przyciskami.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        /// <summary>
        /// Przycisk edycji.
        /// </summary>
        private renneMex.Controls.Controls.DefaultButton editButton;
        /// <summary>
        /// Przycisk usuwania.
        /// </summary>
        private renneMex.Controls.Controls.DefaultButton deleteButton;
        /// <summary>
        /// Przycisk dodawania.
        /// </summary>
        private renneMex.Controls.Controls.DefaultButton addButton;
        /// <summary>
        /// Grid ze skierowaniami.
        /// </summary>
        private renneMex.Controls.Controls.DefaultDataGridView referralsDataGridView;
        /// <summary>
        /// BindingSource.
        /// </summary>
        private System.Windows.Forms.BindingSource referralBindingSource;
        /// <summary>
        /// DataGridViewTextBoxColumn
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn referralDateDataGridViewTextBoxColumn;
        /// <summary>
        /// DataGridViewTextBoxColumn
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn icd10DataGridViewTextBoxColumn;
        /// <summary>
        /// DataGridViewTextBoxColumn
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn referralIdientifierDataGridViewTextBoxColumn;
        /// <summary>
        /// DataGridViewTextBoxColumn
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn instituteNameDataGridViewTextBoxColumn;
        /// <summary>
        /// DataGridViewTextBoxColumn
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn cellNameDataGridViewTextBoxColumn;
        /// <summary>
        /// DataGridViewTextBoxColumn
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn staffNameDataGridViewTextBoxColumn;
        /// <summary>
        /// DataGridViewTextBoxColumn
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn FilesCount;
        #endregion

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public PatientReferrals()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Inicjuje dane kontrolki na podstawie PatientEditObject.
        /// </summary>
        public override void InitializePatient()
        {
            // Binding happens before the flag is set, so _isLoaded is true only after the grid has
            // a data source.
            loadData();
            _isLoaded = true;
        }


     

        /// <summary>
        /// Obsługa kliknięcia przycisku usunięcia.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid has no rows, so the handler returns without
                // asking anything.
                if (referralsDataGridView.CurrentRow == null)
                    return;

                // Only a Yes answer deletes; No leaves the list and grid untouched.
                if (MpMessageBox.Show("Czy na pewno chcesz usunąć skierowanie?", "gabinet",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The binding source is fed with ReferralVisit items, so DataBoundItem is cast
                    // directly; a failed cast ends in the catch block below.
                    var refer = (ReferralVisit) referralsDataGridView.CurrentRow.DataBoundItem;
                    // Removal goes through the Referrals collection, because the grid itself
                    // forbids user row deletion.
                    PatientEditObject.Referrals.DeleteObject(refer);
                    // Passing false re-reads the list items but keeps the column schema, so the
                    // deleted row disappears from the grid.
                    referralBindingSource.ResetBindings(false);
                    raiseDataChanged();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from the delete or the refresh, is reported here, and
                // the event above is not raised.
                ControlsManager.CatchException(ex, "Błąd podczas usuwania skierowania");
            }
        }

        /// <summary>
        /// Obsługa kliknięcia przycisku dodaj.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void addButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The using block disposes the wizard once it closes, even when an exception
                // leaves the block early.
                using (var d = new GabinetModule.UI.Dialogs.PatientDialogs.AddReferralWizard())
                {
                    var r = d.ShowDialog(PatientEditObject, false);
                    if (r == System.Windows.Forms.DialogResult.OK)
                    {
                        // Only an OK result adds the wizard's Referral; a cancelled wizard changes
                        // nothing.
                        PatientEditObject.Referrals.AddObject(d.Referral);
                        referralBindingSource.ResetBindings(false);
                        raiseDataChanged();
                    }
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas dodawania nowego skeirowania");
            }
        }

        /// <summary>
        /// Obsługa akcji po wyborze skierowania z grida.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void referralsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // This ties only the delete button to the selection; the edit button stays enabled and
            // relies on the CurrentRow null check instead.
            ControlsManager.SetEnableControl(referralsDataGridView, deleteButton);
        }

        /// <summary>
        /// Obsługa kliknięcia przycisku edycji.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void editButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (referralsDataGridView.CurrentRow == null)
                    return;

                // The edit dialog receives the bound instance itself, and nothing is re-added to
                // the collection afterwards.
                var refer = (ReferralVisit) referralsDataGridView.CurrentRow.DataBoundItem;
                using (var d = new GabinetModule.UI.Dialogs.PatientDialogs.Referral.EditReferral())
                {
                    var r = d.ShowDialog(refer);
                    if (r == System.Windows.Forms.DialogResult.OK)
                    {
                        // The binding is refreshed so that values changed on that instance appear
                        // in the grid.
                        referralBindingSource.ResetBindings(false);
                        raiseDataChanged();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the dialog or the refresh are reported here, and no data-changed
                // event is raised.
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas edycji skierowania");
            }
        }



        #region Private Methods

        /// <summary>
        /// Wczytuje dane.
        /// </summary>
        private void loadData()
        {
            // The designer set the DataSource to typeof(ReferralVisit) to define the columns; this
            // replaces it with the actual list, and the grid then shows what CurrentList holds.
            referralBindingSource.DataSource = PatientEditObject.Referrals.CurrentList;
        }

        #endregion

        #region Overrided

        /// <summary>
        /// Wywołuje zdarzenie zmiany danych pacjenta.
        /// </summary>
        protected void raiseDataChanged()
        {
            // Every successful add, edit or delete calls this, so listeners learn of each change
            // to the current patient.
            GabinetModule.Events.GlobalEvents.RaiseCurrentPatientDataChanged();
        }


        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the BindingSource created with it in InitializeComponent, so
            // disposing components also releases the binding source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            editButton = new renneMex.Controls.Controls.DefaultButton();
            deleteButton = new renneMex.Controls.Controls.DefaultButton();
            addButton = new renneMex.Controls.Controls.DefaultButton();
            referralsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            referralDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            icd10DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            referralIdientifierDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            instituteNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            cellNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            staffNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            FilesCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            referralBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)kryptonGroup1).BeginInit();
            kryptonGroup1.Panel.SuspendLayout();
            kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)referralsDataGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)referralBindingSource).BeginInit();
            SuspendLayout();
            // 
            // kryptonGroup1
            // 
            kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Right;
            kryptonGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            kryptonGroup1.Location = new System.Drawing.Point(598, 0);
            kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            kryptonGroup1.Panel.Controls.Add(editButton);
            kryptonGroup1.Panel.Controls.Add(deleteButton);
            kryptonGroup1.Panel.Controls.Add(addButton);
            kryptonGroup1.Size = new System.Drawing.Size(100, 570);
            kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left;
            kryptonGroup1.TabIndex = 1;
            // 
            // editButton
            // 
            editButton.ControlCode = null;
            editButton.Location = new System.Drawing.Point(3, 61);
            editButton.Name = "editButton";
            editButton.Size = new System.Drawing.Size(90, 25);
            editButton.TabIndex = 2;
            editButton.Values.Text = "Edytuj";
            editButton.Click += editButton_Click;
            // 
            // deleteButton
            // 
            deleteButton.ControlCode = null;
            deleteButton.Enabled = false;
            deleteButton.Location = new System.Drawing.Point(4, 92);
            deleteButton.Name = "deleteButton";
            deleteButton.Size = new System.Drawing.Size(90, 25);
            deleteButton.TabIndex = 1;
            deleteButton.Values.Text = "Usuń";
            deleteButton.Click += deleteButton_Click;
            // 
            // addButton
            // 
            addButton.ControlCode = null;
            addButton.Location = new System.Drawing.Point(4, 4);
            addButton.Name = "addButton";
            addButton.Size = new System.Drawing.Size(90, 25);
            addButton.TabIndex = 0;
            addButton.Values.Text = "Dodaj";
            addButton.Click += addButton_Click;
            // 
            // referralsDataGridView
            // 
            referralsDataGridView.AllowUserToAddRows = false;
            referralsDataGridView.AllowUserToDeleteRows = false;
            referralsDataGridView.AllowUserToOrderColumns = true;
            referralsDataGridView.AllowUserToResizeRows = false;
            referralsDataGridView.AutoGenerateColumns = false;
            referralsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            referralsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { referralDateDataGridViewTextBoxColumn, icd10DataGridViewTextBoxColumn, referralIdientifierDataGridViewTextBoxColumn, instituteNameDataGridViewTextBoxColumn, cellNameDataGridViewTextBoxColumn, staffNameDataGridViewTextBoxColumn, FilesCount });
            referralsDataGridView.DataSource = referralBindingSource;
            referralsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            referralsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            referralsDataGridView.Location = new System.Drawing.Point(0, 0);
            referralsDataGridView.Name = "referralsDataGridView";
            referralsDataGridView.ReadOnly = true;
            referralsDataGridView.RowHeadersVisible = false;
            referralsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            referralsDataGridView.Size = new System.Drawing.Size(598, 570);
            referralsDataGridView.TabIndex = 2;
            referralsDataGridView.SelectionChanged += referralsDataGridView_SelectionChanged;
            // 
            // referralDateDataGridViewTextBoxColumn
            // 
            referralDateDataGridViewTextBoxColumn.DataPropertyName = "ReferralDate";
            referralDateDataGridViewTextBoxColumn.HeaderText = "Data";
            referralDateDataGridViewTextBoxColumn.Name = "referralDateDataGridViewTextBoxColumn";
            referralDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // icd10DataGridViewTextBoxColumn
            // 
            icd10DataGridViewTextBoxColumn.DataPropertyName = "Icd10";
            icd10DataGridViewTextBoxColumn.HeaderText = "ICD-10";
            icd10DataGridViewTextBoxColumn.Name = "icd10DataGridViewTextBoxColumn";
            icd10DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // referralIdientifierDataGridViewTextBoxColumn
            // 
            referralIdientifierDataGridViewTextBoxColumn.DataPropertyName = "ReferralIdientifier";
            referralIdientifierDataGridViewTextBoxColumn.HeaderText = "Identyfikator";
            referralIdientifierDataGridViewTextBoxColumn.Name = "referralIdientifierDataGridViewTextBoxColumn";
            referralIdientifierDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // instituteNameDataGridViewTextBoxColumn
            // 
            instituteNameDataGridViewTextBoxColumn.DataPropertyName = "InstituteName";
            instituteNameDataGridViewTextBoxColumn.HeaderText = "Świadczeniodawca";
            instituteNameDataGridViewTextBoxColumn.Name = "instituteNameDataGridViewTextBoxColumn";
            instituteNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cellNameDataGridViewTextBoxColumn
            // 
            cellNameDataGridViewTextBoxColumn.DataPropertyName = "CellName";
            cellNameDataGridViewTextBoxColumn.HeaderText = "Komórka";
            cellNameDataGridViewTextBoxColumn.Name = "cellNameDataGridViewTextBoxColumn";
            cellNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // staffNameDataGridViewTextBoxColumn
            // 
            staffNameDataGridViewTextBoxColumn.DataPropertyName = "StaffName";
            staffNameDataGridViewTextBoxColumn.HeaderText = "Osoba";
            staffNameDataGridViewTextBoxColumn.Name = "staffNameDataGridViewTextBoxColumn";
            staffNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // FilesCount
            // 
            FilesCount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            FilesCount.DataPropertyName = "FilesCount";
            FilesCount.HeaderText = "Dok.";
            FilesCount.Name = "FilesCount";
            FilesCount.ReadOnly = true;
            FilesCount.Width = 40;
            // 
            // referralBindingSource
            // 
            referralBindingSource.DataSource = typeof(ReferralVisit);
            // 
            // PatientReferrals
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(referralsDataGridView);
            Controls.Add(kryptonGroup1);
            Name = "PatientReferrals";
            Size = new System.Drawing.Size(698, 570);
            kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)kryptonGroup1).EndInit();
            kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)referralsDataGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)referralBindingSource).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
