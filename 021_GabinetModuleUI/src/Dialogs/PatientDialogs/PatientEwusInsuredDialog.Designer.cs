namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    partial class PatientEwusInsuredDialog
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

        private void InitializeComponent()
        {
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.peselLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.nameLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.surnameLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.addEntLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.requestIDLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonLinkLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.payers1 = new GabinetModule.UI.Controls.DictionaryControls.Payers();
            this.addEntButton = new renneMex.Controls.Controls.DefaultButton();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.payers1)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(283, 26);
            this.titleLabel.Values.Text = "Potwierdzono ubezpieczenie pacjenta w eWUŚ";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(346, 0);
            // 
            // kryptonSplitContainer2
            // 
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.addEntButton);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.payers1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel2);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonLinkLabel1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.requestIDLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel9);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.addEntLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel7);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.surnameLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel5);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.nameLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel3);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.peselLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel1);
            this.kryptonSplitContainer2.Panel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(418, 275);
            this.kryptonSplitContainer2.SplitterDistance = 235;
            // 
            // kryptonSplitContainer1
            // 
            // 
            // kryptonSplitContainer1.Panel1
            // 
            this.kryptonSplitContainer1.Panel1.StateCommon.Color1 = System.Drawing.Color.LimeGreen;
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(418, 337);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(12, 13);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(45, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "PESEL:";
            // 
            // peselLabel
            // 
            this.peselLabel.ControlCode = null;
            this.peselLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.peselLabel.Location = new System.Drawing.Point(117, 10);
            this.peselLabel.Name = "peselLabel";
            this.peselLabel.Size = new System.Drawing.Size(92, 26);
            this.peselLabel.TabIndex = 1;
            this.peselLabel.Values.Text = "defaultLabel2";
            // 
            // nameLabel
            // 
            this.nameLabel.ControlCode = null;
            this.nameLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.nameLabel.Location = new System.Drawing.Point(117, 42);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(92, 26);
            this.nameLabel.TabIndex = 3;
            this.nameLabel.Values.Text = "defaultLabel2";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(12, 45);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(37, 20);
            this.defaultLabel3.TabIndex = 2;
            this.defaultLabel3.Values.Text = "Imię:";
            // 
            // surnameLabel
            // 
            this.surnameLabel.ControlCode = null;
            this.surnameLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.surnameLabel.Location = new System.Drawing.Point(117, 74);
            this.surnameLabel.Name = "surnameLabel";
            this.surnameLabel.Size = new System.Drawing.Size(92, 26);
            this.surnameLabel.TabIndex = 5;
            this.surnameLabel.Values.Text = "defaultLabel2";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(12, 77);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(65, 20);
            this.defaultLabel5.TabIndex = 4;
            this.defaultLabel5.Values.Text = "Nazwisko:";
            // 
            // addEntLabel
            // 
            this.addEntLabel.ControlCode = null;
            this.addEntLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.addEntLabel.Location = new System.Drawing.Point(117, 106);
            this.addEntLabel.Name = "addEntLabel";
            this.addEntLabel.Size = new System.Drawing.Size(92, 26);
            this.addEntLabel.TabIndex = 7;
            this.addEntLabel.Values.Text = "defaultLabel2";
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = null;
            this.defaultLabel7.Location = new System.Drawing.Point(12, 109);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(109, 20);
            this.defaultLabel7.TabIndex = 6;
            this.defaultLabel7.Values.Text = "Dod. uprawnienie:";
            // 
            // requestIDLabel
            // 
            this.requestIDLabel.ControlCode = null;
            this.requestIDLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.requestIDLabel.Location = new System.Drawing.Point(117, 138);
            this.requestIDLabel.Name = "requestIDLabel";
            this.requestIDLabel.Size = new System.Drawing.Size(92, 26);
            this.requestIDLabel.TabIndex = 9;
            this.requestIDLabel.Values.Text = "defaultLabel2";
            // 
            // defaultLabel9
            // 
            this.defaultLabel9.ControlCode = null;
            this.defaultLabel9.Location = new System.Drawing.Point(12, 141);
            this.defaultLabel9.Name = "defaultLabel9";
            this.defaultLabel9.Size = new System.Drawing.Size(86, 20);
            this.defaultLabel9.TabIndex = 8;
            this.defaultLabel9.Values.Text = "Id. weryfikacji:";
            // 
            // kryptonLinkLabel1
            // 
            this.kryptonLinkLabel1.Location = new System.Drawing.Point(24, 167);
            this.kryptonLinkLabel1.Name = "kryptonLinkLabel1";
            this.kryptonLinkLabel1.Size = new System.Drawing.Size(371, 20);
            this.kryptonLinkLabel1.TabIndex = 10;
            this.kryptonLinkLabel1.Values.Text = "Przejdź do dokumentów potwierdzających ubezpieczenie pacjenta";
            this.kryptonLinkLabel1.LinkClicked += new System.EventHandler(this.kryptonLinkLabel1_LinkClicked);
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(12, 193);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(81, 20);
            this.defaultLabel2.TabIndex = 11;
            this.defaultLabel2.Values.Text = "Oddział NFZ:";
            // 
            // payers1
            // 
            this.payers1.AllowNull = true;
            this.payers1.AllowTextEditing = false;
            this.payers1.AlwaysActive = false;
            this.payers1.ControlCode = null;
            this.payers1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.payers1.DropDownWidth = 215;
            this.payers1.IsRequired = false;
            this.payers1.Location = new System.Drawing.Point(117, 190);
            this.payers1.Name = "payers1";
            this.payers1.SelectedPayer = null;
            this.payers1.ShowClearButton = true;
            this.payers1.Size = new System.Drawing.Size(218, 23);
            this.payers1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.payers1.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.payers1.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.payers1.StateCommon.ComboBox.Border.Rounding = 2;
            this.payers1.StateCommon.ComboBox.Border.Width = 1;
            this.payers1.TabIndex = 12;
            this.payers1.ToolTip = "";
            // 
            // addEntButton
            // 
            this.addEntButton.ControlCode = null;
            this.addEntButton.Location = new System.Drawing.Point(341, 188);
            this.addEntButton.Name = "addEntButton";
            this.addEntButton.Size = new System.Drawing.Size(74, 25);
            this.addEntButton.TabIndex = 13;
            this.addEntButton.Values.Text = "Dodaj";
            this.addEntButton.Click += new System.EventHandler(this.addEntButton_Click);
            // 
            // PatientEwusInsuredDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(418, 337);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "PatientEwusInsuredDialog";
            this.Title = "Potwierdzono ubezpieczenie pacjenta w eWUŚ";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.payers1)).EndInit();
            this.ResumeLayout(false);

        }

        private renneMex.Controls.Controls.DefaultLabel requestIDLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel9;
        private renneMex.Controls.Controls.DefaultLabel addEntLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel7;
        private renneMex.Controls.Controls.DefaultLabel surnameLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultLabel nameLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultLabel peselLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel1;
        private renneMex.Controls.Controls.DefaultButton addEntButton;
        private GabinetModule.UI.Controls.DictionaryControls.Payers payers1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
    }
}
