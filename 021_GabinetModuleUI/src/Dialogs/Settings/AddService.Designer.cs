namespace GabinetModule.UI.Dialogs.Settings {
    using System;
    
    
    /// <summary>
    /// Podklasa odpowiedzialna za opis wyglądu okna.
    /// Modyfikacja tego pliku może spowodować niepoprawne działanie programu.
    /// Zawartość tego pliku jest generowana automatycznie po zapisaniu okna w edytorze.
    ///</summary>
    public partial class AddService {
        
        /// <summary>
        ///  Wymagany plik.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        #region Windows Form Designer generated code

        /// <summary>
        /// Zwalnianie wszystkich używanych zasobów.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing&&(components!=null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// (Re)Tworzenie komponentów obsługujących okno
        ///</summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddService));
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbJm = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.swwTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.vatComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.netPriceNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.vatLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.nameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.codeTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultArrowPicture1 = new renneMex.Controls.Controls.DefaultArrowPicture();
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
            ((System.ComponentModel.ISupportInitialize)(this.vatComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultArrowPicture1)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(190, 20);
            this.addInfLabel.Values.Text = "Zdefiniuj parametry nowej usługi";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(155, 26);
            this.titleLabel.Values.Text = "Dodawanie nowej usługi";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(356, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(-46, 104);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.okButton.Location = new System.Drawing.Point(440, 7);
            this.okButton.TabIndex = 6;
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultArrowPicture1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel6);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel4);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.tbJm);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel7);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.swwTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel5);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.vatComboBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.netPriceNumericUpDown);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.vatLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel3);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.nameTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel2);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.codeTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel1);
            this.kryptonSplitContainer2.Panel1.PanelBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(19));
            this.kryptonSplitContainer2.Panel1MinSize = 168;
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(428, 264);
            this.kryptonSplitContainer2.SplitterDistance = 224;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(428, 326);
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(12, 187);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(73, 20);
            this.defaultLabel4.TabIndex = 71;
            this.defaultLabel4.Values.Text = "Cena netto:";
            // 
            // tbJm
            // 
            this.tbJm.AlwaysActive = false;
            this.tbJm.ControlCode = null;
            this.tbJm.IsRequired = false;
            this.tbJm.Location = new System.Drawing.Point(93, 98);
            this.tbJm.MaxLength = 50;
            this.tbJm.Name = "tbJm";
            this.tbJm.Size = new System.Drawing.Size(101, 22);
            this.tbJm.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbJm.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbJm.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbJm.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbJm.StateCommon.Border.Rounding = 2;
            this.tbJm.StateCommon.Border.Width = 1;
            this.tbJm.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbJm.TabIndex = 3;
            this.tbJm.ToolTip = "";
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = null;
            this.defaultLabel7.Location = new System.Drawing.Point(15, 100);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(32, 20);
            this.defaultLabel7.TabIndex = 69;
            this.defaultLabel7.Values.Text = "j.m.:";
            // 
            // swwTextBox
            // 
            this.swwTextBox.AlwaysActive = false;
            this.swwTextBox.ControlCode = null;
            this.swwTextBox.IsRequired = false;
            this.swwTextBox.Location = new System.Drawing.Point(93, 70);
            this.swwTextBox.MaxLength = 10;
            this.swwTextBox.Name = "swwTextBox";
            this.swwTextBox.Size = new System.Drawing.Size(324, 22);
            this.swwTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.swwTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.swwTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.swwTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.swwTextBox.StateCommon.Border.Rounding = 2;
            this.swwTextBox.StateCommon.Border.Width = 1;
            this.swwTextBox.TabIndex = 2;
            this.swwTextBox.ToolTip = "";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(12, 72);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(50, 20);
            this.defaultLabel5.TabIndex = 20;
            this.defaultLabel5.Values.Text = "PKWiU:";
            // 
            // vatComboBox
            // 
            this.vatComboBox.AllowNull = true;
            this.vatComboBox.AllowTextEditing = false;
            this.vatComboBox.AlwaysActive = false;
            this.vatComboBox.ControlCode = null;
            this.vatComboBox.DisplayMember = "Text";
            this.vatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vatComboBox.DropDownWidth = 140;
            this.vatComboBox.IsRequired = false;
            this.vatComboBox.Location = new System.Drawing.Point(93, 157);
            this.vatComboBox.Name = "vatComboBox";
            this.vatComboBox.ShowClearButton = false;
            this.vatComboBox.Size = new System.Drawing.Size(101, 23);
            this.vatComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.vatComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.vatComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.vatComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.vatComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.vatComboBox.TabIndex = 19;
            this.vatComboBox.ToolTip = "";
            this.vatComboBox.SelectedIndexChanged += new System.EventHandler(this.vatComboBox_SelectedIndexChanged);
            // 
            // netPriceNumericUpDown
            // 
            this.netPriceNumericUpDown.AlwaysActive = false;
            this.netPriceNumericUpDown.DecimalPlaces = 2;
            this.netPriceNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.netPriceNumericUpDown.IsRequired = false;
            this.netPriceNumericUpDown.Location = new System.Drawing.Point(93, 127);
            this.netPriceNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.netPriceNumericUpDown.Name = "netPriceNumericUpDown";
            this.netPriceNumericUpDown.Size = new System.Drawing.Size(101, 24);
            this.netPriceNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.netPriceNumericUpDown.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.netPriceNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.netPriceNumericUpDown.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.netPriceNumericUpDown.StateCommon.Border.Rounding = 2;
            this.netPriceNumericUpDown.StateCommon.Border.Width = 1;
            this.netPriceNumericUpDown.TabIndex = 5;
            this.netPriceNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.netPriceNumericUpDown.ValueChanged += new System.EventHandler(this.netPriceNumericUpDown_ValueChanged);
            // 
            // vatLabel
            // 
            this.vatLabel.ControlCode = null;
            this.vatLabel.Location = new System.Drawing.Point(12, 160);
            this.vatLabel.Name = "vatLabel";
            this.vatLabel.Size = new System.Drawing.Size(77, 20);
            this.vatLabel.TabIndex = 17;
            this.vatLabel.Values.Text = "Stawka VAT:";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(12, 131);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(73, 20);
            this.defaultLabel3.TabIndex = 16;
            this.defaultLabel3.Values.Text = "Cena netto:";
            // 
            // nameTextBox
            // 
            this.nameTextBox.AlwaysActive = false;
            this.nameTextBox.ControlCode = null;
            this.nameTextBox.IsRequired = false;
            this.nameTextBox.Location = new System.Drawing.Point(93, 42);
            this.nameTextBox.MaxLength = 150;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(324, 22);
            this.nameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.nameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.nameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nameTextBox.StateCommon.Border.Rounding = 2;
            this.nameTextBox.StateCommon.Border.Width = 1;
            this.nameTextBox.TabIndex = 1;
            this.nameTextBox.ToolTip = "";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(12, 44);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(50, 20);
            this.defaultLabel2.TabIndex = 14;
            this.defaultLabel2.Values.Text = "Nazwa:";
            // 
            // codeTextBox
            // 
            this.codeTextBox.AlwaysActive = false;
            this.codeTextBox.ControlCode = null;
            this.codeTextBox.IsRequired = false;
            this.codeTextBox.Location = new System.Drawing.Point(93, 14);
            this.codeTextBox.MaxLength = 100;
            this.codeTextBox.Name = "codeTextBox";
            this.codeTextBox.Size = new System.Drawing.Size(324, 22);
            this.codeTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.codeTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.codeTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.codeTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.codeTextBox.StateCommon.Border.Rounding = 2;
            this.codeTextBox.StateCommon.Border.Width = 1;
            this.codeTextBox.TabIndex = 0;
            this.codeTextBox.ToolTip = "";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(12, 16);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(35, 20);
            this.defaultLabel1.TabIndex = 12;
            this.defaultLabel1.Values.Text = "Kod:";
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(102, 188);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(33, 20);
            this.defaultLabel6.TabIndex = 72;
            this.defaultLabel6.Values.Text = "0,00";
            // 
            // defaultArrowPicture1
            // 
            this.defaultArrowPicture1.BackColor = System.Drawing.Color.Transparent;
            this.defaultArrowPicture1.Image = ((System.Drawing.Image)(resources.GetObject("defaultArrowPicture1.Image")));
            this.defaultArrowPicture1.Location = new System.Drawing.Point(96, 194);
            this.defaultArrowPicture1.Name = "defaultArrowPicture1";
            this.defaultArrowPicture1.Size = new System.Drawing.Size(7, 7);
            this.defaultArrowPicture1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.defaultArrowPicture1.TabIndex = 73;
            this.defaultArrowPicture1.TabStop = false;
            // 
            // AddService
            // 
            this.AdditionalInformations = "Zdefiniuj parametry nowej usługi";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(428, 326);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Name = "AddService";
            this.Title = "Dodawanie nowej usługi";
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
            ((System.ComponentModel.ISupportInitialize)(this.vatComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultArrowPicture1)).EndInit();
            this.ResumeLayout(false);

        }
        
        #endregion
        
        private renneMex.Controls.Controls.DefaultTextBox swwTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultComboBox vatComboBox;
        private renneMex.Controls.Controls.DefaultNumericUpDown netPriceNumericUpDown;
        private renneMex.Controls.Controls.DefaultLabel vatLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultTextBox nameTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultTextBox codeTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultTextBox tbJm;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel7;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultArrowPicture defaultArrowPicture1;
    }
}
