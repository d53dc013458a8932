namespace GabinetModule.UI.Dialogs.Structure
{
    partial class EditOtherInstitute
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
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.insRegonTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.insNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.medTypeComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.medLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.medLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.insResCode1TextBox = new renneMex.Controls.Controls.DefaultTextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.medTypeComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Values.Text = "";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(485, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(10, 204);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(457, 204);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.insResCode1TextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel4);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.insRegonTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel3);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.insNameTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.medTypeComboBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.medLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.medLabel2);
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(557, 174);
            this.kryptonSplitContainer2.SplitterDistance = 25;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(557, 236);
            // 
            // insRegonTextBox
            // 
            this.insRegonTextBox.AlwaysActive = false;
            this.insRegonTextBox.ControlCode = null;
            this.insRegonTextBox.IsRequired = true;
            this.insRegonTextBox.Location = new System.Drawing.Point(65, 39);
            this.insRegonTextBox.MaxLength = 9;
            this.insRegonTextBox.Name = "insRegonTextBox";
            this.insRegonTextBox.Size = new System.Drawing.Size(475, 24);
            this.insRegonTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.insRegonTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.insRegonTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.insRegonTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.insRegonTextBox.StateCommon.Border.Rounding = 2;
            this.insRegonTextBox.StateCommon.Border.Width = 2;
            this.insRegonTextBox.TabIndex = 13;
            this.insRegonTextBox.ToolTip = "";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(9, 43);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(49, 20);
            this.defaultLabel3.TabIndex = 12;
            this.defaultLabel3.Values.Text = "Regon:";
            // 
            // insNameTextBox
            // 
            this.insNameTextBox.AlwaysActive = false;
            this.insNameTextBox.ControlCode = null;
            this.insNameTextBox.IsRequired = true;
            this.insNameTextBox.Location = new System.Drawing.Point(65, 9);
            this.insNameTextBox.MaxLength = 100;
            this.insNameTextBox.Name = "insNameTextBox";
            this.insNameTextBox.Size = new System.Drawing.Size(475, 24);
            this.insNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.insNameTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.insNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.insNameTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.insNameTextBox.StateCommon.Border.Rounding = 2;
            this.insNameTextBox.StateCommon.Border.Width = 2;
            this.insNameTextBox.TabIndex = 9;
            this.insNameTextBox.ToolTip = "";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(9, 11);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(50, 20);
            this.defaultLabel1.TabIndex = 8;
            this.defaultLabel1.Values.Text = "Nazwa:";
            // 
            // medTypeComboBox
            // 
            this.medTypeComboBox.AllowNull = false;
            this.medTypeComboBox.AllowTextEditing = false;
            this.medTypeComboBox.AlwaysActive = false;
            this.medTypeComboBox.ControlCode = null;
            this.medTypeComboBox.DisplayMember = "Name";
            this.medTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.medTypeComboBox.DropDownWidth = 221;
            this.medTypeComboBox.IsRequired = true;
            this.medTypeComboBox.Location = new System.Drawing.Point(139, 99);
            this.medTypeComboBox.Name = "medTypeComboBox";
            this.medTypeComboBox.ShowClearButton = false;
            this.medTypeComboBox.Size = new System.Drawing.Size(401, 25);
            this.medTypeComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.medTypeComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.medTypeComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.medTypeComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.medTypeComboBox.StateCommon.ComboBox.Border.Width = 2;
            this.medTypeComboBox.TabIndex = 17;
            this.medTypeComboBox.ToolTip = "";
            this.medTypeComboBox.ValueMember = "Type";
            // 
            // medLabel
            // 
            this.medLabel.ControlCode = null;
            this.medLabel.Location = new System.Drawing.Point(9, 99);
            this.medLabel.Name = "medLabel";
            this.medLabel.Size = new System.Drawing.Size(134, 20);
            this.medLabel.TabIndex = 16;
            this.medLabel.Values.Text = "Typ świadczeniodawcy";
            // 
            // medLabel2
            // 
            this.medLabel2.ControlCode = null;
            this.medLabel2.Location = new System.Drawing.Point(9, 120);
            this.medLabel2.Name = "medLabel2";
            this.medLabel2.Size = new System.Drawing.Size(83, 20);
            this.medLabel2.TabIndex = 18;
            this.medLabel2.Values.Text = "medycznego:";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(9, 69);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(124, 20);
            this.defaultLabel4.TabIndex = 14;
            this.defaultLabel4.Values.Text = "Nr księgi rejestrowej:";
            // 
            // insResCode1TextBox
            // 
            this.insResCode1TextBox.AlwaysActive = false;
            this.insResCode1TextBox.ControlCode = null;
            this.insResCode1TextBox.IsRequired = false;
            this.insResCode1TextBox.Location = new System.Drawing.Point(139, 69);
            this.insResCode1TextBox.MaxLength = 12;
            this.insResCode1TextBox.Name = "insResCode1TextBox";
            this.insResCode1TextBox.Size = new System.Drawing.Size(401, 22);
            this.insResCode1TextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.insResCode1TextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.insResCode1TextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.insResCode1TextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.insResCode1TextBox.StateCommon.Border.Rounding = 2;
            this.insResCode1TextBox.StateCommon.Border.Width = 1;
            this.insResCode1TextBox.TabIndex = 15;
            this.insResCode1TextBox.ToolTip = "";
            // 
            // EditOtherInstitute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 236);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "EditOtherInstitute";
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
            ((System.ComponentModel.ISupportInitialize)(this.medTypeComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultTextBox insRegonTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultTextBox insNameTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultComboBox medTypeComboBox;
        private renneMex.Controls.Controls.DefaultLabel medLabel;
        private renneMex.Controls.Controls.DefaultLabel medLabel2;
        private renneMex.Controls.Controls.DefaultTextBox insResCode1TextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
    }
}
