namespace GabinetPrints.Forms
{
    partial class FarTransportControl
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
            this.tbTo = new renneMex.Controls.Controls.DefaultTextBox();
            this.DefaultLabel16 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbFrom = new renneMex.Controls.Controls.DefaultTextBox();
            this.DefaultLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            this.cbBackTransport = new renneMex.Controls.Controls.DefaultCheckBox();
            this.rbCountinue = new renneMex.Controls.Controls.DefaultRadioButton();
            this.rbFinish = new renneMex.Controls.Controls.DefaultRadioButton();
            this.DefaultLabel15 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbReason = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonWrapLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.cbAttachOne = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.cbAttachTwo = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonWrapLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbContractor = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbOrdName = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonWrapLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbOrdTransPartOne = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbOrdTransPartTwo = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbOrdCity = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbOrdStreet = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbOrdHouse = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbOrdFlat = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonWrapLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbOrdPhone = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.SuspendLayout();
            // 
            // tbTo
            // 
            this.tbTo.AlwaysActive = false;
            this.tbTo.ControlCode = null;
            this.tbTo.IsRequired = false;
            this.tbTo.Location = new System.Drawing.Point(111, 294);
            this.tbTo.MaxLength = 130;
            this.tbTo.Multiline = true;
            this.tbTo.Name = "tbTo";
            this.tbTo.Size = new System.Drawing.Size(531, 36);
            this.tbTo.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbTo.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tbTo.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbTo.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tbTo.StateCommon.Border.Rounding = 2;
            this.tbTo.StateCommon.Border.Width = 1;
            this.tbTo.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbTo.TabIndex = 143;
            this.tbTo.ToolTip = "";
            // 
            // DefaultLabel16
            // 
            this.DefaultLabel16.ControlCode = null;
            this.DefaultLabel16.Location = new System.Drawing.Point(4, 295);
            this.DefaultLabel16.Name = "DefaultLabel16";
            this.DefaultLabel16.Size = new System.Drawing.Size(29, 20);
            this.DefaultLabel16.TabIndex = 105;
            this.DefaultLabel16.Values.Text = "Do:";
            // 
            // tbFrom
            // 
            this.tbFrom.AlwaysActive = false;
            this.tbFrom.ControlCode = null;
            this.tbFrom.IsRequired = false;
            this.tbFrom.Location = new System.Drawing.Point(111, 249);
            this.tbFrom.MaxLength = 130;
            this.tbFrom.Multiline = true;
            this.tbFrom.Name = "tbFrom";
            this.tbFrom.Size = new System.Drawing.Size(531, 39);
            this.tbFrom.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbFrom.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tbFrom.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbFrom.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tbFrom.StateCommon.Border.Rounding = 2;
            this.tbFrom.StateCommon.Border.Width = 1;
            this.tbFrom.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbFrom.TabIndex = 142;
            this.tbFrom.ToolTip = "";
            // 
            // DefaultLabel11
            // 
            this.DefaultLabel11.ControlCode = null;
            this.DefaultLabel11.Location = new System.Drawing.Point(4, 249);
            this.DefaultLabel11.Name = "DefaultLabel11";
            this.DefaultLabel11.Size = new System.Drawing.Size(74, 20);
            this.DefaultLabel11.TabIndex = 104;
            this.DefaultLabel11.Values.Text = "Transport z:";
            // 
            // cbBackTransport
            // 
            this.cbBackTransport.Location = new System.Drawing.Point(111, 336);
            this.cbBackTransport.Name = "cbBackTransport";
            this.cbBackTransport.Size = new System.Drawing.Size(95, 20);
            this.cbBackTransport.TabIndex = 144;
            this.cbBackTransport.Values.Text = "i z powrotem";
            // 
            // rbCountinue
            // 
            this.rbCountinue.Location = new System.Drawing.Point(289, 363);
            this.rbCountinue.Name = "rbCountinue";
            this.rbCountinue.Size = new System.Drawing.Size(220, 20);
            this.rbCountinue.TabIndex = 146;
            this.rbCountinue.Values.Text = "z koniecznością kontynuacji leczenia";
            // 
            // rbFinish
            // 
            this.rbFinish.Checked = true;
            this.rbFinish.Location = new System.Drawing.Point(111, 363);
            this.rbFinish.Name = "rbFinish";
            this.rbFinish.Size = new System.Drawing.Size(155, 20);
            this.rbFinish.TabIndex = 145;
            this.rbFinish.Values.Text = "z zakończeniem leczenia";
            // 
            // DefaultLabel15
            // 
            this.DefaultLabel15.ControlCode = null;
            this.DefaultLabel15.Location = new System.Drawing.Point(4, 363);
            this.DefaultLabel15.Name = "DefaultLabel15";
            this.DefaultLabel15.Size = new System.Drawing.Size(65, 20);
            this.DefaultLabel15.TabIndex = 109;
            this.DefaultLabel15.Values.Text = "w związku";
            // 
            // tbReason
            // 
            this.tbReason.AlwaysActive = false;
            this.tbReason.ControlCode = null;
            this.tbReason.IsRequired = false;
            this.tbReason.Location = new System.Drawing.Point(111, 399);
            this.tbReason.MaxLength = 155;
            this.tbReason.Multiline = true;
            this.tbReason.Name = "tbReason";
            this.tbReason.Size = new System.Drawing.Size(531, 55);
            this.tbReason.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbReason.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tbReason.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbReason.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tbReason.StateCommon.Border.Rounding = 2;
            this.tbReason.StateCommon.Border.Width = 1;
            this.tbReason.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbReason.TabIndex = 147;
            this.tbReason.ToolTip = "";
            // 
            // kryptonWrapLabel9
            // 
            this.kryptonWrapLabel9.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel9.ForeColor = System.Drawing.Color.FromArgb(76, 76, 76);
            this.kryptonWrapLabel9.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel9.Location = new System.Drawing.Point(4, 399);
            this.kryptonWrapLabel9.Name = "kryptonWrapLabel9";
            this.kryptonWrapLabel9.Size = new System.Drawing.Size(75, 30);
            this.kryptonWrapLabel9.Text = "uzasadnienie\r\nwniosku:";
            // 
            // cbAttachOne
            // 
            this.cbAttachOne.Location = new System.Drawing.Point(111, 490);
            this.cbAttachOne.Name = "cbAttachOne";
            this.cbAttachOne.Size = new System.Drawing.Size(422, 20);
            this.cbAttachOne.TabIndex = 148;
            this.cbAttachOne.Values.Text = "zaświadczenie od świadczeniodawcy udzielającego świadczeń szpitalnych";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.defaultLabel1.Location = new System.Drawing.Point(2, 465);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(70, 26);
            this.defaultLabel1.TabIndex = 114;
            this.defaultLabel1.Values.Text = "Załączniki";
            // 
            // cbAttachTwo
            // 
            this.cbAttachTwo.Location = new System.Drawing.Point(111, 516);
            this.cbAttachTwo.Name = "cbAttachTwo";
            this.cbAttachTwo.Size = new System.Drawing.Size(443, 36);
            this.cbAttachTwo.TabIndex = 149;
            this.cbAttachTwo.Values.Text = "zaświadczenie od świadczeniodawcy udzielającego świadczeń ambulatoryjnej\r\nopieki specjalistycznej";
            // 
            // kryptonWrapLabel1
            // 
            this.kryptonWrapLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel1.ForeColor = System.Drawing.Color.FromArgb(76, 76, 76);
            this.kryptonWrapLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel1.Location = new System.Drawing.Point(4, 558);
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            this.kryptonWrapLabel1.Size = new System.Drawing.Size(60, 30);
            this.kryptonWrapLabel1.Text = "realizator\r\nprzewozu:";
            // 
            // tbContractor
            // 
            this.tbContractor.AlwaysActive = false;
            this.tbContractor.ControlCode = null;
            this.tbContractor.IsRequired = false;
            this.tbContractor.Location = new System.Drawing.Point(111, 558);
            this.tbContractor.MaxLength = 155;
            this.tbContractor.Multiline = true;
            this.tbContractor.Name = "tbContractor";
            this.tbContractor.Size = new System.Drawing.Size(531, 55);
            this.tbContractor.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbContractor.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tbContractor.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbContractor.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tbContractor.StateCommon.Border.Rounding = 2;
            this.tbContractor.StateCommon.Border.Width = 1;
            this.tbContractor.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbContractor.TabIndex = 150;
            this.tbContractor.ToolTip = "";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.defaultLabel2.Location = new System.Drawing.Point(3, 0);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(159, 26);
            this.defaultLabel2.TabIndex = 119;
            this.defaultLabel2.Values.Text = "Dane osoby wnioskującej";
            // 
            // tbOrdName
            // 
            this.tbOrdName.AlwaysActive = false;
            this.tbOrdName.ControlCode = null;
            this.tbOrdName.IsRequired = false;
            this.tbOrdName.Location = new System.Drawing.Point(111, 32);
            this.tbOrdName.MaxLength = 60;
            this.tbOrdName.Multiline = true;
            this.tbOrdName.Name = "tbOrdName";
            this.tbOrdName.Size = new System.Drawing.Size(533, 21);
            this.tbOrdName.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbOrdName.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tbOrdName.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbOrdName.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tbOrdName.StateCommon.Border.Rounding = 2;
            this.tbOrdName.StateCommon.Border.Width = 1;
            this.tbOrdName.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbOrdName.TabIndex = 120;
            this.tbOrdName.ToolTip = "";
            // 
            // kryptonWrapLabel2
            // 
            this.kryptonWrapLabel2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel2.ForeColor = System.Drawing.Color.FromArgb(76, 76, 76);
            this.kryptonWrapLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel2.Location = new System.Drawing.Point(6, 32);
            this.kryptonWrapLabel2.Name = "kryptonWrapLabel2";
            this.kryptonWrapLabel2.Size = new System.Drawing.Size(58, 30);
            this.kryptonWrapLabel2.Text = "Imię i\r\nnazwisko:";
            // 
            // kryptonWrapLabel3
            // 
            this.kryptonWrapLabel3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel3.ForeColor = System.Drawing.Color.FromArgb(76, 76, 76);
            this.kryptonWrapLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel3.Location = new System.Drawing.Point(6, 71);
            this.kryptonWrapLabel3.Name = "kryptonWrapLabel3";
            this.kryptonWrapLabel3.Size = new System.Drawing.Size(85, 15);
            this.kryptonWrapLabel3.Text = "Kod pocztowy:";
            // 
            // kryptonWrapLabel4
            // 
            this.kryptonWrapLabel4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel4.ForeColor = System.Drawing.Color.FromArgb(76, 76, 76);
            this.kryptonWrapLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel4.Location = new System.Drawing.Point(6, 104);
            this.kryptonWrapLabel4.Name = "kryptonWrapLabel4";
            this.kryptonWrapLabel4.Size = new System.Drawing.Size(36, 15);
            this.kryptonWrapLabel4.Text = "Ulica:";
            // 
            // kryptonWrapLabel5
            // 
            this.kryptonWrapLabel5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel5.ForeColor = System.Drawing.Color.FromArgb(76, 76, 76);
            this.kryptonWrapLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel5.Location = new System.Drawing.Point(6, 142);
            this.kryptonWrapLabel5.Name = "kryptonWrapLabel5";
            this.kryptonWrapLabel5.Size = new System.Drawing.Size(82, 15);
            this.kryptonWrapLabel5.Text = "Numer domu:";
            // 
            // kryptonWrapLabel6
            // 
            this.kryptonWrapLabel6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel6.ForeColor = System.Drawing.Color.FromArgb(76, 76, 76);
            this.kryptonWrapLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel6.Location = new System.Drawing.Point(6, 179);
            this.kryptonWrapLabel6.Name = "kryptonWrapLabel6";
            this.kryptonWrapLabel6.Size = new System.Drawing.Size(94, 15);
            this.kryptonWrapLabel6.Text = "Numer telefonu:";
            // 
            // kryptonWrapLabel7
            // 
            this.kryptonWrapLabel7.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel7.ForeColor = System.Drawing.Color.FromArgb(76, 76, 76);
            this.kryptonWrapLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel7.Location = new System.Drawing.Point(262, 73);
            this.kryptonWrapLabel7.Name = "kryptonWrapLabel7";
            this.kryptonWrapLabel7.Size = new System.Drawing.Size(46, 15);
            this.kryptonWrapLabel7.Text = "Miasto:";
            // 
            // tbOrdTransPartOne
            // 
            this.tbOrdTransPartOne.AlwaysActive = false;
            this.tbOrdTransPartOne.ControlCode = null;
            this.tbOrdTransPartOne.IsRequired = false;
            this.tbOrdTransPartOne.Location = new System.Drawing.Point(111, 69);
            this.tbOrdTransPartOne.MaxLength = 2;
            this.tbOrdTransPartOne.Multiline = true;
            this.tbOrdTransPartOne.Name = "tbOrdTransPartOne";
            this.tbOrdTransPartOne.Size = new System.Drawing.Size(34, 21);
            this.tbOrdTransPartOne.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbOrdTransPartOne.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tbOrdTransPartOne.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbOrdTransPartOne.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tbOrdTransPartOne.StateCommon.Border.Rounding = 2;
            this.tbOrdTransPartOne.StateCommon.Border.Width = 1;
            this.tbOrdTransPartOne.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbOrdTransPartOne.TabIndex = 133;
            this.tbOrdTransPartOne.ToolTip = "";
            // 
            // tbOrdTransPartTwo
            // 
            this.tbOrdTransPartTwo.AlwaysActive = false;
            this.tbOrdTransPartTwo.ControlCode = null;
            this.tbOrdTransPartTwo.IsRequired = false;
            this.tbOrdTransPartTwo.Location = new System.Drawing.Point(164, 69);
            this.tbOrdTransPartTwo.MaxLength = 3;
            this.tbOrdTransPartTwo.Multiline = true;
            this.tbOrdTransPartTwo.Name = "tbOrdTransPartTwo";
            this.tbOrdTransPartTwo.Size = new System.Drawing.Size(76, 21);
            this.tbOrdTransPartTwo.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbOrdTransPartTwo.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tbOrdTransPartTwo.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbOrdTransPartTwo.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tbOrdTransPartTwo.StateCommon.Border.Rounding = 2;
            this.tbOrdTransPartTwo.StateCommon.Border.Width = 1;
            this.tbOrdTransPartTwo.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbOrdTransPartTwo.TabIndex = 134;
            this.tbOrdTransPartTwo.ToolTip = "";
            // 
            // tbOrdCity
            // 
            this.tbOrdCity.AlwaysActive = false;
            this.tbOrdCity.ControlCode = null;
            this.tbOrdCity.IsRequired = false;
            this.tbOrdCity.Location = new System.Drawing.Point(314, 69);
            this.tbOrdCity.MaxLength = 40;
            this.tbOrdCity.Multiline = true;
            this.tbOrdCity.Name = "tbOrdCity";
            this.tbOrdCity.Size = new System.Drawing.Size(330, 21);
            this.tbOrdCity.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbOrdCity.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tbOrdCity.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbOrdCity.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tbOrdCity.StateCommon.Border.Rounding = 2;
            this.tbOrdCity.StateCommon.Border.Width = 1;
            this.tbOrdCity.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbOrdCity.TabIndex = 135;
            this.tbOrdCity.ToolTip = "";
            // 
            // tbOrdStreet
            // 
            this.tbOrdStreet.AlwaysActive = false;
            this.tbOrdStreet.ControlCode = null;
            this.tbOrdStreet.IsRequired = false;
            this.tbOrdStreet.Location = new System.Drawing.Point(111, 104);
            this.tbOrdStreet.MaxLength = 40;
            this.tbOrdStreet.Multiline = true;
            this.tbOrdStreet.Name = "tbOrdStreet";
            this.tbOrdStreet.Size = new System.Drawing.Size(533, 21);
            this.tbOrdStreet.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbOrdStreet.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tbOrdStreet.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbOrdStreet.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tbOrdStreet.StateCommon.Border.Rounding = 2;
            this.tbOrdStreet.StateCommon.Border.Width = 1;
            this.tbOrdStreet.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbOrdStreet.TabIndex = 136;
            this.tbOrdStreet.ToolTip = "";
            // 
            // tbOrdHouse
            // 
            this.tbOrdHouse.AlwaysActive = false;
            this.tbOrdHouse.ControlCode = null;
            this.tbOrdHouse.IsRequired = false;
            this.tbOrdHouse.Location = new System.Drawing.Point(111, 142);
            this.tbOrdHouse.MaxLength = 40;
            this.tbOrdHouse.Multiline = true;
            this.tbOrdHouse.Name = "tbOrdHouse";
            this.tbOrdHouse.Size = new System.Drawing.Size(76, 21);
            this.tbOrdHouse.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbOrdHouse.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tbOrdHouse.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbOrdHouse.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tbOrdHouse.StateCommon.Border.Rounding = 2;
            this.tbOrdHouse.StateCommon.Border.Width = 1;
            this.tbOrdHouse.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbOrdHouse.TabIndex = 137;
            this.tbOrdHouse.ToolTip = "";
            // 
            // tbOrdFlat
            // 
            this.tbOrdFlat.AlwaysActive = false;
            this.tbOrdFlat.ControlCode = null;
            this.tbOrdFlat.IsRequired = false;
            this.tbOrdFlat.Location = new System.Drawing.Point(314, 142);
            this.tbOrdFlat.MaxLength = 40;
            this.tbOrdFlat.Multiline = true;
            this.tbOrdFlat.Name = "tbOrdFlat";
            this.tbOrdFlat.Size = new System.Drawing.Size(76, 21);
            this.tbOrdFlat.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbOrdFlat.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tbOrdFlat.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbOrdFlat.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tbOrdFlat.StateCommon.Border.Rounding = 2;
            this.tbOrdFlat.StateCommon.Border.Width = 1;
            this.tbOrdFlat.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbOrdFlat.TabIndex = 139;
            this.tbOrdFlat.ToolTip = "";
            // 
            // kryptonWrapLabel8
            // 
            this.kryptonWrapLabel8.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel8.ForeColor = System.Drawing.Color.FromArgb(76, 76, 76);
            this.kryptonWrapLabel8.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel8.Location = new System.Drawing.Point(200, 142);
            this.kryptonWrapLabel8.Name = "kryptonWrapLabel8";
            this.kryptonWrapLabel8.Size = new System.Drawing.Size(108, 15);
            this.kryptonWrapLabel8.Text = "Numer mieszkania:";
            // 
            // tbOrdPhone
            // 
            this.tbOrdPhone.AlwaysActive = false;
            this.tbOrdPhone.ControlCode = null;
            this.tbOrdPhone.IsRequired = false;
            this.tbOrdPhone.Location = new System.Drawing.Point(111, 179);
            this.tbOrdPhone.MaxLength = 40;
            this.tbOrdPhone.Multiline = true;
            this.tbOrdPhone.Name = "tbOrdPhone";
            this.tbOrdPhone.Size = new System.Drawing.Size(330, 21);
            this.tbOrdPhone.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbOrdPhone.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tbOrdPhone.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbOrdPhone.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.tbOrdPhone.StateCommon.Border.Rounding = 2;
            this.tbOrdPhone.StateCommon.Border.Width = 1;
            this.tbOrdPhone.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbOrdPhone.TabIndex = 141;
            this.tbOrdPhone.ToolTip = "";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.defaultLabel3.Location = new System.Drawing.Point(0, 212);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(126, 26);
            this.defaultLabel3.TabIndex = 142;
            this.defaultLabel3.Values.Text = "Zlecenie transportu";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(147, 70);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(15, 20);
            this.defaultLabel4.TabIndex = 152;
            this.defaultLabel4.Values.Text = "-";
            // 
            // FarTransportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.defaultLabel4);
            this.Controls.Add(this.defaultLabel3);
            this.Controls.Add(this.tbOrdPhone);
            this.Controls.Add(this.tbOrdFlat);
            this.Controls.Add(this.kryptonWrapLabel8);
            this.Controls.Add(this.tbOrdHouse);
            this.Controls.Add(this.tbOrdStreet);
            this.Controls.Add(this.tbOrdCity);
            this.Controls.Add(this.tbOrdTransPartTwo);
            this.Controls.Add(this.tbOrdTransPartOne);
            this.Controls.Add(this.kryptonWrapLabel7);
            this.Controls.Add(this.kryptonWrapLabel6);
            this.Controls.Add(this.kryptonWrapLabel5);
            this.Controls.Add(this.kryptonWrapLabel4);
            this.Controls.Add(this.kryptonWrapLabel3);
            this.Controls.Add(this.kryptonWrapLabel2);
            this.Controls.Add(this.tbOrdName);
            this.Controls.Add(this.defaultLabel2);
            this.Controls.Add(this.kryptonWrapLabel1);
            this.Controls.Add(this.tbContractor);
            this.Controls.Add(this.cbAttachTwo);
            this.Controls.Add(this.defaultLabel1);
            this.Controls.Add(this.cbAttachOne);
            this.Controls.Add(this.kryptonWrapLabel9);
            this.Controls.Add(this.tbReason);
            this.Controls.Add(this.rbCountinue);
            this.Controls.Add(this.rbFinish);
            this.Controls.Add(this.DefaultLabel15);
            this.Controls.Add(this.cbBackTransport);
            this.Controls.Add(this.tbTo);
            this.Controls.Add(this.DefaultLabel16);
            this.Controls.Add(this.tbFrom);
            this.Controls.Add(this.DefaultLabel11);
            this.Name = "FarTransportControl";
            this.Size = new System.Drawing.Size(611, 464);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private renneMex.Controls.Controls.DefaultTextBox tbTo;
        private renneMex.Controls.Controls.DefaultLabel DefaultLabel16;
        private renneMex.Controls.Controls.DefaultTextBox tbFrom;
        private renneMex.Controls.Controls.DefaultLabel DefaultLabel11;
        private renneMex.Controls.Controls.DefaultCheckBox cbBackTransport;
        private renneMex.Controls.Controls.DefaultRadioButton rbCountinue;
        private renneMex.Controls.Controls.DefaultRadioButton rbFinish;
        private renneMex.Controls.Controls.DefaultLabel DefaultLabel15;
        private renneMex.Controls.Controls.DefaultTextBox tbReason;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel9;
        private renneMex.Controls.Controls.DefaultCheckBox cbAttachOne;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultCheckBox cbAttachTwo;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel1;
        private renneMex.Controls.Controls.DefaultTextBox tbContractor;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultTextBox tbOrdName;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel7;
        private renneMex.Controls.Controls.DefaultTextBox tbOrdTransPartOne;
        private renneMex.Controls.Controls.DefaultTextBox tbOrdTransPartTwo;
        private renneMex.Controls.Controls.DefaultTextBox tbOrdCity;
        private renneMex.Controls.Controls.DefaultTextBox tbOrdStreet;
        private renneMex.Controls.Controls.DefaultTextBox tbOrdHouse;
        private renneMex.Controls.Controls.DefaultTextBox tbOrdFlat;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel8;
        private renneMex.Controls.Controls.DefaultTextBox tbOrdPhone;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
    }
}
