/*
 * Shows one patient's prescription history in a read-only, single-row-select grid. LoadData stores
 * the patient ID and fetches either every item or only those from the picked date onward,
 * depending on the radio buttons. Changing the date radio button or the picker reloads with the
 * stored ID. Grid selection changes and clicks re-raise the current row's bound item through
 * SelectionChanged.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using AlneLin.Data;
using renneMex.Controls;
using GabinetDAO.UIObjects;
using GabinetDAO.DataManagers.PrescriptionsManagers;

namespace GabinetModule.UI.Controls.VisitControls.Components.Prescriptions
{
    public class PrescriptionHistoryItems : UIControlBase
    {
        #region publiczne metody
        /// <summary>
        /// Returns loadData's result, which is true when the grid was bound or when the ID is not
        /// positive and nothing was fetched.
        /// </summary>
        public bool LoadData(int patientID)
        {
            _patientID = patientID;
            return loadData();
        }
        #endregion

        #region metody prywatne
        #region public event HistoryItemChanged SelectionChanged
        public event HistoryItemChanged SelectionChanged;
        #endregion
        private bool loadData()
        {
            // An ID of zero or below counts as success without querying or touching the grid. This
            // is how the constructor's date assignment reloads harmlessly before any patient is
            // set.
            if (_patientID <= 0) return true;

            AdvancedList<PrescriptionHistoryItem> list = null;
            // The date filter applies only while dateRadioButton is checked. allRadioButton starts
            // checked, so the first load fetches every item.
            if(dateRadioButton.Checked)
                list = new AdvancedList<PrescriptionHistoryItem>(PrescriptionManager.GetHistoryItems(_patientID, dateTimePicker.Value));
            else
                list = new AdvancedList<PrescriptionHistoryItem>(PrescriptionManager.GetHistoryItems(_patientID));

            if (list == null)
            {
                itemsDataGridView.Rows.Clear();
                _isLoaded = false;
                return false;
            }

            // Binding replaces the rows, and the designer columns pick values by DataPropertyName,
            // for example Name, Dose or VisitDate.
            itemsDataGridView.DataSource = list;
            _isLoaded = true;
            return true;
        }

        #region eventsy
        /// <summary>
        /// Radio buttons in a group raise CheckedChanged both when checked and when unchecked, so
        /// switching back to "all" also reloads, unfiltered.
        /// </summary>
        private void dateRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            renneMex.Controls.ControlsManager.SetEnableControl(dateRadioButton, dateTimePicker);
            loadData();
        }

        private void itemsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            fireItemSelected();
        }

        /// <summary>
        /// A click on a new row also raises SelectionChanged, so subscribers may receive the same
        /// item twice.
        /// </summary>
        private void itemsDataGridView_MouseClick(object sender, MouseEventArgs e)
        {
            fireItemSelected();
        }

        private void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            loadData();
        }
        #endregion

        private void fireItemSelected()
        {
            if (itemsDataGridView.CurrentRow == null)
                return;

            // A row not bound to a PrescriptionHistoryItem yields null, which is passed on to
            // handlers as is.
            PrescriptionHistoryItem item = itemsDataGridView.CurrentRow.DataBoundItem as PrescriptionHistoryItem;
            if (SelectionChanged != null)
                SelectionChanged(item);
        }
        #endregion

        #region delegaty i eventy
        /// <summary>
        /// The item argument is the selected row's bound object and may be null.
        /// </summary>
        public delegate void HistoryItemChanged(PrescriptionHistoryItem item);
        #endregion

        #region pola prywatne
        /// <summary>
        /// Kept so the filter controls can reload without the caller passing the ID again.
        /// </summary>
        private int _patientID = 0;
        private bool _isLoaded = false;
        #endregion

        #region konstruktor
        public PrescriptionHistoryItems()
        {
            this.InitializeComponent();
            // The ValueChanged handler is already wired here, so this triggers loadData while
            // _patientID is still 0.
            dateTimePicker.Value = DateTime.Now;
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Kod generowany przez Projektanta składników
        /// <summary> 
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.itemsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.ownRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.dateRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.allRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            renneMex.Controls.Controls.DefaultTable defaultTable1=new renneMex.Controls.Controls.DefaultTable();
            defaultTable1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            this.SuspendLayout();
            defaultTable1.BackColor=System.Drawing.Color.White;
            defaultTable1.ColumnCount=1;
            defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,100F));
            defaultTable1.Controls.Add(this.itemsDataGridView,0,1);
            defaultTable1.Controls.Add(this.defaultPanel1,0,0);
            defaultTable1.Dock=System.Windows.Forms.DockStyle.Fill;
            defaultTable1.Location=new System.Drawing.Point(0,0);
            defaultTable1.Name="defaultTable1";
            defaultTable1.RowCount=2;
            defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent,100F));
            defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            defaultTable1.Size=new System.Drawing.Size(746,250);
            defaultTable1.TabIndex=0;
            // 
            // itemsDataGridView
            // 
            this.itemsDataGridView.AllowUserToAddRows = false;
            this.itemsDataGridView.AllowUserToDeleteRows = false;
            this.itemsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.itemsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column11,
            this.Column8,
            this.Column9});
            this.itemsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.itemsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.itemsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.TabSelected;
            this.itemsDataGridView.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.itemsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.itemsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.itemsDataGridView.Location = new System.Drawing.Point(3, 33);
            this.itemsDataGridView.MultiSelect = false;
            this.itemsDataGridView.Name = "itemsDataGridView";
            this.itemsDataGridView.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.itemsDataGridView.ReadOnly = true;
            this.itemsDataGridView.RowHeadersVisible = false;
            this.itemsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.itemsDataGridView.Size = new System.Drawing.Size(740, 214);
            this.itemsDataGridView.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.TabSelected;
            this.itemsDataGridView.TabIndex = 4;
            this.itemsDataGridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.itemsDataGridView_MouseClick);
            this.itemsDataGridView.SelectionChanged += new System.EventHandler(this.itemsDataGridView_SelectionChanged);
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.ownRadioButton);
            this.defaultPanel1.Controls.Add(this.dateTimePicker);
            this.defaultPanel1.Controls.Add(this.dateRadioButton);
            this.defaultPanel1.Controls.Add(this.allRadioButton);
            this.defaultPanel1.Controls.Add(this.kryptonLabel1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(3, 3);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.defaultPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.defaultPanel1.Size = new System.Drawing.Size(740, 24);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.defaultPanel1.TabIndex = 0;
            // 
            // ownRadioButton
            // 
            this.ownRadioButton.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.ownRadioButton.Location = new System.Drawing.Point(373, 3);
            this.ownRadioButton.Name = "ownRadioButton";
            this.ownRadioButton.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.ownRadioButton.Size = new System.Drawing.Size(100, 20);
            this.ownRadioButton.TabIndex = 9;
            this.ownRadioButton.Text = "z własnej bazy";
            this.ownRadioButton.Values.ExtraText = "";
            this.ownRadioButton.Values.Image = null;
            this.ownRadioButton.Values.Text = "z własnej bazy";
            this.ownRadioButton.Visible = false;
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.Enabled = false;
            this.dateTimePicker.Location = new System.Drawing.Point(226, 3);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(140, 20);
            this.dateTimePicker.TabIndex = 8;
            this.dateTimePicker.ValueChanged += new System.EventHandler(this.dateTimePicker_ValueChanged);
            // 
            // dateRadioButton
            // 
            this.dateRadioButton.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.dateRadioButton.Location = new System.Drawing.Point(153, 3);
            this.dateRadioButton.Name = "dateRadioButton";
            this.dateRadioButton.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.dateRadioButton.Size = new System.Drawing.Size(67, 20);
            this.dateRadioButton.TabIndex = 7;
            this.dateRadioButton.Text = "od dnia:";
            this.dateRadioButton.Values.ExtraText = "";
            this.dateRadioButton.Values.Image = null;
            this.dateRadioButton.Values.Text = "od dnia:";
            this.dateRadioButton.CheckedChanged += new System.EventHandler(this.dateRadioButton_CheckedChanged);
            // 
            // allRadioButton
            // 
            this.allRadioButton.Checked = true;
            this.allRadioButton.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.allRadioButton.Location = new System.Drawing.Point(74, 3);
            this.allRadioButton.Name = "allRadioButton";
            this.allRadioButton.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.allRadioButton.Size = new System.Drawing.Size(73, 20);
            this.allRadioButton.TabIndex = 6;
            this.allRadioButton.Text = "wszystkie";
            this.allRadioButton.Values.ExtraText = "";
            this.allRadioButton.Values.Image = null;
            this.allRadioButton.Values.Text = "wszystkie";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonLabel1.Size = new System.Drawing.Size(65, 20);
            this.kryptonLabel1.TabIndex = 5;
            this.kryptonLabel1.Text = "Pokaż leki";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "Pokaż leki";
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Name";
            this.Column1.HeaderText = "Nazwa leku";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Form";
            this.Column2.HeaderText = "Postać";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Dose";
            this.Column3.HeaderText = "Skład/dawka";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "Pack";
            this.Column4.HeaderText = "Opakowanie";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "Dosage";
            this.Column5.HeaderText = "Dawkowanie";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "Lag";
            this.Column11.HeaderText = "Lag";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "VisitDate";
            this.Column8.HeaderText = "Data";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "Doctor";
            this.Column9.HeaderText = "Lekarz";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // PrescriptionHistoryItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(defaultTable1);
            this.Name = "PrescriptionHistoryItems";
            this.Size = new System.Drawing.Size(746, 250);
            defaultTable1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region pola prywatne
        private System.ComponentModel.IContainer components = null;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton ownRadioButton;
        private System.Windows.Forms.DateTimePicker dateTimePicker;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton dateRadioButton;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton allRadioButton;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
        private renneMex.Controls.Controls.DefaultDataGridView itemsDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        #endregion
    }
}
