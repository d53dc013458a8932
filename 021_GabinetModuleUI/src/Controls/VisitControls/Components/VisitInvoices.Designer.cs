namespace GabinetModule.UI.Controls.VisitControls.Components
{
    partial class VisitInvoices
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.invoicesDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.numberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.customerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grossPriceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.addButton = new renneMex.Controls.Controls.DefaultButton();
            this.deleteButton = new renneMex.Controls.Controls.DefaultButton();
            ((System.ComponentModel.ISupportInitialize)(this.invoicesDataGridView)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // invoicesDataGridView
            // 
            this.invoicesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.numberColumn,
            this.dateColumn,
            this.customerColumn,
            this.grossPriceColumn});
            this.invoicesDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.invoicesDataGridView.Location = new System.Drawing.Point(0, 0);
            this.invoicesDataGridView.MultiSelect = false;
            this.invoicesDataGridView.Name = "invoicesDataGridView";
            this.invoicesDataGridView.Size = new System.Drawing.Size(480, 200);
            this.invoicesDataGridView.TabIndex = 0;
            // 
            // numberColumn
            // 
            this.numberColumn.DataPropertyName = "InvNumberToDisplay";
            this.numberColumn.HeaderText = "Numer";
            this.numberColumn.Name = "numberColumn";
            // 
            // dateColumn
            // 
            this.dateColumn.DataPropertyName = "InvDate";
            this.dateColumn.HeaderText = "Data wystawienia";
            this.dateColumn.Name = "dateColumn";
            // 
            // customerColumn
            // 
            this.customerColumn.DataPropertyName = "Customer";
            this.customerColumn.FillWeight = 200F;
            this.customerColumn.HeaderText = "Nabywca";
            this.customerColumn.Name = "customerColumn";
            // 
            // grossPriceColumn
            // 
            this.grossPriceColumn.DataPropertyName = "GrossPrice";
            dataGridViewCellStyle1.Format = "0.00";
            this.grossPriceColumn.DefaultCellStyle = dataGridViewCellStyle1;
            this.grossPriceColumn.HeaderText = "Kwota brutto";
            this.grossPriceColumn.Name = "grossPriceColumn";
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonGroup1.Location = new System.Drawing.Point(480, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.deleteButton);
            this.kryptonGroup1.Panel.Controls.Add(this.addButton);
            this.kryptonGroup1.Size = new System.Drawing.Size(120, 200);
            this.kryptonGroup1.TabIndex = 1;
            // 
            // addButton
            // 
            this.addButton.Location = new System.Drawing.Point(5, 5);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(110, 30);
            this.addButton.TabIndex = 0;
            this.addButton.Values.Text = "Dodaj fakturę";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(5, 40);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(110, 30);
            this.deleteButton.TabIndex = 1;
            this.deleteButton.Values.Text = "Usuń";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // VisitInvoices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.invoicesDataGridView);
            this.Controls.Add(this.kryptonGroup1);
            this.Name = "VisitInvoices";
            this.Size = new System.Drawing.Size(600, 200);
            ((System.ComponentModel.ISupportInitialize)(this.invoicesDataGridView)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private renneMex.Controls.Controls.DefaultDataGridView invoicesDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn numberColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn customerColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn grossPriceColumn;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private renneMex.Controls.Controls.DefaultButton addButton;
        private renneMex.Controls.Controls.DefaultButton deleteButton;
    }
}
