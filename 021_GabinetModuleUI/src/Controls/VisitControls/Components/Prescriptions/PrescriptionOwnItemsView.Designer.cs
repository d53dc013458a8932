namespace GabinetModule.UI.Controls.VisitControls.Components.Prescriptions
{
    partial class PrescriptionOwnItemsView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.ownMedsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.tradeNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.doseColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.packColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dosageColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.recColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.addButton = new renneMex.Controls.Controls.DefaultButton();
            this.addRecButton = new renneMex.Controls.Controls.DefaultButton();
            this.editButton = new renneMex.Controls.Controls.DefaultButton();
            this.deleteButton = new renneMex.Controls.Controls.DefaultButton();
            ((System.ComponentModel.ISupportInitialize)(this.ownMedsDataGridView)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ownMedsDataGridView
            // 
            this.ownMedsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tradeNameColumn,
            this.formColumn,
            this.doseColumn,
            this.packColumn,
            this.dosageColumn,
            this.recColumn});
            this.ownMedsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ownMedsDataGridView.Location = new System.Drawing.Point(0, 38);
            this.ownMedsDataGridView.MultiSelect = false;
            this.ownMedsDataGridView.Name = "ownMedsDataGridView";
            this.ownMedsDataGridView.Size = new System.Drawing.Size(600, 262);
            this.ownMedsDataGridView.TabIndex = 1;
            this.ownMedsDataGridView.SelectionChanged += new System.EventHandler(this.ownMedsDataGridView_SelectionChanged);
            // 
            // tradeNameColumn
            // 
            this.tradeNameColumn.DataPropertyName = "TradeName";
            this.tradeNameColumn.FillWeight = 30F;
            this.tradeNameColumn.HeaderText = "Nazwa";
            this.tradeNameColumn.Name = "tradeNameColumn";
            // 
            // formColumn
            // 
            this.formColumn.DataPropertyName = "Form";
            this.formColumn.FillWeight = 15F;
            this.formColumn.HeaderText = "Postać";
            this.formColumn.Name = "formColumn";
            // 
            // doseColumn
            // 
            this.doseColumn.DataPropertyName = "Dose";
            this.doseColumn.FillWeight = 15F;
            this.doseColumn.HeaderText = "Dawka";
            this.doseColumn.Name = "doseColumn";
            // 
            // packColumn
            // 
            this.packColumn.DataPropertyName = "Pack";
            this.packColumn.FillWeight = 15F;
            this.packColumn.HeaderText = "Opakowanie";
            this.packColumn.Name = "packColumn";
            // 
            // dosageColumn
            // 
            this.dosageColumn.DataPropertyName = "Dosage";
            this.dosageColumn.FillWeight = 25F;
            this.dosageColumn.HeaderText = "Dawkowanie";
            this.dosageColumn.Name = "dosageColumn";
            // 
            // recColumn
            // 
            this.recColumn.DataPropertyName = "Rec";
            this.recColumn.FillWeight = 10F;
            this.recColumn.HeaderText = "Recepturowy";
            this.recColumn.Name = "recColumn";
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.deleteButton);
            this.kryptonGroup1.Panel.Controls.Add(this.editButton);
            this.kryptonGroup1.Panel.Controls.Add(this.addRecButton);
            this.kryptonGroup1.Panel.Controls.Add(this.addButton);
            this.kryptonGroup1.Size = new System.Drawing.Size(600, 38);
            this.kryptonGroup1.TabIndex = 0;
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(3, 4);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(90, 30);
            this.addButton.TabIndex = 0;
            this.addButton.Values.Text = "Dodaj lek";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // addRecButton
            // 
            this.addRecButton.Location = new System.Drawing.Point(96, 4);
            this.addRecButton.Name = "addRecButton";
            this.addRecButton.Size = new System.Drawing.Size(150, 30);
            this.addRecButton.TabIndex = 1;
            this.addRecButton.Values.Text = "Dodaj lek recepturowy";
            this.addRecButton.Click += new System.EventHandler(this.addRecButton_Click);
            // 
            // editButton
            // 
            this.editButton.Location = new System.Drawing.Point(249, 4);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(80, 30);
            this.editButton.TabIndex = 2;
            this.editButton.Values.Text = "Edytuj";
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(332, 4);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(80, 30);
            this.deleteButton.TabIndex = 3;
            this.deleteButton.Values.Text = "Usuń";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // PrescriptionOwnItemsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ownMedsDataGridView);
            this.Controls.Add(this.kryptonGroup1);
            this.Name = "PrescriptionOwnItemsView";
            this.Size = new System.Drawing.Size(600, 300);
            ((System.ComponentModel.ISupportInitialize)(this.ownMedsDataGridView)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private renneMex.Controls.Controls.DefaultDataGridView ownMedsDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn tradeNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn formColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn doseColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn packColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dosageColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn recColumn;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private renneMex.Controls.Controls.DefaultButton addButton;
        private renneMex.Controls.Controls.DefaultButton addRecButton;
        private renneMex.Controls.Controls.DefaultButton editButton;
        private renneMex.Controls.Controls.DefaultButton deleteButton;
    }
}
