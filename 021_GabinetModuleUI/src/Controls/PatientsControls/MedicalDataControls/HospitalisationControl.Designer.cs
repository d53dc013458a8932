namespace GabinetModule.UI.Controls.PatientsControls.MedicalDataControls
{
    partial class HospitalisationControl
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle startDateCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle endDateCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.defaultButton3 = new renneMex.Controls.Controls.DefaultButton();
            this.defaultButton2 = new renneMex.Controls.Controls.DefaultButton();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonDataGridView1 = new renneMex.Controls.Controls.DefaultDataGridView();
            this.patientHospitalisationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.wardDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSpa = new System.Windows.Forms.DataGridViewImageColumn();
            this.recognitionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FilesCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientHospitalisationBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonGroup1.GroupBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)57;
            this.kryptonGroup1.GroupBorderStyle = (ComponentFactory.Krypton.Toolkit.PaletteBorderStyle)19;
            this.kryptonGroup1.Location = new System.Drawing.Point(544, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            this.kryptonGroup1.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)0;
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.defaultButton3);
            this.kryptonGroup1.Panel.Controls.Add(this.defaultButton2);
            this.kryptonGroup1.Panel.Controls.Add(this.defaultButton1);
            this.kryptonGroup1.Size = new System.Drawing.Size(100, 382);
            this.kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left;
            this.kryptonGroup1.TabIndex = 0;
            // 
            // defaultButton3
            // 
            this.defaultButton3.ButtonStyle = (ComponentFactory.Krypton.Toolkit.ButtonStyle)0;
            this.defaultButton3.Location = new System.Drawing.Point(3, 61);
            this.defaultButton3.Name = "defaultButton3";
            this.defaultButton3.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)0;
            this.defaultButton3.Size = new System.Drawing.Size(90, 25);
            this.defaultButton3.TabIndex = 2;
            this.defaultButton3.Text = "Edytuj";
            this.defaultButton3.Values.ExtraText = "";
            this.defaultButton3.Values.Image = null;
            this.defaultButton3.Values.ImageStates.ImageCheckedNormal = null;
            this.defaultButton3.Values.ImageStates.ImageCheckedPressed = null;
            this.defaultButton3.Values.ImageStates.ImageCheckedTracking = null;
            this.defaultButton3.Values.Text = "Edytuj";
            this.defaultButton3.Click += new System.EventHandler(this.defaultButton3_Click);
            // 
            // defaultButton2
            // 
            this.defaultButton2.ButtonStyle = (ComponentFactory.Krypton.Toolkit.ButtonStyle)0;
            this.defaultButton2.Location = new System.Drawing.Point(4, 92);
            this.defaultButton2.Name = "defaultButton2";
            this.defaultButton2.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)0;
            this.defaultButton2.Size = new System.Drawing.Size(90, 25);
            this.defaultButton2.TabIndex = 1;
            this.defaultButton2.Text = "Usuń";
            this.defaultButton2.Values.ExtraText = "";
            this.defaultButton2.Values.Image = null;
            this.defaultButton2.Values.ImageStates.ImageCheckedNormal = null;
            this.defaultButton2.Values.ImageStates.ImageCheckedPressed = null;
            this.defaultButton2.Values.ImageStates.ImageCheckedTracking = null;
            this.defaultButton2.Values.Text = "Usuń";
            this.defaultButton2.Click += new System.EventHandler(this.defaultButton2_Click);
            // 
            // defaultButton1
            // 
            this.defaultButton1.ButtonStyle = (ComponentFactory.Krypton.Toolkit.ButtonStyle)0;
            this.defaultButton1.Location = new System.Drawing.Point(4, 4);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)0;
            this.defaultButton1.Size = new System.Drawing.Size(90, 25);
            this.defaultButton1.TabIndex = 0;
            this.defaultButton1.Text = "Dodaj";
            this.defaultButton1.Values.ExtraText = "";
            this.defaultButton1.Values.Image = null;
            this.defaultButton1.Values.ImageStates.ImageCheckedNormal = null;
            this.defaultButton1.Values.ImageStates.ImageCheckedPressed = null;
            this.defaultButton1.Values.ImageStates.ImageCheckedTracking = null;
            this.defaultButton1.Values.Text = "Dodaj";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // kryptonDataGridView1
            // 
            this.kryptonDataGridView1.AllowUserToAddRows = false;
            this.kryptonDataGridView1.AllowUserToDeleteRows = false;
            this.kryptonDataGridView1.AllowUserToOrderColumns = true;
            this.kryptonDataGridView1.AllowUserToResizeRows = false;
            this.kryptonDataGridView1.AutoGenerateColumns = false;
            this.kryptonDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.kryptonDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.wardDataGridViewTextBoxColumn,
            this.IsSpa,
            this.recognitionDataGridViewTextBoxColumn,
            this.startDateDataGridViewTextBoxColumn,
            this.endDateDataGridViewTextBoxColumn,
            this.FilesCount});
            this.kryptonDataGridView1.DataSource = this.patientHospitalisationBindingSource;
            this.kryptonDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.kryptonDataGridView1.GridStyles.Style = (ComponentFactory.Krypton.Toolkit.DataGridViewStyle)3;
            this.kryptonDataGridView1.GridStyles.StyleBackground = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)43;
            this.kryptonDataGridView1.GridStyles.StyleColumn = (ComponentFactory.Krypton.Toolkit.GridStyle)0;
            this.kryptonDataGridView1.GridStyles.StyleDataCells = (ComponentFactory.Krypton.Toolkit.GridStyle)1;
            this.kryptonDataGridView1.GridStyles.StyleRow = (ComponentFactory.Krypton.Toolkit.GridStyle)1;
            this.kryptonDataGridView1.HideOuterBorders = true;
            this.kryptonDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.kryptonDataGridView1.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonDataGridView1.Name = "kryptonDataGridView1";
            this.kryptonDataGridView1.PaletteMode = (ComponentFactory.Krypton.Toolkit.PaletteMode)0;
            this.kryptonDataGridView1.ReadOnly = true;
            this.kryptonDataGridView1.RowHeadersVisible = false;
            this.kryptonDataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.kryptonDataGridView1.RowTemplate.Height = 27;
            this.kryptonDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kryptonDataGridView1.Size = new System.Drawing.Size(544, 382);
            this.kryptonDataGridView1.StateCommon.BackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)43;
            this.kryptonDataGridView1.TabIndex = 1;
            this.kryptonDataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.kryptonDataGridView1_CellDoubleClick);
            // 
            // patientHospitalisationBindingSource
            // 
            this.patientHospitalisationBindingSource.DataSource = typeof(GabinetDAO.UIObjects.PatientHospitalisation);
            // 
            // wardDataGridViewTextBoxColumn
            // 
            this.wardDataGridViewTextBoxColumn.DataPropertyName = "Ward";
            this.wardDataGridViewTextBoxColumn.HeaderText = "Odział";
            this.wardDataGridViewTextBoxColumn.Name = "wardDataGridViewTextBoxColumn";
            this.wardDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // IsSpa
            // 
            this.IsSpa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IsSpa.DataPropertyName = "IsSpaImage";
            this.IsSpa.HeaderText = "Uzdrowisko";
            this.IsSpa.Name = "IsSpa";
            this.IsSpa.ReadOnly = true;
            this.IsSpa.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsSpa.Width = 80;
            // 
            // recognitionDataGridViewTextBoxColumn
            // 
            this.recognitionDataGridViewTextBoxColumn.DataPropertyName = "Recognition";
            this.recognitionDataGridViewTextBoxColumn.HeaderText = "Rozpoznanie";
            this.recognitionDataGridViewTextBoxColumn.Name = "recognitionDataGridViewTextBoxColumn";
            this.recognitionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // startDateDataGridViewTextBoxColumn
            // 
            this.startDateDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.startDateDataGridViewTextBoxColumn.DataPropertyName = "StartDate";
            startDateCellStyle.Format = "yyyy-MM-dd";
            this.startDateDataGridViewTextBoxColumn.DefaultCellStyle = startDateCellStyle;
            this.startDateDataGridViewTextBoxColumn.HeaderText = "Od";
            this.startDateDataGridViewTextBoxColumn.Name = "startDateDataGridViewTextBoxColumn";
            this.startDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // endDateDataGridViewTextBoxColumn
            // 
            this.endDateDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.endDateDataGridViewTextBoxColumn.DataPropertyName = "EndDate";
            endDateCellStyle.Format = "yyyy-MM-dd";
            this.endDateDataGridViewTextBoxColumn.DefaultCellStyle = endDateCellStyle;
            this.endDateDataGridViewTextBoxColumn.HeaderText = "Do";
            this.endDateDataGridViewTextBoxColumn.Name = "endDateDataGridViewTextBoxColumn";
            this.endDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // FilesCount
            // 
            this.FilesCount.DataPropertyName = "FilesCount";
            this.FilesCount.HeaderText = "Il. dokumentów";
            this.FilesCount.Name = "FilesCount";
            this.FilesCount.ReadOnly = true;
            // 
            // HospitalisationControl
            // 
            this.BackColor = System.Drawing.Color.White;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.kryptonDataGridView1);
            this.Controls.Add(this.kryptonGroup1);
            this.Name = "HospitalisationControl";
            this.Size = new System.Drawing.Size(644, 382);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientHospitalisationBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private renneMex.Controls.Controls.DefaultDataGridView kryptonDataGridView1;
        private System.Windows.Forms.BindingSource patientHospitalisationBindingSource;
        private renneMex.Controls.Controls.DefaultButton defaultButton2;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;
        private renneMex.Controls.Controls.DefaultButton defaultButton3;
        private System.Windows.Forms.DataGridViewTextBoxColumn wardDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewImageColumn IsSpa;
        private System.Windows.Forms.DataGridViewTextBoxColumn recognitionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn startDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn endDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn FilesCount;
    }
}
