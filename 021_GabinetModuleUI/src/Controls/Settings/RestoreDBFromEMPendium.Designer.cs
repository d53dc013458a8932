namespace GabinetModule.UI.Controls.Settings
{
    partial class RestoreDBFromEMPendium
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
            if (disposing && (components != null))
            {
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
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.kryptonDataGridView1 = new renneMex.Controls.Controls.DefaultDataGridView();
            this.restoreButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.showBackupsButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.chooseDirButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.restoreDirTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.kryptonDataGridView1);
            this.defaultPanel1.Controls.Add(this.restoreButton);
            this.defaultPanel1.Controls.Add(this.kryptonLabel3);
            this.defaultPanel1.Controls.Add(this.showBackupsButton);
            this.defaultPanel1.Controls.Add(this.chooseDirButton);
            this.defaultPanel1.Controls.Add(this.restoreDirTextBox);
            this.defaultPanel1.Controls.Add(this.kryptonLabel2);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(437, 326);
            this.defaultPanel1.TabIndex = 0;
            // 
            // kryptonDataGridView1
            // 
            this.kryptonDataGridView1.AllowUserToAddRows = false;
            this.kryptonDataGridView1.AllowUserToDeleteRows = false;
            this.kryptonDataGridView1.AllowUserToOrderColumns = true;
            this.kryptonDataGridView1.AllowUserToResizeRows = false;
            this.kryptonDataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.kryptonDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dateColumn});
            this.kryptonDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.kryptonDataGridView1.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.kryptonDataGridView1.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonDataGridView1.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.kryptonDataGridView1.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.kryptonDataGridView1.HideOuterBorders = true;
            this.kryptonDataGridView1.Location = new System.Drawing.Point(14, 135);
            this.kryptonDataGridView1.MultiSelect = false;
            this.kryptonDataGridView1.Name = "kryptonDataGridView1";
            this.kryptonDataGridView1.ReadOnly = true;
            this.kryptonDataGridView1.RowHeadersVisible = false;
            this.kryptonDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.kryptonDataGridView1.Size = new System.Drawing.Size(407, 135);
            this.kryptonDataGridView1.TabIndex = 34;
            this.kryptonDataGridView1.SelectionChanged += new System.EventHandler(this.kryptonDataGridView1_SelectionChanged);
            // 
            // restoreButton
            // 
            this.restoreButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.restoreButton.Enabled = false;
            this.restoreButton.Location = new System.Drawing.Point(153, 276);
            this.restoreButton.Name = "restoreButton";
            this.restoreButton.Size = new System.Drawing.Size(268, 25);
            this.restoreButton.TabIndex = 33;
            this.restoreButton.Values.Text = "Odtwórz kopię zapasową wybranych baz";
            this.restoreButton.Click += new System.EventHandler(this.restoreButton_Click);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(12, 109);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(208, 20);
            this.kryptonLabel3.TabIndex = 30;
            this.kryptonLabel3.Values.Text = "Daty wykonanych kopii zapasowych:";
            // 
            // showBackupsButton
            // 
            this.showBackupsButton.Location = new System.Drawing.Point(14, 71);
            this.showBackupsButton.Name = "showBackupsButton";
            this.showBackupsButton.Size = new System.Drawing.Size(195, 25);
            this.showBackupsButton.TabIndex = 29;
            this.showBackupsButton.Values.Text = "Pokaż istniejące kopie zapasowe";
            this.showBackupsButton.Click += new System.EventHandler(this.showBackupsButton_Click);
            // 
            // chooseDirButton
            // 
            this.chooseDirButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chooseDirButton.Location = new System.Drawing.Point(331, 33);
            this.chooseDirButton.Name = "chooseDirButton";
            this.chooseDirButton.Size = new System.Drawing.Size(90, 25);
            this.chooseDirButton.TabIndex = 28;
            this.chooseDirButton.Values.Text = "Zmień";
            this.chooseDirButton.Click += new System.EventHandler(this.chooseDirButton_Click);
            // 
            // restoreDirTextBox
            // 
            this.restoreDirTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.restoreDirTextBox.Location = new System.Drawing.Point(14, 36);
            this.restoreDirTextBox.Name = "restoreDirTextBox";
            this.restoreDirTextBox.Size = new System.Drawing.Size(311, 20);
            this.restoreDirTextBox.TabIndex = 27;
            this.restoreDirTextBox.Text = "e:\\bck\\empendium";
            this.restoreDirTextBox.TextChanged += new System.EventHandler(this.restoreDirTextBox_TextChanged);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(14, 8);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(210, 20);
            this.kryptonLabel2.TabIndex = 26;
            this.kryptonLabel2.Values.Text = "Katalog zawierający kopie zapasowe:";
            // 
            // dateColumn
            // 
            this.dateColumn.DataPropertyName = "Date";
            this.dateColumn.HeaderText = "Data wykonania kopii zapasowej:";
            this.dateColumn.Name = "dateColumn";
            this.dateColumn.ReadOnly = true;
            // 
            // RestoreDBFromEMPendium
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel1);
            this.Name = "RestoreDBFromEMPendium";
            this.Size = new System.Drawing.Size(437, 326);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton showBackupsButton;
        private ComponentFactory.Krypton.Toolkit.KryptonButton chooseDirButton;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox restoreDirTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonButton restoreButton;
        private renneMex.Controls.Controls.DefaultDataGridView kryptonDataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateColumn;
    }
}
