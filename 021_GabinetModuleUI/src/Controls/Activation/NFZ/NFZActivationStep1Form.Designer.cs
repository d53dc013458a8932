namespace GabinetModule.UI.Controls.Activation.NFZ
{
    partial class NFZActivationStep1Form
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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.testLicenseCB = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.idsDGV = new renneMex.Controls.Controls.DefaultDataGridView();
            this.checkedColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.idNFZColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeleteColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.phoneTB = new renneMex.Controls.Controls.DefaultTextBox();
            this.postalCodeTB = new renneMex.Controls.Controls.DefaultTextBox();
            this.countryTB = new renneMex.Controls.Controls.DefaultComboBox();
            this.codeTB = new renneMex.Controls.Controls.DefaultMaskedTextBox();
            this.surnameTB = new renneMex.Controls.Controls.DefaultTextBox();
            this.cityTB = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonRichTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.streetTB = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.emailTB = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.NameTB = new renneMex.Controls.Controls.DefaultTextBox();
            this.houseNrTB = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.idsDGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryTB)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.testLicenseCB);
            this.defaultPanel1.Controls.Add(this.defaultButton1);
            this.defaultPanel1.Controls.Add(this.idsDGV);
            this.defaultPanel1.Controls.Add(this.phoneTB);
            this.defaultPanel1.Controls.Add(this.postalCodeTB);
            this.defaultPanel1.Controls.Add(this.countryTB);
            this.defaultPanel1.Controls.Add(this.codeTB);
            this.defaultPanel1.Controls.Add(this.surnameTB);
            this.defaultPanel1.Controls.Add(this.cityTB);
            this.defaultPanel1.Controls.Add(this.defaultLabel2);
            this.defaultPanel1.Controls.Add(this.kryptonRichTextBox1);
            this.defaultPanel1.Controls.Add(this.defaultLabel3);
            this.defaultPanel1.Controls.Add(this.streetTB);
            this.defaultPanel1.Controls.Add(this.defaultLabel5);
            this.defaultPanel1.Controls.Add(this.emailTB);
            this.defaultPanel1.Controls.Add(this.kryptonLabel8);
            this.defaultPanel1.Controls.Add(this.NameTB);
            this.defaultPanel1.Controls.Add(this.houseNrTB);
            this.defaultPanel1.Controls.Add(this.defaultLabel9);
            this.defaultPanel1.Controls.Add(this.defaultLabel7);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Controls.Add(this.defaultLabel8);
            this.defaultPanel1.Controls.Add(this.defaultLabel4);
            this.defaultPanel1.Controls.Add(this.defaultLabel6);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(536, 458);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 0;
            // 
            // testLicenseCB
            // 
            this.testLicenseCB.Location = new System.Drawing.Point(34, 341);
            this.testLicenseCB.Name = "testLicenseCB";
            this.testLicenseCB.Size = new System.Drawing.Size(154, 20);
            this.testLicenseCB.TabIndex = 39;
            this.testLicenseCB.Values.Text = "Licencja testowa(30 dni)";
            this.testLicenseCB.CheckedChanged += new System.EventHandler(this.testLicenseCB_CheckedChanged);
            // 
            // defaultButton1
            // 
            this.defaultButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Location = new System.Drawing.Point(337, 333);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(152, 25);
            this.defaultButton1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultButton1.TabIndex = 9;
            this.defaultButton1.Values.Text = "Wprowadź kod";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // idsDGV
            // 
            this.idsDGV.AllowUserToAddRows = false;
            this.idsDGV.AllowUserToDeleteRows = false;
            this.idsDGV.AllowUserToOrderColumns = true;
            this.idsDGV.AllowUserToResizeRows = false;
            this.idsDGV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.idsDGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.idsDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.checkedColumn,
            this.idNFZColumn,
            this.DeleteColumn});
            this.idsDGV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.idsDGV.Location = new System.Drawing.Point(284, 170);
            this.idsDGV.Name = "idsDGV";
            this.idsDGV.ReadOnly = true;
            this.idsDGV.RowHeadersVisible = false;
            this.idsDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.idsDGV.Size = new System.Drawing.Size(205, 157);
            this.idsDGV.StateCommon.Background.Color1 = System.Drawing.Color.WhiteSmoke;
            this.idsDGV.StateCommon.Background.Color2 = System.Drawing.Color.Red;
            this.idsDGV.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlGroupBox;
            this.idsDGV.TabIndex = 38;
            this.idsDGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.idsDGV_CellContentClick);
            // 
            // checkedColumn
            // 
            this.checkedColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.checkedColumn.DataPropertyName = "IsChecked";
            this.checkedColumn.HeaderText = "";
            this.checkedColumn.Name = "checkedColumn";
            this.checkedColumn.ReadOnly = true;
            this.checkedColumn.Width = 25;
            // 
            // idNFZColumn
            // 
            this.idNFZColumn.DataPropertyName = "Id";
            this.idNFZColumn.HeaderText = "Kod Świadczeniodawcy";
            this.idNFZColumn.Name = "idNFZColumn";
            this.idNFZColumn.ReadOnly = true;
            // 
            // DeleteColumn
            // 
            this.DeleteColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DeleteColumn.HeaderText = "";
            this.DeleteColumn.Name = "DeleteColumn";
            this.DeleteColumn.ReadOnly = true;
            this.DeleteColumn.Width = 25;
            // 
            // phoneTB
            // 
            this.phoneTB.AlwaysActive = false;
            this.phoneTB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.phoneTB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.phoneTB.ControlCode = null;
            this.phoneTB.IsRequired = true;
            this.phoneTB.Location = new System.Drawing.Point(34, 248);
            this.phoneTB.Name = "phoneTB";
            this.phoneTB.Size = new System.Drawing.Size(205, 24);
            this.phoneTB.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.phoneTB.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.phoneTB.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.phoneTB.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.phoneTB.StateCommon.Border.Rounding = 2;
            this.phoneTB.StateCommon.Border.Width = 2;
            this.phoneTB.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.phoneTB.TabIndex = 7;
            this.phoneTB.Text = "+48";
            this.phoneTB.ToolTip = "";
            // 
            // postalCodeTB
            // 
            this.postalCodeTB.AlwaysActive = false;
            this.postalCodeTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.postalCodeTB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.postalCodeTB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.postalCodeTB.ControlCode = null;
            this.postalCodeTB.IsRequired = false;
            this.postalCodeTB.Location = new System.Drawing.Point(284, 83);
            this.postalCodeTB.Name = "postalCodeTB";
            this.postalCodeTB.Size = new System.Drawing.Size(88, 22);
            this.postalCodeTB.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.postalCodeTB.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.postalCodeTB.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.postalCodeTB.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.postalCodeTB.StateCommon.Border.Rounding = 2;
            this.postalCodeTB.StateCommon.Border.Width = 1;
            this.postalCodeTB.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.postalCodeTB.TabIndex = 3;
            this.postalCodeTB.ToolTip = "";
            // 
            // countryTB
            // 
            this.countryTB.AllowNull = true;
            this.countryTB.AllowTextEditing = true;
            this.countryTB.AlwaysActive = false;
            this.countryTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.countryTB.ControlCode = null;
            this.countryTB.DropDownWidth = 118;
            this.countryTB.IsRequired = false;
            this.countryTB.Items.AddRange(new object[] {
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
            this.countryTB.Location = new System.Drawing.Point(388, 82);
            this.countryTB.Name = "countryTB";
            this.countryTB.ShowClearButton = true;
            this.countryTB.Size = new System.Drawing.Size(101, 23);
            this.countryTB.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.countryTB.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.countryTB.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.countryTB.StateCommon.ComboBox.Border.Rounding = 2;
            this.countryTB.StateCommon.ComboBox.Border.Width = 1;
            this.countryTB.TabIndex = 21;
            this.countryTB.ToolTip = "";
            // 
            // codeTB
            // 
            this.codeTB.AlwaysActive = false;
            this.codeTB.ControlCode = null;
            this.codeTB.HidePromptOnLeave = true;
            this.codeTB.IsRequired = true;
            this.codeTB.Location = new System.Drawing.Point(34, 311);
            this.codeTB.Mask = ">&&&&&&-&&&&&&-&&&&&&";
            this.codeTB.Name = "codeTB";
            this.codeTB.PromptChar = ' ';
            this.codeTB.Size = new System.Drawing.Size(207, 24);
            this.codeTB.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.codeTB.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.codeTB.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.codeTB.StateCommon.Border.Rounding = 2;
            this.codeTB.StateCommon.Border.Width = 2;
            this.codeTB.TabIndex = 8;
            this.codeTB.Text = "      -      -";
            // 
            // surnameTB
            // 
            this.surnameTB.AlwaysActive = false;
            this.surnameTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.surnameTB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.surnameTB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.surnameTB.ControlCode = null;
            this.surnameTB.IsRequired = true;
            this.surnameTB.Location = new System.Drawing.Point(284, 31);
            this.surnameTB.Name = "surnameTB";
            this.surnameTB.Size = new System.Drawing.Size(205, 24);
            this.surnameTB.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.surnameTB.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.surnameTB.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.surnameTB.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.surnameTB.StateCommon.Border.Rounding = 2;
            this.surnameTB.StateCommon.Border.Width = 2;
            this.surnameTB.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.surnameTB.TabIndex = 1;
            this.surnameTB.ToolTip = "";
            // 
            // cityTB
            // 
            this.cityTB.AlwaysActive = false;
            this.cityTB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cityTB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cityTB.ControlCode = null;
            this.cityTB.IsRequired = false;
            this.cityTB.Location = new System.Drawing.Point(34, 83);
            this.cityTB.Name = "cityTB";
            this.cityTB.Size = new System.Drawing.Size(207, 22);
            this.cityTB.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.cityTB.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cityTB.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.cityTB.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cityTB.StateCommon.Border.Rounding = 2;
            this.cityTB.StateCommon.Border.Width = 1;
            this.cityTB.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.cityTB.TabIndex = 2;
            this.cityTB.ToolTip = "";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(284, 14);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(67, 20);
            this.defaultLabel2.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.defaultLabel2.TabIndex = 1;
            this.defaultLabel2.Values.Text = "Nazwisko*";
            // 
            // kryptonRichTextBox1
            // 
            this.kryptonRichTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonRichTextBox1.Location = new System.Drawing.Point(12, 364);
            this.kryptonRichTextBox1.Name = "kryptonRichTextBox1";
            this.kryptonRichTextBox1.ReadOnly = true;
            this.kryptonRichTextBox1.Size = new System.Drawing.Size(511, 91);
            this.kryptonRichTextBox1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.kryptonRichTextBox1.TabIndex = 31;
            this.kryptonRichTextBox1.Text = "";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(284, 66);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(88, 20);
            this.defaultLabel3.TabIndex = 2;
            this.defaultLabel3.Values.Text = "Kod pocztowy";
            // 
            // streetTB
            // 
            this.streetTB.AlwaysActive = false;
            this.streetTB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.streetTB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.streetTB.ControlCode = null;
            this.streetTB.IsRequired = false;
            this.streetTB.Location = new System.Drawing.Point(34, 135);
            this.streetTB.Name = "streetTB";
            this.streetTB.Size = new System.Drawing.Size(207, 22);
            this.streetTB.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.streetTB.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.streetTB.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.streetTB.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.streetTB.StateCommon.Border.Rounding = 2;
            this.streetTB.StateCommon.Border.Width = 1;
            this.streetTB.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.streetTB.TabIndex = 4;
            this.streetTB.ToolTip = "";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(388, 66);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(31, 20);
            this.defaultLabel5.TabIndex = 4;
            this.defaultLabel5.Values.Text = "Kraj";
            // 
            // emailTB
            // 
            this.emailTB.AlwaysActive = false;
            this.emailTB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.emailTB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.emailTB.ControlCode = null;
            this.emailTB.IsRequired = true;
            this.emailTB.Location = new System.Drawing.Point(34, 187);
            this.emailTB.Name = "emailTB";
            this.emailTB.Size = new System.Drawing.Size(207, 24);
            this.emailTB.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.emailTB.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.emailTB.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.emailTB.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.emailTB.StateCommon.Border.Rounding = 2;
            this.emailTB.StateCommon.Border.Width = 2;
            this.emailTB.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.emailTB.TabIndex = 6;
            this.emailTB.ToolTip = "";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(34, 231);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(56, 20);
            this.kryptonLabel8.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.kryptonLabel8.TabIndex = 32;
            this.kryptonLabel8.Values.Text = "Telefon*";
            // 
            // NameTB
            // 
            this.NameTB.AlwaysActive = false;
            this.NameTB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.NameTB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.NameTB.ControlCode = null;
            this.NameTB.IsRequired = true;
            this.NameTB.Location = new System.Drawing.Point(34, 31);
            this.NameTB.Name = "NameTB";
            this.NameTB.Size = new System.Drawing.Size(207, 24);
            this.NameTB.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.NameTB.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.NameTB.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.NameTB.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.NameTB.StateCommon.Border.Rounding = 2;
            this.NameTB.StateCommon.Border.Width = 2;
            this.NameTB.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.NameTB.TabIndex = 0;
            this.NameTB.ToolTip = "";
            // 
            // houseNrTB
            // 
            this.houseNrTB.AlwaysActive = false;
            this.houseNrTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.houseNrTB.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.houseNrTB.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.houseNrTB.ControlCode = null;
            this.houseNrTB.IsRequired = false;
            this.houseNrTB.Location = new System.Drawing.Point(284, 135);
            this.houseNrTB.Name = "houseNrTB";
            this.houseNrTB.Size = new System.Drawing.Size(113, 22);
            this.houseNrTB.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.houseNrTB.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.houseNrTB.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.houseNrTB.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.houseNrTB.StateCommon.Border.Rounding = 2;
            this.houseNrTB.StateCommon.Border.Width = 1;
            this.houseNrTB.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.houseNrTB.TabIndex = 5;
            this.houseNrTB.ToolTip = "";
            // 
            // defaultLabel9
            // 
            this.defaultLabel9.ControlCode = null;
            this.defaultLabel9.Location = new System.Drawing.Point(34, 294);
            this.defaultLabel9.Name = "defaultLabel9";
            this.defaultLabel9.Size = new System.Drawing.Size(94, 20);
            this.defaultLabel9.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.defaultLabel9.TabIndex = 8;
            this.defaultLabel9.Values.Text = "Kod aktywacji *";
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.defaultLabel7.ControlCode = null;
            this.defaultLabel7.Location = new System.Drawing.Point(284, 118);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(124, 20);
            this.defaultLabel7.TabIndex = 6;
            this.defaultLabel7.Values.Text = "Nr domu/mieszkania";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(34, 14);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(39, 20);
            this.defaultLabel1.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Imię*";
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.ControlCode = null;
            this.defaultLabel8.Location = new System.Drawing.Point(34, 170);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new System.Drawing.Size(50, 20);
            this.defaultLabel8.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.defaultLabel8.TabIndex = 7;
            this.defaultLabel8.Values.Text = "E-mail*";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(34, 66);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(79, 20);
            this.defaultLabel4.TabIndex = 3;
            this.defaultLabel4.Values.Text = "Miejscowość";
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(34, 118);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(37, 20);
            this.defaultLabel6.TabIndex = 5;
            this.defaultLabel6.Values.Text = "Ulica";
            // 
            // NFZActivationStep1Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel1);
            this.Name = "NFZActivationStep1Form";
            this.Size = new System.Drawing.Size(536, 458);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.idsDGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryTB)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel9;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel8;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel7;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultMaskedTextBox codeTB;
        private renneMex.Controls.Controls.DefaultTextBox houseNrTB;
        private renneMex.Controls.Controls.DefaultTextBox streetTB;
        private renneMex.Controls.Controls.DefaultComboBox countryTB;
        private renneMex.Controls.Controls.DefaultTextBox cityTB;
        private renneMex.Controls.Controls.DefaultTextBox surnameTB;
        private renneMex.Controls.Controls.DefaultTextBox NameTB;
        private renneMex.Controls.Controls.DefaultTextBox emailTB;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox kryptonRichTextBox1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private renneMex.Controls.Controls.DefaultTextBox postalCodeTB;
        private renneMex.Controls.Controls.DefaultTextBox phoneTB;
        private renneMex.Controls.Controls.DefaultDataGridView idsDGV;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;
        private renneMex.Controls.Controls.DefaultCheckBox testLicenseCB;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkedColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idNFZColumn;
        private System.Windows.Forms.DataGridViewImageColumn DeleteColumn;
    }
}
