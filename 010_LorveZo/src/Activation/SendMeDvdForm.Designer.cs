namespace LorveZo.Activation
{
    partial class SendMeDvdForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        protected ComponentFactory.Krypton.Toolkit.KryptonLabel subTitleLabel;
        protected ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        protected System.Windows.Forms.PictureBox pictureBox1;
        protected ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        protected ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        protected ComponentFactory.Krypton.Toolkit.KryptonButton nextBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox phoneTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox countriesCombo;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private System.Windows.Forms.BindingSource activationBindingSource;
        private System.Windows.Forms.ErrorProvider errorProvider1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SendMeDvdForm));
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.subTitleLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.nextBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.kryptonTextBox3 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.activationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.countriesCombo = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonTextBox4 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonTextBox10 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonTextBox5 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.kryptonTextBox6 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.phoneTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonTextBox9 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonTextBox2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2.Panel)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.activationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countriesCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.subTitleLabel);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.pictureBox1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(575, 72);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // subTitleLabel
            // 
            this.subTitleLabel.Location = new System.Drawing.Point(31, 34);
            this.subTitleLabel.Name = "subTitleLabel";
            this.subTitleLabel.Size = new System.Drawing.Size(287, 20);
            this.subTitleLabel.TabIndex = 5;
            this.subTitleLabel.Values.Text = "Wprowadź informację niezbędne do wysłania płyty";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(6, 12);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(286, 26);
            this.kryptonLabel1.TabIndex = 4;
            this.kryptonLabel1.Values.Text = "Zamów aktualizację na płycie DVD (bezpłatnie)";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Image = global::LorveZo.Properties.Resources.CD_Check;
            this.pictureBox1.Location = new System.Drawing.Point(497, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(78, 72);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.kryptonButton2.Location = new System.Drawing.Point(12, 7);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton2.TabIndex = 1;
            this.kryptonButton2.Values.Text = "Anuluj";
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.kryptonButton2);
            this.kryptonPanel2.Controls.Add(this.nextBtn);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 342);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(575, 38);
            this.kryptonPanel2.TabIndex = 6;
            // 
            // nextBtn
            // 
            this.nextBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.nextBtn.Location = new System.Drawing.Point(473, 7);
            this.nextBtn.Name = "nextBtn";
            this.nextBtn.Size = new System.Drawing.Size(90, 25);
            this.nextBtn.TabIndex = 0;
            this.nextBtn.Values.Text = "Wyślij";
            this.nextBtn.Click += new System.EventHandler(this.nextBtn_Click);
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 72);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonGroupBox2);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonGroupBox1);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonTextBox9);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel9);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonTextBox2);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonTextBox1);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel12);
            this.kryptonGroup1.Size = new System.Drawing.Size(575, 270);
            this.kryptonGroup1.TabIndex = 7;
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonGroupBox2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonGroupBox2.Location = new System.Drawing.Point(0, 62);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            // 
            // kryptonGroupBox2.Panel
            // 
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonTextBox3);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel11);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox2.Panel.Controls.Add(this.countriesCombo);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonTextBox4);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonTextBox10);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonLabel10);
            this.kryptonGroupBox2.Panel.Controls.Add(this.kryptonTextBox5);
            this.kryptonGroupBox2.Size = new System.Drawing.Size(573, 124);
            this.kryptonGroupBox2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.kryptonGroupBox2.TabIndex = 45;
            this.kryptonGroupBox2.Values.Heading = "Adres do wysyłki";
            // 
            // kryptonTextBox3
            // 
            this.kryptonTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.activationBindingSource, "Postcode", true));
            this.kryptonTextBox3.Location = new System.Drawing.Point(24, 25);
            this.kryptonTextBox3.MaxLength = 6;
            this.kryptonTextBox3.Name = "kryptonTextBox3";
            this.kryptonTextBox3.Size = new System.Drawing.Size(87, 20);
            this.kryptonTextBox3.TabIndex = 0;
            this.kryptonTextBox3.Validating += new System.ComponentModel.CancelEventHandler(this.kryptonTextBox3_Validating);
            this.kryptonTextBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kryptonTextBox3_KeyPress);
            // 
            // activationBindingSource
            // 
            this.activationBindingSource.DataSource = typeof(global::PluginBase.ActivationInfo);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(23, 3);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(88, 20);
            this.kryptonLabel3.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.kryptonLabel3.TabIndex = 29;
            this.kryptonLabel3.Values.Text = "Kod pocztowy";
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(425, 3);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(31, 20);
            this.kryptonLabel11.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.kryptonLabel11.TabIndex = 43;
            this.kryptonLabel11.Values.Text = "Kraj";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(130, 3);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(79, 20);
            this.kryptonLabel4.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.kryptonLabel4.TabIndex = 31;
            this.kryptonLabel4.Values.Text = "Miejscowość";
            // 
            // countriesCombo
            // 
            this.countriesCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.countriesCombo.DropDownWidth = 175;
            this.countriesCombo.Items.AddRange(new object[] {
            "Albania",
            "Algieria",
            "Angola",
            "Anguilla",
            "Antigua i Barbuda",
            "Antyle Holenderskie",
            "Arabia Saudyjska",
            "Argentyna",
            "Armenia",
            "Australia",
            "Austria",
            "Azerbejdżan",
            "Bahamy",
            "Bangladesz",
            "Barbados",
            "Belgia",
            "Benin",
            "Bermudy",
            "Białoruś",
            "Boliwia",
            "Bośnia",
            "Botswana",
            "Brazylia",
            "Bułgaria",
            "Burkina Faso",
            "Burundi",
            "Chile",
            "Chiny",
            "Chorwacja",
            "Cypr",
            "Czad",
            "Czarnogóra",
            "Czechy",
            "Dania",
            "Dominika",
            "Dominikana",
            "Dżibuti",
            "Egipt",
            "Ekwador",
            "Erytrea",
            "Estonia",
            "Etiopia",
            "Falklandy",
            "Fidżi",
            "Filipiny",
            "Finlandia",
            "Francja",
            "Gabon",
            "Gambia",
            "Ghana",
            "Gibraltar",
            "Grecja",
            "Gruzja",
            "Guernsey",
            "Gujana",
            "Gwatemala",
            "Gwinea",
            "Gwinea Równikowa",
            "Haiti",
            "Hiszpania",
            "Holandia",
            "Honduras",
            "Hong Kong",
            "Indie",
            "Indonezja",
            "Irak",
            "Iran",
            "Irlandia",
            "Islandia",
            "Izrael",
            "Jamajka",
            "Japonia",
            "Jersey",
            "Jordan",
            "Jugosławia",
            "Kajmany",
            "Kambodża",
            "Kamerun",
            "Kanada",
            "Kazachstan",
            "Kenia",
            "Kiribati",
            "Kolumbia",
            "Kongo (Dem.)",
            "Korea Płd.",
            "Kostaryka",
            "Kuba",
            "Kuwejt",
            "Laos",
            "Lesotho",
            "Liban",
            "Liberia",
            "Libia",
            "Litwa",
            "Luksemburg",
            "Łotwa",
            "Macedonia",
            "Madagaskar",
            "Malawi",
            "Malezja",
            "Mali",
            "Malta",
            "Man",
            "Maroko",
            "Mauretania",
            "Mauritius",
            "Meksyk",
            "Mikronezja",
            "Mołdawia",
            "Monako",
            "Mongolia",
            "Mozambik",
            "Myanmar",
            "Namibia",
            "Nauru",
            "Nepal",
            "Niemcy",
            "Nieznane",
            "Niger",
            "Nigeria",
            "Nikaragua",
            "Norwegia",
            "Nowa Zelandia",
            "Pakistan",
            "Palau",
            "Palestyna",
            "Panama",
            "Papua Nowa Gwinea",
            "Paragwaj",
            "Peru",
            "Polinezja Fr.",
            "Polska",
            "Południowa Afryka",
            "Portoryko",
            "Portugalia",
            "Republika Środkowoafrykańska",
            "Reunion",
            "Rosja",
            "Rumunia",
            "Rwanda",
            "Salwador",
            "Senegal",
            "Serbia",
            "Seszele",
            "Sierra Leone",
            "Singapur",
            "Słowacja",
            "Słowenia",
            "Sri Lanka",
            "St. Lucia",
            "St. Vincent",
            "Stany Zjednoczone",
            "Suazi",
            "Sudan",
            "Surinam",
            "Syria",
            "Szkocja",
            "Szwajcaria",
            "Szwecja",
            "Tajlandia",
            "Tajwan",
            "Tanzania",
            "Togo",
            "Trynidad i Tobago",
            "Tunezja",
            "Turcja",
            "Uganda",
            "Ukraina",
            "Urugwaj",
            "Uzbekistan",
            "Vanuatu",
            "Watykan",
            "Wenezuela",
            "Węgry",
            "Wielka Brytania",
            "Wietnam",
            "Włochy",
            "Wybrzeże Kości Słoniowej",
            "Wyspy Salomona",
            "Wyspy Św. Tomasza i Książęca",
            "Zambia",
            "Zimbabwe",
            "Zjednoczone Emiraty Arabskie"});
            this.countriesCombo.Location = new System.Drawing.Point(423, 25);
            this.countriesCombo.Name = "countriesCombo";
            this.countriesCombo.Size = new System.Drawing.Size(134, 21);
            this.countriesCombo.TabIndex = 38;
            // 
            // kryptonTextBox4
            // 
            this.kryptonTextBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.activationBindingSource, "City", true));
            this.kryptonTextBox4.Location = new System.Drawing.Point(134, 25);
            this.kryptonTextBox4.MaxLength = 50;
            this.kryptonTextBox4.Name = "kryptonTextBox4";
            this.kryptonTextBox4.Size = new System.Drawing.Size(268, 20);
            this.kryptonTextBox4.TabIndex = 1;
            this.kryptonTextBox4.Validating += new System.ComponentModel.CancelEventHandler(this.kryptonTextBox4_Validating);
            // 
            // kryptonTextBox10
            // 
            this.kryptonTextBox10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.activationBindingSource, "HouseNumber", true));
            this.kryptonTextBox10.Location = new System.Drawing.Point(423, 74);
            this.kryptonTextBox10.MaxLength = 15;
            this.kryptonTextBox10.Name = "kryptonTextBox10";
            this.kryptonTextBox10.Size = new System.Drawing.Size(134, 20);
            this.kryptonTextBox10.TabIndex = 3;
            this.kryptonTextBox10.Validating += new System.ComponentModel.CancelEventHandler(this.kryptonTextBox10_Validating);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(23, 52);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(37, 20);
            this.kryptonLabel5.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.kryptonLabel5.TabIndex = 34;
            this.kryptonLabel5.Values.Text = "Ulica";
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(425, 52);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(124, 20);
            this.kryptonLabel10.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.kryptonLabel10.TabIndex = 42;
            this.kryptonLabel10.Values.Text = "Nr domu/mieszkania";
            // 
            // kryptonTextBox5
            // 
            this.kryptonTextBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.activationBindingSource, "Street", true));
            this.kryptonTextBox5.Location = new System.Drawing.Point(24, 74);
            this.kryptonTextBox5.MaxLength = 50;
            this.kryptonTextBox5.Name = "kryptonTextBox5";
            this.kryptonTextBox5.Size = new System.Drawing.Size(378, 20);
            this.kryptonTextBox5.TabIndex = 2;
            this.kryptonTextBox5.Validating += new System.ComponentModel.CancelEventHandler(this.kryptonTextBox5_Validating);
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonGroupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(0, 186);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonTextBox6);
            this.kryptonGroupBox1.Panel.Controls.Add(this.phoneTextBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel8);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(573, 82);
            this.kryptonGroupBox1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.kryptonGroupBox1.TabIndex = 44;
            this.kryptonGroupBox1.Values.Heading = "Dane kontaktowe";
            // 
            // kryptonTextBox6
            // 
            this.kryptonTextBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.activationBindingSource, "Email", true));
            this.kryptonTextBox6.Location = new System.Drawing.Point(24, 32);
            this.kryptonTextBox6.MaxLength = 128;
            this.kryptonTextBox6.Name = "kryptonTextBox6";
            this.kryptonTextBox6.Size = new System.Drawing.Size(253, 20);
            this.kryptonTextBox6.TabIndex = 0;
            this.kryptonTextBox6.Validating += new System.ComponentModel.CancelEventHandler(this.kryptonTextBox6_Validating);
            // 
            // phoneTextBox
            // 
            this.phoneTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.activationBindingSource, "TelNumber", true));
            this.phoneTextBox.Location = new System.Drawing.Point(321, 32);
            this.phoneTextBox.MaxLength = 18;
            this.phoneTextBox.Name = "phoneTextBox";
            this.phoneTextBox.Size = new System.Drawing.Size(236, 20);
            this.phoneTextBox.TabIndex = 1;
            this.phoneTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.kryptonMaskedTextBox1_Validating);
            this.phoneTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.phoneTextBox_KeyPress);
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(23, 10);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(45, 20);
            this.kryptonLabel6.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.kryptonLabel6.TabIndex = 37;
            this.kryptonLabel6.Values.Text = "E-mail";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(321, 7);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(234, 20);
            this.kryptonLabel8.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.kryptonLabel8.TabIndex = 40;
            this.kryptonLabel8.Values.Text = "Telefon komórkowy (np.: +48600600600)";
            // 
            // kryptonTextBox9
            // 
            this.kryptonTextBox9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.activationBindingSource, "PrenCode", true));
            this.kryptonTextBox9.Location = new System.Drawing.Point(423, 34);
            this.kryptonTextBox9.MaxLength = 7;
            this.kryptonTextBox9.Name = "kryptonTextBox9";
            this.kryptonTextBox9.Size = new System.Drawing.Size(134, 20);
            this.kryptonTextBox9.TabIndex = 2;
            this.kryptonTextBox9.Validating += new System.ComponentModel.CancelEventHandler(this.kryptonTextBox9_Validating);
            this.kryptonTextBox9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kryptonTextBox9_KeyPress);
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(425, 12);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(97, 20);
            this.kryptonLabel9.TabIndex = 41;
            this.kryptonLabel9.Values.Text = "Nr prenumeraty";
            // 
            // kryptonTextBox2
            // 
            this.kryptonTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.activationBindingSource, "Surname", true));
            this.kryptonTextBox2.Location = new System.Drawing.Point(183, 34);
            this.kryptonTextBox2.MaxLength = 64;
            this.kryptonTextBox2.Name = "kryptonTextBox2";
            this.kryptonTextBox2.Size = new System.Drawing.Size(219, 20);
            this.kryptonTextBox2.TabIndex = 1;
            this.kryptonTextBox2.Validating += new System.ComponentModel.CancelEventHandler(this.kryptonTextBox2_Validating);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(179, 12);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(62, 20);
            this.kryptonLabel2.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.kryptonLabel2.TabIndex = 26;
            this.kryptonLabel2.Values.Text = "Nazwisko";
            // 
            // kryptonTextBox1
            // 
            this.kryptonTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.activationBindingSource, "Name", true));
            this.kryptonTextBox1.Location = new System.Drawing.Point(23, 34);
            this.kryptonTextBox1.MaxLength = 32;
            this.kryptonTextBox1.Name = "kryptonTextBox1";
            this.kryptonTextBox1.Size = new System.Drawing.Size(139, 20);
            this.kryptonTextBox1.TabIndex = 0;
            this.kryptonTextBox1.Validating += new System.ComponentModel.CancelEventHandler(this.kryptonTextBox1_Validating);
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(23, 12);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(34, 20);
            this.kryptonLabel12.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.kryptonLabel12.TabIndex = 23;
            this.kryptonLabel12.Values.Text = "Imię";
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkRate = 150;
            this.errorProvider1.ContainerControl = this;
            // 
            // SendMeDvdForm
            // 
            this.ClientSize = new System.Drawing.Size(575, 380);
            this.Controls.Add(this.kryptonGroup1);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SendMeDvdForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zamówienie";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.SendMeDvdForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2.Panel)).EndInit();
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.activationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countriesCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
