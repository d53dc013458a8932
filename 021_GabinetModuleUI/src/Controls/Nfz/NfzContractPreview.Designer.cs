namespace GabinetModule.UI.Controls.Nfz
{
    partial class NfzContractPreview
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.showPeriodCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.insScopeLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.contractCodeLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.insCodeLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.insNameLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel13 = new renneMex.Controls.Controls.DefaultLabel();
            this.itemsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.toolTipInsName = new System.Windows.Forms.ToolTip( this.components );
            this.cellColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yearColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monthColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rangeKolumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.limitAccountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pointPriceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.limitPointColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pointsAcceptedColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pointsPersentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailsColumn = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemsDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add( this.showPeriodCheckBox );
            this.defaultPanel1.Controls.Add( this.insScopeLabel );
            this.defaultPanel1.Controls.Add( this.defaultLabel6 );
            this.defaultPanel1.Controls.Add( this.contractCodeLabel );
            this.defaultPanel1.Controls.Add( this.defaultLabel4 );
            this.defaultPanel1.Controls.Add( this.insCodeLabel );
            this.defaultPanel1.Controls.Add( this.defaultLabel2 );
            this.defaultPanel1.Controls.Add( this.insNameLabel );
            this.defaultPanel1.Controls.Add( this.defaultLabel13 );
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Location = new System.Drawing.Point( 0, 0 );
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size( 458, 130 );
            this.defaultPanel1.StateNormal.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 0;
            // 
            // showPeriodCheckBox
            // 
            this.showPeriodCheckBox.Location = new System.Drawing.Point( 17, 105 );
            this.showPeriodCheckBox.Name = "showPeriodCheckBox";
            this.showPeriodCheckBox.Size = new System.Drawing.Size( 231, 20 );
            this.showPeriodCheckBox.TabIndex = 20;
            this.showPeriodCheckBox.Values.Text = "Pokaż sumy dla całego okresu umowy";
            this.showPeriodCheckBox.CheckedChanged += new System.EventHandler( this.showPeriodCheckBox_CheckedChanged );
            // 
            // insScopeLabel
            // 
            this.insScopeLabel.ControlCode = null;
            this.insScopeLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.insScopeLabel.Location = new System.Drawing.Point( 363, 76 );
            this.insScopeLabel.Name = "insScopeLabel";
            this.insScopeLabel.Size = new System.Drawing.Size( 92, 26 );
            this.insScopeLabel.TabIndex = 19;
            this.insScopeLabel.Values.Text = "defaultLabel4";
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point( 279, 79 );
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size( 76, 20 );
            this.defaultLabel6.TabIndex = 18;
            this.defaultLabel6.Values.Text = "Kod aneksu:";
            // 
            // contractCodeLabel
            // 
            this.contractCodeLabel.ControlCode = null;
            this.contractCodeLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.contractCodeLabel.Location = new System.Drawing.Point( 95, 76 );
            this.contractCodeLabel.Name = "contractCodeLabel";
            this.contractCodeLabel.Size = new System.Drawing.Size( 92, 26 );
            this.contractCodeLabel.TabIndex = 17;
            this.contractCodeLabel.Values.Text = "defaultLabel4";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point( 11, 79 );
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size( 78, 20 );
            this.defaultLabel4.TabIndex = 16;
            this.defaultLabel4.Values.Text = "Kod umowy:";
            // 
            // insCodeLabel
            // 
            this.insCodeLabel.ControlCode = null;
            this.insCodeLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.insCodeLabel.Location = new System.Drawing.Point( 151, 44 );
            this.insCodeLabel.Name = "insCodeLabel";
            this.insCodeLabel.Size = new System.Drawing.Size( 92, 26 );
            this.insCodeLabel.TabIndex = 15;
            this.insCodeLabel.Values.Text = "defaultLabel4";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point( 11, 47 );
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size( 138, 20 );
            this.defaultLabel2.TabIndex = 14;
            this.defaultLabel2.Values.Text = "Kod świadczeniodawcy:";
            // 
            // insNameLabel
            // 
            this.insNameLabel.ControlCode = null;
            this.insNameLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.insNameLabel.Location = new System.Drawing.Point( 151, 12 );
            this.insNameLabel.Name = "insNameLabel";
            this.insNameLabel.Size = new System.Drawing.Size( 92, 26 );
            this.insNameLabel.TabIndex = 13;
            this.insNameLabel.Values.Text = "defaultLabel4";
            // 
            // defaultLabel13
            // 
            this.defaultLabel13.ControlCode = null;
            this.defaultLabel13.Location = new System.Drawing.Point( 11, 15 );
            this.defaultLabel13.Name = "defaultLabel13";
            this.defaultLabel13.Size = new System.Drawing.Size( 115, 20 );
            this.defaultLabel13.TabIndex = 12;
            this.defaultLabel13.Values.Text = "Świadczeniodawca:";
            // 
            // itemsDataGridView
            // 
            this.itemsDataGridView.AllowUserToAddRows = false;
            this.itemsDataGridView.AllowUserToDeleteRows = false;
            this.itemsDataGridView.AllowUserToOrderColumns = true;
            this.itemsDataGridView.AllowUserToResizeRows = false;
            this.itemsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.itemsDataGridView.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.cellColumn,
            this.yearColumn,
            this.monthColumn,
            this.rangeKolumn,
            this.limitAccountColumn,
            this.pointPriceColumn,
            this.limitPointColumn,
            this.pointsAcceptedColumn,
            this.pointsPersentColumn,
            this.detailsColumn} );
            this.itemsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.itemsDataGridView.Location = new System.Drawing.Point( 0, 130 );
            this.itemsDataGridView.Name = "itemsDataGridView";
            this.itemsDataGridView.ReadOnly = true;
            this.itemsDataGridView.RowHeadersVisible = false;
            this.itemsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.itemsDataGridView.Size = new System.Drawing.Size( 458, 282 );
            this.itemsDataGridView.StateCommon.Background.Color1 = System.Drawing.Color.White;
            this.itemsDataGridView.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.itemsDataGridView.TabIndex = 1;
            this.itemsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.itemsDataGridView_CellContentClick );
            // 
            // cellColumn
            // 
            this.cellColumn.DataPropertyName = "CellNames";
            this.cellColumn.HeaderText = "Nazwa komórki";
            this.cellColumn.Name = "cellColumn";
            this.cellColumn.ReadOnly = true;
            // 
            // yearColumn
            // 
            this.yearColumn.DataPropertyName = "Year";
            this.yearColumn.HeaderText = "Rok";
            this.yearColumn.Name = "yearColumn";
            this.yearColumn.ReadOnly = true;
            // 
            // monthColumn
            // 
            this.monthColumn.DataPropertyName = "MonthString";
            this.monthColumn.HeaderText = "Miesiąc";
            this.monthColumn.Name = "monthColumn";
            this.monthColumn.ReadOnly = true;
            // 
            // rangeKolumn
            // 
            this.rangeKolumn.DataPropertyName = "SettlementSet";
            this.rangeKolumn.HeaderText = "Zakres świadczeń";
            this.rangeKolumn.Name = "rangeKolumn";
            this.rangeKolumn.ReadOnly = true;
            // 
            // limitAccountColumn
            // 
            this.limitAccountColumn.DataPropertyName = "AmountLimit";
            this.limitAccountColumn.HeaderText = "Limit kwota";
            this.limitAccountColumn.Name = "limitAccountColumn";
            this.limitAccountColumn.ReadOnly = true;
            // 
            // pointPriceColumn
            // 
            this.pointPriceColumn.DataPropertyName = "PointPrice";
            this.pointPriceColumn.HeaderText = "Cena za pkt.";
            this.pointPriceColumn.Name = "pointPriceColumn";
            this.pointPriceColumn.ReadOnly = true;
            // 
            // limitPointColumn
            // 
            this.limitPointColumn.DataPropertyName = "PointsLimit";
            this.limitPointColumn.HeaderText = "Limit pkt.";
            this.limitPointColumn.Name = "limitPointColumn";
            this.limitPointColumn.ReadOnly = true;
            // 
            // pointsAcceptedColumn
            // 
            this.pointsAcceptedColumn.DataPropertyName = "PoinstAccepted";
            dataGridViewCellStyle1.NullValue = "b.d.";
            this.pointsAcceptedColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.pointsAcceptedColumn.HeaderText = "Ilość punktów zatwierdzonych przez NFZ";
            this.pointsAcceptedColumn.Name = "pointsAcceptedColumn";
            this.pointsAcceptedColumn.ReadOnly = true;
            // 
            // pointsPersentColumn
            // 
            this.pointsPersentColumn.DataPropertyName = "PointsPercent";
            dataGridViewCellStyle2.NullValue = "b.d.";
            this.pointsPersentColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.pointsPersentColumn.HeaderText = "Procent wykonania";
            this.pointsPersentColumn.Name = "pointsPersentColumn";
            this.pointsPersentColumn.ReadOnly = true;
            // 
            // detailsColumn
            // 
            this.detailsColumn.HeaderText = "";
            this.detailsColumn.Name = "detailsColumn";
            this.detailsColumn.ReadOnly = true;
            // 
            // NfzContractPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add( this.itemsDataGridView );
            this.Controls.Add( this.defaultPanel1 );
            this.Name = "NfzContractPreview";
            this.Size = new System.Drawing.Size( 458, 412 );
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout( false );
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemsDataGridView)).EndInit();
            this.ResumeLayout( false );
        }

        #endregion

        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultLabel insScopeLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultLabel contractCodeLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultLabel insCodeLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultLabel insNameLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel13;
        private renneMex.Controls.Controls.DefaultCheckBox showPeriodCheckBox;
        private renneMex.Controls.Controls.DefaultDataGridView itemsDataGridView;
        private System.Windows.Forms.ToolTip toolTipInsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cellColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn yearColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn monthColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rangeKolumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn limitAccountColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pointPriceColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn limitPointColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pointsAcceptedColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pointsPersentColumn;
        private System.Windows.Forms.DataGridViewImageColumn detailsColumn;
    }
}
