namespace GabinetModule.UI.Dialogs.Settings
{
    partial class PrintEmptyPrescriptions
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.flowDocumentReader1 = new GabinetModule.UI.Controls.PreviewControls.FlowDocumentReader();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.printProfilesComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.prescStaffCellComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.prescriptionsNumberNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printProfilesComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prescStaffCellComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(172, 26);
            this.titleLabel.Values.Text = "Drukowanie pustych recept";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(501, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(10, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(473, 7);
            this.okButton.Values.Text = "Drukuj";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel2);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.elementHost1);
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(573, 458);
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(573, 520);
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 0);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(540, 418);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.flowDocumentReader1;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.printProfilesComboBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(540, 33);
            this.defaultPanel1.TabIndex = 1;
            // 
            // printProfilesComboBox
            // 
            this.printProfilesComboBox.AllowNull = true;
            this.printProfilesComboBox.AllowTextEditing = false;
            this.printProfilesComboBox.AlwaysActive = false;
            this.printProfilesComboBox.ControlCode = null;
            this.printProfilesComboBox.DisplayMember = "ProfileName";
            this.printProfilesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.printProfilesComboBox.DropDownWidth = 281;
            this.printProfilesComboBox.IsRequired = false;
            this.printProfilesComboBox.Location = new System.Drawing.Point(103, 4);
            this.printProfilesComboBox.Name = "printProfilesComboBox";
            this.printProfilesComboBox.ShowClearButton = true;
            this.printProfilesComboBox.Size = new System.Drawing.Size(360, 23);
            this.printProfilesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.printProfilesComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.printProfilesComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.printProfilesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.printProfilesComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.printProfilesComboBox.TabIndex = 2;
            this.printProfilesComboBox.ToolTip = "";
            this.printProfilesComboBox.SelectedIndexChanged += new System.EventHandler(this.printProfilesComboBox_SelectedIndexChanged);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(6, 7);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(91, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Profil wydruku:";
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.defaultLabel3);
            this.defaultPanel2.Controls.Add(this.prescStaffCellComboBox);
            this.defaultPanel2.Controls.Add(this.prescriptionsNumberNumericUpDown);
            this.defaultPanel2.Controls.Add(this.defaultLabel2);
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.defaultPanel2.Location = new System.Drawing.Point(0, 385);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.Size = new System.Drawing.Size(540, 33);
            this.defaultPanel2.TabIndex = 2;
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(148, 10);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(141, 20);
            this.defaultLabel3.TabIndex = 22;
            this.defaultLabel3.Values.Text = "Komórka organizacyjna:";
            // 
            // prescStaffCellComboBox
            // 
            this.prescStaffCellComboBox.AllowNull = true;
            this.prescStaffCellComboBox.AllowTextEditing = false;
            this.prescStaffCellComboBox.AlwaysActive = false;
            this.prescStaffCellComboBox.ControlCode = null;
            this.prescStaffCellComboBox.DisplayMember = "CellName";
            this.prescStaffCellComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.prescStaffCellComboBox.DropDownWidth = 168;
            this.prescStaffCellComboBox.IsRequired = false;
            this.prescStaffCellComboBox.Location = new System.Drawing.Point(292, 7);
            this.prescStaffCellComboBox.Name = "prescStaffCellComboBox";
            this.prescStaffCellComboBox.ShowClearButton = true;
            this.prescStaffCellComboBox.Size = new System.Drawing.Size(269, 23);
            this.prescStaffCellComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.prescStaffCellComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.prescStaffCellComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.prescStaffCellComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.prescStaffCellComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.prescStaffCellComboBox.TabIndex = 21;
            this.prescStaffCellComboBox.ToolTip = "";
            this.prescStaffCellComboBox.SelectedIndexChanged += new System.EventHandler(this.prescStaffCellComboBox_SelectedIndexChanged);
            // 
            // prescriptionsNumberNumericUpDown
            // 
            this.prescriptionsNumberNumericUpDown.AlwaysActive = false;
            this.prescriptionsNumberNumericUpDown.IsRequired = false;
            this.prescriptionsNumberNumericUpDown.Location = new System.Drawing.Point(87, 6);
            this.prescriptionsNumberNumericUpDown.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.prescriptionsNumberNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.prescriptionsNumberNumericUpDown.Name = "prescriptionsNumberNumericUpDown";
            this.prescriptionsNumberNumericUpDown.Size = new System.Drawing.Size(55, 24);
            this.prescriptionsNumberNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.prescriptionsNumberNumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.prescriptionsNumberNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.prescriptionsNumberNumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.prescriptionsNumberNumericUpDown.StateCommon.Border.Rounding = 2;
            this.prescriptionsNumberNumericUpDown.StateCommon.Border.Width = 1;
            this.prescriptionsNumberNumericUpDown.TabIndex = 2;
            this.prescriptionsNumberNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.prescriptionsNumberNumericUpDown.ValueChanged += new System.EventHandler(this.prescriptionsNumberNumericUpDown_ValueChanged);
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(6, 10);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(75, 20);
            this.defaultLabel2.TabIndex = 1;
            this.defaultLabel2.Values.Text = "Ilość recept:";
            // 
            // PrintEmptyPrescriptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 520);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "PrintEmptyPrescriptions";
            this.OKButtonText = "Drukuj";
            this.Title = "Drukowanie pustych recept";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.printProfilesComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prescStaffCellComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private GabinetModule.UI.Controls.PreviewControls.FlowDocumentReader flowDocumentReader1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultComboBox printProfilesComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultNumericUpDown prescriptionsNumberNumericUpDown;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultComboBox prescStaffCellComboBox;
    }
}
