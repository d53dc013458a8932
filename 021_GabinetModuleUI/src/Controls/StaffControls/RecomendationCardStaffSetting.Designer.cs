namespace GabinetModule.UI.Controls.StaffControls
{
    partial class RecomendationCardStaffSetting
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.printAllRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.printRecWithInsDataCheckBox1 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.printDataRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.recomendationCardWorkPlace1 = new RecomendationCardWorkPlace();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.previewButton = new renneMex.Controls.Controls.DefaultButton();
            this.staffEmailTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.staffPhoneTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.staffSpecsTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.staffNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultTextBox13 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel17 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultTextBox14 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel18 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultTextBox15 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel19 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultTextBox16 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel20 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultTextBox17 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel21 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultTextBox18 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel22 = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2.Panel)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.AutoScroll = true;
            this.defaultPanel1.Controls.Add(this.printAllRadioButton);
            this.defaultPanel1.Controls.Add(this.printRecWithInsDataCheckBox1);
            this.defaultPanel1.Controls.Add(this.printDataRadioButton);
            this.defaultPanel1.Controls.Add(this.kryptonGroupBox2);
            this.defaultPanel1.Controls.Add(this.kryptonGroupBox1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(780, 430);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 0;
            // 
            // printAllRadioButton
            // 
            this.printAllRadioButton.Location = new System.Drawing.Point(10, 375);
            this.printAllRadioButton.Name = "printAllRadioButton";
            this.printAllRadioButton.Size = new System.Drawing.Size(301, 20);
            this.printAllRadioButton.TabIndex = 4;
            this.printAllRadioButton.Values.Text = "Drukuj łącznie z treścią karty zaleceń (  2 strony A4)";
            this.printAllRadioButton.CheckedChanged += new System.EventHandler(this.printAllRadioButton_CheckedChanged);
            // 
            // printRecWithInsDataCheckBox1
            // 
            this.printRecWithInsDataCheckBox1.Location = new System.Drawing.Point(24, 357);
            this.printRecWithInsDataCheckBox1.Name = "printRecWithInsDataCheckBox1";
            this.printRecWithInsDataCheckBox1.Size = new System.Drawing.Size(141, 20);
            this.printRecWithInsDataCheckBox1.TabIndex = 3;
            this.printRecWithInsDataCheckBox1.Values.Text = "Drukuj dane placówki";
            this.printRecWithInsDataCheckBox1.CheckedChanged += new System.EventHandler(this.printRecWithInsDataCheckBox1_CheckedChanged);
            // 
            // printDataRadioButton
            // 
            this.printDataRadioButton.Checked = true;
            this.printDataRadioButton.Location = new System.Drawing.Point(10, 339);
            this.printDataRadioButton.Name = "printDataRadioButton";
            this.printDataRadioButton.Size = new System.Drawing.Size(457, 20);
            this.printDataRadioButton.TabIndex = 2;
            this.printDataRadioButton.Values.Text = "Drukuj na oryginalnych kartach zaleceń ( nadruk treści zaleceń + dane placówki)";
            this.printDataRadioButton.CheckedChanged += new System.EventHandler(this.printDataRadioButton_CheckedChanged);
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.kryptonGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonGroupBox2.Location = new System.Drawing.Point(0, 144);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            // 
            // kryptonGroupBox2.Panel
            // 
            this.kryptonGroupBox2.Panel.Controls.Add(this.recomendationCardWorkPlace1);
            this.kryptonGroupBox2.Size = new System.Drawing.Size(780, 190);
            this.kryptonGroupBox2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox2.TabIndex = 1;
            this.kryptonGroupBox2.Values.Heading = "Miejsca pracy";
            // 
            // recomendationCardWorkPlace1
            // 
            this.recomendationCardWorkPlace1.BackColor = System.Drawing.Color.White;
            this.recomendationCardWorkPlace1.ControlSettingsObject = null;
            this.recomendationCardWorkPlace1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recomendationCardWorkPlace1.Location = new System.Drawing.Point(0, 0);
            this.recomendationCardWorkPlace1.Name = "recomendationCardWorkPlace1";
            this.recomendationCardWorkPlace1.Size = new System.Drawing.Size(776, 159);
            this.recomendationCardWorkPlace1.TabIndex = 0;
            this.recomendationCardWorkPlace1.WorkPlace1Rtf = "{\\rtf1\\ansi\\ansicpg1250\\deff0\\deflang1045{\\fonttbl{\\f0\\fnil\\fcharset238 Segoe UI;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs18\\par\r\n}\r\n";
            this.recomendationCardWorkPlace1.WorkPlace2Rtf = "{\\rtf1\\ansi\\ansicpg1250\\deff0\\deflang1045{\\fonttbl{\\f0\\fnil\\fcharset238 Segoe UI;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs18\\par\r\n}\r\n";
            this.recomendationCardWorkPlace1.WorkPlace3Rtf = "{\\rtf1\\ansi\\ansicpg1250\\deff0\\deflang1045{\\fonttbl{\\f0\\fnil\\fcharset238 Segoe UI;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs18\\par\r\n}\r\n";
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.kryptonGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.previewButton);
            this.kryptonGroupBox1.Panel.Controls.Add(this.staffEmailTextBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel4);
            this.kryptonGroupBox1.Panel.Controls.Add(this.staffPhoneTextBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel3);
            this.kryptonGroupBox1.Panel.Controls.Add(this.staffSpecsTextBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.staffNameTextBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel1);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(780, 144);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.TabIndex = 0;
            this.kryptonGroupBox1.Values.Heading = "Nagłówek na karcie";
            // 
            // previewButton
            // 
            this.previewButton.ControlCode = null;
            this.previewButton.Location = new System.Drawing.Point(556, 3);
            this.previewButton.Name = "previewButton";
            this.previewButton.Size = new System.Drawing.Size(90, 25);
            this.previewButton.TabIndex = 8;
            this.previewButton.Values.Text = "Podgląd";
            this.previewButton.Click += new System.EventHandler(this.previewButton_Click);
            // 
            // staffEmailTextBox
            // 
            this.staffEmailTextBox.AlwaysActive = false;
            this.staffEmailTextBox.ControlCode = null;
            this.staffEmailTextBox.IsRequired = false;
            this.staffEmailTextBox.Location = new System.Drawing.Point(149, 86);
            this.staffEmailTextBox.MaxLength = 30;
            this.staffEmailTextBox.Name = "staffEmailTextBox";
            this.staffEmailTextBox.Size = new System.Drawing.Size(374, 22);
            this.staffEmailTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.staffEmailTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.staffEmailTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.staffEmailTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.staffEmailTextBox.StateCommon.Border.Rounding = 2;
            this.staffEmailTextBox.StateCommon.Border.Width = 1;
            this.staffEmailTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.staffEmailTextBox.TabIndex = 7;
            this.staffEmailTextBox.Text = "defaultTextBox1";
            this.staffEmailTextBox.ToolTip = "";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(17, 86);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(45, 20);
            this.defaultLabel4.TabIndex = 6;
            this.defaultLabel4.Values.Text = "E-mail";
            // 
            // staffPhoneTextBox
            // 
            this.staffPhoneTextBox.AlwaysActive = false;
            this.staffPhoneTextBox.ControlCode = null;
            this.staffPhoneTextBox.IsRequired = false;
            this.staffPhoneTextBox.Location = new System.Drawing.Point(149, 61);
            this.staffPhoneTextBox.MaxLength = 30;
            this.staffPhoneTextBox.Name = "staffPhoneTextBox";
            this.staffPhoneTextBox.Size = new System.Drawing.Size(374, 22);
            this.staffPhoneTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.staffPhoneTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.staffPhoneTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.staffPhoneTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.staffPhoneTextBox.StateCommon.Border.Rounding = 2;
            this.staffPhoneTextBox.StateCommon.Border.Width = 1;
            this.staffPhoneTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.staffPhoneTextBox.TabIndex = 5;
            this.staffPhoneTextBox.Text = "defaultTextBox1";
            this.staffPhoneTextBox.ToolTip = "";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(17, 61);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(118, 20);
            this.defaultLabel3.TabIndex = 4;
            this.defaultLabel3.Values.Text = "Telefon komórkowy";
            // 
            // staffSpecsTextBox
            // 
            this.staffSpecsTextBox.AlwaysActive = false;
            this.staffSpecsTextBox.ControlCode = null;
            this.staffSpecsTextBox.IsRequired = false;
            this.staffSpecsTextBox.Location = new System.Drawing.Point(149, 36);
            this.staffSpecsTextBox.MaxLength = 30;
            this.staffSpecsTextBox.Name = "staffSpecsTextBox";
            this.staffSpecsTextBox.Size = new System.Drawing.Size(374, 22);
            this.staffSpecsTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.staffSpecsTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.staffSpecsTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.staffSpecsTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.staffSpecsTextBox.StateCommon.Border.Rounding = 2;
            this.staffSpecsTextBox.StateCommon.Border.Width = 1;
            this.staffSpecsTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.staffSpecsTextBox.TabIndex = 3;
            this.staffSpecsTextBox.Text = "defaultTextBox1";
            this.staffSpecsTextBox.ToolTip = "";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(17, 36);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(79, 20);
            this.defaultLabel2.TabIndex = 2;
            this.defaultLabel2.Values.Text = "Specjalizacje";
            // 
            // staffNameTextBox
            // 
            this.staffNameTextBox.AlwaysActive = false;
            this.staffNameTextBox.ControlCode = null;
            this.staffNameTextBox.IsRequired = false;
            this.staffNameTextBox.Location = new System.Drawing.Point(149, 11);
            this.staffNameTextBox.MaxLength = 30;
            this.staffNameTextBox.Name = "staffNameTextBox";
            this.staffNameTextBox.Size = new System.Drawing.Size(374, 22);
            this.staffNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.staffNameTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.staffNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.staffNameTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.staffNameTextBox.StateCommon.Border.Rounding = 2;
            this.staffNameTextBox.StateCommon.Border.Width = 1;
            this.staffNameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.staffNameTextBox.TabIndex = 1;
            this.staffNameTextBox.Text = "defaultTextBox1";
            this.staffNameTextBox.ToolTip = "";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(17, 11);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(126, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Tytuł, imię i nazwisko";
            // 
            // defaultTextBox13
            // 
            this.defaultTextBox13.AlwaysActive = false;
            this.defaultTextBox13.ControlCode = null;
            this.defaultTextBox13.IsRequired = false;
            this.defaultTextBox13.Location = new System.Drawing.Point(194, 149);
            this.defaultTextBox13.MaxLength = 50;
            this.defaultTextBox13.Name = "defaultTextBox13";
            this.defaultTextBox13.Size = new System.Drawing.Size(374, 22);
            this.defaultTextBox13.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultTextBox13.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox13.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultTextBox13.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox13.StateCommon.Border.Rounding = 2;
            this.defaultTextBox13.StateCommon.Border.Width = 1;
            this.defaultTextBox13.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.defaultTextBox13.TabIndex = 11;
            this.defaultTextBox13.Text = "defaultTextBox13";
            this.defaultTextBox13.ToolTip = "";
            // 
            // defaultLabel17
            // 
            this.defaultLabel17.ControlCode = null;
            this.defaultLabel17.Location = new System.Drawing.Point(17, 151);
            this.defaultLabel17.Name = "defaultLabel17";
            this.defaultLabel17.Size = new System.Drawing.Size(184, 20);
            this.defaultLabel17.TabIndex = 10;
            this.defaultLabel17.Values.Text = "Telefon komórkowy i/lub e-mail";
            // 
            // defaultTextBox14
            // 
            this.defaultTextBox14.AlwaysActive = false;
            this.defaultTextBox14.ControlCode = null;
            this.defaultTextBox14.IsRequired = false;
            this.defaultTextBox14.Location = new System.Drawing.Point(194, 123);
            this.defaultTextBox14.MaxLength = 50;
            this.defaultTextBox14.Name = "defaultTextBox14";
            this.defaultTextBox14.Size = new System.Drawing.Size(374, 22);
            this.defaultTextBox14.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultTextBox14.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox14.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultTextBox14.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox14.StateCommon.Border.Rounding = 2;
            this.defaultTextBox14.StateCommon.Border.Width = 1;
            this.defaultTextBox14.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.defaultTextBox14.TabIndex = 9;
            this.defaultTextBox14.Text = "defaultTextBox14";
            this.defaultTextBox14.ToolTip = "";
            // 
            // defaultLabel18
            // 
            this.defaultLabel18.ControlCode = null;
            this.defaultLabel18.Location = new System.Drawing.Point(17, 123);
            this.defaultLabel18.Name = "defaultLabel18";
            this.defaultLabel18.Size = new System.Drawing.Size(188, 20);
            this.defaultLabel18.TabIndex = 8;
            this.defaultLabel18.Values.Text = "Telefon i/lub telefon komórkowy";
            // 
            // defaultTextBox15
            // 
            this.defaultTextBox15.AlwaysActive = false;
            this.defaultTextBox15.ControlCode = null;
            this.defaultTextBox15.IsRequired = false;
            this.defaultTextBox15.Location = new System.Drawing.Point(194, 95);
            this.defaultTextBox15.MaxLength = 50;
            this.defaultTextBox15.Name = "defaultTextBox15";
            this.defaultTextBox15.Size = new System.Drawing.Size(374, 22);
            this.defaultTextBox15.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultTextBox15.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox15.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultTextBox15.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox15.StateCommon.Border.Rounding = 2;
            this.defaultTextBox15.StateCommon.Border.Width = 1;
            this.defaultTextBox15.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.defaultTextBox15.TabIndex = 7;
            this.defaultTextBox15.Text = "defaultTextBox15";
            this.defaultTextBox15.ToolTip = "";
            // 
            // defaultLabel19
            // 
            this.defaultLabel19.ControlCode = null;
            this.defaultLabel19.Location = new System.Drawing.Point(17, 95);
            this.defaultLabel19.Name = "defaultLabel19";
            this.defaultLabel19.Size = new System.Drawing.Size(130, 20);
            this.defaultLabel19.TabIndex = 6;
            this.defaultLabel19.Values.Text = "Kod pocztowy, miasto";
            // 
            // defaultTextBox16
            // 
            this.defaultTextBox16.AlwaysActive = false;
            this.defaultTextBox16.ControlCode = null;
            this.defaultTextBox16.IsRequired = false;
            this.defaultTextBox16.Location = new System.Drawing.Point(194, 67);
            this.defaultTextBox16.MaxLength = 50;
            this.defaultTextBox16.Name = "defaultTextBox16";
            this.defaultTextBox16.Size = new System.Drawing.Size(374, 22);
            this.defaultTextBox16.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultTextBox16.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox16.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultTextBox16.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox16.StateCommon.Border.Rounding = 2;
            this.defaultTextBox16.StateCommon.Border.Width = 1;
            this.defaultTextBox16.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.defaultTextBox16.TabIndex = 5;
            this.defaultTextBox16.Text = "defaultTextBox1";
            this.defaultTextBox16.ToolTip = "";
            // 
            // defaultLabel20
            // 
            this.defaultLabel20.ControlCode = null;
            this.defaultLabel20.Location = new System.Drawing.Point(17, 67);
            this.defaultLabel20.Name = "defaultLabel20";
            this.defaultLabel20.Size = new System.Drawing.Size(37, 20);
            this.defaultLabel20.TabIndex = 4;
            this.defaultLabel20.Values.Text = "Ulica";
            // 
            // defaultTextBox17
            // 
            this.defaultTextBox17.AlwaysActive = false;
            this.defaultTextBox17.ControlCode = null;
            this.defaultTextBox17.IsRequired = false;
            this.defaultTextBox17.Location = new System.Drawing.Point(194, 39);
            this.defaultTextBox17.MaxLength = 50;
            this.defaultTextBox17.Name = "defaultTextBox17";
            this.defaultTextBox17.Size = new System.Drawing.Size(374, 22);
            this.defaultTextBox17.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultTextBox17.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox17.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultTextBox17.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox17.StateCommon.Border.Rounding = 2;
            this.defaultTextBox17.StateCommon.Border.Width = 1;
            this.defaultTextBox17.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.defaultTextBox17.TabIndex = 3;
            this.defaultTextBox17.Text = "defaultTextBox1";
            this.defaultTextBox17.ToolTip = "";
            // 
            // defaultLabel21
            // 
            this.defaultLabel21.ControlCode = null;
            this.defaultLabel21.Location = new System.Drawing.Point(17, 39);
            this.defaultLabel21.Name = "defaultLabel21";
            this.defaultLabel21.Size = new System.Drawing.Size(66, 20);
            this.defaultLabel21.TabIndex = 2;
            this.defaultLabel21.Values.Text = "Nazwa cd.";
            // 
            // defaultTextBox18
            // 
            this.defaultTextBox18.AlwaysActive = false;
            this.defaultTextBox18.ControlCode = null;
            this.defaultTextBox18.IsRequired = false;
            this.defaultTextBox18.Location = new System.Drawing.Point(194, 11);
            this.defaultTextBox18.MaxLength = 50;
            this.defaultTextBox18.Name = "defaultTextBox18";
            this.defaultTextBox18.Size = new System.Drawing.Size(374, 22);
            this.defaultTextBox18.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultTextBox18.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox18.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultTextBox18.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox18.StateCommon.Border.Rounding = 2;
            this.defaultTextBox18.StateCommon.Border.Width = 1;
            this.defaultTextBox18.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.defaultTextBox18.TabIndex = 1;
            this.defaultTextBox18.Text = "defaultTextBox1";
            this.defaultTextBox18.ToolTip = "";
            // 
            // defaultLabel22
            // 
            this.defaultLabel22.ControlCode = null;
            this.defaultLabel22.Location = new System.Drawing.Point(17, 11);
            this.defaultLabel22.Name = "defaultLabel22";
            this.defaultLabel22.Size = new System.Drawing.Size(47, 20);
            this.defaultLabel22.TabIndex = 0;
            this.defaultLabel22.Values.Text = "Nazwa";
            // 
            // RecomendationCardStaffSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel1);
            this.Name = "RecomendationCardStaffSetting";
            this.Size = new System.Drawing.Size(780, 430);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2.Panel)).EndInit();
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private renneMex.Controls.Controls.DefaultTextBox staffNameTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultTextBox staffEmailTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultTextBox staffPhoneTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultTextBox staffSpecsTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultTextBox defaultTextBox13;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel17;
        private renneMex.Controls.Controls.DefaultTextBox defaultTextBox14;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel18;
        private renneMex.Controls.Controls.DefaultTextBox defaultTextBox15;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel19;
        private renneMex.Controls.Controls.DefaultTextBox defaultTextBox16;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel20;
        private renneMex.Controls.Controls.DefaultTextBox defaultTextBox17;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel21;
        private renneMex.Controls.Controls.DefaultTextBox defaultTextBox18;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel22;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
        private renneMex.Controls.Controls.DefaultButton previewButton;
        private RecomendationCardWorkPlace recomendationCardWorkPlace1;
        private renneMex.Controls.Controls.DefaultRadioButton printAllRadioButton;
        private renneMex.Controls.Controls.DefaultCheckBox printRecWithInsDataCheckBox1;
        private renneMex.Controls.Controls.DefaultRadioButton printDataRadioButton;
    }
}
