using System.Windows.Forms;

namespace GabinetModule.UI.Controls.PatientsControls
{
    public partial class SearchAdvancedControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            renneMex.Controls.Controls.DefaultLabel label1;
            renneMex.Controls.Controls.DefaultLabel label7;
            renneMex.Controls.Controls.DefaultLabel label3;
            renneMex.Controls.Controls.DefaultLabel label4;
            renneMex.Controls.Controls.DefaultLabel label5;
            renneMex.Controls.Controls.DefaultLabel label6;
            renneMex.Controls.Controls.DefaultLabel label10;
            renneMex.Controls.Controls.DefaultLabel label11;
            renneMex.Controls.Controls.DefaultLabel label12;
            renneMex.Controls.Controls.DefaultLabel label13;
            renneMex.Controls.Controls.DefaultLabel label14;
            renneMex.Controls.Controls.DefaultLabel label15;
            renneMex.Controls.Controls.DefaultLabel label17;
            renneMex.Controls.Controls.DefaultLabel label18;
            renneMex.Controls.Controls.DefaultLabel label19;
            renneMex.Controls.Controls.DefaultLabel label20;
            renneMex.Controls.Controls.DefaultLabel label23;
            renneMex.Controls.Controls.DefaultLabel label2;
            renneMex.Controls.Controls.DefaultLabel defaultLabel1;
            renneMex.Controls.Controls.DefaultLabel defaultLabel2;
            renneMex.Controls.Controls.DefaultLabel defaultLabel3;
            ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
            ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchAdvancedControl));
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.defaultPanel3 = new renneMex.Controls.Controls.DefaultPanel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.defaultButton2 = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.surnameBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.nameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.sexComboBox = new GabinetModule.UI.Controls.DictionaryControls.SexesComboBox();
            this.searchBySexCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.peselTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.label8 = new renneMex.Controls.Controls.DefaultLabel();
            this.peselEmptyCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonPanel6 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.birthDayDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.birthOperatorComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.searchByBirthDayCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonPanel5 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.birthPlaceTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonPanel17 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.idNumberTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonPanel7 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.streetTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonPanel8 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.flatTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.houseTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonPanel9 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.cityTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.codeMaskedTextBox = new renneMex.Controls.Controls.DefaultMaskedTextBox();
            this.kryptonPanel11 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.counties1 = new GabinetModule.UI.Controls.DictionaryControls.Counties();
            this.kryptonPanel12 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.states1 = new GabinetModule.UI.Controls.DictionaryControls.States();
            this.kryptonPanel13 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.phoneTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonPanel14 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.emailTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultPanel4 = new renneMex.Controls.Controls.DefaultPanel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.defaultButton3 = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonPanel16 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.educationLevels1 = new GabinetModule.UI.Controls.DictionaryControls.EducationLevels();
            this.kryptonPanel15 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.maritalStatus1 = new GabinetModule.UI.Controls.DictionaryControls.MaritalStatus();
            this.kryptonPanel18 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.bloodGroup1 = new GabinetModule.UI.Controls.DictionaryControls.BloodGroup();
            this.kryptonPanel20 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.assuranceNoTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonPanel19 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.payers1 = new GabinetModule.UI.Controls.DictionaryControls.Payers();
            this.defaultPanel5 = new renneMex.Controls.Controls.DefaultPanel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge3 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.defaultButton4 = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonPanel21 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.diseasesComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.kryptonPanel24 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.rightsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultPanel6 = new renneMex.Controls.Controls.DefaultPanel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge5 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.defaultButton5 = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonPanel25 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.defaultButton6 = new renneMex.Controls.Controls.DefaultButton();
            this.tbIcdKinds = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonPanel23 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.icd10Kinds1 = new GabinetModule.UI.Controls.DictionaryControls.Icd10Kinds();
            this.kryptonPanel10 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.dtIcdFrom = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.chbIcdFrom = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonPanel22 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.dtIcdTo = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.chbIcdTo = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.defaultButton7 = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonBorderEdge4 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.defaultPanel7 = new renneMex.Controls.Controls.DefaultPanel();
            this.dtTermFrom = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.cbTermFrom = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonBorderEdge6 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.defaultPanel8 = new renneMex.Controls.Controls.DefaultPanel();
            this.dtTermTo = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.cbTermTo = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonBorderEdge7 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.defaultPanel9 = new renneMex.Controls.Controls.DefaultPanel();
            this.cbCells = new renneMex.Controls.Controls.DefaultComboBox();
            this.kryptonBorderEdge8 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.defaultPanel10 = new renneMex.Controls.Controls.DefaultPanel();
            this.cbStaffCells = new renneMex.Controls.Controls.DefaultComboBox();
            this.kryptonBorderEdge9 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.wnCellSelected = new renneMex.Controls.Controls.DefaultTooltipButton();
            this.defaultPanel11 = new renneMex.Controls.Controls.DefaultPanel();
            this.kryptonBorderEdge10 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.searchButton = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.comboBoxItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            label1 = new renneMex.Controls.Controls.DefaultLabel();
            label7 = new renneMex.Controls.Controls.DefaultLabel();
            label3 = new renneMex.Controls.Controls.DefaultLabel();
            label4 = new renneMex.Controls.Controls.DefaultLabel();
            label5 = new renneMex.Controls.Controls.DefaultLabel();
            label6 = new renneMex.Controls.Controls.DefaultLabel();
            label10 = new renneMex.Controls.Controls.DefaultLabel();
            label11 = new renneMex.Controls.Controls.DefaultLabel();
            label12 = new renneMex.Controls.Controls.DefaultLabel();
            label13 = new renneMex.Controls.Controls.DefaultLabel();
            label14 = new renneMex.Controls.Controls.DefaultLabel();
            label15 = new renneMex.Controls.Controls.DefaultLabel();
            label17 = new renneMex.Controls.Controls.DefaultLabel();
            label18 = new renneMex.Controls.Controls.DefaultLabel();
            label19 = new renneMex.Controls.Controls.DefaultLabel();
            label20 = new renneMex.Controls.Controls.DefaultLabel();
            label23 = new renneMex.Controls.Controls.DefaultLabel();
            label2 = new renneMex.Controls.Controls.DefaultLabel();
            defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).BeginInit();
            this.defaultPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sexComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).BeginInit();
            this.kryptonPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.birthOperatorComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).BeginInit();
            this.kryptonPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel17)).BeginInit();
            this.kryptonPanel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel7)).BeginInit();
            this.kryptonPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel8)).BeginInit();
            this.kryptonPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel9)).BeginInit();
            this.kryptonPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel11)).BeginInit();
            this.kryptonPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.counties1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel12)).BeginInit();
            this.kryptonPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.states1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel13)).BeginInit();
            this.kryptonPanel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel14)).BeginInit();
            this.kryptonPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel4)).BeginInit();
            this.defaultPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel16)).BeginInit();
            this.kryptonPanel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.educationLevels1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel15)).BeginInit();
            this.kryptonPanel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maritalStatus1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel18)).BeginInit();
            this.kryptonPanel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bloodGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel20)).BeginInit();
            this.kryptonPanel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel19)).BeginInit();
            this.kryptonPanel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.payers1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel5)).BeginInit();
            this.defaultPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel21)).BeginInit();
            this.kryptonPanel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diseasesComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel24)).BeginInit();
            this.kryptonPanel24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rightsComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel6)).BeginInit();
            this.defaultPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel25)).BeginInit();
            this.kryptonPanel25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel23)).BeginInit();
            this.kryptonPanel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icd10Kinds1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel10)).BeginInit();
            this.kryptonPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel22)).BeginInit();
            this.kryptonPanel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel7)).BeginInit();
            this.defaultPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel8)).BeginInit();
            this.defaultPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel9)).BeginInit();
            this.defaultPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCells)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel10)).BeginInit();
            this.defaultPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbStaffCells)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel11)).BeginInit();
            this.defaultPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxItemBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.ControlCode = null;
            label1.Location = new System.Drawing.Point(6, 1);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(65, 20);
            label1.TabIndex = 49;
            label1.Values.Text = "Nazwisko:";
            // 
            // label7
            // 
            label7.ControlCode = null;
            label7.Location = new System.Drawing.Point(6, 1);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(37, 20);
            label7.TabIndex = 49;
            label7.Values.Text = "Imię:";
            // 
            // label3
            // 
            label3.ControlCode = null;
            label3.Location = new System.Drawing.Point(6, 1);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(112, 20);
            label3.TabIndex = 0;
            label3.Values.Text = "Miejsce urodzenia:";
            // 
            // label4
            // 
            label4.ControlCode = null;
            label4.Location = new System.Drawing.Point(6, 1);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(40, 20);
            label4.TabIndex = 49;
            label4.Values.Text = "Ulica:";
            // 
            // label5
            // 
            label5.ControlCode = null;
            label5.Location = new System.Drawing.Point(6, 1);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(124, 20);
            label5.TabIndex = 49;
            label5.Values.Text = "Nr domu/mieszkania";
            // 
            // label6
            // 
            label6.ControlCode = null;
            label6.Location = new System.Drawing.Point(6, 1);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(35, 20);
            label6.TabIndex = 49;
            label6.Values.Text = "Kod:";
            // 
            // label10
            // 
            label10.ControlCode = null;
            label10.Location = new System.Drawing.Point(6, 1);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(50, 20);
            label10.TabIndex = 49;
            label10.Values.Text = "Powiat:";
            // 
            // label11
            // 
            label11.ControlCode = null;
            label11.Location = new System.Drawing.Point(6, 1);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(91, 20);
            label11.TabIndex = 49;
            label11.Values.Text = "Województwo:";
            // 
            // label12
            // 
            label12.ControlCode = null;
            label12.Location = new System.Drawing.Point(6, 1);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(54, 20);
            label12.TabIndex = 49;
            label12.Values.Text = "Telefon:";
            // 
            // label13
            // 
            label13.ControlCode = null;
            label13.Location = new System.Drawing.Point(6, 1);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(47, 20);
            label13.TabIndex = 49;
            label13.Values.Text = "E-mail:";
            // 
            // label14
            // 
            label14.ControlCode = null;
            label14.Location = new System.Drawing.Point(6, 1);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(80, 20);
            label14.TabIndex = 49;
            label14.Values.Text = "Stan cywilny:";
            // 
            // label15
            // 
            label15.ControlCode = null;
            label15.Location = new System.Drawing.Point(6, 1);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(90, 20);
            label15.TabIndex = 49;
            label15.Values.Text = "Wykształcenie:";
            // 
            // label17
            // 
            label17.ControlCode = null;
            label17.Location = new System.Drawing.Point(6, 1);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(72, 20);
            label17.TabIndex = 49;
            label17.Values.Text = "Grupa krwi:";
            // 
            // label18
            // 
            label18.ControlCode = null;
            label18.Location = new System.Drawing.Point(6, 1);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(81, 20);
            label18.TabIndex = 49;
            label18.Values.Text = "Oddział NFZ:";
            // 
            // label19
            // 
            label19.ControlCode = null;
            label19.Location = new System.Drawing.Point(6, 1);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(107, 20);
            label19.TabIndex = 49;
            label19.Values.Text = "Nr ubezpieczenia:";
            // 
            // label20
            // 
            label20.ControlCode = null;
            label20.Location = new System.Drawing.Point(6, 1);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(121, 20);
            label20.TabIndex = 49;
            label20.Values.Text = "Choroby przewlekłe:";
            // 
            // label23
            // 
            label23.ControlCode = null;
            label23.Location = new System.Drawing.Point(2, 1);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(146, 20);
            label23.TabIndex = 49;
            label23.Values.Text = "Uprawnienia dodatkowe:";
            // 
            // label2
            // 
            label2.ControlCode = null;
            label2.Location = new System.Drawing.Point(6, 1);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(102, 20);
            label2.TabIndex = 0;
            label2.Values.Text = "Numer kartoteki:";
            // 
            // defaultLabel1
            // 
            defaultLabel1.ControlCode = null;
            defaultLabel1.Location = new System.Drawing.Point(50, 1);
            defaultLabel1.Name = "defaultLabel1";
            defaultLabel1.Size = new System.Drawing.Size(50, 20);
            defaultLabel1.TabIndex = 50;
            defaultLabel1.Values.Text = "Miasto:";
            // 
            // defaultLabel2
            // 
            defaultLabel2.ControlCode = null;
            defaultLabel2.Location = new System.Drawing.Point(6, 1);
            defaultLabel2.Name = "defaultLabel2";
            defaultLabel2.Size = new System.Drawing.Size(103, 20);
            defaultLabel2.TabIndex = 49;
            defaultLabel2.Values.Text = "Typ rozpoznania:";
            // 
            // defaultLabel3
            // 
            defaultLabel3.ControlCode = null;
            defaultLabel3.Location = new System.Drawing.Point(6, 1);
            defaultLabel3.Name = "defaultLabel3";
            defaultLabel3.Size = new System.Drawing.Size(48, 20);
            defaultLabel3.TabIndex = 49;
            defaultLabel3.Values.Text = "ICD-10";
            // 
            // kryptonLabel7
            // 
            kryptonLabel7.Location = new System.Drawing.Point(6, 1);
            kryptonLabel7.Name = "kryptonLabel7";
            kryptonLabel7.Size = new System.Drawing.Size(62, 20);
            kryptonLabel7.TabIndex = 12;
            kryptonLabel7.Values.Text = "Komórka:";
            // 
            // kryptonLabel8
            // 
            kryptonLabel8.Location = new System.Drawing.Point(6, 1);
            kryptonLabel8.Name = "kryptonLabel8";
            kryptonLabel8.Size = new System.Drawing.Size(48, 20);
            kryptonLabel8.TabIndex = 14;
            kryptonLabel8.Values.Text = "Lekarz:";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.defaultPanel3);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel1);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel2);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel4);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel3);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel6);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel5);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel17);
            this.flowLayoutPanel1.Controls.Add(this.defaultPanel2);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel7);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel8);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel9);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel11);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel12);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel13);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel14);
            this.flowLayoutPanel1.Controls.Add(this.defaultPanel4);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel16);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel15);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel18);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel20);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel19);
            this.flowLayoutPanel1.Controls.Add(this.defaultPanel5);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel21);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel24);
            this.flowLayoutPanel1.Controls.Add(this.defaultPanel6);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel25);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel23);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel10);
            this.flowLayoutPanel1.Controls.Add(this.kryptonPanel22);
            this.flowLayoutPanel1.Controls.Add(this.defaultPanel1);
            this.flowLayoutPanel1.Controls.Add(this.defaultPanel7);
            this.flowLayoutPanel1.Controls.Add(this.defaultPanel8);
            this.flowLayoutPanel1.Controls.Add(this.defaultPanel9);
            this.flowLayoutPanel1.Controls.Add(this.defaultPanel10);
            this.flowLayoutPanel1.Controls.Add(this.defaultPanel11);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(602, 396);
            this.flowLayoutPanel1.TabIndex = 69;
            this.flowLayoutPanel1.SizeChanged += new System.EventHandler(this.flowLayoutPanel1_SizeChanged);
            // 
            // defaultPanel3
            // 
            this.defaultPanel3.Controls.Add(this.kryptonLabel2);
            this.defaultPanel3.Controls.Add(this.defaultButton2);
            this.defaultPanel3.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.defaultPanel3.Name = "defaultPanel3";
            this.defaultPanel3.Size = new System.Drawing.Size(140, 44);
            this.defaultPanel3.TabIndex = 72;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(8, 6);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(78, 33);
            this.kryptonLabel2.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonLabel2.TabIndex = 73;
            this.kryptonLabel2.Values.Text = "Dane\r\npodstawowe";
            this.kryptonLabel2.DoubleClick += new System.EventHandler(this.defaultButton2_Click);
            // 
            // defaultButton2
            // 
            this.defaultButton2.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultButton2.ControlCode = null;
            this.defaultButton2.Dock = System.Windows.Forms.DockStyle.Right;
            this.defaultButton2.Location = new System.Drawing.Point(116, 0);
            this.defaultButton2.Name = "defaultButton2";
            this.defaultButton2.Size = new System.Drawing.Size(24, 44);
            this.defaultButton2.TabIndex = 71;
            this.defaultButton2.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultButton2.Values.Image")));
            this.defaultButton2.Values.Text = "";
            this.defaultButton2.Click += new System.EventHandler(this.defaultButton2_Click);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.surnameBox);
            this.kryptonPanel1.Controls.Add(label1);
            this.kryptonPanel1.Location = new System.Drawing.Point(140, 0);
            this.kryptonPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(140, 44);
            this.kryptonPanel1.TabIndex = 0;
            this.kryptonPanel1.Visible = false;
            // 
            // surnameBox
            // 
            this.surnameBox.AlwaysActive = false;
            this.surnameBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.surnameBox.ControlCode = null;
            this.surnameBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.surnameBox.IsRequired = false;
            this.surnameBox.Location = new System.Drawing.Point(5, 17);
            this.surnameBox.Name = "surnameBox";
            this.surnameBox.Size = new System.Drawing.Size(130, 22);
            this.surnameBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.surnameBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.surnameBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.surnameBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.surnameBox.StateCommon.Border.Rounding = 2;
            this.surnameBox.StateCommon.Border.Width = 1;
            this.surnameBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.surnameBox.TabIndex = 1;
            this.surnameBox.ToolTip = "";
            this.surnameBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.nameTextBox);
            this.kryptonPanel2.Controls.Add(label7);
            this.kryptonPanel2.Location = new System.Drawing.Point(280, 0);
            this.kryptonPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(140, 44);
            this.kryptonPanel2.TabIndex = 1;
            this.kryptonPanel2.Visible = false;
            // 
            // nameTextBox
            // 
            this.nameTextBox.AlwaysActive = false;
            this.nameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nameTextBox.ControlCode = null;
            this.nameTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.nameTextBox.IsRequired = false;
            this.nameTextBox.Location = new System.Drawing.Point(5, 17);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(130, 22);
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
            this.nameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.nameTextBox.TabIndex = 0;
            this.nameTextBox.ToolTip = "";
            this.nameTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.sexComboBox);
            this.kryptonPanel4.Controls.Add(this.searchBySexCheckBox);
            this.kryptonPanel4.Location = new System.Drawing.Point(420, 0);
            this.kryptonPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.Size = new System.Drawing.Size(140, 44);
            this.kryptonPanel4.TabIndex = 2;
            this.kryptonPanel4.Visible = false;
            // 
            // sexComboBox
            // 
            this.sexComboBox.AllowNull = false;
            this.sexComboBox.AllowTextEditing = false;
            this.sexComboBox.AlwaysActive = false;
            this.sexComboBox.ControlCode = null;
            this.sexComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sexComboBox.DropDownWidth = 118;
            this.sexComboBox.IsRequired = false;
            this.sexComboBox.Location = new System.Drawing.Point(6, 16);
            this.sexComboBox.Name = "sexComboBox";
            this.sexComboBox.SelectedSex = null;
            this.sexComboBox.ShowClearButton = false;
            this.sexComboBox.Size = new System.Drawing.Size(121, 23);
            this.sexComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.sexComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.sexComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.sexComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.sexComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.sexComboBox.TabIndex = 53;
            this.sexComboBox.ToolTip = "";
            // 
            // searchBySexCheckBox
            // 
            this.searchBySexCheckBox.Location = new System.Drawing.Point(9, -1);
            this.searchBySexCheckBox.Name = "searchBySexCheckBox";
            this.searchBySexCheckBox.Size = new System.Drawing.Size(46, 20);
            this.searchBySexCheckBox.TabIndex = 52;
            this.searchBySexCheckBox.Values.Text = "Płeć";
            this.searchBySexCheckBox.CheckedChanged += new System.EventHandler(this.searchBySexCheckBox_CheckedChanged);
            this.searchBySexCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.peselTextBox);
            this.kryptonPanel3.Controls.Add(this.label8);
            this.kryptonPanel3.Controls.Add(this.peselEmptyCheckBox);
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 44);
            this.kryptonPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.Size = new System.Drawing.Size(140, 44);
            this.kryptonPanel3.TabIndex = 3;
            this.kryptonPanel3.Visible = false;
            // 
            // peselTextBox
            // 
            this.peselTextBox.AlwaysActive = false;
            this.peselTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.peselTextBox.ControlCode = null;
            this.peselTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.peselTextBox.IsRequired = false;
            this.peselTextBox.Location = new System.Drawing.Point(5, 17);
            this.peselTextBox.Name = "peselTextBox";
            this.peselTextBox.Size = new System.Drawing.Size(130, 22);
            this.peselTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.peselTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.peselTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.peselTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.peselTextBox.StateCommon.Border.Rounding = 2;
            this.peselTextBox.StateCommon.Border.Width = 1;
            this.peselTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.peselTextBox.TabIndex = 1;
            this.peselTextBox.ToolTip = "";
            this.peselTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label8
            // 
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(9, 1);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 20);
            this.label8.TabIndex = 0;
            this.label8.Values.Text = "Pesel:";
            // 
            // peselEmptyCheckBox
            // 
            this.peselEmptyCheckBox.Location = new System.Drawing.Point(47, 1);
            this.peselEmptyCheckBox.Name = "peselEmptyCheckBox";
            this.peselEmptyCheckBox.Size = new System.Drawing.Size(47, 20);
            this.peselEmptyCheckBox.TabIndex = 56;
            this.peselEmptyCheckBox.Values.Text = "brak";
            this.peselEmptyCheckBox.CheckedChanged += new System.EventHandler(this.peselEmptyCheckBox_CheckedChanged);
            this.peselEmptyCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // kryptonPanel6
            // 
            this.kryptonPanel6.Controls.Add(this.birthDayDateTimePicker);
            this.kryptonPanel6.Controls.Add(this.birthOperatorComboBox);
            this.kryptonPanel6.Controls.Add(this.searchByBirthDayCheckBox);
            this.kryptonPanel6.Location = new System.Drawing.Point(140, 44);
            this.kryptonPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel6.Name = "kryptonPanel6";
            this.kryptonPanel6.Size = new System.Drawing.Size(140, 44);
            this.kryptonPanel6.TabIndex = 4;
            this.kryptonPanel6.Visible = false;
            // 
            // birthDayDateTimePicker
            // 
            this.birthDayDateTimePicker.AlwaysActive = false;
            this.birthDayDateTimePicker.CalendarTodayDate = new System.DateTime(2010, 12, 13, 11, 23, 42, 936);
            this.birthDayDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.birthDayDateTimePicker.ControlCode = null;
            this.birthDayDateTimePicker.Enabled = false;
            this.birthDayDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.birthDayDateTimePicker.IsRequired = false;
            this.birthDayDateTimePicker.Location = new System.Drawing.Point(42, 19);
            this.birthDayDateTimePicker.Name = "birthDayDateTimePicker";
            this.birthDayDateTimePicker.Size = new System.Drawing.Size(93, 23);
            this.birthDayDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.birthDayDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.birthDayDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.birthDayDateTimePicker.StateCommon.Border.Rounding = 2;
            this.birthDayDateTimePicker.StateCommon.Border.Width = 1;
            this.birthDayDateTimePicker.TabIndex = 2;
            this.birthDayDateTimePicker.ValueNullable = new System.DateTime(2010, 12, 13, 11, 23, 42, 936);
            this.birthDayDateTimePicker.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // birthOperatorComboBox
            // 
            this.birthOperatorComboBox.AllowNull = true;
            this.birthOperatorComboBox.AllowTextEditing = false;
            this.birthOperatorComboBox.AlwaysActive = false;
            this.birthOperatorComboBox.ControlCode = null;
            this.birthOperatorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.birthOperatorComboBox.DropDownWidth = 44;
            this.birthOperatorComboBox.Enabled = false;
            this.birthOperatorComboBox.IsRequired = false;
            this.birthOperatorComboBox.Items.AddRange(new object[] {
            "=",
            "<",
            ">"});
            this.birthOperatorComboBox.Location = new System.Drawing.Point(5, 18);
            this.birthOperatorComboBox.Name = "birthOperatorComboBox";
            this.birthOperatorComboBox.ShowClearButton = false;
            this.birthOperatorComboBox.Size = new System.Drawing.Size(36, 23);
            this.birthOperatorComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.birthOperatorComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.birthOperatorComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.birthOperatorComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.birthOperatorComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.birthOperatorComboBox.TabIndex = 1;
            this.birthOperatorComboBox.Text = "=";
            this.birthOperatorComboBox.ToolTip = "";
            this.birthOperatorComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // searchByBirthDayCheckBox
            // 
            this.searchByBirthDayCheckBox.Location = new System.Drawing.Point(6, 1);
            this.searchByBirthDayCheckBox.Name = "searchByBirthDayCheckBox";
            this.searchByBirthDayCheckBox.Size = new System.Drawing.Size(106, 20);
            this.searchByBirthDayCheckBox.TabIndex = 0;
            this.searchByBirthDayCheckBox.Values.Text = "Data urodzenia";
            this.searchByBirthDayCheckBox.CheckedChanged += new System.EventHandler(this.searchByBirthDayCheckBox_CheckedChanged);
            this.searchByBirthDayCheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // kryptonPanel5
            // 
            this.kryptonPanel5.Controls.Add(this.birthPlaceTextBox);
            this.kryptonPanel5.Controls.Add(label3);
            this.kryptonPanel5.Location = new System.Drawing.Point(280, 44);
            this.kryptonPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel5.Name = "kryptonPanel5";
            this.kryptonPanel5.Size = new System.Drawing.Size(140, 44);
            this.kryptonPanel5.TabIndex = 5;
            this.kryptonPanel5.Visible = false;
            // 
            // birthPlaceTextBox
            // 
            this.birthPlaceTextBox.AlwaysActive = false;
            this.birthPlaceTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.birthPlaceTextBox.ControlCode = null;
            this.birthPlaceTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.birthPlaceTextBox.IsRequired = false;
            this.birthPlaceTextBox.Location = new System.Drawing.Point(5, 17);
            this.birthPlaceTextBox.Name = "birthPlaceTextBox";
            this.birthPlaceTextBox.Size = new System.Drawing.Size(130, 22);
            this.birthPlaceTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.birthPlaceTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.birthPlaceTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.birthPlaceTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.birthPlaceTextBox.StateCommon.Border.Rounding = 2;
            this.birthPlaceTextBox.StateCommon.Border.Width = 1;
            this.birthPlaceTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.birthPlaceTextBox.TabIndex = 1;
            this.birthPlaceTextBox.ToolTip = "";
            this.birthPlaceTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // kryptonPanel17
            // 
            this.kryptonPanel17.Controls.Add(this.idNumberTextBox);
            this.kryptonPanel17.Controls.Add(label2);
            this.kryptonPanel17.Location = new System.Drawing.Point(420, 44);
            this.kryptonPanel17.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel17.Name = "kryptonPanel17";
            this.kryptonPanel17.Size = new System.Drawing.Size(140, 44);
            this.kryptonPanel17.TabIndex = 6;
            this.kryptonPanel17.Visible = false;
            // 
            // idNumberTextBox
            // 
            this.idNumberTextBox.AlwaysActive = false;
            this.idNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.idNumberTextBox.ControlCode = null;
            this.idNumberTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.idNumberTextBox.IsRequired = false;
            this.idNumberTextBox.Location = new System.Drawing.Point(5, 17);
            this.idNumberTextBox.Name = "idNumberTextBox";
            this.idNumberTextBox.Size = new System.Drawing.Size(130, 22);
            this.idNumberTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.idNumberTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.idNumberTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.idNumberTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.idNumberTextBox.StateCommon.Border.Rounding = 2;
            this.idNumberTextBox.StateCommon.Border.Width = 1;
            this.idNumberTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.idNumberTextBox.TabIndex = 1;
            this.idNumberTextBox.ToolTip = "";
            this.idNumberTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.kryptonLabel1);
            this.defaultPanel2.Controls.Add(this.kryptonBorderEdge1);
            this.defaultPanel2.Controls.Add(this.defaultButton1);
            this.defaultPanel2.Location = new System.Drawing.Point(0, 88);
            this.defaultPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.Size = new System.Drawing.Size(140, 44);
            this.defaultPanel2.TabIndex = 71;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(8, 6);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(73, 33);
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonLabel1.TabIndex = 73;
            this.kryptonLabel1.Values.Text = "Dane\r\nkontaktowe";
            this.kryptonLabel1.DoubleClick += new System.EventHandler(this.defaultButton1_Click);
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(1, 44);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // defaultButton1
            // 
            this.defaultButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Dock = System.Windows.Forms.DockStyle.Right;
            this.defaultButton1.Location = new System.Drawing.Point(116, 0);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(24, 44);
            this.defaultButton1.TabIndex = 71;
            this.defaultButton1.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultButton1.Values.Image")));
            this.defaultButton1.Values.Text = "";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // kryptonPanel7
            // 
            this.kryptonPanel7.Controls.Add(this.streetTextBox);
            this.kryptonPanel7.Controls.Add(label4);
            this.kryptonPanel7.Location = new System.Drawing.Point(140, 88);
            this.kryptonPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel7.Name = "kryptonPanel7";
            this.kryptonPanel7.Size = new System.Drawing.Size(140, 44);
            this.kryptonPanel7.TabIndex = 7;
            this.kryptonPanel7.Visible = false;
            // 
            // streetTextBox
            // 
            this.streetTextBox.AlwaysActive = false;
            this.streetTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.streetTextBox.ControlCode = null;
            this.streetTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.streetTextBox.IsRequired = false;
            this.streetTextBox.Location = new System.Drawing.Point(5, 17);
            this.streetTextBox.Name = "streetTextBox";
            this.streetTextBox.Size = new System.Drawing.Size(130, 22);
            this.streetTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.streetTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.streetTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.streetTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.streetTextBox.StateCommon.Border.Rounding = 2;
            this.streetTextBox.StateCommon.Border.Width = 1;
            this.streetTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.streetTextBox.TabIndex = 0;
            this.streetTextBox.ToolTip = "";
            this.streetTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // kryptonPanel8
            // 
            this.kryptonPanel8.Controls.Add(this.flatTextBox);
            this.kryptonPanel8.Controls.Add(this.houseTextBox);
            this.kryptonPanel8.Controls.Add(label5);
            this.kryptonPanel8.Location = new System.Drawing.Point(280, 88);
            this.kryptonPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel8.Name = "kryptonPanel8";
            this.kryptonPanel8.Size = new System.Drawing.Size(140, 44);
            this.kryptonPanel8.TabIndex = 8;
            this.kryptonPanel8.Visible = false;
            // 
            // flatTextBox
            // 
            this.flatTextBox.AlwaysActive = false;
            this.flatTextBox.ControlCode = null;
            this.flatTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.flatTextBox.IsRequired = false;
            this.flatTextBox.Location = new System.Drawing.Point(76, 18);
            this.flatTextBox.Name = "flatTextBox";
            this.flatTextBox.Size = new System.Drawing.Size(60, 22);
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
            this.flatTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.flatTextBox.TabIndex = 1;
            this.flatTextBox.ToolTip = "";
            this.flatTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // houseTextBox
            // 
            this.houseTextBox.AlwaysActive = false;
            this.houseTextBox.ControlCode = null;
            this.houseTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.houseTextBox.IsRequired = false;
            this.houseTextBox.Location = new System.Drawing.Point(7, 18);
            this.houseTextBox.Name = "houseTextBox";
            this.houseTextBox.Size = new System.Drawing.Size(63, 22);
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
            this.houseTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.houseTextBox.TabIndex = 0;
            this.houseTextBox.ToolTip = "";
            this.houseTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // kryptonPanel9
            // 
            this.kryptonPanel9.Controls.Add(this.cityTextBox);
            this.kryptonPanel9.Controls.Add(this.codeMaskedTextBox);
            this.kryptonPanel9.Controls.Add(label6);
            this.kryptonPanel9.Controls.Add(defaultLabel1);
            this.kryptonPanel9.Location = new System.Drawing.Point(420, 88);
            this.kryptonPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel9.Name = "kryptonPanel9";
            this.kryptonPanel9.Size = new System.Drawing.Size(140, 44);
            this.kryptonPanel9.TabIndex = 10;
            this.kryptonPanel9.Visible = false;
            // 
            // cityTextBox
            // 
            this.cityTextBox.AlwaysActive = false;
            this.cityTextBox.ControlCode = null;
            this.cityTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.cityTextBox.IsRequired = false;
            this.cityTextBox.Location = new System.Drawing.Point(50, 18);
            this.cityTextBox.Name = "cityTextBox";
            this.cityTextBox.Size = new System.Drawing.Size(85, 22);
            this.cityTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.cityTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cityTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.cityTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cityTextBox.StateCommon.Border.Rounding = 2;
            this.cityTextBox.StateCommon.Border.Width = 1;
            this.cityTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.cityTextBox.TabIndex = 0;
            this.cityTextBox.ToolTip = "";
            this.cityTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // codeMaskedTextBox
            // 
            this.codeMaskedTextBox.AlwaysActive = false;
            this.codeMaskedTextBox.ControlCode = null;
            this.codeMaskedTextBox.HidePromptOnLeave = true;
            this.codeMaskedTextBox.IsRequired = false;
            this.codeMaskedTextBox.Location = new System.Drawing.Point(5, 18);
            this.codeMaskedTextBox.Mask = "00-000";
            this.codeMaskedTextBox.Name = "codeMaskedTextBox";
            this.codeMaskedTextBox.Size = new System.Drawing.Size(44, 22);
            this.codeMaskedTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.codeMaskedTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.codeMaskedTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.codeMaskedTextBox.StateCommon.Border.Rounding = 2;
            this.codeMaskedTextBox.StateCommon.Border.Width = 1;
            this.codeMaskedTextBox.TabIndex = 0;
            this.codeMaskedTextBox.Text = "  -";
            this.codeMaskedTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // kryptonPanel11
            // 
            this.kryptonPanel11.Controls.Add(this.counties1);
            this.kryptonPanel11.Controls.Add(label10);
            this.kryptonPanel11.Location = new System.Drawing.Point(0, 132);
            this.kryptonPanel11.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel11.Name = "kryptonPanel11";
            this.kryptonPanel11.Size = new System.Drawing.Size(140, 44);
            this.kryptonPanel11.TabIndex = 11;
            this.kryptonPanel11.Visible = false;
            // 
            // counties1
            // 
            this.counties1.AllowNull = true;
            this.counties1.AllowTextEditing = false;
            this.counties1.AlwaysActive = false;
            this.counties1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.counties1.ControlCode = null;
            this.counties1.DisplayMember = "Name";
            this.counties1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.counties1.DropDownWidth = 176;
            this.counties1.IsRequired = false;
            this.counties1.Location = new System.Drawing.Point(5, 17);
            this.counties1.Name = "counties1";
            this.counties1.SelectedCounty = null;
            this.counties1.ShowClearButton = true;
            this.counties1.Size = new System.Drawing.Size(130, 23);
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
            this.counties1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // kryptonPanel12
            // 
            this.kryptonPanel12.Controls.Add(this.states1);
            this.kryptonPanel12.Controls.Add(label11);
            this.kryptonPanel12.Location = new System.Drawing.Point(140, 132);
            this.kryptonPanel12.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel12.Name = "kryptonPanel12";
            this.kryptonPanel12.Size = new System.Drawing.Size(140, 44);
            this.kryptonPanel12.TabIndex = 12;
            this.kryptonPanel12.Visible = false;
            // 
            // states1
            // 
            this.states1.AllowNull = true;
            this.states1.AllowTextEditing = false;
            this.states1.AlwaysActive = false;
            this.states1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.states1.ControlCode = null;
            this.states1.DisplayMember = "Name";
            this.states1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.states1.DropDownWidth = 184;
            this.states1.IsRequired = false;
            this.states1.Location = new System.Drawing.Point(5, 17);
            this.states1.Name = "states1";
            this.states1.SelectedState = null;
            this.states1.ShowClearButton = true;
            this.states1.Size = new System.Drawing.Size(130, 23);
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
            this.states1.ValueMember = "state_id";
            this.states1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // kryptonPanel13
            // 
            this.kryptonPanel13.Controls.Add(this.phoneTextBox);
            this.kryptonPanel13.Controls.Add(label12);
            this.kryptonPanel13.Location = new System.Drawing.Point(280, 132);
            this.kryptonPanel13.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel13.Name = "kryptonPanel13";
            this.kryptonPanel13.Size = new System.Drawing.Size(140, 44);
            this.kryptonPanel13.TabIndex = 13;
            this.kryptonPanel13.Visible = false;
            // 
            // phoneTextBox
            // 
            this.phoneTextBox.AlwaysActive = false;
            this.phoneTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.phoneTextBox.ControlCode = null;
            this.phoneTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.phoneTextBox.IsRequired = false;
            this.phoneTextBox.Location = new System.Drawing.Point(5, 17);
            this.phoneTextBox.Name = "phoneTextBox";
            this.phoneTextBox.Size = new System.Drawing.Size(130, 22);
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
            this.phoneTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.phoneTextBox.TabIndex = 0;
            this.phoneTextBox.ToolTip = "";
            this.phoneTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // kryptonPanel14
            // 
            this.kryptonPanel14.Controls.Add(this.emailTextBox);
            this.kryptonPanel14.Controls.Add(label13);
            this.kryptonPanel14.Location = new System.Drawing.Point(420, 132);
            this.kryptonPanel14.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel14.Name = "kryptonPanel14";
            this.kryptonPanel14.Size = new System.Drawing.Size(140, 44);
            this.kryptonPanel14.TabIndex = 14;
            this.kryptonPanel14.Visible = false;
            // 
            // emailTextBox
            // 
            this.emailTextBox.AlwaysActive = false;
            this.emailTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emailTextBox.ControlCode = null;
            this.emailTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.emailTextBox.IsRequired = false;
            this.emailTextBox.Location = new System.Drawing.Point(5, 17);
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Size = new System.Drawing.Size(130, 22);
            this.emailTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.emailTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.emailTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.emailTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.emailTextBox.StateCommon.Border.Rounding = 2;
            this.emailTextBox.StateCommon.Border.Width = 1;
            this.emailTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.emailTextBox.TabIndex = 0;
            this.emailTextBox.ToolTip = "";
            this.emailTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // defaultPanel4
            // 
            this.defaultPanel4.Controls.Add(this.kryptonLabel3);
            this.defaultPanel4.Controls.Add(this.kryptonBorderEdge2);
            this.defaultPanel4.Controls.Add(this.defaultButton3);
            this.defaultPanel4.Location = new System.Drawing.Point(0, 176);
            this.defaultPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.defaultPanel4.Name = "defaultPanel4";
            this.defaultPanel4.Size = new System.Drawing.Size(140, 44);
            this.defaultPanel4.TabIndex = 73;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(8, 6);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(70, 33);
            this.kryptonLabel3.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonLabel3.TabIndex = 73;
            this.kryptonLabel3.Values.Text = "Dane\r\ndodatkowe";
            this.kryptonLabel3.DoubleClick += new System.EventHandler(this.defaultButton3_Click);
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(1, 44);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // defaultButton3
            // 
            this.defaultButton3.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultButton3.ControlCode = null;
            this.defaultButton3.Dock = System.Windows.Forms.DockStyle.Right;
            this.defaultButton3.Location = new System.Drawing.Point(116, 0);
            this.defaultButton3.Name = "defaultButton3";
            this.defaultButton3.Size = new System.Drawing.Size(24, 44);
            this.defaultButton3.TabIndex = 71;
            this.defaultButton3.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultButton3.Values.Image")));
            this.defaultButton3.Values.Text = "";
            this.defaultButton3.Click += new System.EventHandler(this.defaultButton3_Click);
            // 
            // kryptonPanel16
            // 
            this.kryptonPanel16.Controls.Add(this.educationLevels1);
            this.kryptonPanel16.Controls.Add(label15);
            this.kryptonPanel16.Location = new System.Drawing.Point(140, 176);
            this.kryptonPanel16.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel16.Name = "kryptonPanel16";
            this.kryptonPanel16.Size = new System.Drawing.Size(140, 44);
            this.kryptonPanel16.TabIndex = 15;
            this.kryptonPanel16.Visible = false;
            // 
            // educationLevels1
            // 
            this.educationLevels1.AllowNull = true;
            this.educationLevels1.AllowTextEditing = false;
            this.educationLevels1.AlwaysActive = false;
            this.educationLevels1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.educationLevels1.ControlCode = null;
            this.educationLevels1.DisplayMember = "name";
            this.educationLevels1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.educationLevels1.DropDownWidth = 176;
            this.educationLevels1.IsRequired = false;
            this.educationLevels1.Location = new System.Drawing.Point(5, 17);
            this.educationLevels1.Name = "educationLevels1";
            this.educationLevels1.SelectedEducationLevel = null;
            this.educationLevels1.ShowClearButton = true;
            this.educationLevels1.Size = new System.Drawing.Size(130, 23);
            this.educationLevels1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.educationLevels1.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.educationLevels1.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.educationLevels1.StateCommon.ComboBox.Border.Rounding = 2;
            this.educationLevels1.StateCommon.ComboBox.Border.Width = 1;
            this.educationLevels1.TabIndex = 0;
            this.educationLevels1.ToolTip = "";
            this.educationLevels1.ValueMember = "education_level_id";
            this.educationLevels1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // kryptonPanel15
            // 
            this.kryptonPanel15.Controls.Add(this.maritalStatus1);
            this.kryptonPanel15.Controls.Add(label14);
            this.kryptonPanel15.Location = new System.Drawing.Point(280, 176);
            this.kryptonPanel15.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel15.Name = "kryptonPanel15";
            this.kryptonPanel15.Size = new System.Drawing.Size(140, 44);
            this.kryptonPanel15.TabIndex = 16;
            this.kryptonPanel15.Visible = false;
            // 
            // maritalStatus1
            // 
            this.maritalStatus1.AllowNull = true;
            this.maritalStatus1.AllowTextEditing = false;
            this.maritalStatus1.AlwaysActive = false;
            this.maritalStatus1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.maritalStatus1.ControlCode = null;
            this.maritalStatus1.DisplayMember = "name";
            this.maritalStatus1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.maritalStatus1.DropDownWidth = 184;
            this.maritalStatus1.IsRequired = false;
            this.maritalStatus1.Location = new System.Drawing.Point(5, 17);
            this.maritalStatus1.Name = "maritalStatus1";
            this.maritalStatus1.SelectedMaritalStatus = null;
            this.maritalStatus1.ShowClearButton = true;
            this.maritalStatus1.Size = new System.Drawing.Size(130, 23);
            this.maritalStatus1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.maritalStatus1.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.maritalStatus1.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.maritalStatus1.StateCommon.ComboBox.Border.Rounding = 2;
            this.maritalStatus1.StateCommon.ComboBox.Border.Width = 1;
            this.maritalStatus1.TabIndex = 0;
            this.maritalStatus1.ToolTip = "";
            this.maritalStatus1.ValueMember = "marital_status_id";
            this.maritalStatus1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // kryptonPanel18
            // 
            this.kryptonPanel18.Controls.Add(this.bloodGroup1);
            this.kryptonPanel18.Controls.Add(label17);
            this.kryptonPanel18.Location = new System.Drawing.Point(420, 176);
            this.kryptonPanel18.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel18.Name = "kryptonPanel18";
            this.kryptonPanel18.Size = new System.Drawing.Size(140, 44);
            this.kryptonPanel18.TabIndex = 17;
            this.kryptonPanel18.Visible = false;
            // 
            // bloodGroup1
            // 
            this.bloodGroup1.AllowNull = true;
            this.bloodGroup1.AllowTextEditing = false;
            this.bloodGroup1.AlwaysActive = false;
            this.bloodGroup1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bloodGroup1.ControlCode = null;
            this.bloodGroup1.DisplayMember = "name";
            this.bloodGroup1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bloodGroup1.DropDownWidth = 176;
            this.bloodGroup1.IsRequired = false;
            this.bloodGroup1.Location = new System.Drawing.Point(5, 17);
            this.bloodGroup1.Name = "bloodGroup1";
            this.bloodGroup1.SelectedBloodGroup = null;
            this.bloodGroup1.ShowClearButton = true;
            this.bloodGroup1.Size = new System.Drawing.Size(130, 23);
            this.bloodGroup1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.bloodGroup1.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.bloodGroup1.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.bloodGroup1.StateCommon.ComboBox.Border.Rounding = 2;
            this.bloodGroup1.StateCommon.ComboBox.Border.Width = 1;
            this.bloodGroup1.TabIndex = 0;
            this.bloodGroup1.ToolTip = "";
            this.bloodGroup1.ValueMember = "patient_blood_grp_id";
            this.bloodGroup1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // kryptonPanel20
            // 
            this.kryptonPanel20.Controls.Add(this.assuranceNoTextBox);
            this.kryptonPanel20.Controls.Add(label19);
            this.kryptonPanel20.Location = new System.Drawing.Point(0, 220);
            this.kryptonPanel20.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel20.Name = "kryptonPanel20";
            this.kryptonPanel20.Size = new System.Drawing.Size(140, 44);
            this.kryptonPanel20.TabIndex = 18;
            this.kryptonPanel20.Visible = false;
            // 
            // assuranceNoTextBox
            // 
            this.assuranceNoTextBox.AlwaysActive = false;
            this.assuranceNoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.assuranceNoTextBox.ControlCode = null;
            this.assuranceNoTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.assuranceNoTextBox.IsRequired = false;
            this.assuranceNoTextBox.Location = new System.Drawing.Point(5, 17);
            this.assuranceNoTextBox.Name = "assuranceNoTextBox";
            this.assuranceNoTextBox.Size = new System.Drawing.Size(130, 22);
            this.assuranceNoTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.assuranceNoTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.assuranceNoTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.assuranceNoTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.assuranceNoTextBox.StateCommon.Border.Rounding = 2;
            this.assuranceNoTextBox.StateCommon.Border.Width = 1;
            this.assuranceNoTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.assuranceNoTextBox.TabIndex = 0;
            this.assuranceNoTextBox.ToolTip = "";
            this.assuranceNoTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // kryptonPanel19
            // 
            this.kryptonPanel19.Controls.Add(this.payers1);
            this.kryptonPanel19.Controls.Add(label18);
            this.kryptonPanel19.Location = new System.Drawing.Point(140, 220);
            this.kryptonPanel19.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel19.Name = "kryptonPanel19";
            this.kryptonPanel19.Size = new System.Drawing.Size(140, 44);
            this.kryptonPanel19.TabIndex = 19;
            this.kryptonPanel19.Visible = false;
            // 
            // payers1
            // 
            this.payers1.AllowNull = true;
            this.payers1.AllowTextEditing = false;
            this.payers1.AlwaysActive = false;
            this.payers1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.payers1.ControlCode = null;
            this.payers1.DisplayMember = "CodeName";
            this.payers1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.payers1.DropDownWidth = 176;
            this.payers1.IsRequired = false;
            this.payers1.Location = new System.Drawing.Point(5, 17);
            this.payers1.Name = "payers1";
            this.payers1.SelectedPayer = null;
            this.payers1.ShowClearButton = true;
            this.payers1.Size = new System.Drawing.Size(130, 23);
            this.payers1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.payers1.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.payers1.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.payers1.StateCommon.ComboBox.Border.Rounding = 2;
            this.payers1.StateCommon.ComboBox.Border.Width = 1;
            this.payers1.TabIndex = 0;
            this.payers1.ToolTip = "";
            this.payers1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // defaultPanel5
            // 
            this.defaultPanel5.Controls.Add(this.kryptonLabel4);
            this.defaultPanel5.Controls.Add(this.kryptonBorderEdge3);
            this.defaultPanel5.Controls.Add(this.defaultButton4);
            this.defaultPanel5.Location = new System.Drawing.Point(280, 220);
            this.defaultPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.defaultPanel5.Name = "defaultPanel5";
            this.defaultPanel5.Size = new System.Drawing.Size(140, 44);
            this.defaultPanel5.TabIndex = 74;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(8, 6);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(77, 33);
            this.kryptonLabel4.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonLabel4.TabIndex = 73;
            this.kryptonLabel4.Values.Text = "Uprawnienia\r\ndo recept";
            this.kryptonLabel4.DoubleClick += new System.EventHandler(this.defaultButton4_Click);
            // 
            // kryptonBorderEdge3
            // 
            this.kryptonBorderEdge3.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonBorderEdge3.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge3.Name = "kryptonBorderEdge3";
            this.kryptonBorderEdge3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge3.Size = new System.Drawing.Size(1, 44);
            this.kryptonBorderEdge3.Text = "kryptonBorderEdge3";
            // 
            // defaultButton4
            // 
            this.defaultButton4.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultButton4.ControlCode = null;
            this.defaultButton4.Dock = System.Windows.Forms.DockStyle.Right;
            this.defaultButton4.Location = new System.Drawing.Point(116, 0);
            this.defaultButton4.Name = "defaultButton4";
            this.defaultButton4.Size = new System.Drawing.Size(24, 44);
            this.defaultButton4.TabIndex = 71;
            this.defaultButton4.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultButton4.Values.Image")));
            this.defaultButton4.Values.Text = "";
            this.defaultButton4.Click += new System.EventHandler(this.defaultButton4_Click);
            // 
            // kryptonPanel21
            // 
            this.kryptonPanel21.Controls.Add(this.diseasesComboBox);
            this.kryptonPanel21.Controls.Add(label20);
            this.kryptonPanel21.Location = new System.Drawing.Point(420, 220);
            this.kryptonPanel21.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel21.Name = "kryptonPanel21";
            this.kryptonPanel21.Size = new System.Drawing.Size(140, 44);
            this.kryptonPanel21.TabIndex = 20;
            this.kryptonPanel21.Visible = false;
            // 
            // diseasesComboBox
            // 
            this.diseasesComboBox.AllowNull = true;
            this.diseasesComboBox.AllowTextEditing = false;
            this.diseasesComboBox.AlwaysActive = false;
            this.diseasesComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.diseasesComboBox.ControlCode = null;
            this.diseasesComboBox.DisplayMember = "DiseaseName";
            this.diseasesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.diseasesComboBox.DropDownWidth = 184;
            this.diseasesComboBox.IsRequired = false;
            this.diseasesComboBox.Location = new System.Drawing.Point(5, 17);
            this.diseasesComboBox.Name = "diseasesComboBox";
            this.diseasesComboBox.ShowClearButton = true;
            this.diseasesComboBox.Size = new System.Drawing.Size(130, 23);
            this.diseasesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.diseasesComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.diseasesComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.diseasesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.diseasesComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.diseasesComboBox.TabIndex = 0;
            this.diseasesComboBox.ToolTip = "";
            this.diseasesComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // kryptonPanel24
            // 
            this.kryptonPanel24.Controls.Add(this.rightsComboBox);
            this.kryptonPanel24.Controls.Add(label23);
            this.kryptonPanel24.Location = new System.Drawing.Point(0, 264);
            this.kryptonPanel24.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel24.Name = "kryptonPanel24";
            this.kryptonPanel24.Size = new System.Drawing.Size(140, 44);
            this.kryptonPanel24.TabIndex = 21;
            this.kryptonPanel24.Visible = false;
            // 
            // rightsComboBox
            // 
            this.rightsComboBox.AllowNull = true;
            this.rightsComboBox.AllowTextEditing = false;
            this.rightsComboBox.AlwaysActive = false;
            this.rightsComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rightsComboBox.ControlCode = null;
            this.rightsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rightsComboBox.DropDownWidth = 176;
            this.rightsComboBox.IsRequired = false;
            this.rightsComboBox.Location = new System.Drawing.Point(5, 17);
            this.rightsComboBox.Name = "rightsComboBox";
            this.rightsComboBox.ShowClearButton = true;
            this.rightsComboBox.Size = new System.Drawing.Size(130, 23);
            this.rightsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.rightsComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.rightsComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.rightsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.rightsComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.rightsComboBox.TabIndex = 0;
            this.rightsComboBox.ToolTip = "";
            this.rightsComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // defaultPanel6
            // 
            this.defaultPanel6.Controls.Add(this.kryptonLabel5);
            this.defaultPanel6.Controls.Add(this.kryptonBorderEdge5);
            this.defaultPanel6.Controls.Add(this.defaultButton5);
            this.defaultPanel6.Location = new System.Drawing.Point(140, 264);
            this.defaultPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.defaultPanel6.Name = "defaultPanel6";
            this.defaultPanel6.Size = new System.Drawing.Size(140, 44);
            this.defaultPanel6.TabIndex = 75;
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(8, 6);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(78, 33);
            this.kryptonLabel5.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonLabel5.TabIndex = 73;
            this.kryptonLabel5.Values.Text = "Rozpoznania\r\nICD-10";
            // 
            // kryptonBorderEdge5
            // 
            this.kryptonBorderEdge5.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonBorderEdge5.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge5.Name = "kryptonBorderEdge5";
            this.kryptonBorderEdge5.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge5.Size = new System.Drawing.Size(1, 44);
            this.kryptonBorderEdge5.Text = "kryptonBorderEdge5";
            // 
            // defaultButton5
            // 
            this.defaultButton5.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultButton5.ControlCode = null;
            this.defaultButton5.Dock = System.Windows.Forms.DockStyle.Right;
            this.defaultButton5.Location = new System.Drawing.Point(116, 0);
            this.defaultButton5.Name = "defaultButton5";
            this.defaultButton5.Size = new System.Drawing.Size(24, 44);
            this.defaultButton5.TabIndex = 71;
            this.defaultButton5.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultButton5.Values.Image")));
            this.defaultButton5.Values.Text = "";
            this.defaultButton5.Click += new System.EventHandler(this.defaultButton5_Click);
            // 
            // kryptonPanel25
            // 
            this.kryptonPanel25.Controls.Add(this.defaultButton6);
            this.kryptonPanel25.Controls.Add(this.tbIcdKinds);
            this.kryptonPanel25.Controls.Add(defaultLabel3);
            this.kryptonPanel25.Location = new System.Drawing.Point(280, 264);
            this.kryptonPanel25.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel25.Name = "kryptonPanel25";
            this.kryptonPanel25.Size = new System.Drawing.Size(140, 44);
            this.kryptonPanel25.TabIndex = 79;
            this.kryptonPanel25.Visible = false;
            // 
            // defaultButton6
            // 
            this.defaultButton6.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultButton6.ControlCode = null;
            this.defaultButton6.Location = new System.Drawing.Point(117, 12);
            this.defaultButton6.Name = "defaultButton6";
            this.defaultButton6.Size = new System.Drawing.Size(24, 31);
            this.defaultButton6.TabIndex = 72;
            this.toolTip1.SetToolTip(this.defaultButton6, "Dodaj rozpoznania przy pomocy wyszukiwarki ICD-10");
            this.defaultButton6.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultButton6.Values.Image")));
            this.defaultButton6.Values.Text = "";
            this.defaultButton6.Click += new System.EventHandler(this.defaultButton6_Click);
            // 
            // tbIcdKinds
            // 
            this.tbIcdKinds.AlwaysActive = false;
            this.tbIcdKinds.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbIcdKinds.ControlCode = null;
            this.tbIcdKinds.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.tbIcdKinds.IsRequired = false;
            this.tbIcdKinds.Location = new System.Drawing.Point(5, 17);
            this.tbIcdKinds.Name = "tbIcdKinds";
            this.tbIcdKinds.Size = new System.Drawing.Size(105, 22);
            this.tbIcdKinds.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbIcdKinds.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbIcdKinds.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbIcdKinds.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbIcdKinds.StateCommon.Border.Rounding = 2;
            this.tbIcdKinds.StateCommon.Border.Width = 1;
            this.tbIcdKinds.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbIcdKinds.TabIndex = 1;
            this.tbIcdKinds.ToolTip = "";
            this.tbIcdKinds.TextChanged += new System.EventHandler(this.tbIcdKinds_TextChanged);
            // 
            // kryptonPanel23
            // 
            this.kryptonPanel23.Controls.Add(this.icd10Kinds1);
            this.kryptonPanel23.Controls.Add(defaultLabel2);
            this.kryptonPanel23.Location = new System.Drawing.Point(420, 264);
            this.kryptonPanel23.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel23.Name = "kryptonPanel23";
            this.kryptonPanel23.Size = new System.Drawing.Size(140, 44);
            this.kryptonPanel23.TabIndex = 78;
            this.kryptonPanel23.Visible = false;
            // 
            // icd10Kinds1
            // 
            this.icd10Kinds1.AllowNull = true;
            this.icd10Kinds1.AllowTextEditing = false;
            this.icd10Kinds1.AlwaysActive = false;
            this.icd10Kinds1.ControlCode = null;
            this.icd10Kinds1.DisplayMember = "NameForSearch";
            this.icd10Kinds1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.icd10Kinds1.DropDownWidth = 127;
            this.icd10Kinds1.IsRequired = false;
            this.icd10Kinds1.Location = new System.Drawing.Point(5, 16);
            this.icd10Kinds1.Name = "icd10Kinds1";
            this.icd10Kinds1.SelectedIcd10Kind = null;
            this.icd10Kinds1.ShowClearButton = true;
            this.icd10Kinds1.Size = new System.Drawing.Size(130, 23);
            this.icd10Kinds1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.icd10Kinds1.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.icd10Kinds1.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.icd10Kinds1.StateCommon.ComboBox.Border.Rounding = 2;
            this.icd10Kinds1.StateCommon.ComboBox.Border.Width = 1;
            this.icd10Kinds1.TabIndex = 50;
            this.icd10Kinds1.ToolTip = "";
            this.icd10Kinds1.SelectedIndexChanged += new System.EventHandler(this.icd10Kinds1_SelectedIndexChanged_1);
            // 
            // kryptonPanel10
            // 
            this.kryptonPanel10.Controls.Add(this.dtIcdFrom);
            this.kryptonPanel10.Controls.Add(this.chbIcdFrom);
            this.kryptonPanel10.Location = new System.Drawing.Point(0, 308);
            this.kryptonPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel10.Name = "kryptonPanel10";
            this.kryptonPanel10.Size = new System.Drawing.Size(140, 44);
            this.kryptonPanel10.TabIndex = 76;
            this.kryptonPanel10.Visible = false;
            // 
            // dtIcdFrom
            // 
            this.dtIcdFrom.AlwaysActive = false;
            this.dtIcdFrom.CalendarTodayDate = new System.DateTime(2010, 12, 13, 11, 23, 42, 936);
            this.dtIcdFrom.CalendarTodayText = "Dzisiaj:";
            this.dtIcdFrom.ControlCode = null;
            this.dtIcdFrom.Enabled = false;
            this.dtIcdFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtIcdFrom.IsRequired = false;
            this.dtIcdFrom.Location = new System.Drawing.Point(5, 18);
            this.dtIcdFrom.Name = "dtIcdFrom";
            this.dtIcdFrom.Size = new System.Drawing.Size(130, 23);
            this.dtIcdFrom.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.dtIcdFrom.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dtIcdFrom.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dtIcdFrom.StateCommon.Border.Rounding = 2;
            this.dtIcdFrom.StateCommon.Border.Width = 1;
            this.dtIcdFrom.TabIndex = 2;
            this.dtIcdFrom.ValueNullable = new System.DateTime(2010, 12, 13, 11, 23, 42, 936);
            // 
            // chbIcdFrom
            // 
            this.chbIcdFrom.Enabled = false;
            this.chbIcdFrom.Location = new System.Drawing.Point(6, 1);
            this.chbIcdFrom.Name = "chbIcdFrom";
            this.chbIcdFrom.Size = new System.Drawing.Size(114, 20);
            this.chbIcdFrom.TabIndex = 0;
            this.chbIcdFrom.Values.Text = "Rozpoznanie od:";
            this.chbIcdFrom.CheckedChanged += new System.EventHandler(this.chbIcdFrom_CheckedChanged);
            // 
            // kryptonPanel22
            // 
            this.kryptonPanel22.Controls.Add(this.dtIcdTo);
            this.kryptonPanel22.Controls.Add(this.chbIcdTo);
            this.kryptonPanel22.Location = new System.Drawing.Point(140, 308);
            this.kryptonPanel22.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel22.Name = "kryptonPanel22";
            this.kryptonPanel22.Size = new System.Drawing.Size(140, 44);
            this.kryptonPanel22.TabIndex = 77;
            this.kryptonPanel22.Visible = false;
            // 
            // dtIcdTo
            // 
            this.dtIcdTo.AlwaysActive = false;
            this.dtIcdTo.CalendarTodayDate = new System.DateTime(2010, 12, 13, 11, 23, 42, 936);
            this.dtIcdTo.CalendarTodayText = "Dzisiaj:";
            this.dtIcdTo.ControlCode = null;
            this.dtIcdTo.Enabled = false;
            this.dtIcdTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtIcdTo.IsRequired = false;
            this.dtIcdTo.Location = new System.Drawing.Point(6, 18);
            this.dtIcdTo.Name = "dtIcdTo";
            this.dtIcdTo.Size = new System.Drawing.Size(129, 23);
            this.dtIcdTo.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.dtIcdTo.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dtIcdTo.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dtIcdTo.StateCommon.Border.Rounding = 2;
            this.dtIcdTo.StateCommon.Border.Width = 1;
            this.dtIcdTo.TabIndex = 2;
            this.dtIcdTo.ValueNullable = new System.DateTime(2010, 12, 13, 11, 23, 42, 936);
            // 
            // chbIcdTo
            // 
            this.chbIcdTo.Enabled = false;
            this.chbIcdTo.Location = new System.Drawing.Point(6, 1);
            this.chbIcdTo.Name = "chbIcdTo";
            this.chbIcdTo.Size = new System.Drawing.Size(41, 20);
            this.chbIcdTo.TabIndex = 0;
            this.chbIcdTo.Values.Text = "do:";
            this.chbIcdTo.CheckedChanged += new System.EventHandler(this.chbIcdTo_CheckedChanged);
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.kryptonLabel6);
            this.defaultPanel1.Controls.Add(this.defaultButton7);
            this.defaultPanel1.Controls.Add(this.kryptonBorderEdge4);
            this.defaultPanel1.Location = new System.Drawing.Point(280, 308);
            this.defaultPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(140, 44);
            this.defaultPanel1.TabIndex = 70;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(4, 6);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(105, 19);
            this.kryptonLabel6.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonLabel6.TabIndex = 75;
            this.kryptonLabel6.Values.Text = "Umówione wizyty";
            // 
            // defaultButton7
            // 
            this.defaultButton7.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultButton7.ControlCode = null;
            this.defaultButton7.Dock = System.Windows.Forms.DockStyle.Right;
            this.defaultButton7.Location = new System.Drawing.Point(116, 0);
            this.defaultButton7.Name = "defaultButton7";
            this.defaultButton7.Size = new System.Drawing.Size(24, 44);
            this.defaultButton7.TabIndex = 74;
            this.defaultButton7.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultButton7.Values.Image")));
            this.defaultButton7.Values.Text = "";
            this.defaultButton7.Click += new System.EventHandler(this.defaultButton7_Click);
            // 
            // kryptonBorderEdge4
            // 
            this.kryptonBorderEdge4.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonBorderEdge4.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge4.Name = "kryptonBorderEdge4";
            this.kryptonBorderEdge4.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge4.Size = new System.Drawing.Size(1, 44);
            this.kryptonBorderEdge4.Text = "kryptonBorderEdge4";
            // 
            // defaultPanel7
            // 
            this.defaultPanel7.Controls.Add(this.dtTermFrom);
            this.defaultPanel7.Controls.Add(this.cbTermFrom);
            this.defaultPanel7.Controls.Add(this.kryptonBorderEdge6);
            this.defaultPanel7.Location = new System.Drawing.Point(420, 308);
            this.defaultPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.defaultPanel7.Name = "defaultPanel7";
            this.defaultPanel7.Size = new System.Drawing.Size(140, 44);
            this.defaultPanel7.TabIndex = 80;
            this.defaultPanel7.Visible = false;
            // 
            // dtTermFrom
            // 
            this.dtTermFrom.AlwaysActive = false;
            this.dtTermFrom.CalendarTodayDate = new System.DateTime(2010, 12, 13, 11, 23, 42, 936);
            this.dtTermFrom.CalendarTodayText = "Dzisiaj:";
            this.dtTermFrom.ControlCode = null;
            this.dtTermFrom.Enabled = false;
            this.dtTermFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtTermFrom.IsRequired = false;
            this.dtTermFrom.Location = new System.Drawing.Point(5, 19);
            this.dtTermFrom.Name = "dtTermFrom";
            this.dtTermFrom.Size = new System.Drawing.Size(130, 23);
            this.dtTermFrom.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.dtTermFrom.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dtTermFrom.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dtTermFrom.StateCommon.Border.Rounding = 2;
            this.dtTermFrom.StateCommon.Border.Width = 1;
            this.dtTermFrom.TabIndex = 4;
            this.dtTermFrom.ValueNullable = new System.DateTime(2010, 12, 13, 11, 23, 42, 936);
            this.dtTermFrom.ValueChanged += new System.EventHandler(this.dtTermFrom_ValueChanged);
            // 
            // cbTermFrom
            // 
            this.cbTermFrom.Location = new System.Drawing.Point(6, 2);
            this.cbTermFrom.Name = "cbTermFrom";
            this.cbTermFrom.Size = new System.Drawing.Size(78, 20);
            this.cbTermFrom.TabIndex = 3;
            this.cbTermFrom.Values.Text = "wizyta od:";
            this.cbTermFrom.CheckedChanged += new System.EventHandler(this.cbTermFrom_CheckedChanged);
            // 
            // kryptonBorderEdge6
            // 
            this.kryptonBorderEdge6.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonBorderEdge6.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge6.Name = "kryptonBorderEdge6";
            this.kryptonBorderEdge6.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge6.Size = new System.Drawing.Size(1, 44);
            this.kryptonBorderEdge6.Text = "kryptonBorderEdge6";
            // 
            // defaultPanel8
            // 
            this.defaultPanel8.Controls.Add(this.dtTermTo);
            this.defaultPanel8.Controls.Add(this.cbTermTo);
            this.defaultPanel8.Controls.Add(this.kryptonBorderEdge7);
            this.defaultPanel8.Location = new System.Drawing.Point(0, 352);
            this.defaultPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.defaultPanel8.Name = "defaultPanel8";
            this.defaultPanel8.Size = new System.Drawing.Size(140, 44);
            this.defaultPanel8.TabIndex = 81;
            this.defaultPanel8.Visible = false;
            // 
            // dtTermTo
            // 
            this.dtTermTo.AlwaysActive = false;
            this.dtTermTo.CalendarTodayDate = new System.DateTime(2010, 12, 13, 11, 23, 42, 936);
            this.dtTermTo.CalendarTodayText = "Dzisiaj:";
            this.dtTermTo.ControlCode = null;
            this.dtTermTo.Enabled = false;
            this.dtTermTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtTermTo.IsRequired = false;
            this.dtTermTo.Location = new System.Drawing.Point(6, 18);
            this.dtTermTo.Name = "dtTermTo";
            this.dtTermTo.Size = new System.Drawing.Size(129, 23);
            this.dtTermTo.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.dtTermTo.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dtTermTo.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dtTermTo.StateCommon.Border.Rounding = 2;
            this.dtTermTo.StateCommon.Border.Width = 1;
            this.dtTermTo.TabIndex = 4;
            this.dtTermTo.ValueNullable = new System.DateTime(2010, 12, 13, 11, 23, 42, 936);
            // 
            // cbTermTo
            // 
            this.cbTermTo.Location = new System.Drawing.Point(6, 2);
            this.cbTermTo.Name = "cbTermTo";
            this.cbTermTo.Size = new System.Drawing.Size(41, 20);
            this.cbTermTo.TabIndex = 3;
            this.cbTermTo.Values.Text = "do:";
            this.cbTermTo.CheckedChanged += new System.EventHandler(this.cbTermTo_CheckedChanged);
            // 
            // kryptonBorderEdge7
            // 
            this.kryptonBorderEdge7.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonBorderEdge7.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge7.Name = "kryptonBorderEdge7";
            this.kryptonBorderEdge7.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge7.Size = new System.Drawing.Size(1, 44);
            this.kryptonBorderEdge7.Text = "kryptonBorderEdge7";
            // 
            // defaultPanel9
            // 
            this.defaultPanel9.Controls.Add(this.cbCells);
            this.defaultPanel9.Controls.Add(kryptonLabel7);
            this.defaultPanel9.Controls.Add(this.kryptonBorderEdge8);
            this.defaultPanel9.Location = new System.Drawing.Point(140, 352);
            this.defaultPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.defaultPanel9.Name = "defaultPanel9";
            this.defaultPanel9.Size = new System.Drawing.Size(140, 44);
            this.defaultPanel9.TabIndex = 82;
            this.defaultPanel9.Visible = false;
            // 
            // cbCells
            // 
            this.cbCells.AllowNull = true;
            this.cbCells.AllowTextEditing = false;
            this.cbCells.AlwaysActive = false;
            this.cbCells.ControlCode = null;
            this.cbCells.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCells.DropDownWidth = 189;
            this.cbCells.IsRequired = false;
            this.cbCells.Location = new System.Drawing.Point(5, 18);
            this.cbCells.Name = "cbCells";
            this.cbCells.ShowClearButton = true;
            this.cbCells.Size = new System.Drawing.Size(131, 23);
            this.cbCells.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cbCells.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbCells.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbCells.StateCommon.ComboBox.Border.Rounding = 2;
            this.cbCells.StateCommon.ComboBox.Border.Width = 1;
            this.cbCells.TabIndex = 15;
            this.cbCells.ToolTip = "";
            this.cbCells.SelectedIndexChanged += new System.EventHandler(this.cbCells_SelectedIndexChanged);
            // 
            // kryptonBorderEdge8
            // 
            this.kryptonBorderEdge8.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonBorderEdge8.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge8.Name = "kryptonBorderEdge8";
            this.kryptonBorderEdge8.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge8.Size = new System.Drawing.Size(1, 44);
            this.kryptonBorderEdge8.Text = "kryptonBorderEdge8";
            // 
            // defaultPanel10
            // 
            this.defaultPanel10.Controls.Add(this.cbStaffCells);
            this.defaultPanel10.Controls.Add(kryptonLabel8);
            this.defaultPanel10.Controls.Add(this.kryptonBorderEdge9);
            this.defaultPanel10.Controls.Add(this.wnCellSelected);
            this.defaultPanel10.Location = new System.Drawing.Point(280, 352);
            this.defaultPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.defaultPanel10.Name = "defaultPanel10";
            this.defaultPanel10.Size = new System.Drawing.Size(140, 44);
            this.defaultPanel10.TabIndex = 83;
            this.defaultPanel10.Visible = false;
            // 
            // cbStaffCells
            // 
            this.cbStaffCells.AllowNull = true;
            this.cbStaffCells.AllowTextEditing = false;
            this.cbStaffCells.AlwaysActive = false;
            this.cbStaffCells.ControlCode = null;
            this.cbStaffCells.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStaffCells.DropDownWidth = 189;
            this.cbStaffCells.IsRequired = false;
            this.cbStaffCells.Location = new System.Drawing.Point(5, 18);
            this.cbStaffCells.Name = "cbStaffCells";
            this.cbStaffCells.ShowClearButton = true;
            this.cbStaffCells.Size = new System.Drawing.Size(130, 23);
            this.cbStaffCells.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cbStaffCells.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbStaffCells.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbStaffCells.StateCommon.ComboBox.Border.Rounding = 2;
            this.cbStaffCells.StateCommon.ComboBox.Border.Width = 1;
            this.cbStaffCells.TabIndex = 13;
            this.cbStaffCells.ToolTip = "";
            // 
            // kryptonBorderEdge9
            // 
            this.kryptonBorderEdge9.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonBorderEdge9.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge9.Name = "kryptonBorderEdge9";
            this.kryptonBorderEdge9.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge9.Size = new System.Drawing.Size(1, 44);
            this.kryptonBorderEdge9.Text = "kryptonBorderEdge9";
            // 
            // wnCellSelected
            // 
            this.wnCellSelected.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.wnCellSelected.ControlCode = null;
            this.wnCellSelected.CurrentToolTip = null;
            this.wnCellSelected.Location = new System.Drawing.Point(53, -3);
            this.wnCellSelected.Name = "wnCellSelected";
            this.wnCellSelected.Size = new System.Drawing.Size(24, 25);
            this.wnCellSelected.TabIndex = 6;
            this.wnCellSelected.TextToDisplay = "W momencie wyboru komórki organizacyjnej poniżej widoczni są tylko lekarze w niej" +
    " pracujący.";
            this.wnCellSelected.Values.Image = ((System.Drawing.Image)(resources.GetObject("wnCellSelected.Values.Image")));
            this.wnCellSelected.Values.Text = "";
            this.wnCellSelected.Visible = false;
            // 
            // defaultPanel11
            // 
            this.defaultPanel11.Controls.Add(this.kryptonBorderEdge10);
            this.defaultPanel11.Controls.Add(this.searchButton);
            this.defaultPanel11.Location = new System.Drawing.Point(420, 352);
            this.defaultPanel11.Margin = new System.Windows.Forms.Padding(0);
            this.defaultPanel11.Name = "defaultPanel11";
            this.defaultPanel11.Size = new System.Drawing.Size(140, 44);
            this.defaultPanel11.TabIndex = 84;
            // 
            // kryptonBorderEdge10
            // 
            this.kryptonBorderEdge10.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonBorderEdge10.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge10.Name = "kryptonBorderEdge10";
            this.kryptonBorderEdge10.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge10.Size = new System.Drawing.Size(1, 44);
            this.kryptonBorderEdge10.Text = "kryptonBorderEdge10";
            // 
            // searchButton
            // 
            this.searchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchButton.ControlCode = null;
            this.searchButton.Location = new System.Drawing.Point(19, 9);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(90, 25);
            this.searchButton.TabIndex = 71;
            this.searchButton.Values.Text = "Szukaj";
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Controls.Add(this.flowLayoutPanel1);
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup1.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            this.kryptonGroup1.Size = new System.Drawing.Size(602, 404);
            this.kryptonGroup1.TabIndex = 71;
            // 
            // comboBoxItemBindingSource
            // 
            this.comboBoxItemBindingSource.DataSource = typeof(GabinetDAO.StaticDataManagers.ComboBoxItem);
            // 
            // SearchAdvancedControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.kryptonGroup1);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SearchAdvancedControl";
            this.Size = new System.Drawing.Size(602, 404);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).EndInit();
            this.defaultPanel3.ResumeLayout(false);
            this.defaultPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            this.kryptonPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sexComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.kryptonPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).EndInit();
            this.kryptonPanel6.ResumeLayout(false);
            this.kryptonPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.birthOperatorComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).EndInit();
            this.kryptonPanel5.ResumeLayout(false);
            this.kryptonPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel17)).EndInit();
            this.kryptonPanel17.ResumeLayout(false);
            this.kryptonPanel17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel7)).EndInit();
            this.kryptonPanel7.ResumeLayout(false);
            this.kryptonPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel8)).EndInit();
            this.kryptonPanel8.ResumeLayout(false);
            this.kryptonPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel9)).EndInit();
            this.kryptonPanel9.ResumeLayout(false);
            this.kryptonPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel11)).EndInit();
            this.kryptonPanel11.ResumeLayout(false);
            this.kryptonPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.counties1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel12)).EndInit();
            this.kryptonPanel12.ResumeLayout(false);
            this.kryptonPanel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.states1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel13)).EndInit();
            this.kryptonPanel13.ResumeLayout(false);
            this.kryptonPanel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel14)).EndInit();
            this.kryptonPanel14.ResumeLayout(false);
            this.kryptonPanel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel4)).EndInit();
            this.defaultPanel4.ResumeLayout(false);
            this.defaultPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel16)).EndInit();
            this.kryptonPanel16.ResumeLayout(false);
            this.kryptonPanel16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.educationLevels1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel15)).EndInit();
            this.kryptonPanel15.ResumeLayout(false);
            this.kryptonPanel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.maritalStatus1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel18)).EndInit();
            this.kryptonPanel18.ResumeLayout(false);
            this.kryptonPanel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bloodGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel20)).EndInit();
            this.kryptonPanel20.ResumeLayout(false);
            this.kryptonPanel20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel19)).EndInit();
            this.kryptonPanel19.ResumeLayout(false);
            this.kryptonPanel19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.payers1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel5)).EndInit();
            this.defaultPanel5.ResumeLayout(false);
            this.defaultPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel21)).EndInit();
            this.kryptonPanel21.ResumeLayout(false);
            this.kryptonPanel21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diseasesComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel24)).EndInit();
            this.kryptonPanel24.ResumeLayout(false);
            this.kryptonPanel24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rightsComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel6)).EndInit();
            this.defaultPanel6.ResumeLayout(false);
            this.defaultPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel25)).EndInit();
            this.kryptonPanel25.ResumeLayout(false);
            this.kryptonPanel25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel23)).EndInit();
            this.kryptonPanel23.ResumeLayout(false);
            this.kryptonPanel23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icd10Kinds1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel10)).EndInit();
            this.kryptonPanel10.ResumeLayout(false);
            this.kryptonPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel22)).EndInit();
            this.kryptonPanel22.ResumeLayout(false);
            this.kryptonPanel22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel7)).EndInit();
            this.defaultPanel7.ResumeLayout(false);
            this.defaultPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel8)).EndInit();
            this.defaultPanel8.ResumeLayout(false);
            this.defaultPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel9)).EndInit();
            this.defaultPanel9.ResumeLayout(false);
            this.defaultPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCells)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel10)).EndInit();
            this.defaultPanel10.ResumeLayout(false);
            this.defaultPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbStaffCells)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel11)).EndInit();
            this.defaultPanel11.ResumeLayout(false);
            this.defaultPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            this.kryptonGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxItemBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private FlowLayoutPanel flowLayoutPanel1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel3;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel4;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel5;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel6;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel7;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel8;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel9;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel10;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel11;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge3;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge5;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge4;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge6;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge7;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge8;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge9;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge10;
        private renneMex.Controls.Controls.DefaultButton defaultButton2;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;
        private renneMex.Controls.Controls.DefaultButton defaultButton3;
        private renneMex.Controls.Controls.DefaultButton defaultButton4;
        private renneMex.Controls.Controls.DefaultButton defaultButton5;
        private renneMex.Controls.Controls.DefaultButton searchButton;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonGroup1;
        private renneMex.Controls.Controls.DefaultButton defaultButton7;
        private renneMex.Controls.Controls.DefaultButton defaultButton6;
        private renneMex.Controls.Controls.DefaultTextBox surnameBox;
        private renneMex.Controls.Controls.DefaultTextBox nameTextBox;
        private renneMex.Controls.Controls.DefaultLabel label8;
        private renneMex.Controls.Controls.DefaultTextBox peselTextBox;
        private renneMex.Controls.Controls.DefaultCheckBox peselEmptyCheckBox;
        private renneMex.Controls.Controls.DefaultTextBox birthPlaceTextBox;
        private renneMex.Controls.Controls.DefaultCheckBox searchBySexCheckBox;
        internal renneMex.Controls.Controls.DefaultCheckBox searchByBirthDayCheckBox;
        private renneMex.Controls.Controls.DefaultTextBox streetTextBox;
        private renneMex.Controls.Controls.DefaultTextBox houseTextBox;
        private renneMex.Controls.Controls.DefaultTextBox flatTextBox;
        private renneMex.Controls.Controls.DefaultMaskedTextBox codeMaskedTextBox;
        private renneMex.Controls.Controls.DefaultTextBox phoneTextBox;
        private renneMex.Controls.Controls.DefaultTextBox emailTextBox;
        private renneMex.Controls.Controls.DefaultTextBox assuranceNoTextBox;
        private renneMex.Controls.Controls.DefaultComboBox diseasesComboBox;
        private renneMex.Controls.Controls.DefaultComboBox rightsComboBox;
        private renneMex.Controls.Controls.DefaultTextBox tbIcdKinds;
        private renneMex.Controls.Controls.DefaultCheckBox chbIcdFrom;
        private renneMex.Controls.Controls.DefaultCheckBox chbIcdTo;
        private renneMex.Controls.Controls.DefaultCheckBox cbTermFrom;
        private renneMex.Controls.Controls.DefaultCheckBox cbTermTo;
        private renneMex.Controls.Controls.DefaultTooltipButton wnCellSelected;

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel5;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel6;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel7;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel8;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel9;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel10;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel11;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel12;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel13;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel14;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel15;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel16;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel17;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel18;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel19;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel20;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel21;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel23;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel22;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel24;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel25;
        internal System.Windows.Forms.BindingSource comboBoxItemBindingSource;
        internal GabinetModule.UI.Controls.DictionaryControls.Payers payers1;
        internal GabinetModule.UI.Controls.DictionaryControls.Counties counties1;
        internal GabinetModule.UI.Controls.DictionaryControls.States states1;
        internal GabinetModule.UI.Controls.DictionaryControls.EducationLevels educationLevels1;
        internal GabinetModule.UI.Controls.DictionaryControls.MaritalStatus maritalStatus1;
        internal GabinetModule.UI.Controls.DictionaryControls.BloodGroup bloodGroup1;
        internal GabinetModule.UI.Controls.DictionaryControls.Icd10Kinds icd10Kinds1;
        internal GabinetModule.UI.Controls.DictionaryControls.SexesComboBox sexComboBox;
        private ToolTip toolTip1;
    }
}
