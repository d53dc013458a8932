namespace GabinetModule.UI.Controls.Nfz
{
    partial class NFZContractPreviewDetails
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.insNameLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.insScopeLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.insCellLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.insContractCodeLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.insCodeLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.insAnexCodeLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.positionsDataGrid = new renneMex.Controls.Controls.DefaultDataGridView();
            this.nameLabelToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipScope = new System.Windows.Forms.ToolTip(this.components);
            this.groupCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.positionsDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(56, 20);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(115, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Świadczeniodawca:";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(468, 101);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(78, 20);
            this.defaultLabel3.TabIndex = 2;
            this.defaultLabel3.Values.Text = "Kod Aneksu:";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(109, 101);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(62, 20);
            this.defaultLabel4.TabIndex = 3;
            this.defaultLabel4.Values.Text = "Komórka:";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(91, 72);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(80, 20);
            this.defaultLabel5.TabIndex = 4;
            this.defaultLabel5.Values.Text = "Kod Umowy:";
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(62, 127);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(109, 20);
            this.defaultLabel6.TabIndex = 5;
            this.defaultLabel6.Values.Text = "Zakres Świadczeń:";
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = null;
            this.defaultLabel7.Location = new System.Drawing.Point(32, 46);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(139, 20);
            this.defaultLabel7.TabIndex = 6;
            this.defaultLabel7.Values.Text = "Kod Świadczeniodawcy:";
            // 
            // insNameLabel
            // 
            this.insNameLabel.ControlCode = null;
            this.insNameLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.insNameLabel.Location = new System.Drawing.Point(177, 14);
            this.insNameLabel.Name = "insNameLabel";
            this.insNameLabel.Size = new System.Drawing.Size(92, 26);
            this.insNameLabel.TabIndex = 7;
            this.insNameLabel.Values.Text = "defaultLabel2";
            // 
            // insScopeLabel
            // 
            this.insScopeLabel.ControlCode = null;
            this.insScopeLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.insScopeLabel.Location = new System.Drawing.Point(177, 121);
            this.insScopeLabel.Name = "insScopeLabel";
            this.insScopeLabel.Size = new System.Drawing.Size(92, 26);
            this.insScopeLabel.TabIndex = 8;
            this.insScopeLabel.Values.Text = "defaultLabel8";
            // 
            // insCellLabel
            // 
            this.insCellLabel.ControlCode = null;
            this.insCellLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.insCellLabel.Location = new System.Drawing.Point(177, 95);
            this.insCellLabel.Name = "insCellLabel";
            this.insCellLabel.Size = new System.Drawing.Size(92, 26);
            this.insCellLabel.TabIndex = 9;
            this.insCellLabel.Values.Text = "defaultLabel9";
            // 
            // insContractCodeLabel
            // 
            this.insContractCodeLabel.ControlCode = null;
            this.insContractCodeLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.insContractCodeLabel.Location = new System.Drawing.Point(177, 66);
            this.insContractCodeLabel.Name = "insContractCodeLabel";
            this.insContractCodeLabel.Size = new System.Drawing.Size(99, 26);
            this.insContractCodeLabel.TabIndex = 10;
            this.insContractCodeLabel.Values.Text = "defaultLabel10";
            // 
            // insCodeLabel
            // 
            this.insCodeLabel.ControlCode = null;
            this.insCodeLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.insCodeLabel.Location = new System.Drawing.Point(177, 40);
            this.insCodeLabel.Name = "insCodeLabel";
            this.insCodeLabel.Size = new System.Drawing.Size(99, 26);
            this.insCodeLabel.TabIndex = 11;
            this.insCodeLabel.Values.Text = "defaultLabel11";
            // 
            // insAnexCodeLabel
            // 
            this.insAnexCodeLabel.ControlCode = null;
            this.insAnexCodeLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.insAnexCodeLabel.Location = new System.Drawing.Point(552, 95);
            this.insAnexCodeLabel.Name = "insAnexCodeLabel";
            this.insAnexCodeLabel.Size = new System.Drawing.Size(99, 26);
            this.insAnexCodeLabel.TabIndex = 12;
            this.insAnexCodeLabel.Values.Text = "defaultLabel12";
            // 
            // positionsDataGrid
            // 
            this.positionsDataGrid.AllowUserToAddRows = false;
            this.positionsDataGrid.AllowUserToDeleteRows = false;
            this.positionsDataGrid.AllowUserToOrderColumns = true;
            this.positionsDataGrid.AllowUserToResizeRows = false;
            this.positionsDataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.positionsDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column4,
            this.Column7,
            this.Column3,
            this.Column2,
            this.Column6,
            this.Column5});
            this.positionsDataGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.positionsDataGrid.Location = new System.Drawing.Point(16, 172);
            this.positionsDataGrid.Name = "positionsDataGrid";
            this.positionsDataGrid.ReadOnly = true;
            this.positionsDataGrid.RowHeadersVisible = false;
            this.positionsDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.positionsDataGrid.Size = new System.Drawing.Size(635, 252);
            this.positionsDataGrid.StateCommon.Background.Color1 = System.Drawing.Color.White;
            this.positionsDataGrid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlDialog;
            this.positionsDataGrid.TabIndex = 13;
            // 
            // groupCheckBox
            // 
            this.groupCheckBox.Location = new System.Drawing.Point(468, 146);
            this.groupCheckBox.Name = "groupCheckBox";
            this.groupCheckBox.Size = new System.Drawing.Size(98, 20);
            this.groupCheckBox.TabIndex = 14;
            this.groupCheckBox.Values.Text = "Grupuj wyniki";
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column1.DataPropertyName = "Code";
            this.Column1.FillWeight = 80F;
            this.Column1.HeaderText = "Kod";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "Name";
            this.Column4.FillWeight = 80F;
            this.Column4.HeaderText = "Świadczenie";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "MonthString";
            this.Column7.FillWeight = 15F;
            this.Column7.HeaderText = "Miesiąc";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "EffectiveWeight";
            this.Column3.FillWeight = 15F;
            this.Column3.HeaderText = "Waga";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "QuantitySchema";
            this.Column2.FillWeight = 10F;
            this.Column2.HeaderText = "Schemat Krotności";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "PriceUnit";
            dataGridViewCellStyle1.Format = "N2";
            dataGridViewCellStyle1.NullValue = "0";
            this.Column6.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column6.FillWeight = 15F;
            this.Column6.HeaderText = "Cena za pkt.";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "Price";
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = "0";
            this.Column5.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column5.FillWeight = 15F;
            this.Column5.HeaderText = "Cena[zł]";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // NFZContractPreviewDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupCheckBox);
            this.Controls.Add(this.positionsDataGrid);
            this.Controls.Add(this.insAnexCodeLabel);
            this.Controls.Add(this.insCodeLabel);
            this.Controls.Add(this.insContractCodeLabel);
            this.Controls.Add(this.insCellLabel);
            this.Controls.Add(this.insScopeLabel);
            this.Controls.Add(this.insNameLabel);
            this.Controls.Add(this.defaultLabel7);
            this.Controls.Add(this.defaultLabel6);
            this.Controls.Add(this.defaultLabel5);
            this.Controls.Add(this.defaultLabel4);
            this.Controls.Add(this.defaultLabel3);
            this.Controls.Add(this.defaultLabel1);
            this.Name = "NFZContractPreviewDetails";
            this.Size = new System.Drawing.Size(668, 427);
            ((System.ComponentModel.ISupportInitialize)(this.positionsDataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel7;
        private renneMex.Controls.Controls.DefaultLabel insNameLabel;
        private renneMex.Controls.Controls.DefaultLabel insScopeLabel;
        private renneMex.Controls.Controls.DefaultLabel insCellLabel;
        private renneMex.Controls.Controls.DefaultLabel insContractCodeLabel;
        private renneMex.Controls.Controls.DefaultLabel insCodeLabel;
        private renneMex.Controls.Controls.DefaultLabel insAnexCodeLabel;
        private renneMex.Controls.Controls.DefaultDataGridView positionsDataGrid;
        private System.Windows.Forms.ToolTip nameLabelToolTip;
        private System.Windows.Forms.ToolTip toolTipScope;
        private renneMex.Controls.Controls.DefaultCheckBox groupCheckBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
    }
}
