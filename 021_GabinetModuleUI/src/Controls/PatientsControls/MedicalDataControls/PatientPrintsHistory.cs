/*
 * Shows a patient's print history in a read-only grid, filtered by a print type chosen in a combo
 * box, and opens a preview of the selected print. InitializePatient or LoadData first fills the
 * combo with print types, then stores the patient ID, sets the loaded flag and runs searchPrints.
 * searchPrints queries VisitManager.GetPrintsHistoryShort and filters the rows by print code.
 * Changing the combo selection reruns the search. A double-click or the preview button loads the
 * full print through VisitManager.GetPrintBase and shows the generated preview in a dialog.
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
using renneMex.Controls.Dialogs;
using GabinetCustomPrints;
using static GabinetDAO.Common.GabinetCurrent;
using GabinetDAO.DataManagers;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.UIObjects.Visits.Prints;
using GabinetModule.UI.Dialogs;
using GabinetPrints;

namespace GabinetModule.UI.Controls.PatientsControls.MedicalDataControls
{
    public class PatientPrintsHistory : PatientBaseControl
    {
        
        /// <summary>
        /// Patient whose history is listed; set only by InitializePatient or LoadData before each
        /// search.
        /// </summary>
        private int _patientID;
        /// <summary>
        /// Stays false until the first load, so combo selection events raised before then (for
        /// example while loadPrints sets the data source) return from searchPrints without
        /// querying.
        /// </summary>
        private bool _isLoaded;

        private System.ComponentModel.IContainer components;
        private DefaultTable defaultTable1;
        private DefaultDataGridView printsDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource printBaseBindingSource;
        private DefaultPanel defaultPanel1;
        private DefaultLabel defaultLabel1;
        private DefaultComboBox printTypesComboBox;
        private DefaultButton previewButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrintName;

        /// <summary>
        /// Combo item pairing a display name with a print; a null PrintObject marks the final "own
        /// templates" entry.
        /// </summary>
        private class PrintType
        {
            private string _printName;

            public string PrintName
            {
                get { return _printName; }
                set { _printName = value; }
            }

            private Print _printObject;

            public Print PrintObject
            {
                get { return _printObject; }
                set { _printObject = value; }
            }
        }
        
        public PatientPrintsHistory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same sequence as LoadData, but takes the patient ID from PatientEditObject.PatientD.
        /// </summary>
        public override void InitializePatient()
        {
            loadPrints();
            _patientID = PatientEditObject.PatientD;
            _isLoaded = true;
            searchPrints();
        }

        public void LoadData(int patientID)
        {
            loadPrints();
            _patientID = patientID;
            _isLoaded = true;
            searchPrints();
        }

        /// <summary>
        /// Builds the combo list in this order: standard prints, then the current cell's custom
        /// prints, then one entry with no PrintObject. SelectedIndex -1 leaves nothing selected, so
        /// the next search shows the unfiltered history.
        /// </summary>
        private void loadPrints()
        {
            List<PrintType> prints = new List<PrintType>();
            
            foreach (Print print in PrintsManager.GetAll())
            {
                PrintType impPrint = new PrintType();
                impPrint.PrintName = print.Name;
                impPrint.PrintObject = print;
                prints.Add(impPrint);
            }
            foreach (CustomPrint customPrint in CustomPrintsManager.GetAll(CurrentCell.CellID))
            {
                PrintType impPrint = new PrintType();
                impPrint.PrintName = customPrint.Name;
                impPrint.PrintObject = customPrint;
                // Copies the custom print's Id into CustomPrintId, so searchPrints can match on it
                // when Code is null.
                impPrint.PrintObject.CustomPrintId = customPrint.Id;
                prints.Add(impPrint);
            }
            prints.Add(new PrintType(){PrintName = "Druki z szablonów własnych"});

            printTypesComboBox.DataSource = prints;
            printTypesComboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Picks a filter in order. No selection returns all rows. An entry with a null PrintObject
        /// keeps rows with code "88". A print with a non-null Code keeps rows with that code.
        /// Otherwise rows are matched on CustomPrintId as a string, so a custom print with Id 12
        /// and a null Code matches rows whose PrintCode is "12".
        /// </summary>
        private void searchPrints()
        {
            if (!_isLoaded)
            {
                return;
            }

            if (printTypesComboBox.SelectedItem==null)
	        {
                printBaseBindingSource.DataSource =VisitManager.GetPrintsHistoryShort(_patientID);
		        return;
	        }
            PrintType pt = (PrintType)(printTypesComboBox.SelectedItem);
            if (pt.PrintObject == null)
            {
                printBaseBindingSource.DataSource = VisitManager.GetPrintsHistoryShort(_patientID).Where(c => c.PrintCode == "88").ToList();
                return;
            }
            if (pt.PrintObject.Code != null)
            {
                 printBaseBindingSource.DataSource =VisitManager.GetPrintsHistoryShort(_patientID).Where(c=>c.PrintCode==pt.PrintObject.Code).ToList();
                 return;
            }
            printBaseBindingSource.DataSource = VisitManager.GetPrintsHistoryShort(_patientID).Where(c => c.PrintCode == pt.PrintObject.CustomPrintId.ToString()).ToList();
        }
                     

        private void printsDataGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            showPreview();  
        }

        private void printTypesComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            searchPrints();
        }

        private void printsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // previewButton starts disabled in InitializeComponent; ControlsManager sets its
            // enabled state from the grid on every selection change.
            ControlsManager.SetEnableControl(printsDataGridView,previewButton);
        }

        private void previewButton_Click(object sender, EventArgs e)
        {
            showPreview();  
        }

        /// <summary>
        /// Returns without a preview when no row is current. Otherwise it casts the bound row to
        /// PrintsHistoryShort and fetches the full print by code and id. It then builds the preview
        /// with the current default printer settings and the current cell. The wait-cursor task is
        /// finished before the modal dialog opens, and again in the catch so it stays paired with
        /// RaiseAddTask.
        /// </summary>
        private void showPreview()
        {
            try
            {
                if (printsDataGridView.CurrentRow==null)
                {
                    return;
                }
                WaitCursorsManager.RaiseAddTask();
                PrintsHistoryShort prHis = (PrintsHistoryShort)printsDataGridView.CurrentRow.DataBoundItem;
                PrintBase pb = VisitManager.GetPrintBase(prHis.PrintCode, prHis.PrintId);
                var preview = PrintsXAMLManager.GeneratePreview(pb, PrinterSettingsManager.GetCurrentDefaultPrintSetting(), true, CurrentCell.CellID);
                WaitCursorsManager.RaiseFinishedTask();
                FlowDocumentPreview.ShowPreviewDialog(preview);
            }
            catch (Exception ex)
            {
                WaitCursorsManager.RaiseFinishedTask();
                ControlsManager.CatchException(ex, "Error in PatientPrintsHistory.printsDataGridView_MouseDoubleClick()", "Błąd podczas generowania podgladu druku");
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns printBaseBindingSource, before the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid has AutoGenerateColumns off, so it shows only the Date (PrintDateString) and
        /// PrintName columns bound through printBaseBindingSource.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.defaultTable1 = new DefaultTable();
            this.printsDataGridView = new DefaultDataGridView();
            this.printBaseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.defaultPanel1 = new DefaultPanel();
            this.previewButton = new DefaultButton();
            this.printTypesComboBox = new DefaultComboBox();
            this.defaultLabel1 = new DefaultLabel();
            this.dateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrintName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.defaultTable1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printBaseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printTypesComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultTable1
            // 
            this.defaultTable1.BackColor = System.Drawing.Color.White;
            this.defaultTable1.ColumnCount = 1;
            this.defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable1.Controls.Add(this.printsDataGridView, 0, 1);
            this.defaultTable1.Controls.Add(this.defaultPanel1, 0, 0);
            this.defaultTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable1.Location = new System.Drawing.Point(0, 0);
            this.defaultTable1.Name = "defaultTable1";
            this.defaultTable1.RowCount = 2;
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable1.Size = new System.Drawing.Size(594, 487);
            this.defaultTable1.TabIndex = 0;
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
            this.Date,
            this.PrintName});
            this.printsDataGridView.DataSource = this.printBaseBindingSource;
            this.printsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.printsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.printsDataGridView.GridStyles.StyleBackground = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)43;
            this.printsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.printsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.printsDataGridView.Location = new System.Drawing.Point(0, 30);
            this.printsDataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.printsDataGridView.MultiSelect = false;
            this.printsDataGridView.Name = "printsDataGridView";
            this.printsDataGridView.ReadOnly = true;
            this.printsDataGridView.RowHeadersVisible = false;
            this.printsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.printsDataGridView.Size = new System.Drawing.Size(594, 457);
            this.printsDataGridView.TabIndex = 0;
            this.printsDataGridView.SelectionChanged += new System.EventHandler(this.printsDataGridView_SelectionChanged);
            this.printsDataGridView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.printsDataGridView_MouseDoubleClick);
            // 
            // printBaseBindingSource
            // 
            this.printBaseBindingSource.DataSource = typeof(GabinetCustomPrints.PrintBase);
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.previewButton);
            this.defaultPanel1.Controls.Add(this.printTypesComboBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(594, 30);
            this.defaultPanel1.TabIndex = 1;
            // 
            // previewButton
            // 
            this.previewButton.ControlCode = null;
            this.previewButton.Enabled = false;
            this.previewButton.Location = new System.Drawing.Point(352, 3);
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(90, 25);
            this.previewButton.TabIndex = 2;
            this.previewButton.Values.Text = "Podgląd";
            this.previewButton.Click += new System.EventHandler(this.previewButton_Click);
            // 
            // printTypesComboBox
            // 
            this.printTypesComboBox.AllowNull = true;
            this.printTypesComboBox.AllowTextEditing = false;
            this.printTypesComboBox.AlwaysActive = false;
            this.printTypesComboBox.ControlCode = null;
            this.printTypesComboBox.DisplayMember = "PrintName";
            this.printTypesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.printTypesComboBox.DropDownWidth = 118;
            this.printTypesComboBox.IsRequired = false;
            this.printTypesComboBox.Location = new System.Drawing.Point(100, 3);
            this.printTypesComboBox.Name = "printTypesComboBox";
            this.printTypesComboBox.ShowClearButton = true;
            this.printTypesComboBox.Size = new System.Drawing.Size(239, 23);
            this.printTypesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.printTypesComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.printTypesComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.printTypesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.printTypesComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.printTypesComboBox.TabIndex = 1;
            this.printTypesComboBox.ToolTip = "";
            this.printTypesComboBox.SelectedValueChanged += new System.EventHandler(this.printTypesComboBox_SelectedValueChanged);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.defaultLabel1.Location = new System.Drawing.Point(0, 0);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(99, 30);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Typ dokumentu:";
            // 
            // dateDataGridViewTextBoxColumn
            // 
            this.dateDataGridViewTextBoxColumn.DataPropertyName = "Date";
            this.dateDataGridViewTextBoxColumn.HeaderText = "Data wystawienia";
            this.dateDataGridViewTextBoxColumn.Name = "dateDataGridViewTextBoxColumn";
            this.dateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Date
            // 
            this.Date.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Date.DataPropertyName = "PrintDateString";
            this.Date.HeaderText = "Data";
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            this.Date.Width = 90;
            // 
            // PrintName
            // 
            this.PrintName.DataPropertyName = "PrintName";
            this.PrintName.HeaderText = "Nazwa";
            this.PrintName.Name = "PrintName";
            this.PrintName.ReadOnly = true;
            // 
            // PatientPrintsHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.defaultTable1);
            this.Name = "PatientPrintsHistory";
            this.Size = new System.Drawing.Size(594, 487);
            this.defaultTable1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.printsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printBaseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printTypesComboBox)).EndInit();
            this.ResumeLayout(false);
        }
       
    }
}
