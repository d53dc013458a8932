namespace GabinetModule.UI.Controls.PatientsControls
{
    partial class WorkPlaces
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.workNumersDiseasesDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.deleteButton = new renneMex.Controls.Controls.DefaultButton();
            this.editButton = new renneMex.Controls.Controls.DefaultButton();
            this.addButton = new renneMex.Controls.Controls.DefaultButton();
            this.workName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workNip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.peselColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.workAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.workNumersDiseasesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            // 
            // kryptonHeaderGroup1.Panel
            // 
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.workNumersDiseasesDataGridView);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonPanel1);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(688, 186);
            this.kryptonHeaderGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom;
            this.kryptonHeaderGroup1.StateCommon.HeaderPrimary.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom;
            this.kryptonHeaderGroup1.TabIndex = 1;
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Miejsca pracy pacjenta";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = null;
            // 
            // workNumersDiseasesDataGridView
            // 
            this.workNumersDiseasesDataGridView.AllowUserToAddRows = false;
            this.workNumersDiseasesDataGridView.AllowUserToDeleteRows = false;
            this.workNumersDiseasesDataGridView.AllowUserToOrderColumns = true;
            this.workNumersDiseasesDataGridView.AllowUserToResizeRows = false;
            this.workNumersDiseasesDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.workNumersDiseasesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.workName,
            this.workNip,
            this.peselColumn,
            this.workAddress});
            this.workNumersDiseasesDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.workNumersDiseasesDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.workNumersDiseasesDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.workNumersDiseasesDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.workNumersDiseasesDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.workNumersDiseasesDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.workNumersDiseasesDataGridView.HideOuterBorders = true;
            this.workNumersDiseasesDataGridView.Location = new System.Drawing.Point(0, 0);
            this.workNumersDiseasesDataGridView.Name = "workNumersDiseasesDataGridView";
            this.workNumersDiseasesDataGridView.ReadOnly = true;
            this.workNumersDiseasesDataGridView.RowHeadersVisible = false;
            this.workNumersDiseasesDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.workNumersDiseasesDataGridView.Size = new System.Drawing.Size(587, 164);
            this.workNumersDiseasesDataGridView.TabIndex = 0;
            this.workNumersDiseasesDataGridView.SelectionChanged += new System.EventHandler(this.workNumersDiseasesDataGridView_SelectionChanged);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.deleteButton);
            this.kryptonPanel1.Controls.Add(this.editButton);
            this.kryptonPanel1.Controls.Add(this.addButton);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonPanel1.Location = new System.Drawing.Point(587, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(101, 164);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // deleteButton
            // 
            this.deleteButton.ControlCode = null;
            this.deleteButton.Location = new System.Drawing.Point(5, 70);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(90, 25);
            this.deleteButton.TabIndex = 2;
            this.deleteButton.Values.Text = "Usuń";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // editButton
            // 
            this.editButton.ControlCode = null;
            this.editButton.Location = new System.Drawing.Point(5, 37);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(90, 25);
            this.editButton.TabIndex = 1;
            this.editButton.Values.Text = "Edytuj";
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // addButton
            // 
            this.addButton.ControlCode = null;
            this.addButton.Location = new System.Drawing.Point(5, 7);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(90, 25);
            this.addButton.TabIndex = 0;
            this.addButton.Values.Text = "Dodaj";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // workName
            // 
            this.workName.DataPropertyName = "WorkPlace";
            this.workName.HeaderText = "Nazwa";
            this.workName.Name = "workName";
            this.workName.ReadOnly = true;
            // 
            // workNip
            // 
            this.workNip.DataPropertyName = "WorkNip";
            this.workNip.HeaderText = "NIP";
            this.workNip.Name = "workNip";
            this.workNip.ReadOnly = true;
            // 
            // peselColumn
            // 
            this.peselColumn.DataPropertyName = "EmployerPesel";
            this.peselColumn.HeaderText = "Pesel";
            this.peselColumn.Name = "peselColumn";
            this.peselColumn.ReadOnly = true;
            // 
            // workAddress
            // 
            this.workAddress.DataPropertyName = "WorkAddress";
            this.workAddress.HeaderText = "Adres";
            this.workAddress.Name = "workAddress";
            this.workAddress.ReadOnly = true;
            // 
            // WorkPlaces
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonHeaderGroup1);
            this.Name = "WorkPlaces";
            this.Size = new System.Drawing.Size(688, 186);
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.workNumersDiseasesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
        private renneMex.Controls.Controls.DefaultDataGridView workNumersDiseasesDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn workName;
        private System.Windows.Forms.DataGridViewTextBoxColumn workNip;
        private System.Windows.Forms.DataGridViewTextBoxColumn peselColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn workAddress;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private renneMex.Controls.Controls.DefaultButton editButton;
        private renneMex.Controls.Controls.DefaultButton addButton;
        private renneMex.Controls.Controls.DefaultButton deleteButton;
    }
}
