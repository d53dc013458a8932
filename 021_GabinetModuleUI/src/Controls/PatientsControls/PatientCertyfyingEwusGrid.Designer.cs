namespace GabinetModule.UI.Controls.PatientsControls
{
    partial class PatientCertyfyingEwusGrid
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
            this.kryptonGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.deleteButton = new renneMex.Controls.Controls.DefaultButton();
            this.editButton = new renneMex.Controls.Controls.DefaultButton();
            this.addButton = new renneMex.Controls.Controls.DefaultButton();
            this.ewusDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.requestDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.insDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.peselColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.surnameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prescColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.previewColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.saveColumn = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewusDataGridView)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonGroup2
            // 
            this.kryptonGroup2.Controls.Add(this.kryptonGroup2.Panel);
            this.kryptonGroup2.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonGroup2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonGroup2.Location = new System.Drawing.Point(819, 0);
            this.kryptonGroup2.Name = "kryptonGroup2";
            this.kryptonGroup2.Size = new System.Drawing.Size(100, 150);
            this.kryptonGroup2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left;
            this.kryptonGroup2.TabIndex = 4;
            this.kryptonGroup2.Visible = false;
            // 
            // deleteButton
            // 
            this.deleteButton.ControlCode = null;
            this.deleteButton.Enabled = false;
            this.deleteButton.Location = new System.Drawing.Point(4, 59);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.TabIndex = 6;
            this.deleteButton.Values.Text = "Usuń";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // editButton
            // 
            this.editButton.ControlCode = null;
            this.editButton.Enabled = false;
            this.editButton.Location = new System.Drawing.Point(4, 31);
            this.editButton.Name = "editButton";
            this.editButton.TabIndex = 5;
            this.editButton.Values.Text = "Edytuj";
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // addButton
            // 
            this.addButton.ControlCode = null;
            this.addButton.Location = new System.Drawing.Point(4, 3);
            this.addButton.Name = "addButton";
            this.addButton.TabIndex = 0;
            this.addButton.Values.Text = "Dodaj";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // ewusDataGridView
            // 
            this.ewusDataGridView.AllowUserToAddRows = false;
            this.ewusDataGridView.AllowUserToDeleteRows = false;
            this.ewusDataGridView.AllowUserToOrderColumns = true;
            this.ewusDataGridView.AllowUserToResizeRows = false;
            this.ewusDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ewusDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.requestDateColumn,
            this.insDateColumn,
            this.resultColumn,
            this.peselColumn,
            this.surnameColumn,
            this.nameColumn,
            this.prescColumn,
            this.previewColumn,
            this.saveColumn});
            this.ewusDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ewusDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.ewusDataGridView.Location = new System.Drawing.Point(3, 3);
            this.ewusDataGridView.Name = "ewusDataGridView";
            this.ewusDataGridView.ReadOnly = true;
            this.ewusDataGridView.RowHeadersVisible = false;
            this.ewusDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ewusDataGridView.Size = new System.Drawing.Size(813, 144);
            this.ewusDataGridView.TabIndex = 5;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ewusDataGridView, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(919, 150);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(822, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(94, 144);
            this.tableLayoutPanel2.TabIndex = 7;
            // 
            // requestDateColumn
            // 
            this.requestDateColumn.DataPropertyName = "RequestDate";
            this.requestDateColumn.HeaderText = "Data weryfikacji";
            this.requestDateColumn.Name = "requestDateColumn";
            this.requestDateColumn.ReadOnly = true;
            // 
            // insDateColumn
            // 
            this.insDateColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.insDateColumn.DataPropertyName = "Date";
            this.insDateColumn.HeaderText = "Data ważności";
            this.insDateColumn.Name = "insDateColumn";
            this.insDateColumn.ReadOnly = true;
            this.insDateColumn.Width = 90;
            // 
            // resultColumn
            // 
            this.resultColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.resultColumn.DataPropertyName = "EwusImage";
            this.resultColumn.HeaderText = "Status";
            this.resultColumn.Name = "resultColumn";
            this.resultColumn.ReadOnly = true;
            this.resultColumn.Width = 50;
            // 
            // peselColumn
            // 
            this.peselColumn.DataPropertyName = "Pesel";
            this.peselColumn.HeaderText = "Pesel";
            this.peselColumn.Name = "peselColumn";
            this.peselColumn.ReadOnly = true;
            // 
            // surnameColumn
            // 
            this.surnameColumn.DataPropertyName = "Surname";
            this.surnameColumn.HeaderText = "Nazwisko";
            this.surnameColumn.Name = "surnameColumn";
            this.surnameColumn.ReadOnly = true;
            // 
            // nameColumn
            // 
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "Imię";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.ReadOnly = true;
            // 
            // prescColumn
            // 
            this.prescColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.prescColumn.DataPropertyName = "AddRec";
            this.prescColumn.HeaderText = "Dod. upr.";
            this.prescColumn.Name = "prescColumn";
            this.prescColumn.ReadOnly = true;
            this.prescColumn.Width = 60;
            // 
            // previewColumn
            // 
            this.previewColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.previewColumn.HeaderText = "";
            this.previewColumn.Name = "previewColumn";
            this.previewColumn.ReadOnly = true;
            this.previewColumn.Width = 25;
            // 
            // saveColumn
            // 
            this.saveColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.saveColumn.HeaderText = "";
            this.saveColumn.Name = "saveColumn";
            this.saveColumn.ReadOnly = true;
            this.saveColumn.Width = 25;
            // 
            // PatientCertyfyingEwusGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.kryptonGroup2);
            this.Name = "PatientCertyfyingEwusGrid";
            this.Size = new System.Drawing.Size(919, 150);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewusDataGridView)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup2;
        private renneMex.Controls.Controls.DefaultButton deleteButton;
        private renneMex.Controls.Controls.DefaultButton editButton;
        private renneMex.Controls.Controls.DefaultButton addButton;
        private renneMex.Controls.Controls.DefaultDataGridView ewusDataGridView;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn requestDateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn insDateColumn;
        private System.Windows.Forms.DataGridViewImageColumn resultColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn peselColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn surnameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn prescColumn;
        private System.Windows.Forms.DataGridViewImageColumn previewColumn;
        private System.Windows.Forms.DataGridViewImageColumn saveColumn;
    }
}
