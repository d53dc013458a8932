namespace GabinetPrints.Forms
{
    partial class DirectionSpec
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
            this.toUnitAutoCOmplete = new renneMex.Controls.Controls.StringAutoCOmplete();
            this.reason2RadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.reason1RadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.footerTextBox = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.additionalTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.phoneTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.templateComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.examinationTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonLabel13 = new renneMex.Controls.Controls.DefaultLabel();
            this.specReasonTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            this.icdCodeTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.buttonSpecAny1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kryptonLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.icdTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.addIcdButtonSpec = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.kryptonLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.toUnitAutoCOmplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.templateComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // toUnitAutoCOmplete
            // 
            this.toUnitAutoCOmplete.AllowNull = true;
            this.toUnitAutoCOmplete.AllowTextEditing = true;
            this.toUnitAutoCOmplete.AlwaysActive = false;
            this.toUnitAutoCOmplete.ControlCode = null;
            this.toUnitAutoCOmplete.Data = null;
            this.toUnitAutoCOmplete.DropDownWidth = 569;
            this.toUnitAutoCOmplete.IsRequired = false;
            this.toUnitAutoCOmplete.Location = new System.Drawing.Point(20, 51);
            this.toUnitAutoCOmplete.MaxLength = 50;
            this.toUnitAutoCOmplete.Name = "toUnitAutoCOmplete";
            this.toUnitAutoCOmplete.Searchedtext = "";
            this.toUnitAutoCOmplete.ShowClearButton = true;
            this.toUnitAutoCOmplete.Size = new System.Drawing.Size(568, 23);
            this.toUnitAutoCOmplete.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.toUnitAutoCOmplete.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.toUnitAutoCOmplete.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.toUnitAutoCOmplete.StateCommon.ComboBox.Border.Rounding = 2;
            this.toUnitAutoCOmplete.StateCommon.ComboBox.Border.Width = 1;
            this.toUnitAutoCOmplete.TabIndex = 0;
            this.toUnitAutoCOmplete.ToolTip = "";
            // 
            // reason2RadioButton
            // 
            this.reason2RadioButton.Location = new System.Drawing.Point(234, 79);
            this.reason2RadioButton.Name = "reason2RadioButton";
            this.reason2RadioButton.Size = new System.Drawing.Size(213, 20);
            this.reason2RadioButton.TabIndex = 2;
            this.reason2RadioButton.Values.Text = "objęcie leczeniem specjalistycznym";
            // 
            // reason1RadioButton
            // 
            this.reason1RadioButton.Checked = true;
            this.reason1RadioButton.Location = new System.Drawing.Point(83, 79);
            this.reason1RadioButton.Name = "reason1RadioButton";
            this.reason1RadioButton.Size = new System.Drawing.Size(145, 20);
            this.reason1RadioButton.TabIndex = 1;
            this.reason1RadioButton.Values.Text = "poradę specjalistyczną";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.ControlCode = null;
            this.kryptonLabel1.Location = new System.Drawing.Point(17, 31);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(229, 20);
            this.kryptonLabel1.TabIndex = 67;
            this.kryptonLabel1.Values.Text = "Skierowanie do poradni specjalistycznej:";
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.AutoScroll = true;
            this.defaultPanel1.Controls.Add(this.footerTextBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel8);
            this.defaultPanel1.Controls.Add(this.defaultLabel7);
            this.defaultPanel1.Controls.Add(this.additionalTextBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel6);
            this.defaultPanel1.Controls.Add(this.phoneTextBox);
            this.defaultPanel1.Controls.Add(this.templateComboBox);
            this.defaultPanel1.Controls.Add(this.toUnitAutoCOmplete);
            this.defaultPanel1.Controls.Add(this.reason2RadioButton);
            this.defaultPanel1.Controls.Add(this.reason1RadioButton);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Controls.Add(this.kryptonLabel1);
            this.defaultPanel1.Controls.Add(this.examinationTextBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel3);
            this.defaultPanel1.Controls.Add(this.defaultLabel5);
            this.defaultPanel1.Controls.Add(this.kryptonLabel13);
            this.defaultPanel1.Controls.Add(this.specReasonTextBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel4);
            this.defaultPanel1.Controls.Add(this.defaultLabel2);
            this.defaultPanel1.Controls.Add(this.kryptonLabel10);
            this.defaultPanel1.Controls.Add(this.icdCodeTextBox);
            this.defaultPanel1.Controls.Add(this.kryptonLabel8);
            this.defaultPanel1.Controls.Add(this.icdTextBox);
            this.defaultPanel1.Controls.Add(this.kryptonLabel7);
            this.defaultPanel1.Controls.Add(this.kryptonLabel9);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(602, 392);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 1;
            // 
            // footerTextBox
            // 
            this.footerTextBox.Location = new System.Drawing.Point(108, 411);
            this.footerTextBox.Name = "footerTextBox";
            this.footerTextBox.Size = new System.Drawing.Size(480, 85);
            this.footerTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.footerTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.footerTextBox.StateCommon.Border.Rounding = 2;
            this.footerTextBox.TabIndex = 74;
            this.footerTextBox.Text = "";
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.ControlCode = null;
            this.defaultLabel8.Location = new System.Drawing.Point(17, 428);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new System.Drawing.Size(72, 20);
            this.defaultLabel8.TabIndex = 73;
            this.defaultLabel8.Values.Text = "dole druku:";
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = null;
            this.defaultLabel7.Location = new System.Drawing.Point(16, 411);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(71, 20);
            this.defaultLabel7.TabIndex = 73;
            this.defaultLabel7.Values.Text = "Dopisek na";
            // 
            // additionalTextBox
            // 
            this.additionalTextBox.AlwaysActive = false;
            this.additionalTextBox.ControlCode = null;
            this.additionalTextBox.IsRequired = false;
            this.additionalTextBox.Location = new System.Drawing.Point(108, 383);
            this.additionalTextBox.Name = "additionalTextBox";
            this.additionalTextBox.Size = new System.Drawing.Size(483, 22);
            this.additionalTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.additionalTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.additionalTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.additionalTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.additionalTextBox.StateCommon.Border.Rounding = 2;
            this.additionalTextBox.StateCommon.Border.Width = 1;
            this.additionalTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.additionalTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.additionalTextBox.TabIndex = 71;
            this.additionalTextBox.ToolTip = "";
            this.additionalTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.additionalTextBox.WatermarkText = null;
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(16, 385);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(100, 20);
            this.defaultLabel6.TabIndex = 70;
            this.defaultLabel6.Values.Text = "Dod. informacja:";
            // 
            // phoneTextBox
            // 
            this.phoneTextBox.AlwaysActive = false;
            this.phoneTextBox.ControlCode = null;
            this.phoneTextBox.IsRequired = false;
            this.phoneTextBox.Location = new System.Drawing.Point(108, 357);
            this.phoneTextBox.Name = "phoneTextBox";
            this.phoneTextBox.Size = new System.Drawing.Size(483, 22);
            this.phoneTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.phoneTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.phoneTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.phoneTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.phoneTextBox.StateCommon.Border.Rounding = 2;
            this.phoneTextBox.StateCommon.Border.Width = 1;
            this.phoneTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.phoneTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.phoneTextBox.TabIndex = 69;
            this.phoneTextBox.ToolTip = "";
            this.phoneTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.phoneTextBox.WatermarkText = null;
            // 
            // templateComboBox
            // 
            this.templateComboBox.AllowNull = true;
            this.templateComboBox.AllowTextEditing = true;
            this.templateComboBox.AlwaysActive = false;
            this.templateComboBox.ControlCode = null;
            this.templateComboBox.DisplayMember = "Name";
            this.templateComboBox.DropDownWidth = 419;
            this.templateComboBox.IsRequired = false;
            this.templateComboBox.Location = new System.Drawing.Point(166, 7);
            this.templateComboBox.Name = "templateComboBox";
            this.templateComboBox.ShowClearButton = true;
            this.templateComboBox.Size = new System.Drawing.Size(422, 23);
            this.templateComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.templateComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.templateComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.templateComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.templateComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.templateComboBox.TabIndex = 68;
            this.templateComboBox.ToolTip = "";
            this.templateComboBox.SelectedIndexChanged += new System.EventHandler(this.templateComboBox_SelectedIndexChanged);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(19, 11);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(140, 20);
            this.defaultLabel1.TabIndex = 67;
            this.defaultLabel1.Values.Text = "Na podstawie szablonu:";
            // 
            // examinationTextBox
            // 
            this.examinationTextBox.Location = new System.Drawing.Point(108, 285);
            this.examinationTextBox.MaxLength = 340;
            this.examinationTextBox.Multiline = true;
            this.examinationTextBox.Name = "examinationTextBox";
            this.examinationTextBox.Size = new System.Drawing.Size(483, 66);
            this.examinationTextBox.TabIndex = 6;
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(17, 301);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(57, 20);
            this.defaultLabel3.TabIndex = 64;
            this.defaultLabel3.Values.Text = "badania:";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(16, 357);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(95, 20);
            this.defaultLabel5.TabIndex = 64;
            this.defaultLabel5.Values.Text = "Tel. do poradni:";
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.ControlCode = null;
            this.kryptonLabel13.Location = new System.Drawing.Point(16, 285);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(68, 20);
            this.kryptonLabel13.TabIndex = 64;
            this.kryptonLabel13.Values.Text = "Wykonane";
            // 
            // specReasonTextBox
            // 
            this.specReasonTextBox.Location = new System.Drawing.Point(108, 191);
            this.specReasonTextBox.MaxLength = 360;
            this.specReasonTextBox.Multiline = true;
            this.specReasonTextBox.Name = "specReasonTextBox";
            this.specReasonTextBox.Size = new System.Drawing.Size(483, 67);
            this.specReasonTextBox.TabIndex = 5;
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(37, 264);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(135, 20);
            this.defaultLabel4.StateNormal.ShortText.ColorStyle = ComponentFactory.Krypton.Toolkit.PaletteColorStyle.Dashed;
            this.defaultLabel4.TabIndex = 62;
            this.defaultLabel4.Values.Text = "Informacje dodatkowe:";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(16, 208);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(91, 20);
            this.defaultLabel2.TabIndex = 62;
            this.defaultLabel2.Values.Text = "(uzasadnienie):";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.ControlCode = null;
            this.kryptonLabel10.Location = new System.Drawing.Point(16, 191);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(69, 20);
            this.kryptonLabel10.TabIndex = 62;
            this.kryptonLabel10.Values.Text = "Cel porady";
            // 
            // icdCodeTextBox
            // 
            this.icdCodeTextBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny1});
            this.icdCodeTextBox.Location = new System.Drawing.Point(108, 160);
            this.icdCodeTextBox.MaxLength = 40;
            this.icdCodeTextBox.Name = "icdCodeTextBox";
            this.icdCodeTextBox.Size = new System.Drawing.Size(483, 26);
            this.icdCodeTextBox.TabIndex = 4;
            // 
            // buttonSpecAny1
            // 
            this.buttonSpecAny1.Text = "+";
            this.buttonSpecAny1.UniqueName = "65884860684946716588486068494671";
            this.buttonSpecAny1.Click += new System.EventHandler(this.ADDbuttonSpecAny_Click);
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.ControlCode = null;
            this.kryptonLabel8.Location = new System.Drawing.Point(17, 160);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(76, 20);
            this.kryptonLabel8.TabIndex = 60;
            this.kryptonLabel8.Values.Text = "Kod ICD-10:";
            // 
            // icdTextBox
            // 
            this.icdTextBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.addIcdButtonSpec});
            this.icdTextBox.Location = new System.Drawing.Point(108, 104);
            this.icdTextBox.MaxLength = 230;
            this.icdTextBox.Multiline = true;
            this.icdTextBox.Name = "icdTextBox";
            this.icdTextBox.ShortcutsEnabled = false;
            this.icdTextBox.Size = new System.Drawing.Size(483, 51);
            this.icdTextBox.TabIndex = 3;
            // 
            // addIcdButtonSpec
            // 
            this.addIcdButtonSpec.Text = "+";
            this.addIcdButtonSpec.UniqueName = "AF2BEBB3C4694152AF2BEBB3C4694152";
            this.addIcdButtonSpec.Click += new System.EventHandler(this.ADDbuttonSpecAny_Click);
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.ControlCode = null;
            this.kryptonLabel7.Location = new System.Drawing.Point(17, 104);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(83, 20);
            this.kryptonLabel7.TabIndex = 58;
            this.kryptonLabel7.Values.Text = "Rozpoznanie:";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.ControlCode = null;
            this.kryptonLabel9.Location = new System.Drawing.Point(17, 81);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(57, 20);
            this.kryptonLabel9.TabIndex = 57;
            this.kryptonLabel9.Values.Text = "Proszę o ";
            // 
            // DirectionSpec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel1);
            this.Name = "DirectionSpec";
            this.Size = new System.Drawing.Size(602, 392);
            ((System.ComponentModel.ISupportInitialize)(this.toUnitAutoCOmplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.templateComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        private renneMex.Controls.Controls.StringAutoCOmplete toUnitAutoCOmplete;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton reason2RadioButton;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton reason1RadioButton;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox examinationTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox specReasonTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox icdCodeTextBox;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny1;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox icdTextBox;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny addIcdButtonSpec;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel7;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel9;
        private renneMex.Controls.Controls.DefaultComboBox templateComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel7;
        private renneMex.Controls.Controls.DefaultTextBox additionalTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultTextBox phoneTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox footerTextBox;
    }
}
