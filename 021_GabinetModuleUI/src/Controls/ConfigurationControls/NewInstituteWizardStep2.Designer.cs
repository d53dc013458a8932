using renneMex.Controls.Controls;
namespace GabinetModule.UI.Controls.ConfigurationControls
{
    partial class NewInstituteWizardStep2
    {
        private System.ComponentModel.IContainer components = null;

        private DefaultNavigator kryptonNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage step2IndividualPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage step2GroupPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage step2ZOZPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage step2BranoMexPage;
        private DefaultTextBox ZozAccountNameTextBox;
        private renneMex.Controls.Controls.DefaultMaskedTextBox ZozAccountNumberTextBox;
        private renneMex.Controls.Controls.DefaultCheckBox ZozVatCheckBox;
        private renneMex.Controls.Controls.DefaultTextBox ZozNipTextBox;
        private renneMex.Controls.Controls.DefaultTextBox ZozRegonTextBox;
        private GabinetModule.UI.Controls.DictionaryControls.Payers ZozPayers;
        private GabinetModule.UI.Controls.DictionaryControls.FinanceForms ZozFinanceForms;
        private GabinetModule.UI.Controls.DictionaryControls.DepartmentCodes ZozDepartmentCodes;
        private renneMex.Controls.Controls.DefaultTextBox ZozTerytTextBox;
        private renneMex.Controls.Controls.DefaultTextBox ZozCodeTextBox;
        private renneMex.Controls.Controls.DefaultTextBox ZozRes1TextBox;
        private renneMex.Controls.Controls.DefaultTextBox ZozNameShortTextBox;
        private renneMex.Controls.Controls.DefaultTextBox ZozNameFullTextBox;
        private renneMex.Controls.Controls.DefaultTextBox indAccountNameTextBox;
        private renneMex.Controls.Controls.DefaultMaskedTextBox indAccountTextBox;
        private renneMex.Controls.Controls.DefaultCheckBox indIsVatCheckBox;
        private renneMex.Controls.Controls.DefaultTextBox indNIPTextBox;
        private renneMex.Controls.Controls.DefaultTextBox IndRegonTextBox;
        private renneMex.Controls.Controls.DefaultTextBox indCodeTextBox;
        private renneMex.Controls.Controls.DefaultTextBox infNameShortTextBox;
        private renneMex.Controls.Controls.DefaultTextBox indNameFullTextBox;
        private renneMex.Controls.Controls.DefaultTextBox groupAccountNameTextBox;
        private renneMex.Controls.Controls.DefaultMaskedTextBox groupAccountTextBox;
        private renneMex.Controls.Controls.DefaultCheckBox groupIsVatCheckBox;
        private renneMex.Controls.Controls.DefaultTextBox groupNipTextBox;
        private renneMex.Controls.Controls.DefaultTextBox groupRegonTextBox;
        private renneMex.Controls.Controls.DefaultTextBox groupCodeTextBox;
        private renneMex.Controls.Controls.DefaultTextBox groupNameShortTextBox;
        private renneMex.Controls.Controls.DefaultTextBox groupNameFullTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel famLoginPanel;
        private renneMex.Controls.Controls.DefaultTextBox famPasswordComfTextBox5;
        private renneMex.Controls.Controls.DefaultTextBox famPasswordTextBox;
        private renneMex.Controls.Controls.DefaultTextBox famLoginTextBox;
        private renneMex.Controls.Controls.DefaultRadioButton famNewLoginRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton1;
        private renneMex.Controls.Controls.DefaultTextBox famRecContractTextBox;
        private renneMex.Controls.Controls.DefaultTextBox famNRMedRightTextBox;
        private renneMex.Controls.Controls.DefaultTextBox famNameShortTextBox;
        private renneMex.Controls.Controls.DefaultTextBox famNameFullTextBox;
        private renneMex.Controls.Controls.DefaultTextBox indRegNumberTextBox;
        private renneMex.Controls.Controls.DefaultTextBox groupRegNumberTextBox;
        private renneMex.Controls.Controls.DefaultCheckBox companyCheckBox;
        private renneMex.Controls.Controls.DefaultCheckBox nonProfitCheckBox;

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
            renneMex.Controls.Controls.DefaultLabel kryptonLabel11;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel12;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel10;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel8;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel7;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel6;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel5;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel4;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel3;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel9;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel2;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel25;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel26;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel27;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel28;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel33;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel35;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel36;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel13;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel14;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel15;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel16;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel17;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel18;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel19;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel20;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel21;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel22;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel40;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel39;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel38;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel37;
            renneMex.Controls.Controls.DefaultLabel defaultLabel1;
            renneMex.Controls.Controls.DefaultLabel defaultLabel2;
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.kryptonNavigator1 = new renneMex.Controls.Controls.DefaultNavigator();
            this.step2IndividualPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.indRegNumberTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.indAccountNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.indAccountTextBox = new renneMex.Controls.Controls.DefaultMaskedTextBox();
            this.indIsVatCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.indNIPTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.IndRegonTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.indCodeTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.infNameShortTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.indNameFullTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.step2GroupPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.groupRegNumberTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.groupAccountNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.groupAccountTextBox = new renneMex.Controls.Controls.DefaultMaskedTextBox();
            this.groupIsVatCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.groupNipTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.groupRegonTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.groupCodeTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.groupNameShortTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.groupNameFullTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.step2ZOZPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.companyCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.nonProfitCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.ZozAccountNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.ZozAccountNumberTextBox = new renneMex.Controls.Controls.DefaultMaskedTextBox();
            this.ZozVatCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.ZozNipTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.ZozRegonTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.ZozPayers = new GabinetModule.UI.Controls.DictionaryControls.Payers();
            this.ZozFinanceForms = new GabinetModule.UI.Controls.DictionaryControls.FinanceForms();
            this.ZozDepartmentCodes = new GabinetModule.UI.Controls.DictionaryControls.DepartmentCodes();
            this.ZozTerytTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.ZozCodeTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.ZozRes1TextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.ZozNameShortTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.ZozNameFullTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.step2BranoMexPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.famLoginPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.famPasswordComfTextBox5 = new renneMex.Controls.Controls.DefaultTextBox();
            this.famPasswordTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.famLoginTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.famNewLoginRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton1 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.famRecContractTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.famNRMedRightTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.famNameShortTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.famNameFullTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            kryptonLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel12 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel25 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel26 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel27 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel28 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel33 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel35 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel36 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel13 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel14 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel15 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel16 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel17 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel18 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel19 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel20 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel21 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel22 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel40 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel39 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel38 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel37 = new renneMex.Controls.Controls.DefaultLabel();
            defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).BeginInit();
            this.kryptonNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step2IndividualPage)).BeginInit();
            this.step2IndividualPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step2GroupPage)).BeginInit();
            this.step2GroupPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step2ZOZPage)).BeginInit();
            this.step2ZOZPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZozPayers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZozFinanceForms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZozDepartmentCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.step2BranoMexPage)).BeginInit();
            this.step2BranoMexPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.famLoginPanel)).BeginInit();
            this.famLoginPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonLabel11
            // 
            kryptonLabel11.ControlCode = null;
            kryptonLabel11.Location = new System.Drawing.Point(296, 381);
            kryptonLabel11.Name = "kryptonLabel11";
            kryptonLabel11.Size = new System.Drawing.Size(87, 20);
            kryptonLabel11.TabIndex = 76;
            kryptonLabel11.Values.Text = "Nazwa banku:";
            // 
            // kryptonLabel12
            // 
            kryptonLabel12.ControlCode = null;
            kryptonLabel12.Location = new System.Drawing.Point(12, 381);
            kryptonLabel12.Name = "kryptonLabel12";
            kryptonLabel12.Size = new System.Drawing.Size(128, 20);
            kryptonLabel12.TabIndex = 74;
            kryptonLabel12.Values.Text = "Nr konta bankowego:";
            // 
            // kryptonLabel10
            // 
            kryptonLabel10.ControlCode = null;
            kryptonLabel10.Location = new System.Drawing.Point(12, 336);
            kryptonLabel10.Name = "kryptonLabel10";
            kryptonLabel10.Size = new System.Drawing.Size(33, 20);
            kryptonLabel10.TabIndex = 71;
            kryptonLabel10.Values.Text = "NIP:";
            // 
            // kryptonLabel8
            // 
            kryptonLabel8.ControlCode = null;
            kryptonLabel8.Location = new System.Drawing.Point(207, 336);
            kryptonLabel8.Name = "kryptonLabel8";
            kryptonLabel8.Size = new System.Drawing.Size(54, 20);
            kryptonLabel8.TabIndex = 69;
            kryptonLabel8.Values.Text = "REGON:";
            // 
            // kryptonLabel7
            // 
            kryptonLabel7.ControlCode = null;
            kryptonLabel7.Location = new System.Drawing.Point(5, 277);
            kryptonLabel7.Name = "kryptonLabel7";
            kryptonLabel7.Size = new System.Drawing.Size(81, 20);
            kryptonLabel7.TabIndex = 67;
            kryptonLabel7.Values.Text = "Oddział NFZ:";
            // 
            // kryptonLabel6
            // 
            kryptonLabel6.ControlCode = null;
            kryptonLabel6.Location = new System.Drawing.Point(5, 203);
            kryptonLabel6.Name = "kryptonLabel6";
            kryptonLabel6.Size = new System.Drawing.Size(219, 20);
            kryptonLabel6.TabIndex = 65;
            kryptonLabel6.Values.Text = "Forma gospodarki finansowej zakładu:";
            // 
            // kryptonLabel5
            // 
            kryptonLabel5.ControlCode = null;
            kryptonLabel5.Location = new System.Drawing.Point(5, 150);
            kryptonLabel5.Name = "kryptonLabel5";
            kryptonLabel5.Size = new System.Drawing.Size(272, 20);
            kryptonLabel5.TabIndex = 63;
            kryptonLabel5.Values.Text = "Kod resortowy podmiotu, który utworzył zakład:";
            // 
            // kryptonLabel4
            // 
            kryptonLabel4.ControlCode = null;
            kryptonLabel4.Location = new System.Drawing.Point(486, 107);
            kryptonLabel4.Name = "kryptonLabel4";
            kryptonLabel4.Size = new System.Drawing.Size(135, 20);
            kryptonLabel4.TabIndex = 61;
            kryptonLabel4.Values.Text = "Teryt dla miejscowości:";
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.ControlCode = null;
            kryptonLabel3.Location = new System.Drawing.Point(245, 107);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Size = new System.Drawing.Size(138, 20);
            kryptonLabel3.TabIndex = 59;
            kryptonLabel3.Values.Text = "Kod świadczeniodawcy:";
            // 
            // kryptonLabel9
            // 
            kryptonLabel9.ControlCode = null;
            kryptonLabel9.Location = new System.Drawing.Point(5, 107);
            kryptonLabel9.Name = "kryptonLabel9";
            kryptonLabel9.Size = new System.Drawing.Size(170, 20);
            kryptonLabel9.TabIndex = 57;
            kryptonLabel9.Values.Text = "Nr księgi rejestrowej zakładu:";
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.ControlCode = null;
            kryptonLabel2.Location = new System.Drawing.Point(4, 60);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.Size = new System.Drawing.Size(101, 20);
            kryptonLabel2.TabIndex = 55;
            kryptonLabel2.Values.Text = "Skrócona nazwa:";
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.ControlCode = null;
            kryptonLabel1.Location = new System.Drawing.Point(4, 14);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new System.Drawing.Size(81, 20);
            kryptonLabel1.TabIndex = 53;
            kryptonLabel1.Values.Text = "Pełna nazwa:";
            // 
            // kryptonLabel25
            // 
            kryptonLabel25.ControlCode = null;
            kryptonLabel25.Location = new System.Drawing.Point(304, 143);
            kryptonLabel25.Name = "kryptonLabel25";
            kryptonLabel25.Size = new System.Drawing.Size(87, 20);
            kryptonLabel25.TabIndex = 0;
            kryptonLabel25.Values.Text = "Nazwa banku:";
            // 
            // kryptonLabel26
            // 
            kryptonLabel26.ControlCode = null;
            kryptonLabel26.Location = new System.Drawing.Point(25, 143);
            kryptonLabel26.Name = "kryptonLabel26";
            kryptonLabel26.Size = new System.Drawing.Size(128, 20);
            kryptonLabel26.TabIndex = 74;
            kryptonLabel26.Values.Text = "Nr konta bankowego:";
            // 
            // kryptonLabel27
            // 
            kryptonLabel27.ControlCode = null;
            kryptonLabel27.Location = new System.Drawing.Point(243, 100);
            kryptonLabel27.Name = "kryptonLabel27";
            kryptonLabel27.Size = new System.Drawing.Size(33, 20);
            kryptonLabel27.TabIndex = 71;
            kryptonLabel27.Values.Text = "NIP:";
            // 
            // kryptonLabel28
            // 
            kryptonLabel28.ControlCode = null;
            kryptonLabel28.Location = new System.Drawing.Point(370, 100);
            kryptonLabel28.Name = "kryptonLabel28";
            kryptonLabel28.Size = new System.Drawing.Size(54, 20);
            kryptonLabel28.TabIndex = 69;
            kryptonLabel28.Values.Text = "REGON:";
            // 
            // kryptonLabel33
            // 
            kryptonLabel33.ControlCode = null;
            kryptonLabel33.Location = new System.Drawing.Point(25, 100);
            kryptonLabel33.Name = "kryptonLabel33";
            kryptonLabel33.Size = new System.Drawing.Size(138, 20);
            kryptonLabel33.TabIndex = 59;
            kryptonLabel33.Values.Text = "Kod świadczeniodawcy:";
            // 
            // kryptonLabel35
            // 
            kryptonLabel35.ControlCode = null;
            kryptonLabel35.Location = new System.Drawing.Point(25, 57);
            kryptonLabel35.Name = "kryptonLabel35";
            kryptonLabel35.Size = new System.Drawing.Size(101, 20);
            kryptonLabel35.TabIndex = 55;
            kryptonLabel35.Values.Text = "Skrócona nazwa:";
            // 
            // kryptonLabel36
            // 
            kryptonLabel36.ControlCode = null;
            kryptonLabel36.Location = new System.Drawing.Point(25, 11);
            kryptonLabel36.Name = "kryptonLabel36";
            kryptonLabel36.Size = new System.Drawing.Size(81, 20);
            kryptonLabel36.TabIndex = 53;
            kryptonLabel36.Values.Text = "Pełna nazwa:";
            // 
            // kryptonLabel13
            // 
            kryptonLabel13.ControlCode = null;
            kryptonLabel13.Location = new System.Drawing.Point(311, 151);
            kryptonLabel13.Name = "kryptonLabel13";
            kryptonLabel13.Size = new System.Drawing.Size(87, 20);
            kryptonLabel13.TabIndex = 91;
            kryptonLabel13.Values.Text = "Nazwa banku:";
            // 
            // kryptonLabel14
            // 
            kryptonLabel14.ControlCode = null;
            kryptonLabel14.Location = new System.Drawing.Point(24, 151);
            kryptonLabel14.Name = "kryptonLabel14";
            kryptonLabel14.Size = new System.Drawing.Size(128, 20);
            kryptonLabel14.TabIndex = 89;
            kryptonLabel14.Values.Text = "Nr konta bankowego:";
            // 
            // kryptonLabel15
            // 
            kryptonLabel15.ControlCode = null;
            kryptonLabel15.Location = new System.Drawing.Point(246, 108);
            kryptonLabel15.Name = "kryptonLabel15";
            kryptonLabel15.Size = new System.Drawing.Size(33, 20);
            kryptonLabel15.TabIndex = 86;
            kryptonLabel15.Values.Text = "NIP:";
            // 
            // kryptonLabel16
            // 
            kryptonLabel16.ControlCode = null;
            kryptonLabel16.Location = new System.Drawing.Point(373, 108);
            kryptonLabel16.Name = "kryptonLabel16";
            kryptonLabel16.Size = new System.Drawing.Size(54, 20);
            kryptonLabel16.TabIndex = 84;
            kryptonLabel16.Values.Text = "REGON:";
            // 
            // kryptonLabel17
            // 
            kryptonLabel17.ControlCode = null;
            kryptonLabel17.Location = new System.Drawing.Point(24, 108);
            kryptonLabel17.Name = "kryptonLabel17";
            kryptonLabel17.Size = new System.Drawing.Size(138, 20);
            kryptonLabel17.TabIndex = 82;
            kryptonLabel17.Values.Text = "Kod świadczeniodawcy:";
            // 
            // kryptonLabel18
            // 
            kryptonLabel18.ControlCode = null;
            kryptonLabel18.Location = new System.Drawing.Point(24, 65);
            kryptonLabel18.Name = "kryptonLabel18";
            kryptonLabel18.Size = new System.Drawing.Size(101, 20);
            kryptonLabel18.TabIndex = 80;
            kryptonLabel18.Values.Text = "Skrócona nazwa:";
            // 
            // kryptonLabel19
            // 
            kryptonLabel19.ControlCode = null;
            kryptonLabel19.Location = new System.Drawing.Point(24, 19);
            kryptonLabel19.Name = "kryptonLabel19";
            kryptonLabel19.Size = new System.Drawing.Size(81, 20);
            kryptonLabel19.TabIndex = 78;
            kryptonLabel19.Values.Text = "Pełna nazwa:";
            // 
            // kryptonLabel20
            // 
            kryptonLabel20.ControlCode = null;
            kryptonLabel20.Location = new System.Drawing.Point(429, 8);
            kryptonLabel20.Name = "kryptonLabel20";
            kryptonLabel20.Size = new System.Drawing.Size(90, 20);
            kryptonLabel20.TabIndex = 22;
            kryptonLabel20.Values.Text = "Powtórz hasło:";
            // 
            // kryptonLabel21
            // 
            kryptonLabel21.ControlCode = null;
            kryptonLabel21.Location = new System.Drawing.Point(222, 8);
            kryptonLabel21.Name = "kryptonLabel21";
            kryptonLabel21.Size = new System.Drawing.Size(44, 20);
            kryptonLabel21.TabIndex = 20;
            kryptonLabel21.Values.Text = "Hasło:";
            // 
            // kryptonLabel22
            // 
            kryptonLabel22.ControlCode = null;
            kryptonLabel22.Location = new System.Drawing.Point(12, 8);
            kryptonLabel22.Name = "kryptonLabel22";
            kryptonLabel22.Size = new System.Drawing.Size(44, 20);
            kryptonLabel22.TabIndex = 18;
            kryptonLabel22.Values.Text = "Login:";
            // 
            // kryptonLabel40
            // 
            kryptonLabel40.ControlCode = null;
            kryptonLabel40.Location = new System.Drawing.Point(338, 77);
            kryptonLabel40.Name = "kryptonLabel40";
            kryptonLabel40.Size = new System.Drawing.Size(278, 20);
            kryptonLabel40.TabIndex = 22;
            kryptonLabel40.Values.Text = "Nr umowy na wystawianie recept refundowanych";
            // 
            // kryptonLabel39
            // 
            kryptonLabel39.ControlCode = null;
            kryptonLabel39.Location = new System.Drawing.Point(11, 77);
            kryptonLabel39.Name = "kryptonLabel39";
            kryptonLabel39.Size = new System.Drawing.Size(182, 20);
            kryptonLabel39.TabIndex = 21;
            kryptonLabel39.Values.Text = "Nr Prawa wykonywania zawodu";
            // 
            // kryptonLabel38
            // 
            kryptonLabel38.ControlCode = null;
            kryptonLabel38.Location = new System.Drawing.Point(11, 23);
            kryptonLabel38.Name = "kryptonLabel38";
            kryptonLabel38.Size = new System.Drawing.Size(37, 20);
            kryptonLabel38.TabIndex = 18;
            kryptonLabel38.Values.Text = "Imię:";
            // 
            // kryptonLabel37
            // 
            kryptonLabel37.ControlCode = null;
            kryptonLabel37.Location = new System.Drawing.Point(338, 23);
            kryptonLabel37.Name = "kryptonLabel37";
            kryptonLabel37.Size = new System.Drawing.Size(65, 20);
            kryptonLabel37.TabIndex = 15;
            kryptonLabel37.Values.Text = "Nazwisko:";
            // 
            // defaultLabel1
            // 
            defaultLabel1.ControlCode = null;
            defaultLabel1.Location = new System.Drawing.Point(25, 184);
            defaultLabel1.Name = "defaultLabel1";
            defaultLabel1.Size = new System.Drawing.Size(148, 20);
            defaultLabel1.TabIndex = 78;
            defaultLabel1.Values.Text = "Numer wpisu do rejestru:";
            // 
            // defaultLabel2
            // 
            defaultLabel2.ControlCode = null;
            defaultLabel2.Location = new System.Drawing.Point(27, 194);
            defaultLabel2.Name = "defaultLabel2";
            defaultLabel2.Size = new System.Drawing.Size(148, 20);
            defaultLabel2.TabIndex = 93;
            defaultLabel2.Values.Text = "Numer wpisu do rejestru:";
            // 
            // kryptonNavigator1
            // 
            this.kryptonNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonNavigator1.Location = new System.Drawing.Point(0, 0);
            this.kryptonNavigator1.Name = "kryptonNavigator1";
            this.kryptonNavigator1.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.Panel;
            this.kryptonNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.step2IndividualPage,
            this.step2GroupPage,
            this.step2ZOZPage,
            this.step2BranoMexPage});
            this.kryptonNavigator1.SelectedIndex = 2;
            this.kryptonNavigator1.Size = new System.Drawing.Size(694, 590);
            this.kryptonNavigator1.TabIndex = 0;
            this.kryptonNavigator1.Text = "kryptonNavigator1";
            // 
            // step2IndividualPage
            // 
            this.step2IndividualPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.step2IndividualPage.Controls.Add(this.indRegNumberTextBox);
            this.step2IndividualPage.Controls.Add(defaultLabel1);
            this.step2IndividualPage.Controls.Add(this.indAccountNameTextBox);
            this.step2IndividualPage.Controls.Add(kryptonLabel25);
            this.step2IndividualPage.Controls.Add(this.indAccountTextBox);
            this.step2IndividualPage.Controls.Add(kryptonLabel26);
            this.step2IndividualPage.Controls.Add(this.indIsVatCheckBox);
            this.step2IndividualPage.Controls.Add(this.indNIPTextBox);
            this.step2IndividualPage.Controls.Add(kryptonLabel27);
            this.step2IndividualPage.Controls.Add(this.IndRegonTextBox);
            this.step2IndividualPage.Controls.Add(kryptonLabel28);
            this.step2IndividualPage.Controls.Add(this.indCodeTextBox);
            this.step2IndividualPage.Controls.Add(this.infNameShortTextBox);
            this.step2IndividualPage.Controls.Add(kryptonLabel35);
            this.step2IndividualPage.Controls.Add(this.indNameFullTextBox);
            this.step2IndividualPage.Controls.Add(kryptonLabel36);
            this.step2IndividualPage.Controls.Add(kryptonLabel33);
            this.step2IndividualPage.Flags = 65534;
            this.step2IndividualPage.LastVisibleSet = true;
            this.step2IndividualPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.step2IndividualPage.Name = "step2IndividualPage";
            this.step2IndividualPage.Size = new System.Drawing.Size(694, 590);
            this.step2IndividualPage.Text = "kryptonPage2";
            this.step2IndividualPage.ToolTipTitle = "Page ToolTip";
            this.step2IndividualPage.UniqueName = "7D74312AA1E942687D74312AA1E94268";
            // 
            // indRegNumberTextBox
            // 
            this.indRegNumberTextBox.AlwaysActive = false;
            this.indRegNumberTextBox.AllowButtonSpecToolTips = true;
            this.indRegNumberTextBox.ControlCode = null;
            this.indRegNumberTextBox.IsRequired = false;
            this.indRegNumberTextBox.Location = new System.Drawing.Point(24, 201);
            this.indRegNumberTextBox.MaxLength = 50;
            this.indRegNumberTextBox.Name = "indRegNumberTextBox";
            this.indRegNumberTextBox.Size = new System.Drawing.Size(254, 22);
            this.indRegNumberTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.indRegNumberTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.indRegNumberTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.indRegNumberTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.indRegNumberTextBox.StateCommon.Border.Rounding = 2;
            this.indRegNumberTextBox.StateCommon.Border.Width = 1;
            this.indRegNumberTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.indRegNumberTextBox.TabIndex = 8;
            this.indRegNumberTextBox.ToolTip = "Numer wpisu do rejestru prowadzonego przez okręgową izbę lekarską";
            // 
            // indAccountNameTextBox
            // 
            this.indAccountNameTextBox.AlwaysActive = false;
            this.indAccountNameTextBox.ControlCode = null;
            this.indAccountNameTextBox.IsRequired = false;
            this.indAccountNameTextBox.Location = new System.Drawing.Point(306, 160);
            this.indAccountNameTextBox.MaxLength = 50;
            this.indAccountNameTextBox.Name = "indAccountNameTextBox";
            this.indAccountNameTextBox.Size = new System.Drawing.Size(357, 22);
            this.indAccountNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.indAccountNameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.indAccountNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.indAccountNameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.indAccountNameTextBox.StateCommon.Border.Rounding = 2;
            this.indAccountNameTextBox.StateCommon.Border.Width = 1;
            this.indAccountNameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.indAccountNameTextBox.TabIndex = 7;
            this.indAccountNameTextBox.ToolTip = "";
            // 
            // indAccountTextBox
            // 
            this.indAccountTextBox.AlwaysActive = false;
            this.indAccountTextBox.ControlCode = null;
            this.indAccountTextBox.HidePromptOnLeave = true;
            this.indAccountTextBox.IsRequired = false;
            this.indAccountTextBox.Location = new System.Drawing.Point(24, 160);
            this.indAccountTextBox.Mask = "00-0000-0000-0000-0000-0000-0000";
            this.indAccountTextBox.Name = "indAccountTextBox";
            this.indAccountTextBox.Size = new System.Drawing.Size(254, 22);
            this.indAccountTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.indAccountTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.indAccountTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.indAccountTextBox.StateCommon.Border.Rounding = 2;
            this.indAccountTextBox.StateCommon.Border.Width = 1;
            this.indAccountTextBox.TabIndex = 6;
            this.indAccountTextBox.Text = "  -    -    -    -    -    -";
            // 
            // indIsVatCheckBox
            // 
            this.indIsVatCheckBox.Location = new System.Drawing.Point(534, 117);
            this.indIsVatCheckBox.Name = "indIsVatCheckBox";
            this.indIsVatCheckBox.Size = new System.Drawing.Size(86, 20);
            this.indIsVatCheckBox.TabIndex = 5;
            this.indIsVatCheckBox.Values.Text = "Płatnik VAT";
            // 
            // indNIPTextBox
            // 
            this.indNIPTextBox.AlwaysActive = false;
            this.indNIPTextBox.ControlCode = null;
            this.indNIPTextBox.IsRequired = false;
            this.indNIPTextBox.Location = new System.Drawing.Point(243, 117);
            this.indNIPTextBox.MaxLength = 10;
            this.indNIPTextBox.Name = "indNIPTextBox";
            this.indNIPTextBox.Size = new System.Drawing.Size(121, 22);
            this.indNIPTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.indNIPTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.indNIPTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.indNIPTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.indNIPTextBox.StateCommon.Border.Rounding = 2;
            this.indNIPTextBox.StateCommon.Border.Width = 1;
            this.indNIPTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.indNIPTextBox.TabIndex = 3;
            this.indNIPTextBox.ToolTip = "";
            // 
            // IndRegonTextBox
            // 
            this.IndRegonTextBox.AlwaysActive = false;
            this.IndRegonTextBox.ControlCode = null;
            this.IndRegonTextBox.IsRequired = false;
            this.IndRegonTextBox.Location = new System.Drawing.Point(370, 117);
            this.IndRegonTextBox.MaxLength = 14;
            this.IndRegonTextBox.Name = "IndRegonTextBox";
            this.IndRegonTextBox.Size = new System.Drawing.Size(144, 22);
            this.IndRegonTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.IndRegonTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.IndRegonTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.IndRegonTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.IndRegonTextBox.StateCommon.Border.Rounding = 2;
            this.IndRegonTextBox.StateCommon.Border.Width = 1;
            this.IndRegonTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.IndRegonTextBox.TabIndex = 4;
            this.IndRegonTextBox.ToolTip = "";
            // 
            // indCodeTextBox
            // 
            this.indCodeTextBox.AlwaysActive = false;
            this.indCodeTextBox.ControlCode = null;
            this.indCodeTextBox.IsRequired = false;
            this.indCodeTextBox.Location = new System.Drawing.Point(24, 117);
            this.indCodeTextBox.MaxLength = 20;
            this.indCodeTextBox.Name = "indCodeTextBox";
            this.indCodeTextBox.Size = new System.Drawing.Size(216, 22);
            this.indCodeTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.indCodeTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.indCodeTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.indCodeTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.indCodeTextBox.StateCommon.Border.Rounding = 2;
            this.indCodeTextBox.StateCommon.Border.Width = 1;
            this.indCodeTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.indCodeTextBox.TabIndex = 2;
            this.indCodeTextBox.ToolTip = "";
            // 
            // infNameShortTextBox
            // 
            this.infNameShortTextBox.AlwaysActive = false;
            this.infNameShortTextBox.ControlCode = null;
            this.infNameShortTextBox.IsRequired = true;
            this.infNameShortTextBox.Location = new System.Drawing.Point(24, 74);
            this.infNameShortTextBox.MaxLength = 30;
            this.infNameShortTextBox.Name = "infNameShortTextBox";
            this.infNameShortTextBox.Size = new System.Drawing.Size(213, 24);
            this.infNameShortTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.infNameShortTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.infNameShortTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.infNameShortTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.infNameShortTextBox.StateCommon.Border.Rounding = 2;
            this.infNameShortTextBox.StateCommon.Border.Width = 2;
            this.infNameShortTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.infNameShortTextBox.TabIndex = 1;
            this.infNameShortTextBox.ToolTip = "";
            // 
            // indNameFullTextBox
            // 
            this.indNameFullTextBox.AlwaysActive = false;
            this.indNameFullTextBox.ControlCode = null;
            this.indNameFullTextBox.IsRequired = true;
            this.indNameFullTextBox.Location = new System.Drawing.Point(24, 28);
            this.indNameFullTextBox.MaxLength = 200;
            this.indNameFullTextBox.Name = "indNameFullTextBox";
            this.indNameFullTextBox.Size = new System.Drawing.Size(667, 24);
            this.indNameFullTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.indNameFullTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.indNameFullTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.indNameFullTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.indNameFullTextBox.StateCommon.Border.Rounding = 2;
            this.indNameFullTextBox.StateCommon.Border.Width = 2;
            this.indNameFullTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.indNameFullTextBox.TabIndex = 0;
            this.indNameFullTextBox.ToolTip = "";
            // 
            // step2GroupPage
            // 
            this.step2GroupPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.step2GroupPage.Controls.Add(this.groupRegNumberTextBox);
            this.step2GroupPage.Controls.Add(defaultLabel2);
            this.step2GroupPage.Controls.Add(this.groupAccountNameTextBox);
            this.step2GroupPage.Controls.Add(kryptonLabel13);
            this.step2GroupPage.Controls.Add(this.groupAccountTextBox);
            this.step2GroupPage.Controls.Add(kryptonLabel14);
            this.step2GroupPage.Controls.Add(this.groupIsVatCheckBox);
            this.step2GroupPage.Controls.Add(this.groupNipTextBox);
            this.step2GroupPage.Controls.Add(kryptonLabel15);
            this.step2GroupPage.Controls.Add(this.groupRegonTextBox);
            this.step2GroupPage.Controls.Add(kryptonLabel16);
            this.step2GroupPage.Controls.Add(this.groupCodeTextBox);
            this.step2GroupPage.Controls.Add(this.groupNameShortTextBox);
            this.step2GroupPage.Controls.Add(kryptonLabel18);
            this.step2GroupPage.Controls.Add(this.groupNameFullTextBox);
            this.step2GroupPage.Controls.Add(kryptonLabel19);
            this.step2GroupPage.Controls.Add(kryptonLabel17);
            this.step2GroupPage.Flags = 65534;
            this.step2GroupPage.LastVisibleSet = true;
            this.step2GroupPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.step2GroupPage.Name = "step2GroupPage";
            this.step2GroupPage.Size = new System.Drawing.Size(694, 590);
            this.step2GroupPage.Text = "kryptonPage1";
            this.step2GroupPage.ToolTipTitle = "Page ToolTip";
            this.step2GroupPage.UniqueName = "84F7ACDEEF4348B084F7ACDEEF4348B0";
            // 
            // groupRegNumberTextBox
            // 
            this.groupRegNumberTextBox.AlwaysActive = false;
            this.groupRegNumberTextBox.AllowButtonSpecToolTips = true;
            this.groupRegNumberTextBox.ControlCode = null;
            this.groupRegNumberTextBox.IsRequired = false;
            this.groupRegNumberTextBox.Location = new System.Drawing.Point(26, 211);
            this.groupRegNumberTextBox.MaxLength = 50;
            this.groupRegNumberTextBox.Name = "groupRegNumberTextBox";
            this.groupRegNumberTextBox.Size = new System.Drawing.Size(255, 22);
            this.groupRegNumberTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.groupRegNumberTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.groupRegNumberTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.groupRegNumberTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.groupRegNumberTextBox.StateCommon.Border.Rounding = 2;
            this.groupRegNumberTextBox.StateCommon.Border.Width = 1;
            this.groupRegNumberTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.groupRegNumberTextBox.TabIndex = 8;
            this.groupRegNumberTextBox.ToolTip = "Numer wpisu do rejestru prowadzonego przez okręgową izbę lekarską";
            // 
            // groupAccountNameTextBox
            // 
            this.groupAccountNameTextBox.AlwaysActive = false;
            this.groupAccountNameTextBox.ControlCode = null;
            this.groupAccountNameTextBox.IsRequired = false;
            this.groupAccountNameTextBox.Location = new System.Drawing.Point(309, 168);
            this.groupAccountNameTextBox.MaxLength = 50;
            this.groupAccountNameTextBox.Name = "groupAccountNameTextBox";
            this.groupAccountNameTextBox.Size = new System.Drawing.Size(357, 22);
            this.groupAccountNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.groupAccountNameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.groupAccountNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.groupAccountNameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.groupAccountNameTextBox.StateCommon.Border.Rounding = 2;
            this.groupAccountNameTextBox.StateCommon.Border.Width = 1;
            this.groupAccountNameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.groupAccountNameTextBox.TabIndex = 7;
            this.groupAccountNameTextBox.ToolTip = "";
            // 
            // groupAccountTextBox
            // 
            this.groupAccountTextBox.AlwaysActive = false;
            this.groupAccountTextBox.ControlCode = null;
            this.groupAccountTextBox.HidePromptOnLeave = true;
            this.groupAccountTextBox.IsRequired = false;
            this.groupAccountTextBox.Location = new System.Drawing.Point(27, 168);
            this.groupAccountTextBox.Mask = "00-0000-0000-0000-0000-0000-0000";
            this.groupAccountTextBox.Name = "groupAccountTextBox";
            this.groupAccountTextBox.Size = new System.Drawing.Size(254, 22);
            this.groupAccountTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.groupAccountTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.groupAccountTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.groupAccountTextBox.StateCommon.Border.Rounding = 2;
            this.groupAccountTextBox.StateCommon.Border.Width = 1;
            this.groupAccountTextBox.TabIndex = 6;
            this.groupAccountTextBox.Text = "  -    -    -    -    -    -";
            // 
            // groupIsVatCheckBox
            // 
            this.groupIsVatCheckBox.Location = new System.Drawing.Point(537, 125);
            this.groupIsVatCheckBox.Name = "groupIsVatCheckBox";
            this.groupIsVatCheckBox.Size = new System.Drawing.Size(86, 20);
            this.groupIsVatCheckBox.TabIndex = 5;
            this.groupIsVatCheckBox.Values.Text = "Płatnik VAT";
            // 
            // groupNipTextBox
            // 
            this.groupNipTextBox.AlwaysActive = false;
            this.groupNipTextBox.ControlCode = null;
            this.groupNipTextBox.IsRequired = false;
            this.groupNipTextBox.Location = new System.Drawing.Point(247, 125);
            this.groupNipTextBox.MaxLength = 10;
            this.groupNipTextBox.Name = "groupNipTextBox";
            this.groupNipTextBox.Size = new System.Drawing.Size(121, 22);
            this.groupNipTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.groupNipTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.groupNipTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.groupNipTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.groupNipTextBox.StateCommon.Border.Rounding = 2;
            this.groupNipTextBox.StateCommon.Border.Width = 1;
            this.groupNipTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.groupNipTextBox.TabIndex = 3;
            this.groupNipTextBox.ToolTip = "";
            // 
            // groupRegonTextBox
            // 
            this.groupRegonTextBox.AlwaysActive = false;
            this.groupRegonTextBox.ControlCode = null;
            this.groupRegonTextBox.IsRequired = false;
            this.groupRegonTextBox.Location = new System.Drawing.Point(372, 125);
            this.groupRegonTextBox.MaxLength = 14;
            this.groupRegonTextBox.Name = "groupRegonTextBox";
            this.groupRegonTextBox.Size = new System.Drawing.Size(144, 22);
            this.groupRegonTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.groupRegonTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.groupRegonTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.groupRegonTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.groupRegonTextBox.StateCommon.Border.Rounding = 2;
            this.groupRegonTextBox.StateCommon.Border.Width = 1;
            this.groupRegonTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.groupRegonTextBox.TabIndex = 4;
            this.groupRegonTextBox.ToolTip = "";
            // 
            // groupCodeTextBox
            // 
            this.groupCodeTextBox.AlwaysActive = false;
            this.groupCodeTextBox.ControlCode = null;
            this.groupCodeTextBox.IsRequired = false;
            this.groupCodeTextBox.Location = new System.Drawing.Point(27, 125);
            this.groupCodeTextBox.MaxLength = 20;
            this.groupCodeTextBox.Name = "groupCodeTextBox";
            this.groupCodeTextBox.Size = new System.Drawing.Size(216, 22);
            this.groupCodeTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.groupCodeTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.groupCodeTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.groupCodeTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.groupCodeTextBox.StateCommon.Border.Rounding = 2;
            this.groupCodeTextBox.StateCommon.Border.Width = 1;
            this.groupCodeTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.groupCodeTextBox.TabIndex = 2;
            this.groupCodeTextBox.ToolTip = "";
            // 
            // groupNameShortTextBox
            // 
            this.groupNameShortTextBox.AlwaysActive = false;
            this.groupNameShortTextBox.ControlCode = null;
            this.groupNameShortTextBox.IsRequired = true;
            this.groupNameShortTextBox.Location = new System.Drawing.Point(27, 82);
            this.groupNameShortTextBox.MaxLength = 30;
            this.groupNameShortTextBox.Name = "groupNameShortTextBox";
            this.groupNameShortTextBox.Size = new System.Drawing.Size(213, 24);
            this.groupNameShortTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.groupNameShortTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.groupNameShortTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.groupNameShortTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.groupNameShortTextBox.StateCommon.Border.Rounding = 2;
            this.groupNameShortTextBox.StateCommon.Border.Width = 2;
            this.groupNameShortTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.groupNameShortTextBox.TabIndex = 1;
            this.groupNameShortTextBox.ToolTip = "";
            // 
            // groupNameFullTextBox
            // 
            this.groupNameFullTextBox.AlwaysActive = false;
            this.groupNameFullTextBox.ControlCode = null;
            this.groupNameFullTextBox.IsRequired = true;
            this.groupNameFullTextBox.Location = new System.Drawing.Point(27, 36);
            this.groupNameFullTextBox.MaxLength = 200;
            this.groupNameFullTextBox.Name = "groupNameFullTextBox";
            this.groupNameFullTextBox.Size = new System.Drawing.Size(667, 24);
            this.groupNameFullTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.groupNameFullTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.groupNameFullTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.groupNameFullTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.groupNameFullTextBox.StateCommon.Border.Rounding = 2;
            this.groupNameFullTextBox.StateCommon.Border.Width = 2;
            this.groupNameFullTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.groupNameFullTextBox.TabIndex = 0;
            this.groupNameFullTextBox.ToolTip = "";
            // 
            // step2ZOZPage
            // 
            this.step2ZOZPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.step2ZOZPage.Controls.Add(this.companyCheckBox);
            this.step2ZOZPage.Controls.Add(this.nonProfitCheckBox);
            this.step2ZOZPage.Controls.Add(this.ZozAccountNameTextBox);
            this.step2ZOZPage.Controls.Add(kryptonLabel11);
            this.step2ZOZPage.Controls.Add(this.ZozAccountNumberTextBox);
            this.step2ZOZPage.Controls.Add(kryptonLabel12);
            this.step2ZOZPage.Controls.Add(this.ZozVatCheckBox);
            this.step2ZOZPage.Controls.Add(this.ZozNipTextBox);
            this.step2ZOZPage.Controls.Add(kryptonLabel10);
            this.step2ZOZPage.Controls.Add(this.ZozRegonTextBox);
            this.step2ZOZPage.Controls.Add(kryptonLabel8);
            this.step2ZOZPage.Controls.Add(this.ZozPayers);
            this.step2ZOZPage.Controls.Add(kryptonLabel7);
            this.step2ZOZPage.Controls.Add(this.ZozFinanceForms);
            this.step2ZOZPage.Controls.Add(kryptonLabel6);
            this.step2ZOZPage.Controls.Add(this.ZozDepartmentCodes);
            this.step2ZOZPage.Controls.Add(kryptonLabel5);
            this.step2ZOZPage.Controls.Add(this.ZozTerytTextBox);
            this.step2ZOZPage.Controls.Add(kryptonLabel4);
            this.step2ZOZPage.Controls.Add(this.ZozCodeTextBox);
            this.step2ZOZPage.Controls.Add(kryptonLabel3);
            this.step2ZOZPage.Controls.Add(this.ZozRes1TextBox);
            this.step2ZOZPage.Controls.Add(this.ZozNameShortTextBox);
            this.step2ZOZPage.Controls.Add(kryptonLabel2);
            this.step2ZOZPage.Controls.Add(this.ZozNameFullTextBox);
            this.step2ZOZPage.Controls.Add(kryptonLabel1);
            this.step2ZOZPage.Controls.Add(kryptonLabel9);
            this.step2ZOZPage.Flags = 65534;
            this.step2ZOZPage.LastVisibleSet = true;
            this.step2ZOZPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.step2ZOZPage.Name = "step2ZOZPage";
            this.step2ZOZPage.Size = new System.Drawing.Size(694, 590);
            this.step2ZOZPage.Text = "kryptonPage1";
            this.step2ZOZPage.ToolTipTitle = "Page ToolTip";
            this.step2ZOZPage.UniqueName = "2BB4541B0D9B4A712BB4541B0D9B4A71";
            // 
            // companyCheckBox
            // 
            this.companyCheckBox.Enabled = false;
            this.companyCheckBox.Location = new System.Drawing.Point(204, 256);
            this.companyCheckBox.Name = "companyCheckBox";
            this.companyCheckBox.Size = new System.Drawing.Size(429, 20);
            this.companyCheckBox.TabIndex = 86;
            this.companyCheckBox.Values.Text = "Spółka z udziałem Skarbu Państwa lub jednostki samorządu terytorialnego";
            // 
            // nonProfitCheckBox
            // 
            this.nonProfitCheckBox.Location = new System.Drawing.Point(14, 256);
            this.nonProfitCheckBox.Name = "nonProfitCheckBox";
            this.nonProfitCheckBox.Size = new System.Drawing.Size(184, 20);
            this.nonProfitCheckBox.TabIndex = 85;
            this.nonProfitCheckBox.Values.Text = "Świadczeniodawca non-profit";
            // 
            // ZozAccountNameTextBox
            // 
            this.ZozAccountNameTextBox.AlwaysActive = false;
            this.ZozAccountNameTextBox.ControlCode = null;
            this.ZozAccountNameTextBox.IsRequired = false;
            this.ZozAccountNameTextBox.Location = new System.Drawing.Point(307, 398);
            this.ZozAccountNameTextBox.MaxLength = 50;
            this.ZozAccountNameTextBox.Name = "ZozAccountNameTextBox";
            this.ZozAccountNameTextBox.Size = new System.Drawing.Size(357, 22);
            this.ZozAccountNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.ZozAccountNameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ZozAccountNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.ZozAccountNameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ZozAccountNameTextBox.StateCommon.Border.Rounding = 2;
            this.ZozAccountNameTextBox.StateCommon.Border.Width = 1;
            this.ZozAccountNameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.ZozAccountNameTextBox.TabIndex = 12;
            this.ZozAccountNameTextBox.ToolTip = "";
            // 
            // ZozAccountNumberTextBox
            // 
            this.ZozAccountNumberTextBox.AlwaysActive = false;
            this.ZozAccountNumberTextBox.ControlCode = null;
            this.ZozAccountNumberTextBox.HidePromptOnLeave = true;
            this.ZozAccountNumberTextBox.IsRequired = false;
            this.ZozAccountNumberTextBox.Location = new System.Drawing.Point(12, 398);
            this.ZozAccountNumberTextBox.Mask = "00-0000-0000-0000-0000-0000-0000";
            this.ZozAccountNumberTextBox.Name = "ZozAccountNumberTextBox";
            this.ZozAccountNumberTextBox.Size = new System.Drawing.Size(254, 22);
            this.ZozAccountNumberTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.ZozAccountNumberTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ZozAccountNumberTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ZozAccountNumberTextBox.StateCommon.Border.Rounding = 2;
            this.ZozAccountNumberTextBox.StateCommon.Border.Width = 1;
            this.ZozAccountNumberTextBox.TabIndex = 11;
            this.ZozAccountNumberTextBox.Text = "  -    -    -    -    -    -";
            // 
            // ZozVatCheckBox
            // 
            this.ZozVatCheckBox.Location = new System.Drawing.Point(394, 353);
            this.ZozVatCheckBox.Name = "ZozVatCheckBox";
            this.ZozVatCheckBox.Size = new System.Drawing.Size(86, 20);
            this.ZozVatCheckBox.TabIndex = 10;
            this.ZozVatCheckBox.Values.Text = "Płatnik VAT";
            // 
            // ZozNipTextBox
            // 
            this.ZozNipTextBox.AlwaysActive = false;
            this.ZozNipTextBox.ControlCode = null;
            this.ZozNipTextBox.IsRequired = false;
            this.ZozNipTextBox.Location = new System.Drawing.Point(12, 353);
            this.ZozNipTextBox.MaxLength = 10;
            this.ZozNipTextBox.Name = "ZozNipTextBox";
            this.ZozNipTextBox.Size = new System.Drawing.Size(121, 22);
            this.ZozNipTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.ZozNipTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ZozNipTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.ZozNipTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ZozNipTextBox.StateCommon.Border.Rounding = 2;
            this.ZozNipTextBox.StateCommon.Border.Width = 1;
            this.ZozNipTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.ZozNipTextBox.TabIndex = 8;
            this.ZozNipTextBox.ToolTip = "";
            // 
            // ZozRegonTextBox
            // 
            this.ZozRegonTextBox.AlwaysActive = false;
            this.ZozRegonTextBox.ControlCode = null;
            this.ZozRegonTextBox.IsRequired = false;
            this.ZozRegonTextBox.Location = new System.Drawing.Point(207, 353);
            this.ZozRegonTextBox.MaxLength = 14;
            this.ZozRegonTextBox.Name = "ZozRegonTextBox";
            this.ZozRegonTextBox.Size = new System.Drawing.Size(144, 22);
            this.ZozRegonTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.ZozRegonTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ZozRegonTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.ZozRegonTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ZozRegonTextBox.StateCommon.Border.Rounding = 2;
            this.ZozRegonTextBox.StateCommon.Border.Width = 1;
            this.ZozRegonTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.ZozRegonTextBox.TabIndex = 9;
            this.ZozRegonTextBox.ToolTip = "";
            // 
            // ZozPayers
            // 
            this.ZozPayers.AllowNull = true;
            this.ZozPayers.AllowTextEditing = false;
            this.ZozPayers.AlwaysActive = false;
            this.ZozPayers.ControlCode = null;
            this.ZozPayers.DisplayMember = "Name";
            this.ZozPayers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ZozPayers.DropDownWidth = 449;
            this.ZozPayers.IsRequired = false;
            this.ZozPayers.Location = new System.Drawing.Point(12, 303);
            this.ZozPayers.Name = "ZozPayers";
            this.ZozPayers.SelectedPayer = null;
            this.ZozPayers.ShowClearButton = true;
            this.ZozPayers.Size = new System.Drawing.Size(449, 23);
            this.ZozPayers.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.ZozPayers.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ZozPayers.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ZozPayers.StateCommon.ComboBox.Border.Rounding = 2;
            this.ZozPayers.StateCommon.ComboBox.Border.Width = 1;
            this.ZozPayers.TabIndex = 7;
            this.ZozPayers.ToolTip = "";
            // 
            // ZozFinanceForms
            // 
            this.ZozFinanceForms.AllowNull = true;
            this.ZozFinanceForms.AllowTextEditing = false;
            this.ZozFinanceForms.AlwaysActive = false;
            this.ZozFinanceForms.ControlCode = null;
            this.ZozFinanceForms.DisplayMember = "CodeName";
            this.ZozFinanceForms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ZozFinanceForms.DropDownWidth = 446;
            this.ZozFinanceForms.IsRequired = false;
            this.ZozFinanceForms.Location = new System.Drawing.Point(12, 229);
            this.ZozFinanceForms.Name = "ZozFinanceForms";
            this.ZozFinanceForms.SelectedFinanceForm = null;
            this.ZozFinanceForms.ShowClearButton = true;
            this.ZozFinanceForms.Size = new System.Drawing.Size(446, 23);
            this.ZozFinanceForms.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.ZozFinanceForms.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ZozFinanceForms.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ZozFinanceForms.StateCommon.ComboBox.Border.Rounding = 2;
            this.ZozFinanceForms.StateCommon.ComboBox.Border.Width = 1;
            this.ZozFinanceForms.TabIndex = 6;
            this.ZozFinanceForms.ToolTip = "";
            this.ZozFinanceForms.SelectedIndexChanged += new System.EventHandler(this.ZozFinanceForms_SelectedIndexChanged);
            // 
            // ZozDepartmentCodes
            // 
            this.ZozDepartmentCodes.AllowNull = true;
            this.ZozDepartmentCodes.AllowTextEditing = false;
            this.ZozDepartmentCodes.AlwaysActive = false;
            this.ZozDepartmentCodes.ControlCode = null;
            this.ZozDepartmentCodes.DisplayMember = "CodeName";
            this.ZozDepartmentCodes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ZozDepartmentCodes.DropDownWidth = 446;
            this.ZozDepartmentCodes.IsRequired = false;
            this.ZozDepartmentCodes.Location = new System.Drawing.Point(12, 176);
            this.ZozDepartmentCodes.Name = "ZozDepartmentCodes";
            this.ZozDepartmentCodes.SelectedDepartmentCode = null;
            this.ZozDepartmentCodes.ShowClearButton = true;
            this.ZozDepartmentCodes.Size = new System.Drawing.Size(446, 23);
            this.ZozDepartmentCodes.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.ZozDepartmentCodes.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ZozDepartmentCodes.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ZozDepartmentCodes.StateCommon.ComboBox.Border.Rounding = 2;
            this.ZozDepartmentCodes.StateCommon.ComboBox.Border.Width = 1;
            this.ZozDepartmentCodes.TabIndex = 5;
            this.ZozDepartmentCodes.ToolTip = "";
            // 
            // ZozTerytTextBox
            // 
            this.ZozTerytTextBox.AlwaysActive = false;
            this.ZozTerytTextBox.ControlCode = null;
            this.ZozTerytTextBox.IsRequired = false;
            this.ZozTerytTextBox.Location = new System.Drawing.Point(486, 124);
            this.ZozTerytTextBox.MaxLength = 50;
            this.ZozTerytTextBox.Name = "ZozTerytTextBox";
            this.ZozTerytTextBox.Size = new System.Drawing.Size(196, 22);
            this.ZozTerytTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.ZozTerytTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ZozTerytTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.ZozTerytTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ZozTerytTextBox.StateCommon.Border.Rounding = 2;
            this.ZozTerytTextBox.StateCommon.Border.Width = 1;
            this.ZozTerytTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.ZozTerytTextBox.TabIndex = 4;
            this.ZozTerytTextBox.ToolTip = "";
            // 
            // ZozCodeTextBox
            // 
            this.ZozCodeTextBox.AlwaysActive = false;
            this.ZozCodeTextBox.ControlCode = null;
            this.ZozCodeTextBox.IsRequired = false;
            this.ZozCodeTextBox.Location = new System.Drawing.Point(245, 124);
            this.ZozCodeTextBox.MaxLength = 20;
            this.ZozCodeTextBox.Name = "ZozCodeTextBox";
            this.ZozCodeTextBox.Size = new System.Drawing.Size(216, 22);
            this.ZozCodeTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.ZozCodeTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ZozCodeTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.ZozCodeTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ZozCodeTextBox.StateCommon.Border.Rounding = 2;
            this.ZozCodeTextBox.StateCommon.Border.Width = 1;
            this.ZozCodeTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.ZozCodeTextBox.TabIndex = 3;
            this.ZozCodeTextBox.ToolTip = "";
            // 
            // ZozRes1TextBox
            // 
            this.ZozRes1TextBox.AlwaysActive = false;
            this.ZozRes1TextBox.ControlCode = null;
            this.ZozRes1TextBox.IsRequired = false;
            this.ZozRes1TextBox.Location = new System.Drawing.Point(12, 124);
            this.ZozRes1TextBox.MaxLength = 12;
            this.ZozRes1TextBox.Name = "ZozRes1TextBox";
            this.ZozRes1TextBox.Size = new System.Drawing.Size(206, 22);
            this.ZozRes1TextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.ZozRes1TextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ZozRes1TextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.ZozRes1TextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ZozRes1TextBox.StateCommon.Border.Rounding = 2;
            this.ZozRes1TextBox.StateCommon.Border.Width = 1;
            this.ZozRes1TextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.ZozRes1TextBox.TabIndex = 2;
            this.ZozRes1TextBox.ToolTip = "";
            // 
            // ZozNameShortTextBox
            // 
            this.ZozNameShortTextBox.AlwaysActive = false;
            this.ZozNameShortTextBox.ControlCode = null;
            this.ZozNameShortTextBox.IsRequired = true;
            this.ZozNameShortTextBox.Location = new System.Drawing.Point(12, 77);
            this.ZozNameShortTextBox.MaxLength = 30;
            this.ZozNameShortTextBox.Name = "ZozNameShortTextBox";
            this.ZozNameShortTextBox.Size = new System.Drawing.Size(213, 24);
            this.ZozNameShortTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.ZozNameShortTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ZozNameShortTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.ZozNameShortTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ZozNameShortTextBox.StateCommon.Border.Rounding = 2;
            this.ZozNameShortTextBox.StateCommon.Border.Width = 2;
            this.ZozNameShortTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.ZozNameShortTextBox.TabIndex = 1;
            this.ZozNameShortTextBox.ToolTip = "";
            // 
            // ZozNameFullTextBox
            // 
            this.ZozNameFullTextBox.AlwaysActive = false;
            this.ZozNameFullTextBox.ControlCode = null;
            this.ZozNameFullTextBox.IsRequired = true;
            this.ZozNameFullTextBox.Location = new System.Drawing.Point(12, 31);
            this.ZozNameFullTextBox.MaxLength = 200;
            this.ZozNameFullTextBox.Name = "ZozNameFullTextBox";
            this.ZozNameFullTextBox.Size = new System.Drawing.Size(667, 24);
            this.ZozNameFullTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.ZozNameFullTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ZozNameFullTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.ZozNameFullTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.ZozNameFullTextBox.StateCommon.Border.Rounding = 2;
            this.ZozNameFullTextBox.StateCommon.Border.Width = 2;
            this.ZozNameFullTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.ZozNameFullTextBox.TabIndex = 0;
            this.ZozNameFullTextBox.ToolTip = "";
            // 
            // step2BranoMexPage
            // 
            this.step2BranoMexPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.step2BranoMexPage.Controls.Add(this.famLoginPanel);
            this.step2BranoMexPage.Controls.Add(this.famNewLoginRadioButton);
            this.step2BranoMexPage.Controls.Add(this.defaultRadioButton1);
            this.step2BranoMexPage.Controls.Add(this.famRecContractTextBox);
            this.step2BranoMexPage.Controls.Add(kryptonLabel40);
            this.step2BranoMexPage.Controls.Add(this.famNRMedRightTextBox);
            this.step2BranoMexPage.Controls.Add(kryptonLabel39);
            this.step2BranoMexPage.Controls.Add(this.famNameShortTextBox);
            this.step2BranoMexPage.Controls.Add(kryptonLabel38);
            this.step2BranoMexPage.Controls.Add(this.famNameFullTextBox);
            this.step2BranoMexPage.Controls.Add(kryptonLabel37);
            this.step2BranoMexPage.Flags = 65534;
            this.step2BranoMexPage.LastVisibleSet = true;
            this.step2BranoMexPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.step2BranoMexPage.Name = "step2BranoMexPage";
            this.step2BranoMexPage.Size = new System.Drawing.Size(694, 590);
            this.step2BranoMexPage.Text = "";
            this.step2BranoMexPage.ToolTipTitle = "Page ToolTip";
            this.step2BranoMexPage.UniqueName = "089E270805FA4756089E270805FA4756";
            // 
            // famLoginPanel
            // 
            this.famLoginPanel.Controls.Add(this.famPasswordComfTextBox5);
            this.famLoginPanel.Controls.Add(kryptonLabel20);
            this.famLoginPanel.Controls.Add(this.famPasswordTextBox);
            this.famLoginPanel.Controls.Add(kryptonLabel21);
            this.famLoginPanel.Controls.Add(this.famLoginTextBox);
            this.famLoginPanel.Controls.Add(kryptonLabel22);
            this.famLoginPanel.Enabled = false;
            this.famLoginPanel.Location = new System.Drawing.Point(42, 191);
            this.famLoginPanel.Name = "famLoginPanel";
            this.famLoginPanel.Size = new System.Drawing.Size(617, 64);
            this.famLoginPanel.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.famLoginPanel.TabIndex = 23;
            // 
            // famPasswordComfTextBox5
            // 
            this.famPasswordComfTextBox5.AlwaysActive = false;
            this.famPasswordComfTextBox5.ControlCode = null;
            this.famPasswordComfTextBox5.IsRequired = true;
            this.famPasswordComfTextBox5.Location = new System.Drawing.Point(429, 25);
            this.famPasswordComfTextBox5.MaxLength = 50;
            this.famPasswordComfTextBox5.Name = "famPasswordComfTextBox5";
            this.famPasswordComfTextBox5.PasswordChar = '●';
            this.famPasswordComfTextBox5.Size = new System.Drawing.Size(171, 24);
            this.famPasswordComfTextBox5.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.famPasswordComfTextBox5.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.famPasswordComfTextBox5.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.famPasswordComfTextBox5.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.famPasswordComfTextBox5.StateCommon.Border.Rounding = 2;
            this.famPasswordComfTextBox5.StateCommon.Border.Width = 2;
            this.famPasswordComfTextBox5.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.famPasswordComfTextBox5.TabIndex = 2;
            this.famPasswordComfTextBox5.ToolTip = "";
            this.famPasswordComfTextBox5.UseSystemPasswordChar = true;
            // 
            // famPasswordTextBox
            // 
            this.famPasswordTextBox.AlwaysActive = false;
            this.famPasswordTextBox.ControlCode = null;
            this.famPasswordTextBox.IsRequired = true;
            this.famPasswordTextBox.Location = new System.Drawing.Point(222, 25);
            this.famPasswordTextBox.MaxLength = 50;
            this.famPasswordTextBox.Name = "famPasswordTextBox";
            this.famPasswordTextBox.PasswordChar = '●';
            this.famPasswordTextBox.Size = new System.Drawing.Size(171, 24);
            this.famPasswordTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.famPasswordTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.famPasswordTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.famPasswordTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.famPasswordTextBox.StateCommon.Border.Rounding = 2;
            this.famPasswordTextBox.StateCommon.Border.Width = 2;
            this.famPasswordTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.famPasswordTextBox.TabIndex = 1;
            this.famPasswordTextBox.ToolTip = "";
            this.famPasswordTextBox.UseSystemPasswordChar = true;
            // 
            // famLoginTextBox
            // 
            this.famLoginTextBox.AlwaysActive = false;
            this.famLoginTextBox.ControlCode = null;
            this.famLoginTextBox.IsRequired = true;
            this.famLoginTextBox.Location = new System.Drawing.Point(12, 25);
            this.famLoginTextBox.MaxLength = 50;
            this.famLoginTextBox.Name = "famLoginTextBox";
            this.famLoginTextBox.Size = new System.Drawing.Size(171, 24);
            this.famLoginTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.famLoginTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.famLoginTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.famLoginTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.famLoginTextBox.StateCommon.Border.Rounding = 2;
            this.famLoginTextBox.StateCommon.Border.Width = 2;
            this.famLoginTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.famLoginTextBox.TabIndex = 0;
            this.famLoginTextBox.ToolTip = "";
            // 
            // famNewLoginRadioButton
            // 
            this.famNewLoginRadioButton.Location = new System.Drawing.Point(22, 165);
            this.famNewLoginRadioButton.Name = "famNewLoginRadioButton";
            this.famNewLoginRadioButton.Size = new System.Drawing.Size(173, 20);
            this.famNewLoginRadioButton.TabIndex = 5;
            this.famNewLoginRadioButton.Values.Text = "Dodaj nowego użytkownika";
            this.famNewLoginRadioButton.CheckedChanged += new System.EventHandler(this.famNewLoginRadioButton_CheckedChanged);
            // 
            // defaultRadioButton1
            // 
            this.defaultRadioButton1.Checked = true;
            this.defaultRadioButton1.Location = new System.Drawing.Point(22, 139);
            this.defaultRadioButton1.Name = "defaultRadioButton1";
            this.defaultRadioButton1.Size = new System.Drawing.Size(153, 20);
            this.defaultRadioButton1.TabIndex = 4;
            this.defaultRadioButton1.Values.Text = "Dodaj mnie jako lekarza";
            // 
            // famRecContractTextBox
            // 
            this.famRecContractTextBox.AlwaysActive = false;
            this.famRecContractTextBox.ControlCode = null;
            this.famRecContractTextBox.IsRequired = false;
            this.famRecContractTextBox.Location = new System.Drawing.Point(349, 94);
            this.famRecContractTextBox.MaxLength = 200;
            this.famRecContractTextBox.Name = "famRecContractTextBox";
            this.famRecContractTextBox.Size = new System.Drawing.Size(310, 22);
            this.famRecContractTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.famRecContractTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.famRecContractTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.famRecContractTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.famRecContractTextBox.StateCommon.Border.Rounding = 2;
            this.famRecContractTextBox.StateCommon.Border.Width = 1;
            this.famRecContractTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.famRecContractTextBox.TabIndex = 3;
            this.famRecContractTextBox.ToolTip = "";
            // 
            // famNRMedRightTextBox
            // 
            this.famNRMedRightTextBox.AlwaysActive = false;
            this.famNRMedRightTextBox.ControlCode = null;
            this.famNRMedRightTextBox.IsRequired = false;
            this.famNRMedRightTextBox.Location = new System.Drawing.Point(22, 94);
            this.famNRMedRightTextBox.MaxLength = 200;
            this.famNRMedRightTextBox.Name = "famNRMedRightTextBox";
            this.famNRMedRightTextBox.Size = new System.Drawing.Size(310, 22);
            this.famNRMedRightTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.famNRMedRightTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.famNRMedRightTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.famNRMedRightTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.famNRMedRightTextBox.StateCommon.Border.Rounding = 2;
            this.famNRMedRightTextBox.StateCommon.Border.Width = 1;
            this.famNRMedRightTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.famNRMedRightTextBox.TabIndex = 2;
            this.famNRMedRightTextBox.ToolTip = "";
            // 
            // famNameShortTextBox
            // 
            this.famNameShortTextBox.AlwaysActive = false;
            this.famNameShortTextBox.ControlCode = null;
            this.famNameShortTextBox.IsRequired = true;
            this.famNameShortTextBox.Location = new System.Drawing.Point(22, 40);
            this.famNameShortTextBox.MaxLength = 200;
            this.famNameShortTextBox.Name = "famNameShortTextBox";
            this.famNameShortTextBox.Size = new System.Drawing.Size(310, 24);
            this.famNameShortTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.famNameShortTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.famNameShortTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.famNameShortTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.famNameShortTextBox.StateCommon.Border.Rounding = 2;
            this.famNameShortTextBox.StateCommon.Border.Width = 2;
            this.famNameShortTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.famNameShortTextBox.TabIndex = 0;
            this.famNameShortTextBox.ToolTip = "";
            // 
            // famNameFullTextBox
            // 
            this.famNameFullTextBox.AlwaysActive = false;
            this.famNameFullTextBox.ControlCode = null;
            this.famNameFullTextBox.IsRequired = true;
            this.famNameFullTextBox.Location = new System.Drawing.Point(349, 40);
            this.famNameFullTextBox.MaxLength = 200;
            this.famNameFullTextBox.Name = "famNameFullTextBox";
            this.famNameFullTextBox.Size = new System.Drawing.Size(310, 24);
            this.famNameFullTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.famNameFullTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.famNameFullTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.famNameFullTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.famNameFullTextBox.StateCommon.Border.Rounding = 2;
            this.famNameFullTextBox.StateCommon.Border.Width = 2;
            this.famNameFullTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.famNameFullTextBox.TabIndex = 1;
            this.famNameFullTextBox.ToolTip = "";
            // 
            // NewInstituteWizardStep2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.kryptonNavigator1);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "NewInstituteWizardStep2";
            this.Size = new System.Drawing.Size(694, 590);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).EndInit();
            this.kryptonNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.step2IndividualPage)).EndInit();
            this.step2IndividualPage.ResumeLayout(false);
            this.step2IndividualPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step2GroupPage)).EndInit();
            this.step2GroupPage.ResumeLayout(false);
            this.step2GroupPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.step2ZOZPage)).EndInit();
            this.step2ZOZPage.ResumeLayout(false);
            this.step2ZOZPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ZozPayers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZozFinanceForms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZozDepartmentCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.step2BranoMexPage)).EndInit();
            this.step2BranoMexPage.ResumeLayout(false);
            this.step2BranoMexPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.famLoginPanel)).EndInit();
            this.famLoginPanel.ResumeLayout(false);
            this.famLoginPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
