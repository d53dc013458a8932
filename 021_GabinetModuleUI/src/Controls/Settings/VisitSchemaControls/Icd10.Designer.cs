using renneMex.Icons;

namespace GabinetModule.UI.Controls.Settings.VisitSchemaControls
{
    partial class Icd10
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

        #region Kod generowany przez Skaner projektantów składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.deleteColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addButton = new renneMex.Controls.Controls.DefaultButton();
            this.defaultDataGridView1 = new renneMex.Controls.Controls.DefaultDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.defaultDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(12, -5);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(176, 20);
            this.defaultLabel1.TabIndex = 6;
            this.defaultLabel1.Values.Text = "Domyślne rozpoznania ICD-10";
            // 
            // deleteColumn
            // 
            this.deleteColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.deleteColumn.HeaderText = "";
            this.deleteColumn.Name = "deleteColumn";
            this.deleteColumn.ReadOnly = true;
            this.deleteColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.deleteColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.deleteColumn.Width = 30;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Icd10Name";
            this.Column2.FillWeight = 140.1198F;
            this.Column2.HeaderText = "Nazwa";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column1.DataPropertyName = "Icd10Code";
            this.Column1.FillWeight = 59.88024F;
            this.Column1.HeaderText = "Kod";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 50;
            // 
            // addButton
            // 
            this.addButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.addButton.ControlCode = null;
            this.addButton.Location = new System.Drawing.Point(494, 20);
            this.addButton.Margin = new System.Windows.Forms.Padding(3, 43, 3, 3);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(33, 31);
            this.addButton.TabIndex = 8;
            this.addButton.Values.Text = "";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // defaultDataGridView1
            // 
            this.defaultDataGridView1.AllowUserToAddRows = false;
            this.defaultDataGridView1.AllowUserToDeleteRows = false;
            this.defaultDataGridView1.AllowUserToOrderColumns = true;
            this.defaultDataGridView1.AllowUserToResizeRows = false;
            this.defaultDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.defaultDataGridView1.ColumnHeadersVisible = false;
            this.defaultDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.deleteColumn});
            this.defaultDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.defaultDataGridView1.Location = new System.Drawing.Point(15, 20);
            this.defaultDataGridView1.Name = "defaultDataGridView1";
            this.defaultDataGridView1.ReadOnly = true;
            this.defaultDataGridView1.RowHeadersVisible = false;
            this.defaultDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.defaultDataGridView1.Size = new System.Drawing.Size(473, 46);
            this.defaultDataGridView1.StateCommon.Background.Color1 = System.Drawing.Color.White;
            this.defaultDataGridView1.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.defaultDataGridView1.TabIndex = 7;
            this.defaultDataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.defaultDataGridView1_CellContentClick);
            // 
            // Icd10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.defaultLabel1);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.defaultDataGridView1);
            this.Name = "Icd10";
            this.Size = new System.Drawing.Size(538, 61);
            ((System.ComponentModel.ISupportInitialize)(this.defaultDataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private System.Windows.Forms.DataGridViewImageColumn deleteColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private renneMex.Controls.Controls.DefaultButton addButton;
        private renneMex.Controls.Controls.DefaultDataGridView defaultDataGridView1;
    }
}
