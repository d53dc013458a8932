namespace GabinetModule.UI.Dialogs
{
    partial class FlowDocumentPrint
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.defaultTable1 = new renneMex.Controls.Controls.DefaultTable();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.flowDocumentReader1 = new GabinetModule.UI.Controls.PreviewControls.FlowDocumentReader();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.printProfilesComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.printSettingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            this.defaultTable1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printProfilesComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printSettingBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(6, 2);
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(120, 26);
            this.titleLabel.Values.Text = "Drukowanie druku";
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
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultTable1);
            // 
            // defaultTable1
            // 
            this.defaultTable1.BackColor = System.Drawing.Color.Transparent;
            this.defaultTable1.ColumnCount = 1;
            this.defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable1.Controls.Add(this.elementHost1, 0, 0);
            this.defaultTable1.Controls.Add(this.defaultPanel1, 0, 1);
            this.defaultTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable1.Location = new System.Drawing.Point(0, 0);
            this.defaultTable1.Name = "defaultTable1";
            this.defaultTable1.RowCount = 2;
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.defaultTable1.Size = new System.Drawing.Size(573, 418);
            this.defaultTable1.TabIndex = 0;
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(3, 3);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(567, 377);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.flowDocumentReader1;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.printProfilesComboBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel2);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(3, 386);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(567, 29);
            this.defaultPanel1.TabIndex = 1;
            // 
            // printProfilesComboBox
            // 
            this.printProfilesComboBox.AllowNull = true;
            this.printProfilesComboBox.AllowTextEditing = false;
            this.printProfilesComboBox.AlwaysActive = false;
            this.printProfilesComboBox.DataSource = this.printSettingBindingSource;
            this.printProfilesComboBox.DisplayMember = "ProfileName";
            this.printProfilesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.printProfilesComboBox.DropDownWidth = 281;
            this.printProfilesComboBox.IsRequired = false;
            this.printProfilesComboBox.Location = new System.Drawing.Point(85, 3);
            this.printProfilesComboBox.Name = "printProfilesComboBox";
            this.printProfilesComboBox.ShowClearButton = true;
            this.printProfilesComboBox.Size = new System.Drawing.Size(284, 23);
            this.printProfilesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.printProfilesComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.printProfilesComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.printProfilesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.printProfilesComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.printProfilesComboBox.TabIndex = 3;
            // 
            // printSettingBindingSource
            // 
            this.printSettingBindingSource.DataSource = typeof(GabinetDAO.UIObjects.PrintSetting);
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.defaultLabel2.Location = new System.Drawing.Point(0, 0);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(77, 29);
            this.defaultLabel2.TabIndex = 2;
            this.defaultLabel2.Values.Text = "Profil druku:";
            // 
            // FlowDocumentPrint
            // 
            this.AdditionalInformations = "";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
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
            this.Name = "FlowDocumentPrint";
            this.Title = "Drukowanie druku";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FlowDocumentPrint_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            this.defaultTable1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.printProfilesComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printSettingBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultTable defaultTable1;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private UI.Controls.PreviewControls.FlowDocumentReader flowDocumentReader1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultComboBox printProfilesComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private System.Windows.Forms.BindingSource printSettingBindingSource;
    }
}
