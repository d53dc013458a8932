namespace GabinetModule.UI.Controls.PatientsControls.MedicalDataControls
{
    partial class PatientAllergyControl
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
            this.components = new System.ComponentModel.Container();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.kryptonButton3 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.allergyGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.allergyDataGridViewTextBoxColumn = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn();
            this.patientallergyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.allergyGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientallergyBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonGroup1.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderSecondary;
            this.kryptonGroup1.Location = new System.Drawing.Point(529, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            this.kryptonGroup1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonButton3);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonButton2);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonButton1);
            this.kryptonGroup1.Size = new System.Drawing.Size(100, 343);
            this.kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left;
            this.kryptonGroup1.TabIndex = 1;
            // 
            // kryptonButton3
            // 
            this.kryptonButton3.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.kryptonButton3.Location = new System.Drawing.Point(4, 69);
            this.kryptonButton3.Name = "kryptonButton3";
            this.kryptonButton3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.kryptonButton3.Size = new System.Drawing.Size(92, 26);
            this.kryptonButton3.TabIndex = 2;
            this.kryptonButton3.Text = "Edytuj";
            this.kryptonButton3.Values.ExtraText = "";
            this.kryptonButton3.Values.Image = null;
            this.kryptonButton3.Values.ImageStates.ImageCheckedNormal = null;
            this.kryptonButton3.Values.ImageStates.ImageCheckedPressed = null;
            this.kryptonButton3.Values.ImageStates.ImageCheckedTracking = null;
            this.kryptonButton3.Values.Text = "Edytuj";
            this.kryptonButton3.Click += new System.EventHandler(this.kryptonButton3_Click);
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.kryptonButton2.Location = new System.Drawing.Point(4, 101);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.kryptonButton2.Size = new System.Drawing.Size(92, 26);
            this.kryptonButton2.TabIndex = 1;
            this.kryptonButton2.Text = "Usuń";
            this.kryptonButton2.Values.ExtraText = "";
            this.kryptonButton2.Values.Image = null;
            this.kryptonButton2.Values.ImageStates.ImageCheckedNormal = null;
            this.kryptonButton2.Values.ImageStates.ImageCheckedPressed = null;
            this.kryptonButton2.Values.ImageStates.ImageCheckedTracking = null;
            this.kryptonButton2.Values.Text = "Usuń";
            this.kryptonButton2.Click += new System.EventHandler(this.kryptonButton2_Click);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.kryptonButton1.Location = new System.Drawing.Point(4, 3);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.kryptonButton1.Size = new System.Drawing.Size(92, 26);
            this.kryptonButton1.TabIndex = 0;
            this.kryptonButton1.Text = "Dodaj";
            this.kryptonButton1.Values.ExtraText = "";
            this.kryptonButton1.Values.Image = null;
            this.kryptonButton1.Values.ImageStates.ImageCheckedNormal = null;
            this.kryptonButton1.Values.ImageStates.ImageCheckedPressed = null;
            this.kryptonButton1.Values.ImageStates.ImageCheckedTracking = null;
            this.kryptonButton1.Values.Text = "Dodaj";
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // allergyGridView
            // 
            this.allergyGridView.AllowUserToAddRows = false;
            this.allergyGridView.AllowUserToDeleteRows = false;
            this.allergyGridView.AllowUserToResizeRows = false;
            this.allergyGridView.AutoGenerateColumns = false;
            this.allergyGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.allergyGridView.ColumnHeadersVisible = false;
            this.allergyGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.allergyDataGridViewTextBoxColumn});
            this.allergyGridView.DataSource = this.patientallergyBindingSource;
            this.allergyGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.allergyGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.allergyGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.allergyGridView.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.allergyGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.allergyGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.allergyGridView.HideOuterBorders = true;
            this.allergyGridView.Location = new System.Drawing.Point(0, 0);
            this.allergyGridView.Name = "allergyGridView";
            this.allergyGridView.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.allergyGridView.ReadOnly = true;
            this.allergyGridView.RowHeadersVisible = false;
            this.allergyGridView.RowTemplate.Height = 27;
            this.allergyGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.allergyGridView.Size = new System.Drawing.Size(529, 343);
            this.allergyGridView.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.allergyGridView.TabIndex = 2;
            this.allergyGridView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.icdGridView_MouseDoubleClick);
            // 
            // allergyDataGridViewTextBoxColumn
            // 
            this.allergyDataGridViewTextBoxColumn.DataPropertyName = "AllergyFlat";
            this.allergyDataGridViewTextBoxColumn.HeaderText = "Opis";
            this.allergyDataGridViewTextBoxColumn.Name = "allergyDataGridViewTextBoxColumn";
            this.allergyDataGridViewTextBoxColumn.ReadOnly = true;
            this.allergyDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // patientallergyBindingSource
            // 
            this.patientallergyBindingSource.DataSource = typeof(GabinetDAO.UIObjects.PatientAllergy);
            // 
            // PatientAllergyControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.allergyGridView);
            this.Controls.Add(this.kryptonGroup1);
            this.Name = "PatientAllergyControl";
            this.Size = new System.Drawing.Size(629, 343);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.allergyGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientallergyBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton3;
        private renneMex.Controls.Controls.DefaultDataGridView allergyGridView;
        private System.Windows.Forms.BindingSource patientallergyBindingSource;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewTextBoxColumn allergyDataGridViewTextBoxColumn;
    }
}
