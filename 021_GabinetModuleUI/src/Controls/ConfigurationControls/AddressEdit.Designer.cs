namespace GabinetModule.UI.Controls.ConfigurationControls
{
    partial class AddressEdit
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
            renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel3;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel2;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel8;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel4;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel5;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel6;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel7;
            renneMex.Controls.Controls.DefaultLabel defaultLabel2;
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.kryptonPanel9 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.countries = new GabinetModule.UI.Controls.DictionaryControls.Countries();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.streetBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.flatTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.houseTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonPanel7 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.transCode2TextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.postalCodeTextBox = new renneMex.Controls.Controls.DefaultMaskedTextBox();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.cityTextBox = new renneMex.Controls.Controls.DefaultComboBoxAutoComplete();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.states1 = new GabinetModule.UI.Controls.DictionaryControls.States();
            this.kryptonPanel5 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.counties1 = new GabinetModule.UI.Controls.DictionaryControls.Counties();
            this.kryptonPanel6 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.communes1 = new GabinetModule.UI.Controls.DictionaryControls.Communes();
            kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel9)).BeginInit();
            this.kryptonPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel7)).BeginInit();
            this.kryptonPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cityTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.states1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).BeginInit();
            this.kryptonPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.counties1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).BeginInit();
            this.kryptonPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.communes1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.ControlCode = null;
            kryptonLabel1.Location = new System.Drawing.Point(3, 0);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new System.Drawing.Size(80, 20);
            kryptonLabel1.TabIndex = 85;
            kryptonLabel1.Values.Text = "Ulica (adres):";
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.ControlCode = null;
            kryptonLabel3.Location = new System.Drawing.Point(43, 22);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Size = new System.Drawing.Size(15, 20);
            kryptonLabel3.TabIndex = 86;
            kryptonLabel3.Values.Text = "/";
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.ControlCode = null;
            kryptonLabel2.Location = new System.Drawing.Point(4, 0);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.Size = new System.Drawing.Size(104, 20);
            kryptonLabel2.TabIndex = 2;
            kryptonLabel2.Values.Text = "  dom   /  mieszk.";
            // 
            // kryptonLabel8
            // 
            kryptonLabel8.ControlCode = null;
            kryptonLabel8.Location = new System.Drawing.Point(3, 0);
            kryptonLabel8.Name = "kryptonLabel8";
            kryptonLabel8.Size = new System.Drawing.Size(35, 20);
            kryptonLabel8.TabIndex = 85;
            kryptonLabel8.Values.Text = "Kod:";
            // 
            // kryptonLabel4
            // 
            kryptonLabel4.ControlCode = null;
            kryptonLabel4.Location = new System.Drawing.Point(3, 0);
            kryptonLabel4.Name = "kryptonLabel4";
            kryptonLabel4.Size = new System.Drawing.Size(82, 20);
            kryptonLabel4.TabIndex = 85;
            kryptonLabel4.Values.Text = "Miejscowość:";
            // 
            // kryptonLabel5
            // 
            kryptonLabel5.ControlCode = null;
            kryptonLabel5.Location = new System.Drawing.Point(3, 0);
            kryptonLabel5.Name = "kryptonLabel5";
            kryptonLabel5.Size = new System.Drawing.Size(91, 20);
            kryptonLabel5.TabIndex = 85;
            kryptonLabel5.Values.Text = "Województwo:";
            // 
            // kryptonLabel6
            // 
            kryptonLabel6.ControlCode = null;
            kryptonLabel6.Location = new System.Drawing.Point(3, 0);
            kryptonLabel6.Name = "kryptonLabel6";
            kryptonLabel6.Size = new System.Drawing.Size(50, 20);
            kryptonLabel6.TabIndex = 85;
            kryptonLabel6.Values.Text = "Powiat:";
            // 
            // kryptonLabel7
            // 
            kryptonLabel7.ControlCode = null;
            kryptonLabel7.Location = new System.Drawing.Point(3, 0);
            kryptonLabel7.Name = "kryptonLabel7";
            kryptonLabel7.Size = new System.Drawing.Size(49, 20);
            kryptonLabel7.TabIndex = 85;
            kryptonLabel7.Values.Text = "Gmina:";
            // 
            // defaultLabel2
            // 
            defaultLabel2.ControlCode = null;
            defaultLabel2.Location = new System.Drawing.Point(3, 0);
            defaultLabel2.Name = "defaultLabel2";
            defaultLabel2.Size = new System.Drawing.Size(34, 20);
            defaultLabel2.TabIndex = 85;
            defaultLabel2.Values.Text = "Kraj:";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel9);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel1);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel2);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel7);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel3);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel4);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel5);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel6);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(780, 121);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // kryptonPanel9
            // 
            this.kryptonPanel9.Controls.Add(this.countries);
            this.kryptonPanel9.Controls.Add(defaultLabel2);
            this.kryptonPanel9.Location = new System.Drawing.Point(2, 1);
            this.kryptonPanel9.Margin = new System.Windows.Forms.Padding(2, 1, 0, 0);
            this.kryptonPanel9.Name = "kryptonPanel9";
            this.kryptonPanel9.Size = new System.Drawing.Size(191, 45);
            this.kryptonPanel9.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel9.TabIndex = 7;
            // 
            // countries
            // 
            this.countries.AllowNull = true;
            this.countries.AllowTextEditing = false;
            this.countries.AlwaysActive = false;
            this.countries.ControlCode = null;
            this.countries.DisplayMember = "Name";
            this.countries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.countries.DropDownWidth = 215;
            this.countries.IsRequired = false;
            this.countries.IsSelectedPoland = false;
            this.countries.Location = new System.Drawing.Point(3, 20);
            this.countries.Name = "countries";
            this.countries.SelectedCountry = null;
            this.countries.ShowClearButton = true;
            this.countries.Size = new System.Drawing.Size(185, 23);
            this.countries.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.countries.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.countries.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.countries.StateCommon.ComboBox.Border.Rounding = 2;
            this.countries.StateCommon.ComboBox.Border.Width = 1;
            this.countries.TabIndex = 0;
            this.countries.ToolTip = "";
            this.countries.ValueMember = "ID";
            this.countries.SelectedIndexChanged += new System.EventHandler(this.countries_SelectedIndexChanged);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.streetBox);
            this.kryptonPanel1.Controls.Add(kryptonLabel1);
            this.kryptonPanel1.Location = new System.Drawing.Point(195, 1);
            this.kryptonPanel1.Margin = new System.Windows.Forms.Padding(2, 1, 0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(191, 45);
            this.kryptonPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel1.TabIndex = 0;
            // 
            // streetBox
            // 
            this.streetBox.AlwaysActive = false;
            this.streetBox.ControlCode = null;
            this.streetBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.streetBox.IsRequired = false;
            this.streetBox.Location = new System.Drawing.Point(3, 20);
            this.streetBox.MaxLength = 50;
            this.streetBox.MinimumSize = new System.Drawing.Size(0, 23);
            this.streetBox.Name = "streetBox";
            this.streetBox.Size = new System.Drawing.Size(185, 23);
            this.streetBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.streetBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.streetBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.streetBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.streetBox.StateCommon.Border.Rounding = 2;
            this.streetBox.StateCommon.Border.Width = 1;
            this.streetBox.TabIndex = 0;
            this.streetBox.ToolTip = "";
            this.streetBox.TextChanged += new System.EventHandler(this.Box_TextChanged);
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.flatTextBox);
            this.kryptonPanel2.Controls.Add(kryptonLabel3);
            this.kryptonPanel2.Controls.Add(this.houseTextBox);
            this.kryptonPanel2.Controls.Add(kryptonLabel2);
            this.kryptonPanel2.Location = new System.Drawing.Point(388, 1);
            this.kryptonPanel2.Margin = new System.Windows.Forms.Padding(2, 1, 0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(101, 45);
            this.kryptonPanel2.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel2.TabIndex = 1;
            // 
            // flatTextBox
            // 
            this.flatTextBox.AlwaysActive = false;
            this.flatTextBox.ControlCode = null;
            this.flatTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.flatTextBox.IsRequired = false;
            this.flatTextBox.Location = new System.Drawing.Point(61, 20);
            this.flatTextBox.MaxLength = 50;
            this.flatTextBox.MinimumSize = new System.Drawing.Size(0, 23);
            this.flatTextBox.Name = "flatTextBox";
            this.flatTextBox.Size = new System.Drawing.Size(34, 23);
            this.flatTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.flatTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.flatTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.flatTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.flatTextBox.StateCommon.Border.Rounding = 2;
            this.flatTextBox.StateCommon.Border.Width = 1;
            this.flatTextBox.TabIndex = 1;
            this.flatTextBox.ToolTip = "";
            this.flatTextBox.TextChanged += new System.EventHandler(this.Box_TextChanged);
            // 
            // houseTextBox
            // 
            this.houseTextBox.AlwaysActive = false;
            this.houseTextBox.ControlCode = null;
            this.houseTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.houseTextBox.IsRequired = false;
            this.houseTextBox.Location = new System.Drawing.Point(7, 20);
            this.houseTextBox.MaxLength = 50;
            this.houseTextBox.MinimumSize = new System.Drawing.Size(0, 23);
            this.houseTextBox.Name = "houseTextBox";
            this.houseTextBox.Size = new System.Drawing.Size(34, 23);
            this.houseTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.houseTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.houseTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.houseTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.houseTextBox.StateCommon.Border.Rounding = 2;
            this.houseTextBox.StateCommon.Border.Width = 1;
            this.houseTextBox.TabIndex = 0;
            this.houseTextBox.ToolTip = "";
            this.houseTextBox.TextChanged += new System.EventHandler(this.Box_TextChanged);
            // 
            // kryptonPanel7
            // 
            this.kryptonPanel7.Controls.Add(this.transCode2TextBox);
            this.kryptonPanel7.Controls.Add(this.postalCodeTextBox);
            this.kryptonPanel7.Controls.Add(kryptonLabel8);
            this.kryptonPanel7.Location = new System.Drawing.Point(491, 1);
            this.kryptonPanel7.Margin = new System.Windows.Forms.Padding(2, 1, 0, 0);
            this.kryptonPanel7.Name = "kryptonPanel7";
            this.kryptonPanel7.Size = new System.Drawing.Size(74, 45);
            this.kryptonPanel7.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel7.TabIndex = 1;
            // 
            // transCode2TextBox
            // 
            this.transCode2TextBox.AlwaysActive = false;
            this.transCode2TextBox.ControlCode = null;
            this.transCode2TextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.transCode2TextBox.IsRequired = false;
            this.transCode2TextBox.Location = new System.Drawing.Point(3, 20);
            this.transCode2TextBox.MaxLength = 10;
            this.transCode2TextBox.MinimumSize = new System.Drawing.Size(0, 23);
            this.transCode2TextBox.Name = "transCode2TextBox";
            this.transCode2TextBox.Size = new System.Drawing.Size(68, 23);
            this.transCode2TextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.transCode2TextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.transCode2TextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.transCode2TextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.transCode2TextBox.StateCommon.Border.Rounding = 2;
            this.transCode2TextBox.StateCommon.Border.Width = 1;
            this.transCode2TextBox.TabIndex = 0;
            this.transCode2TextBox.ToolTip = "";
            this.transCode2TextBox.Visible = false;
            this.transCode2TextBox.TextChanged += new System.EventHandler(this.Box_TextChanged);
            // 
            // postalCodeTextBox
            // 
            this.postalCodeTextBox.AlwaysActive = false;
            this.postalCodeTextBox.ControlCode = null;
            this.postalCodeTextBox.HidePromptOnLeave = true;
            this.postalCodeTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.postalCodeTextBox.IsRequired = false;
            this.postalCodeTextBox.Location = new System.Drawing.Point(3, 20);
            this.postalCodeTextBox.Mask = "00-000";
            this.postalCodeTextBox.Name = "postalCodeTextBox";
            this.postalCodeTextBox.Size = new System.Drawing.Size(68, 22);
            this.postalCodeTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.postalCodeTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.postalCodeTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.postalCodeTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.postalCodeTextBox.StateCommon.Border.Rounding = 2;
            this.postalCodeTextBox.StateCommon.Border.Width = 1;
            this.postalCodeTextBox.TabIndex = 0;
            this.postalCodeTextBox.Text = "  -";
            this.postalCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.postalCodeTextBox.TextChanged += new System.EventHandler(this.postalCodeTextBox_TextChanged);
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(kryptonLabel4);
            this.kryptonPanel3.Controls.Add(this.cityTextBox);
            this.kryptonPanel3.Location = new System.Drawing.Point(567, 1);
            this.kryptonPanel3.Margin = new System.Windows.Forms.Padding(2, 1, 0, 0);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.Size = new System.Drawing.Size(191, 45);
            this.kryptonPanel3.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel3.TabIndex = 2;
            // 
            // cityTextBox
            // 
            this.cityTextBox.AllowNull = true;
            this.cityTextBox.AlwaysActive = false;
            this.cityTextBox.ControlCode = null;
            this.cityTextBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cityTextBox.DropDownWidth = 498;
            this.cityTextBox.IsRequired = false;
            this.cityTextBox.Location = new System.Drawing.Point(3, 20);
            this.cityTextBox.Name = "cityTextBox";
            this.cityTextBox.Size = new System.Drawing.Size(185, 23);
            this.cityTextBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cityTextBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cityTextBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cityTextBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.cityTextBox.StateCommon.ComboBox.Border.Width = 1;
            this.cityTextBox.TabIndex = 86;
            this.cityTextBox.TextChanged += new System.EventHandler(this.Box_TextChanged);
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.states1);
            this.kryptonPanel4.Controls.Add(kryptonLabel5);
            this.kryptonPanel4.Location = new System.Drawing.Point(2, 47);
            this.kryptonPanel4.Margin = new System.Windows.Forms.Padding(2, 1, 0, 0);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.Size = new System.Drawing.Size(191, 45);
            this.kryptonPanel4.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel4.TabIndex = 3;
            // 
            // states1
            // 
            this.states1.AllowNull = true;
            this.states1.AllowTextEditing = false;
            this.states1.AlwaysActive = false;
            this.states1.ControlCode = null;
            this.states1.DisplayMember = "Name";
            this.states1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.states1.DropDownWidth = 215;
            this.states1.IsRequired = false;
            this.states1.Location = new System.Drawing.Point(3, 20);
            this.states1.Name = "states1";
            this.states1.SelectedState = null;
            this.states1.ShowClearButton = true;
            this.states1.Size = new System.Drawing.Size(185, 23);
            this.states1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.states1.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.states1.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.states1.StateCommon.ComboBox.Border.Rounding = 2;
            this.states1.StateCommon.ComboBox.Border.Width = 1;
            this.states1.TabIndex = 0;
            this.states1.ToolTip = "";
            this.states1.ValueMember = "StateID";
            this.states1.SelectedIndexChanged += new System.EventHandler(this.Combo_SelectedValueChanged);
            // 
            // kryptonPanel5
            // 
            this.kryptonPanel5.Controls.Add(this.counties1);
            this.kryptonPanel5.Controls.Add(kryptonLabel6);
            this.kryptonPanel5.Location = new System.Drawing.Point(195, 47);
            this.kryptonPanel5.Margin = new System.Windows.Forms.Padding(2, 1, 0, 0);
            this.kryptonPanel5.Name = "kryptonPanel5";
            this.kryptonPanel5.Size = new System.Drawing.Size(191, 45);
            this.kryptonPanel5.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel5.TabIndex = 4;
            // 
            // counties1
            // 
            this.counties1.AllowNull = true;
            this.counties1.AllowTextEditing = false;
            this.counties1.AlwaysActive = false;
            this.counties1.ControlCode = null;
            this.counties1.DisplayMember = "Name";
            this.counties1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.counties1.DropDownWidth = 215;
            this.counties1.IsRequired = false;
            this.counties1.Location = new System.Drawing.Point(3, 20);
            this.counties1.Name = "counties1";
            this.counties1.SelectedCounty = null;
            this.counties1.ShowClearButton = true;
            this.counties1.Size = new System.Drawing.Size(185, 23);
            this.counties1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.counties1.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.counties1.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.counties1.StateCommon.ComboBox.Border.Rounding = 2;
            this.counties1.StateCommon.ComboBox.Border.Width = 1;
            this.counties1.StateFilter = null;
            this.counties1.TabIndex = 0;
            this.counties1.ToolTip = "";
            this.counties1.ValueMember = "county_id";
            this.counties1.SelectedValueChanged += new System.EventHandler(this.counties_SelectedValueChanged);
            // 
            // kryptonPanel6
            // 
            this.kryptonPanel6.Controls.Add(this.communes1);
            this.kryptonPanel6.Controls.Add(kryptonLabel7);
            this.kryptonPanel6.Location = new System.Drawing.Point(388, 47);
            this.kryptonPanel6.Margin = new System.Windows.Forms.Padding(2, 1, 0, 0);
            this.kryptonPanel6.Name = "kryptonPanel6";
            this.kryptonPanel6.Size = new System.Drawing.Size(191, 45);
            this.kryptonPanel6.StateCommon.Color1 = System.Drawing.Color.White;
            this.kryptonPanel6.TabIndex = 5;
            // 
            // communes1
            // 
            this.communes1.AllowNull = true;
            this.communes1.AllowTextEditing = false;
            this.communes1.AlwaysActive = false;
            this.communes1.ControlCode = null;
            this.communes1.DisplayMember = "NameWithType";
            this.communes1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.communes1.DropDownWidth = 300;
            this.communes1.IsRequired = false;
            this.communes1.Location = new System.Drawing.Point(3, 20);
            this.communes1.Name = "communes1";
            this.communes1.SelectedCommon = null;
            this.communes1.ShowClearButton = true;
            this.communes1.Size = new System.Drawing.Size(185, 23);
            this.communes1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.communes1.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.communes1.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.communes1.StateCommon.ComboBox.Border.Rounding = 2;
            this.communes1.StateCommon.ComboBox.Border.Width = 1;
            this.communes1.TabIndex = 86;
            this.communes1.ToolTip = "";
            this.communes1.ValueMember = "ID";
            this.communes1.SelectedValueChanged += new System.EventHandler(this.communes1_SelectedValueChanged);
            // 
            // AddressEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flowLayoutPanel1);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "AddressEdit";
            this.Size = new System.Drawing.Size(780, 121);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel9)).EndInit();
            this.kryptonPanel9.ResumeLayout(false);
            this.kryptonPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel7)).EndInit();
            this.kryptonPanel7.ResumeLayout(false);
            this.kryptonPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.kryptonPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cityTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            this.kryptonPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.states1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).EndInit();
            this.kryptonPanel5.ResumeLayout(false);
            this.kryptonPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.counties1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).EndInit();
            this.kryptonPanel6.ResumeLayout(false);
            this.kryptonPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.communes1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private renneMex.Controls.Controls.DefaultTextBox streetBox;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private renneMex.Controls.Controls.DefaultTextBox flatTextBox;
        private renneMex.Controls.Controls.DefaultTextBox houseTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel7;
        private renneMex.Controls.Controls.DefaultMaskedTextBox postalCodeTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel5;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel6;
        private GabinetModule.UI.Controls.DictionaryControls.States states1;
        private GabinetModule.UI.Controls.DictionaryControls.Counties counties1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel9;
        private GabinetModule.UI.Controls.DictionaryControls.Countries countries;
        private GabinetModule.UI.Controls.DictionaryControls.Communes communes1;
        private renneMex.Controls.Controls.DefaultTextBox transCode2TextBox;
        private renneMex.Controls.Controls.DefaultComboBoxAutoComplete cityTextBox;
    }
}
