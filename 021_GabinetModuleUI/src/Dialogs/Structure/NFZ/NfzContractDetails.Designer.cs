namespace GabinetModule.UI.Dialogs.Structure.NFZ
{
    partial class NfzContractDetails
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.rangeLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.cellNameLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.annexCodeLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.contractCodeLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.insCodeLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.insNameLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel13 = new renneMex.Controls.Controls.DefaultLabel();
            this.itemsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.cellColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yearColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monthColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rangeKolumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.limitPointColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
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
            this.mainPicture.Location = new System.Drawing.Point(786, 0);
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.itemsDataGridView);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel1);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(858, 458);
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(858, 520);
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.rangeLabel);
            this.defaultPanel1.Controls.Add(this.defaultLabel5);
            this.defaultPanel1.Controls.Add(this.cellNameLabel);
            this.defaultPanel1.Controls.Add(this.defaultLabel3);
            this.defaultPanel1.Controls.Add(this.annexCodeLabel);
            this.defaultPanel1.Controls.Add(this.defaultLabel6);
            this.defaultPanel1.Controls.Add(this.contractCodeLabel);
            this.defaultPanel1.Controls.Add(this.defaultLabel4);
            this.defaultPanel1.Controls.Add(this.insCodeLabel);
            this.defaultPanel1.Controls.Add(this.defaultLabel2);
            this.defaultPanel1.Controls.Add(this.insNameLabel);
            this.defaultPanel1.Controls.Add(this.defaultLabel13);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(573, 162);
            this.defaultPanel1.StateNormal.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 1;
            // 
            // rangeLabel
            // 
            this.rangeLabel.ControlCode = null;
            this.rangeLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.rangeLabel.Location = new System.Drawing.Point(151, 136);
            this.rangeLabel.Name = "rangeLabel";
            this.rangeLabel.Size = new System.Drawing.Size(92, 26);
            this.rangeLabel.TabIndex = 23;
            this.rangeLabel.Values.Text = "defaultLabel4";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(11, 139);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(108, 20);
            this.defaultLabel5.TabIndex = 22;
            this.defaultLabel5.Values.Text = "Zakres świadczeń:";
            // 
            // cellNameLabel
            // 
            this.cellNameLabel.ControlCode = null;
            this.cellNameLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.cellNameLabel.Location = new System.Drawing.Point(151, 108);
            this.cellNameLabel.Name = "cellNameLabel";
            this.cellNameLabel.Size = new System.Drawing.Size(92, 26);
            this.cellNameLabel.TabIndex = 21;
            this.cellNameLabel.Values.Text = "defaultLabel4";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(11, 111);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(62, 20);
            this.defaultLabel3.TabIndex = 20;
            this.defaultLabel3.Values.Text = "Komórka:";
            // 
            // annexCodeLabel
            // 
            this.annexCodeLabel.ControlCode = null;
            this.annexCodeLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.annexCodeLabel.Location = new System.Drawing.Point(363, 76);
            this.annexCodeLabel.Name = "annexCodeLabel";
            this.annexCodeLabel.Size = new System.Drawing.Size(92, 26);
            this.annexCodeLabel.TabIndex = 19;
            this.annexCodeLabel.Values.Text = "defaultLabel4";
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(279, 79);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(76, 20);
            this.defaultLabel6.TabIndex = 18;
            this.defaultLabel6.Values.Text = "Kod aneksu:";
            // 
            // contractCodeLabel
            // 
            this.contractCodeLabel.ControlCode = null;
            this.contractCodeLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.contractCodeLabel.Location = new System.Drawing.Point(95, 76);
            this.contractCodeLabel.Name = "contractCodeLabel";
            this.contractCodeLabel.Size = new System.Drawing.Size(92, 26);
            this.contractCodeLabel.TabIndex = 17;
            this.contractCodeLabel.Values.Text = "defaultLabel4";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(11, 79);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(78, 20);
            this.defaultLabel4.TabIndex = 16;
            this.defaultLabel4.Values.Text = "Kod umowy:";
            // 
            // insCodeLabel
            // 
            this.insCodeLabel.ControlCode = null;
            this.insCodeLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.insCodeLabel.Location = new System.Drawing.Point(151, 44);
            this.insCodeLabel.Name = "insCodeLabel";
            this.insCodeLabel.Size = new System.Drawing.Size(92, 26);
            this.insCodeLabel.TabIndex = 15;
            this.insCodeLabel.Values.Text = "defaultLabel4";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(11, 47);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(138, 20);
            this.defaultLabel2.TabIndex = 14;
            this.defaultLabel2.Values.Text = "Kod świadczeniodawcy:";
            // 
            // insNameLabel
            // 
            this.insNameLabel.ControlCode = null;
            this.insNameLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.insNameLabel.Location = new System.Drawing.Point(151, 12);
            this.insNameLabel.Name = "insNameLabel";
            this.insNameLabel.Size = new System.Drawing.Size(92, 26);
            this.insNameLabel.TabIndex = 13;
            this.insNameLabel.Values.Text = "defaultLabel4";
            // 
            // defaultLabel13
            // 
            this.defaultLabel13.ControlCode = null;
            this.defaultLabel13.Location = new System.Drawing.Point(11, 15);
            this.defaultLabel13.Name = "defaultLabel13";
            this.defaultLabel13.Size = new System.Drawing.Size(115, 20);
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
            this.itemsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cellColumn,
            this.yearColumn,
            this.monthColumn,
            this.rangeKolumn,
            this.limitPointColumn});
            this.itemsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.itemsDataGridView.Location = new System.Drawing.Point(0, 162);
            this.itemsDataGridView.Name = "itemsDataGridView";
            this.itemsDataGridView.ReadOnly = true;
            this.itemsDataGridView.RowHeadersVisible = false;
            this.itemsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.itemsDataGridView.Size = new System.Drawing.Size(573, 256);
            this.itemsDataGridView.StateCommon.Background.Color1 = System.Drawing.Color.White;
            this.itemsDataGridView.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.itemsDataGridView.TabIndex = 2;
            // 
            // cellColumn
            // 
            this.cellColumn.DataPropertyName = "IndividualCode";
            this.cellColumn.HeaderText = "Kod";
            this.cellColumn.Name = "cellColumn";
            this.cellColumn.ReadOnly = true;
            // 
            // yearColumn
            // 
            this.yearColumn.DataPropertyName = "Name";
            this.yearColumn.HeaderText = "Świadczenie";
            this.yearColumn.Name = "yearColumn";
            this.yearColumn.ReadOnly = true;
            // 
            // monthColumn
            // 
            this.monthColumn.DataPropertyName = "EffectWeight";
            this.monthColumn.HeaderText = "Waga";
            this.monthColumn.Name = "monthColumn";
            this.monthColumn.ReadOnly = true;
            // 
            // rangeKolumn
            // 
            this.rangeKolumn.DataPropertyName = "MultScheme";
            this.rangeKolumn.HeaderText = "Schemat krotności";
            this.rangeKolumn.Name = "rangeKolumn";
            this.rangeKolumn.ReadOnly = true;
            // 
            // limitPointColumn
            // 
            this.limitPointColumn.DataPropertyName = "ContractPrice";
            this.limitPointColumn.HeaderText = "Cena za pkt.";
            this.limitPointColumn.Name = "limitPointColumn";
            this.limitPointColumn.ReadOnly = true;
            // 
            // NfzContractDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 520);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "NfzContractDetails";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemsDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultLabel annexCodeLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultLabel contractCodeLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultLabel insCodeLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultLabel insNameLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel13;
        private renneMex.Controls.Controls.DefaultDataGridView itemsDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn cellColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn yearColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn monthColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rangeKolumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn limitPointColumn;
        private renneMex.Controls.Controls.DefaultLabel rangeLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultLabel cellNameLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
    }
}
