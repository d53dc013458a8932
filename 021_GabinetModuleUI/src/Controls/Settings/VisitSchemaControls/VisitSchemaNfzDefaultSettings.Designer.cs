namespace GabinetModule.UI.Controls.Settings.VisitSchemaControls
{
    partial class VisitSchemaNfzDefaultSettings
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
            this.exportCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.visitCodesComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel3 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.addModesComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.saveLifeCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.positionsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.productUnitCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productUnitNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productUnitQuantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deletePositionColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.defaultPanel4 = new renneMex.Controls.Controls.DefaultPanel();
            this.contractsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.addPositionButton = new renneMex.Controls.Controls.DefaultButton();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.continuationComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.referralCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.firstCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visitCodesComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).BeginInit();
            this.defaultPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addModesComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.positionsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel4)).BeginInit();
            this.defaultPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contractsComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.continuationComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.exportCheckBox);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(615, 41);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 0;
            // 
            // exportCheckBox
            // 
            this.exportCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.exportCheckBox.Location = new System.Drawing.Point(7, 6);
            this.exportCheckBox.Name = "exportCheckBox";
            this.exportCheckBox.Size = new System.Drawing.Size(160, 29);
            this.exportCheckBox.TabIndex = 11;
            this.exportCheckBox.Values.Text = "Eksport do NFZ";
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.visitCodesComboBox);
            this.defaultPanel2.Controls.Add(this.defaultLabel1);
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel2.Location = new System.Drawing.Point(0, 76);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.Size = new System.Drawing.Size(615, 35);
            this.defaultPanel2.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel2.TabIndex = 1;
            // 
            // visitCodesComboBox
            // 
            this.visitCodesComboBox.AllowNull = true;
            this.visitCodesComboBox.AllowTextEditing = false;
            this.visitCodesComboBox.AlwaysActive = false;
            this.visitCodesComboBox.ControlCode = null;
            this.visitCodesComboBox.DisplayMember = "CodeName";
            this.visitCodesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.visitCodesComboBox.DropDownWidth = 375;
            this.visitCodesComboBox.IsRequired = false;
            this.visitCodesComboBox.Location = new System.Drawing.Point(115, 6);
            this.visitCodesComboBox.Name = "visitCodesComboBox";
            this.visitCodesComboBox.ShowClearButton = true;
            this.visitCodesComboBox.Size = new System.Drawing.Size(482, 23);
            this.visitCodesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.visitCodesComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.visitCodesComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.visitCodesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.visitCodesComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.visitCodesComboBox.TabIndex = 1;
            this.visitCodesComboBox.ToolTip = "";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(3, 9);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(103, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Kod świadczenia:";
            // 
            // defaultPanel3
            // 
            this.defaultPanel3.Controls.Add(this.firstCheckBox);
            this.defaultPanel3.Controls.Add(this.referralCheckBox);
            this.defaultPanel3.Controls.Add(this.defaultLabel3);
            this.defaultPanel3.Controls.Add(this.continuationComboBox);
            this.defaultPanel3.Controls.Add(this.defaultLabel9);
            this.defaultPanel3.Controls.Add(this.addModesComboBox);
            this.defaultPanel3.Controls.Add(this.saveLifeCheckBox);
            this.defaultPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel3.Location = new System.Drawing.Point(0, 111);
            this.defaultPanel3.Name = "defaultPanel3";
            this.defaultPanel3.Size = new System.Drawing.Size(615, 113);
            this.defaultPanel3.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel3.TabIndex = 2;
            // 
            // defaultLabel9
            // 
            this.defaultLabel9.ControlCode = null;
            this.defaultLabel9.Location = new System.Drawing.Point(7, 10);
            this.defaultLabel9.Name = "defaultLabel9";
            this.defaultLabel9.Size = new System.Drawing.Size(88, 20);
            this.defaultLabel9.TabIndex = 15;
            this.defaultLabel9.Values.Text = "Tryb przyjęcia:";
            // 
            // addModesComboBox
            // 
            this.addModesComboBox.AllowNull = false;
            this.addModesComboBox.AllowTextEditing = false;
            this.addModesComboBox.AlwaysActive = false;
            this.addModesComboBox.ControlCode = null;
            this.addModesComboBox.DisplayMember = "CodeName";
            this.addModesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.addModesComboBox.DropDownWidth = 285;
            this.addModesComboBox.IsRequired = false;
            this.addModesComboBox.Location = new System.Drawing.Point(115, 7);
            this.addModesComboBox.Name = "addModesComboBox";
            this.addModesComboBox.ShowClearButton = false;
            this.addModesComboBox.Size = new System.Drawing.Size(482, 23);
            this.addModesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.addModesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.addModesComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.addModesComboBox.TabIndex = 16;
            this.addModesComboBox.ToolTip = "";
            // 
            // saveLifeCheckBox
            // 
            this.saveLifeCheckBox.Location = new System.Drawing.Point(7, 63);
            this.saveLifeCheckBox.Name = "saveLifeCheckBox";
            this.saveLifeCheckBox.Size = new System.Drawing.Size(166, 20);
            this.saveLifeCheckBox.TabIndex = 14;
            this.saveLifeCheckBox.Values.Text = "Świadczenie ratujące życie";
            this.saveLifeCheckBox.CheckedChanged += new System.EventHandler(this.saveLifeCheckBox_CheckedChanged);
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(0, 224);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.addPositionButton);
            this.kryptonGroupBox1.Panel.Controls.Add(this.positionsDataGridView);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(615, 209);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.TabIndex = 3;
            this.kryptonGroupBox1.Values.Heading = "Wykonane świadczenia:";
            // 
            // positionsDataGridView
            // 
            this.positionsDataGridView.AllowUserToAddRows = false;
            this.positionsDataGridView.AllowUserToDeleteRows = false;
            this.positionsDataGridView.AllowUserToOrderColumns = true;
            this.positionsDataGridView.AllowUserToResizeRows = false;
            this.positionsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.positionsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.productUnitCodeColumn,
            this.productUnitNameColumn,
            this.productUnitQuantityColumn,
            this.deletePositionColumn});
            this.positionsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.positionsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.positionsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.positionsDataGridView.Name = "positionsDataGridView";
            this.positionsDataGridView.ReadOnly = true;
            this.positionsDataGridView.RowHeadersVisible = false;
            this.positionsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.positionsDataGridView.Size = new System.Drawing.Size(611, 185);
            this.positionsDataGridView.TabIndex = 0;
            this.positionsDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.positionsDataGridView_CellClick);
            // 
            // productUnitCodeColumn
            // 
            this.productUnitCodeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.productUnitCodeColumn.DataPropertyName = "ProductUnitCode";
            this.productUnitCodeColumn.HeaderText = "Kod";
            this.productUnitCodeColumn.Name = "productUnitCodeColumn";
            this.productUnitCodeColumn.ReadOnly = true;
            // 
            // productUnitNameColumn
            // 
            this.productUnitNameColumn.DataPropertyName = "ProductUnitName";
            this.productUnitNameColumn.HeaderText = "Nazwa";
            this.productUnitNameColumn.Name = "productUnitNameColumn";
            this.productUnitNameColumn.ReadOnly = true;
            // 
            // productUnitQuantityColumn
            // 
            this.productUnitQuantityColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.productUnitQuantityColumn.DataPropertyName = "Quantity";
            this.productUnitQuantityColumn.HeaderText = "Krotność";
            this.productUnitQuantityColumn.Name = "productUnitQuantityColumn";
            this.productUnitQuantityColumn.ReadOnly = true;
            this.productUnitQuantityColumn.Width = 60;
            // 
            // deletePositionColumn
            // 
            this.deletePositionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.deletePositionColumn.HeaderText = "";
            this.deletePositionColumn.Name = "deletePositionColumn";
            this.deletePositionColumn.ReadOnly = true;
            this.deletePositionColumn.Width = 20;
            // 
            // defaultPanel4
            // 
            this.defaultPanel4.Controls.Add(this.contractsComboBox);
            this.defaultPanel4.Controls.Add(this.defaultLabel2);
            this.defaultPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel4.Location = new System.Drawing.Point(0, 41);
            this.defaultPanel4.Name = "defaultPanel4";
            this.defaultPanel4.Size = new System.Drawing.Size(615, 35);
            this.defaultPanel4.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel4.TabIndex = 2;
            // 
            // contractsComboBox
            // 
            this.contractsComboBox.AllowNull = true;
            this.contractsComboBox.AllowTextEditing = false;
            this.contractsComboBox.AlwaysActive = false;
            this.contractsComboBox.ControlCode = null;
            this.contractsComboBox.DisplayMember = "Name";
            this.contractsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.contractsComboBox.DropDownWidth = 375;
            this.contractsComboBox.IsRequired = false;
            this.contractsComboBox.Location = new System.Drawing.Point(115, 6);
            this.contractsComboBox.Name = "contractsComboBox";
            this.contractsComboBox.ShowClearButton = true;
            this.contractsComboBox.Size = new System.Drawing.Size(482, 23);
            this.contractsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.contractsComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.contractsComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.contractsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.contractsComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.contractsComboBox.TabIndex = 1;
            this.contractsComboBox.ToolTip = "";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(3, 9);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(55, 20);
            this.defaultLabel2.TabIndex = 0;
            this.defaultLabel2.Values.Text = "Umowa:";
            // 
            // addPositionButton
            // 
            this.addPositionButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.addPositionButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.addPositionButton.ControlCode = null;
            this.addPositionButton.Location = new System.Drawing.Point(586, 0);
            this.addPositionButton.Name = "addPositionButton";
            this.addPositionButton.Size = new System.Drawing.Size(24, 24);
            this.addPositionButton.TabIndex = 17;
            this.addPositionButton.Values.Text = "";
            this.addPositionButton.Click += new System.EventHandler(this.addPositionButton_Click);
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(7, 37);
            this.defaultLabel3.MaximumSize = new System.Drawing.Size(400, 26);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(127, 26);
            this.defaultLabel3.TabIndex = 27;
            this.defaultLabel3.Values.Text = "Kontynuacja leczenia:";
            // 
            // continuationComboBox
            // 
            this.continuationComboBox.AllowNull = true;
            this.continuationComboBox.AllowTextEditing = false;
            this.continuationComboBox.AlwaysActive = false;
            this.continuationComboBox.ControlCode = null;
            this.continuationComboBox.DisplayMember = "Name";
            this.continuationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.continuationComboBox.DropDownWidth = 285;
            this.continuationComboBox.IsRequired = false;
            this.continuationComboBox.Location = new System.Drawing.Point(140, 37);
            this.continuationComboBox.Name = "continuationComboBox";
            this.continuationComboBox.ShowClearButton = true;
            this.continuationComboBox.Size = new System.Drawing.Size(457, 23);
            this.continuationComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.continuationComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.continuationComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.continuationComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.continuationComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.continuationComboBox.TabIndex = 26;
            this.continuationComboBox.ToolTip = "";
            // 
            // referralCheckBox
            // 
            this.referralCheckBox.Location = new System.Drawing.Point(179, 63);
            this.referralCheckBox.Name = "referralCheckBox";
            this.referralCheckBox.Size = new System.Drawing.Size(182, 20);
            this.referralCheckBox.TabIndex = 28;
            this.referralCheckBox.Values.Text = "Przypisz ostatnie skierowanie";
            // 
            // firstCheckBox
            // 
            this.firstCheckBox.Location = new System.Drawing.Point(7, 89);
            this.firstCheckBox.Name = "firstCheckBox";
            this.firstCheckBox.Size = new System.Drawing.Size(285, 20);
            this.firstCheckBox.TabIndex = 28;
            this.firstCheckBox.Values.Text = "Wizyty pierwszorazowe rozliczaj jako terminowe";
            // 
            // VisitSchemaNfzDefaultSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.defaultPanel3);
            this.Controls.Add(this.defaultPanel2);
            this.Controls.Add(this.defaultPanel4);
            this.Controls.Add(this.defaultPanel1);
            this.Name = "VisitSchemaNfzDefaultSettings";
            this.Size = new System.Drawing.Size(615, 433);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visitCodesComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).EndInit();
            this.defaultPanel3.ResumeLayout(false);
            this.defaultPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.addModesComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.positionsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel4)).EndInit();
            this.defaultPanel4.ResumeLayout(false);
            this.defaultPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contractsComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.continuationComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultCheckBox exportCheckBox;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private renneMex.Controls.Controls.DefaultComboBox visitCodesComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel3;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel9;
        private renneMex.Controls.Controls.DefaultComboBox addModesComboBox;
        private renneMex.Controls.Controls.DefaultCheckBox saveLifeCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private renneMex.Controls.Controls.DefaultDataGridView positionsDataGridView;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel4;
        private renneMex.Controls.Controls.DefaultComboBox contractsComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultButton addPositionButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn productUnitCodeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn productUnitNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn productUnitQuantityColumn;
        private System.Windows.Forms.DataGridViewImageColumn deletePositionColumn;
        private renneMex.Controls.Controls.DefaultCheckBox firstCheckBox;
        private renneMex.Controls.Controls.DefaultCheckBox referralCheckBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultComboBox continuationComboBox;
    }
}
