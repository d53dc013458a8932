using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Icons;

using GabinetDAO.Common;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.UIObjects.Visits;

using GabinetModule.Events;
using GabinetModule.UI.Dialogs;
using GabinetModule.UI.Dialogs.Visits;

using GabinetCustomPrints;
using GabinetPrints;
using GabinetPrints.Forms;


using SelteTix;

namespace GabinetModule.UI.Controls.VisitControls.Components {
    partial class VisitPrints {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                GlobalEvents.OnAddPrintClicked -= GlobalEvents_OnAddPrintClicked;
                GlobalEvents.OnVisitPrintHistoryClicked -= GlobalEvents_OnVisitPrintHistoryClicked;
                GlobalEvents.OnAddSelectedPrintClicked -= GlobalEvents_OnAddSelectedPrintClicked;
                GlobalEvents.OnAddSelectedCustomPrintClicked -= GlobalEvents_OnAddSelectedCustomPrintClicked;
                GlobalEvents.OnCustomPrintsListChanged -= GlobalEvents_OnCustomPrintsListChanged;
            }
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitPrints));
            this.kryptonHeaderGroup4 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.printsDataGridView = new DefaultDataGridView();
            this.printBaseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.historyButton = new renneMex.Controls.Controls.DefaultButton();
            this.addTemplateButton = new renneMex.Controls.Controls.DefaultButton();
            this.addPrintDropButton = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
            this.addContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.PrintName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patientNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patientAgeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patientAddressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patientPeselDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patientPhoneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deleteColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.editColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.previewColumn = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup4.Panel)).BeginInit();
            this.kryptonHeaderGroup4.Panel.SuspendLayout();
            this.kryptonHeaderGroup4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printBaseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonHeaderGroup4
            // 
            this.kryptonHeaderGroup4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup4.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup4.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup4.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeaderGroup4.Name = "kryptonHeaderGroup4";
            // 
            // kryptonHeaderGroup4.Panel
            // 
            this.kryptonHeaderGroup4.Panel.Controls.Add(this.printsDataGridView);
            this.kryptonHeaderGroup4.Panel.Controls.Add(this.kryptonGroup1);
            this.kryptonHeaderGroup4.Size = new System.Drawing.Size(637, 270);
            this.kryptonHeaderGroup4.TabIndex = 6;
            this.kryptonHeaderGroup4.ValuesPrimary.Heading = "Druki";
            this.kryptonHeaderGroup4.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeaderGroup4.ValuesPrimary.Image")));
            // 
            // printsDataGridView
            // 
            this.printsDataGridView.AllowUserToAddRows = false;
            this.printsDataGridView.AllowUserToDeleteRows = false;
            this.printsDataGridView.AllowUserToOrderColumns = true;
            this.printsDataGridView.AllowUserToResizeRows = false;
            this.printsDataGridView.AutoGenerateColumns = false;
            this.printsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.printsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PrintName,
            this.unitDataGridViewTextBoxColumn,
            this.dateDataGridViewTextBoxColumn,
            this.patientNameDataGridViewTextBoxColumn,
            this.patientAgeDataGridViewTextBoxColumn,
            this.patientAddressDataGridViewTextBoxColumn,
            this.patientPeselDataGridViewTextBoxColumn,
            this.patientPhoneDataGridViewTextBoxColumn,
            this.deleteColumn,
            this.editColumn,
            this.previewColumn});
            this.printsDataGridView.DataSource = this.printBaseBindingSource;
            this.printsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.printsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.printsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlProfessional;
            this.printsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.printsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.printsDataGridView.HideOuterBorders = true;
            this.printsDataGridView.Location = new System.Drawing.Point(100, 0);
            this.printsDataGridView.Name = "printsDataGridView";
            this.printsDataGridView.ReadOnly = true;
            this.printsDataGridView.RowHeadersVisible = false;
            this.printsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.printsDataGridView.Size = new System.Drawing.Size(535, 247);
            this.printsDataGridView.TabIndex = 5;
            this.printsDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.printsDataGridView_CellClick);
            this.printsDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.printsDataGridView_CellContentDoubleClick);
            // 
            // printBaseBindingSource
            // 
            this.printBaseBindingSource.DataSource = typeof(GabinetCustomPrints.PrintBase);
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.AutoScroll = true;
            this.kryptonGroup1.Panel.Controls.Add(this.historyButton);
            this.kryptonGroup1.Panel.Controls.Add(this.addTemplateButton);
            this.kryptonGroup1.Panel.Controls.Add(this.addPrintDropButton);
            this.kryptonGroup1.Size = new System.Drawing.Size(100, 247);
            this.kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.kryptonGroup1.TabIndex = 4;
            // 
            // historyButton
            // 
            this.historyButton.ControlCode = null;
            this.historyButton.Location = new System.Drawing.Point(3, 96);
            this.historyButton.Name = "historyButton";
            this.historyButton.Size = new System.Drawing.Size(92, 43);
            this.historyButton.TabIndex = 4;
            this.historyButton.Values.Text = "Historia druków";
            this.historyButton.Click += new System.EventHandler(this.historyButton_Click);
            // 
            // addTemplateButton
            // 
            this.addTemplateButton.ControlCode = null;
            this.addTemplateButton.Location = new System.Drawing.Point(3, 50);
            this.addTemplateButton.Name = "addTemplateButton";
            this.addTemplateButton.Size = new System.Drawing.Size(92, 43);
            this.addTemplateButton.TabIndex = 3;
            this.addTemplateButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("addTemplateButton.Values.Image")));
            this.addTemplateButton.Values.Text = "Dodaj z\r\nszablonu";
            this.addTemplateButton.Click += new System.EventHandler(this.addTemplateButton_Click);
            // 
            // addPrintDropButton
            // 
            this.addPrintDropButton.ContextMenuStrip = this.addContextMenuStrip;
            this.addPrintDropButton.Location = new System.Drawing.Point(3, 4);
            this.addPrintDropButton.Name = "addPrintDropButton";
            this.addPrintDropButton.Size = new System.Drawing.Size(92, 43);
            this.addPrintDropButton.Splitter = false;
            this.addPrintDropButton.TabIndex = 0;
            this.addPrintDropButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("addPrintDropButton.Values.Image")));
            this.addPrintDropButton.Values.Text = "Dodaj";
            // 
            // addContextMenuStrip
            // 
            this.addContextMenuStrip.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.addContextMenuStrip.Name = "addContextMenuStrip";
            this.addContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // PrintName
            // 
            this.PrintName.DataPropertyName = "PrintNameToView";
            this.PrintName.HeaderText = "Lista dodanych druków";
            this.PrintName.Name = "PrintName";
            this.PrintName.ReadOnly = true;
            // 
            // unitDataGridViewTextBoxColumn
            // 
            this.unitDataGridViewTextBoxColumn.DataPropertyName = "Unit";
            this.unitDataGridViewTextBoxColumn.HeaderText = "Unit";
            this.unitDataGridViewTextBoxColumn.Name = "unitDataGridViewTextBoxColumn";
            this.unitDataGridViewTextBoxColumn.ReadOnly = true;
            this.unitDataGridViewTextBoxColumn.Visible = false;
            // 
            // dateDataGridViewTextBoxColumn
            // 
            this.dateDataGridViewTextBoxColumn.DataPropertyName = "Date";
            this.dateDataGridViewTextBoxColumn.HeaderText = "Date";
            this.dateDataGridViewTextBoxColumn.Name = "dateDataGridViewTextBoxColumn";
            this.dateDataGridViewTextBoxColumn.ReadOnly = true;
            this.dateDataGridViewTextBoxColumn.Visible = false;
            // 
            // patientNameDataGridViewTextBoxColumn
            // 
            this.patientNameDataGridViewTextBoxColumn.DataPropertyName = "PatientName";
            this.patientNameDataGridViewTextBoxColumn.HeaderText = "PatientName";
            this.patientNameDataGridViewTextBoxColumn.Name = "patientNameDataGridViewTextBoxColumn";
            this.patientNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.patientNameDataGridViewTextBoxColumn.Visible = false;
            // 
            // patientAgeDataGridViewTextBoxColumn
            // 
            this.patientAgeDataGridViewTextBoxColumn.DataPropertyName = "PatientAge";
            this.patientAgeDataGridViewTextBoxColumn.HeaderText = "PatientAge";
            this.patientAgeDataGridViewTextBoxColumn.Name = "patientAgeDataGridViewTextBoxColumn";
            this.patientAgeDataGridViewTextBoxColumn.ReadOnly = true;
            this.patientAgeDataGridViewTextBoxColumn.Visible = false;
            // 
            // patientAddressDataGridViewTextBoxColumn
            // 
            this.patientAddressDataGridViewTextBoxColumn.DataPropertyName = "PatientAddress";
            this.patientAddressDataGridViewTextBoxColumn.HeaderText = "PatientAddress";
            this.patientAddressDataGridViewTextBoxColumn.Name = "patientAddressDataGridViewTextBoxColumn";
            this.patientAddressDataGridViewTextBoxColumn.ReadOnly = true;
            this.patientAddressDataGridViewTextBoxColumn.Visible = false;
            // 
            // patientPeselDataGridViewTextBoxColumn
            // 
            this.patientPeselDataGridViewTextBoxColumn.DataPropertyName = "PatientPesel";
            this.patientPeselDataGridViewTextBoxColumn.HeaderText = "PatientPesel";
            this.patientPeselDataGridViewTextBoxColumn.Name = "patientPeselDataGridViewTextBoxColumn";
            this.patientPeselDataGridViewTextBoxColumn.ReadOnly = true;
            this.patientPeselDataGridViewTextBoxColumn.Visible = false;
            // 
            // patientPhoneDataGridViewTextBoxColumn
            // 
            this.patientPhoneDataGridViewTextBoxColumn.DataPropertyName = "PatientPhone";
            this.patientPhoneDataGridViewTextBoxColumn.HeaderText = "PatientPhone";
            this.patientPhoneDataGridViewTextBoxColumn.Name = "patientPhoneDataGridViewTextBoxColumn";
            this.patientPhoneDataGridViewTextBoxColumn.ReadOnly = true;
            this.patientPhoneDataGridViewTextBoxColumn.Visible = false;
            // 
            // deleteColumn
            // 
            this.deleteColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.deleteColumn.HeaderText = "";
            this.deleteColumn.Name = "deleteColumn";
            this.deleteColumn.ReadOnly = true;
            this.deleteColumn.Width = 20;
            // 
            // editColumn
            // 
            this.editColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.editColumn.HeaderText = "";
            this.editColumn.Name = "editColumn";
            this.editColumn.ReadOnly = true;
            this.editColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.editColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.editColumn.Width = 20;
            // 
            // previewColumn
            // 
            this.previewColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.previewColumn.FillWeight = 15.22843F;
            this.previewColumn.HeaderText = "";
            this.previewColumn.MinimumWidth = 20;
            this.previewColumn.Name = "previewColumn";
            this.previewColumn.ReadOnly = true;
            this.previewColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.previewColumn.Width = 20;
            // 
            // VisitPrints
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.kryptonHeaderGroup4);
            this.ControlSettingsObject = new GabinetDAO.UIObjects.ControlSettings() {AccessAction1Description = null, AccessAction1Rights = null, AccessAction2Description = null, AccessAction2Rights = null, AccessAction3Description = null, AccessAction3Rights = null, VisibleRights = null};
            this.Name = "VisitPrints";
            this.Size = new System.Drawing.Size(637, 270);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup4.Panel)).EndInit();
            this.kryptonHeaderGroup4.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup4)).EndInit();
            this.kryptonHeaderGroup4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printBaseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup4;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonDropButton addPrintDropButton;
        private System.Windows.Forms.ContextMenuStrip addContextMenuStrip;
        private DefaultDataGridView printsDataGridView;
        private System.Windows.Forms.BindingSource printBaseBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn patientObjectDataGridViewTextBoxColumn;
        private DefaultButton addTemplateButton;
        private DefaultButton historyButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrintName;
        private System.Windows.Forms.DataGridViewTextBoxColumn unitDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn patientNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn patientAgeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn patientAddressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn patientPeselDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn patientPhoneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn deleteColumn;
        private System.Windows.Forms.DataGridViewImageColumn editColumn;
        private System.Windows.Forms.DataGridViewImageColumn previewColumn;
    }
}
