namespace LorveZo.Activation
{
    partial class Step2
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.activationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kryptonTextBox2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonTextBox3 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonTextBox4 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonTextBox5 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonTextBox6 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonTextBox9 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonTextBox10 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.countriesCombo = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonRichTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.kryptonMaskedTextBox2 = new ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.phoneTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.testLicenceCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.activationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countriesCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(77, 8);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(42, 20);
            this.kryptonLabel1.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Imię *";
            // 
            // kryptonTextBox1
            // 
            this.kryptonTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.activationBindingSource, "Name", true));
            this.kryptonTextBox1.Location = new System.Drawing.Point(77, 30);
            this.kryptonTextBox1.MaxLength = 32;
            this.kryptonTextBox1.Name = "kryptonTextBox1";
            this.kryptonTextBox1.Size = new System.Drawing.Size(225, 20);
            this.kryptonTextBox1.TabIndex = 0;
            this.kryptonTextBox1.Validating += new System.ComponentModel.CancelEventHandler(this.kryptonTextBox1_Validating);
            // 
            // activationBindingSource
            // 
            this.activationBindingSource.DataSource = typeof(PluginBase.ActivationInfo);
            // 
            // kryptonTextBox2
            // 
            this.kryptonTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.activationBindingSource, "Surname", true));
            this.kryptonTextBox2.Location = new System.Drawing.Point(326, 30);
            this.kryptonTextBox2.MaxLength = 64;
            this.kryptonTextBox2.Name = "kryptonTextBox2";
            this.kryptonTextBox2.Size = new System.Drawing.Size(247, 20);
            this.kryptonTextBox2.TabIndex = 1;
            this.kryptonTextBox2.Validating += new System.ComponentModel.CancelEventHandler(this.kryptonTextBox2_Validating);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(326, 8);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(71, 20);
            this.kryptonLabel2.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "Nazwisko *";
            // 
            // kryptonTextBox3
            // 
            this.kryptonTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.activationBindingSource, "Postcode", true));
            this.kryptonTextBox3.Location = new System.Drawing.Point(77, 80);
            this.kryptonTextBox3.MaxLength = 6;
            this.kryptonTextBox3.Name = "kryptonTextBox3";
            this.kryptonTextBox3.Size = new System.Drawing.Size(81, 20);
            this.kryptonTextBox3.TabIndex = 2;
            this.kryptonTextBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kryptonTextBox3_KeyPress);
            this.kryptonTextBox3.Validating += new System.ComponentModel.CancelEventHandler(this.kryptonTextBox3_Validating);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(77, 58);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(88, 20);
            this.kryptonLabel3.TabIndex = 4;
            this.kryptonLabel3.Values.Text = "Kod pocztowy";
            // 
            // kryptonTextBox4
            // 
            this.kryptonTextBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.activationBindingSource, "City", true));
            this.kryptonTextBox4.Location = new System.Drawing.Point(183, 80);
            this.kryptonTextBox4.MaxLength = 50;
            this.kryptonTextBox4.Name = "kryptonTextBox4";
            this.kryptonTextBox4.Size = new System.Drawing.Size(194, 20);
            this.kryptonTextBox4.TabIndex = 3;
            this.kryptonTextBox4.Validating += new System.ComponentModel.CancelEventHandler(this.kryptonTextBox4_Validating);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(183, 58);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(79, 20);
            this.kryptonLabel4.TabIndex = 6;
            this.kryptonLabel4.Values.Text = "Miejscowość";
            // 
            // kryptonTextBox5
            // 
            this.kryptonTextBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.activationBindingSource, "Street", true));
            this.kryptonTextBox5.Location = new System.Drawing.Point(77, 134);
            this.kryptonTextBox5.MaxLength = 50;
            this.kryptonTextBox5.Name = "kryptonTextBox5";
            this.kryptonTextBox5.Size = new System.Drawing.Size(253, 20);
            this.kryptonTextBox5.TabIndex = 4;
            this.kryptonTextBox5.Validating += new System.ComponentModel.CancelEventHandler(this.kryptonTextBox5_Validating);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(77, 112);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(37, 20);
            this.kryptonLabel5.TabIndex = 8;
            this.kryptonLabel5.Values.Text = "Ulica";
            // 
            // kryptonTextBox6
            // 
            this.kryptonTextBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.activationBindingSource, "Email", true));
            this.kryptonTextBox6.Location = new System.Drawing.Point(77, 191);
            this.kryptonTextBox6.MaxLength = 128;
            this.kryptonTextBox6.Name = "kryptonTextBox6";
            this.kryptonTextBox6.Size = new System.Drawing.Size(253, 20);
            this.kryptonTextBox6.TabIndex = 6;
            this.kryptonTextBox6.Validating += new System.ComponentModel.CancelEventHandler(this.kryptonTextBox6_Validating);
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(77, 169);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(45, 20);
            this.kryptonLabel6.TabIndex = 10;
            this.kryptonLabel6.Values.Text = "E-mail";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.Location = new System.Drawing.Point(77, 225);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(216, 20);
            this.kryptonLabel7.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.kryptonLabel7.TabIndex = 12;
            this.kryptonLabel7.Values.Text = "Kod aktywacji (xxxxxx-xxxxxx-xxxxxx) *";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(351, 225);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(242, 20);
            this.kryptonLabel8.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.kryptonLabel8.TabIndex = 14;
            this.kryptonLabel8.Values.Text = "Telefon komórkowy (np.: +48600600600) *";
            // 
            // kryptonTextBox9
            // 
            this.kryptonTextBox9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.activationBindingSource, "PrenCode", true));
            this.kryptonTextBox9.Location = new System.Drawing.Point(351, 191);
            this.kryptonTextBox9.MaxLength = 7;
            this.kryptonTextBox9.Name = "kryptonTextBox9";
            this.kryptonTextBox9.Size = new System.Drawing.Size(222, 20);
            this.kryptonTextBox9.TabIndex = 7;
            this.kryptonTextBox9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.kryptonTextBox9_KeyPress);
            this.kryptonTextBox9.Validating += new System.ComponentModel.CancelEventHandler(this.kryptonTextBox9_Validating);
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(355, 169);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(97, 20);
            this.kryptonLabel9.TabIndex = 16;
            this.kryptonLabel9.Values.Text = "Nr prenumeraty";
            // 
            // kryptonTextBox10
            // 
            this.kryptonTextBox10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.activationBindingSource, "HouseNumber", true));
            this.kryptonTextBox10.Location = new System.Drawing.Point(351, 134);
            this.kryptonTextBox10.MaxLength = 15;
            this.kryptonTextBox10.Name = "kryptonTextBox10";
            this.kryptonTextBox10.Size = new System.Drawing.Size(114, 20);
            this.kryptonTextBox10.TabIndex = 5;
            this.kryptonTextBox10.Validating += new System.ComponentModel.CancelEventHandler(this.kryptonTextBox10_Validating);
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(351, 112);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(124, 20);
            this.kryptonLabel10.TabIndex = 18;
            this.kryptonLabel10.Values.Text = "Nr domu/mieszkania";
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
            this.countriesCombo.Location = new System.Drawing.Point(398, 80);
            this.countriesCombo.Name = "countriesCombo";
            this.countriesCombo.Size = new System.Drawing.Size(175, 21);
            this.countriesCombo.TabIndex = 10;
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(398, 58);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(31, 20);
            this.kryptonLabel11.TabIndex = 21;
            this.kryptonLabel11.Values.Text = "Kraj";
            // 
            // kryptonRichTextBox1
            // 
            this.kryptonRichTextBox1.Location = new System.Drawing.Point(17, 303);
            this.kryptonRichTextBox1.Name = "kryptonRichTextBox1";
            this.kryptonRichTextBox1.ReadOnly = true;
            this.kryptonRichTextBox1.Size = new System.Drawing.Size(612, 145);
            this.kryptonRichTextBox1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.kryptonRichTextBox1.TabIndex = 22;
            this.kryptonRichTextBox1.Text = "";
            // 
            // kryptonMaskedTextBox2
            // 
            this.kryptonMaskedTextBox2.BeepOnError = true;
            this.kryptonMaskedTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.activationBindingSource, "CdKey", true));
            this.kryptonMaskedTextBox2.Location = new System.Drawing.Point(77, 250);
            this.kryptonMaskedTextBox2.Mask = ">&&&&&&-&&&&&&-&&&&&&";
            this.kryptonMaskedTextBox2.Name = "kryptonMaskedTextBox2";
            this.kryptonMaskedTextBox2.Size = new System.Drawing.Size(252, 20);
            this.kryptonMaskedTextBox2.TabIndex = 8;
            this.kryptonMaskedTextBox2.Text = "      -      -";
            this.kryptonMaskedTextBox2.Validating += new System.ComponentModel.CancelEventHandler(this.kryptonMaskedTextBox2_Validating);
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkRate = 150;
            this.errorProvider1.ContainerControl = this;
            // 
            // phoneTextBox
            // 
            this.phoneTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.activationBindingSource, "TelNumber", true));
            this.phoneTextBox.Location = new System.Drawing.Point(351, 250);
            this.phoneTextBox.MaxLength = 18;
            this.phoneTextBox.Name = "phoneTextBox";
            this.phoneTextBox.Size = new System.Drawing.Size(222, 20);
            this.phoneTextBox.TabIndex = 9;
            this.phoneTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.phoneTextBox_KeyPress);
            this.phoneTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.kryptonMaskedTextBox1_Validating);
            // 
            // testLicenceCheckBox
            // 
            this.testLicenceCheckBox.Location = new System.Drawing.Point(77, 277);
            this.testLicenceCheckBox.Name = "testLicenceCheckBox";
            this.testLicenceCheckBox.Size = new System.Drawing.Size(174, 20);
            this.testLicenceCheckBox.TabIndex = 23;
            this.testLicenceCheckBox.Values.Text = "Licencja testowa (1 miesiąc)";
            this.testLicenceCheckBox.CheckedChanged += new System.EventHandler(this.testLicenceCheckBox_CheckedChanged);
            // 
            // Step2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.testLicenceCheckBox);
            this.Controls.Add(this.phoneTextBox);
            this.Controls.Add(this.kryptonMaskedTextBox2);
            this.Controls.Add(this.kryptonRichTextBox1);
            this.Controls.Add(this.kryptonLabel11);
            this.Controls.Add(this.countriesCombo);
            this.Controls.Add(this.kryptonTextBox10);
            this.Controls.Add(this.kryptonLabel10);
            this.Controls.Add(this.kryptonTextBox9);
            this.Controls.Add(this.kryptonLabel9);
            this.Controls.Add(this.kryptonLabel8);
            this.Controls.Add(this.kryptonLabel7);
            this.Controls.Add(this.kryptonTextBox6);
            this.Controls.Add(this.kryptonLabel6);
            this.Controls.Add(this.kryptonTextBox5);
            this.Controls.Add(this.kryptonLabel5);
            this.Controls.Add(this.kryptonTextBox4);
            this.Controls.Add(this.kryptonLabel4);
            this.Controls.Add(this.kryptonTextBox3);
            this.Controls.Add(this.kryptonLabel3);
            this.Controls.Add(this.kryptonTextBox2);
            this.Controls.Add(this.kryptonLabel2);
            this.Controls.Add(this.kryptonTextBox1);
            this.Controls.Add(this.kryptonLabel1);
            this.Name = "Step2";
            this.Size = new System.Drawing.Size(650, 453);
            ((System.ComponentModel.ISupportInitialize)(this.activationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countriesCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
       
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox countriesCombo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox kryptonRichTextBox1;
        private System.Windows.Forms.BindingSource activationBindingSource;
        private ComponentFactory.Krypton.Toolkit.KryptonMaskedTextBox kryptonMaskedTextBox2;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox phoneTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox testLicenceCheckBox;        
    }
}
