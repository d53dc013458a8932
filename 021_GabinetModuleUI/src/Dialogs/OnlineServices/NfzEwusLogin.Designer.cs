namespace GabinetModule.UI.Dialogs.OnlineServices
{
    partial class NfzEwusLogin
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
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.typesComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.loginTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.passwordTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.passwordLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.insCodeTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.payersComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultCheckBox1 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.tbDocIdentifier = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel16 = new renneMex.Controls.Controls.DefaultLabel();
            this.cbNewEwus = new renneMex.Controls.Controls.DefaultCheckBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.typesComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.payersComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(184, 26);
            this.titleLabel.Values.Text = "Logowanie do systemu eWUŚ";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(309, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(-70, 92);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(360, 92);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.tbDocIdentifier);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel16);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.cbNewEwus);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultCheckBox1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.payersComboBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel3);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.insCodeTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel4);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.passwordTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.passwordLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.loginTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel2);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.typesComboBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel1);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(381, 288);
            this.kryptonSplitContainer2.SplitterDistance = 248;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(381, 350);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(10, 72);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(67, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Typ konta:";
            // 
            // typesComboBox
            // 
            this.typesComboBox.AllowNull = false;
            this.typesComboBox.AllowTextEditing = false;
            this.typesComboBox.AlwaysActive = false;
            this.typesComboBox.ControlCode = null;
            this.typesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typesComboBox.DropDownWidth = 118;
            this.typesComboBox.IsRequired = true;
            this.typesComboBox.Items.AddRange(new object[] {"Świadczeniodawca",
            "Lekarz"});
            this.typesComboBox.Location = new System.Drawing.Point(103, 69);
            this.typesComboBox.Name = "typesComboBox";
            this.typesComboBox.ShowClearButton = false;
            this.typesComboBox.Size = new System.Drawing.Size(270, 25);
            this.typesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.typesComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.typesComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.typesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.typesComboBox.StateCommon.ComboBox.Border.Width = 2;
            this.typesComboBox.TabIndex = 1;
            this.typesComboBox.ToolTip = "";
            this.typesComboBox.SelectedIndexChanged += new System.EventHandler(this.typesComboBox_SelectedIndexChanged);
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(12, 104);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(44, 20);
            this.defaultLabel2.TabIndex = 2;
            this.defaultLabel2.Values.Text = "Login:";
            // 
            // loginTextBox
            // 
            this.loginTextBox.AlwaysActive = false;
            this.loginTextBox.ControlCode = null;
            this.loginTextBox.IsRequired = true;
            this.loginTextBox.Location = new System.Drawing.Point(103, 100);
            this.loginTextBox.MaxLength = 40;
            this.loginTextBox.Name = "loginTextBox";
            this.loginTextBox.Size = new System.Drawing.Size(270, 24);
            this.loginTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.loginTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.loginTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.loginTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.loginTextBox.StateCommon.Border.Rounding = 2;
            this.loginTextBox.StateCommon.Border.Width = 2;
            this.loginTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.loginTextBox.TabIndex = 3;
            this.loginTextBox.ToolTip = "";
            // 
            // passwordTextBox
            // 
            this.passwordTextBox.AlwaysActive = false;
            this.passwordTextBox.ControlCode = null;
            this.passwordTextBox.IsRequired = true;
            this.passwordTextBox.Location = new System.Drawing.Point(103, 130);
            this.passwordTextBox.MaxLength = 40;
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.PasswordChar = '*';
            this.passwordTextBox.Size = new System.Drawing.Size(270, 24);
            this.passwordTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.passwordTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.passwordTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.passwordTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.passwordTextBox.StateCommon.Border.Rounding = 2;
            this.passwordTextBox.StateCommon.Border.Width = 2;
            this.passwordTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.passwordTextBox.TabIndex = 5;
            this.passwordTextBox.ToolTip = "";
            // 
            // passwordLabel
            // 
            this.passwordLabel.ControlCode = null;
            this.passwordLabel.Location = new System.Drawing.Point(12, 134);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(44, 20);
            this.passwordLabel.TabIndex = 4;
            this.passwordLabel.Values.Text = "Hasło:";
            // 
            // insCodeTextBox
            // 
            this.insCodeTextBox.AlwaysActive = false;
            this.insCodeTextBox.ControlCode = null;
            this.insCodeTextBox.IsRequired = true;
            this.insCodeTextBox.Location = new System.Drawing.Point(103, 160);
            this.insCodeTextBox.MaxLength = 40;
            this.insCodeTextBox.Name = "insCodeTextBox";
            this.insCodeTextBox.Size = new System.Drawing.Size(270, 24);
            this.insCodeTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.insCodeTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.insCodeTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.insCodeTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.insCodeTextBox.StateCommon.Border.Rounding = 2;
            this.insCodeTextBox.StateCommon.Border.Width = 2;
            this.insCodeTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.insCodeTextBox.TabIndex = 7;
            this.insCodeTextBox.ToolTip = "";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(12, 164);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(63, 20);
            this.defaultLabel4.TabIndex = 6;
            this.defaultLabel4.Values.Text = "Id. świad.:";
            // 
            // payersComboBox
            // 
            this.payersComboBox.AllowNull = false;
            this.payersComboBox.AllowTextEditing = false;
            this.payersComboBox.AlwaysActive = false;
            this.payersComboBox.ControlCode = null;
            this.payersComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.payersComboBox.DropDownWidth = 118;
            this.payersComboBox.IsRequired = true;
            this.payersComboBox.Items.AddRange(new object[] {"Świadczeniodawca",
            "Lekarz"});
            this.payersComboBox.Location = new System.Drawing.Point(103, 38);
            this.payersComboBox.Name = "payersComboBox";
            this.payersComboBox.ShowClearButton = false;
            this.payersComboBox.Size = new System.Drawing.Size(270, 25);
            this.payersComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.payersComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.payersComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.payersComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.payersComboBox.StateCommon.ComboBox.Border.Width = 2;
            this.payersComboBox.TabIndex = 9;
            this.payersComboBox.ToolTip = "";
            this.payersComboBox.SelectedIndexChanged += new System.EventHandler(this.payersComboBox_SelectedIndexChanged);
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(10, 41);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(81, 20);
            this.defaultLabel3.TabIndex = 8;
            this.defaultLabel3.Values.Text = "Oddział NFZ:";
            // 
            // defaultCheckBox1
            // 
            this.defaultCheckBox1.Location = new System.Drawing.Point(13, 220);
            this.defaultCheckBox1.Name = "defaultCheckBox1";
            this.defaultCheckBox1.Size = new System.Drawing.Size(360, 20);
            this.defaultCheckBox1.TabIndex = 10;
            this.defaultCheckBox1.Values.Text = "Zapamiętaj dane do logowania dla danego świadczeniodawcy";
            // 
            // tbDocIdentifier
            // 
            this.tbDocIdentifier.AlwaysActive = false;
            this.tbDocIdentifier.ControlCode = null;
            this.tbDocIdentifier.Enabled = false;
            this.tbDocIdentifier.IsRequired = true;
            this.tbDocIdentifier.Location = new System.Drawing.Point(103, 190);
            this.tbDocIdentifier.MaxLength = 40;
            this.tbDocIdentifier.Name = "tbDocIdentifier";
            this.tbDocIdentifier.Size = new System.Drawing.Size(268, 24);
            this.tbDocIdentifier.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbDocIdentifier.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbDocIdentifier.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbDocIdentifier.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbDocIdentifier.StateCommon.Border.Rounding = 2;
            this.tbDocIdentifier.StateCommon.Border.Width = 2;
            this.tbDocIdentifier.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbDocIdentifier.TabIndex = 27;
            this.tbDocIdentifier.ToolTip = "";
            // 
            // defaultLabel16
            // 
            this.defaultLabel16.ControlCode = null;
            this.defaultLabel16.Location = new System.Drawing.Point(12, 190);
            this.defaultLabel16.Name = "defaultLabel16";
            this.defaultLabel16.Size = new System.Drawing.Size(92, 20);
            this.defaultLabel16.TabIndex = 26;
            this.defaultLabel16.Values.Text = "Kod personelu:";
            // 
            // cbNewEwus
            // 
            this.cbNewEwus.Location = new System.Drawing.Point(13, 8);
            this.cbNewEwus.Name = "cbNewEwus";
            this.cbNewEwus.Size = new System.Drawing.Size(211, 20);
            this.cbNewEwus.TabIndex = 25;
            this.cbNewEwus.Values.Text = "używaj systemu eWUŚ w wersji 3.0";
            this.cbNewEwus.CheckedChanged += new System.EventHandler(this.cbNewEwus_CheckedChanged);
            // 
            // NfzEwusLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 350);
            this.Name = "NfzEwusLogin";
            this.Title = "Logowanie do systemu eWUŚ";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.typesComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.payersComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultComboBox typesComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultTextBox insCodeTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultTextBox passwordTextBox;
        private renneMex.Controls.Controls.DefaultLabel passwordLabel;
        private renneMex.Controls.Controls.DefaultTextBox loginTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultComboBox payersComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox1;
        private renneMex.Controls.Controls.DefaultTextBox tbDocIdentifier;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel16;
        private renneMex.Controls.Controls.DefaultCheckBox cbNewEwus;



    }
}
