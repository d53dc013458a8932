namespace GabinetModule.UI.Dialogs.Structure
{
    partial class NewUnit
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewUnit));
            renneMex.Controls.Controls.DefaultLabel kryptonLabel6;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel5;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel4;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel3;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel2;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel7;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel8;
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            GabinetDAO.UIObjects.ControlSettings controlSettings2 = new GabinetDAO.UIObjects.ControlSettings();
            GabinetDAO.UIObjects.ControlSettings controlSettings3 = new GabinetDAO.UIObjects.ControlSettings();
            this.mainNavigator = new renneMex.Controls.Controls.DefaultNavigator();
            this.basicPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.unitKindsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.accountNumberTextBox = new GabinetModule.UI.Controls.ValidatingControls.AccountNumberTextBox();
            this.regonTextBox = new GabinetModule.UI.Controls.ValidatingControls.RegonTextBox();
            this.recCodeTextBox = new renneMex.Controls.Controls.DefaultDigitsTextBox();
            this.baseCopyButton = new renneMex.Controls.Controls.DefaultButton();
            this.accountNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.endDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.beginDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.nameShortTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.nameFullTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.contactPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel11 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.phoneTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPanel12 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.phone2TextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPanel14 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.emailTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel13 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPanel15 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.wwwTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel14 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPanel13 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.faxTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel12 = new renneMex.Controls.Controls.DefaultLabel();
            this.contactCopyButton = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonLabel17 = new renneMex.Controls.Controls.DefaultLabel();
            this.oneAddressCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonLabel16 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonLabel15 = new renneMex.Controls.Controls.DefaultLabel();
            this.addressForwEdit = new GabinetModule.UI.Controls.ConfigurationControls.AddressEdit();
            this.addressEdit = new GabinetModule.UI.Controls.ConfigurationControls.AddressEdit();
            kryptonLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel8 = new renneMex.Controls.Controls.DefaultLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.mainNavigator)).BeginInit();
            this.mainNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.basicPage)).BeginInit();
            this.basicPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unitKindsComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactPage)).BeginInit();
            this.contactPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel11)).BeginInit();
            this.kryptonPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel12)).BeginInit();
            this.kryptonPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel14)).BeginInit();
            this.kryptonPanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel15)).BeginInit();
            this.kryptonPanel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel13)).BeginInit();
            this.kryptonPanel13.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(190, 26);
            this.titleLabel.Values.Text = "Nowa jednostka organizacyjna";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(707, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(129, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.okButton.Location = new System.Drawing.Point(440, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2
            // 
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.mainNavigator);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(779, 482);
            this.kryptonSplitContainer2.SplitterDistance = 442;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(779, 544);
            // 
            // kryptonLabel6
            // 
            kryptonLabel6.ControlCode = null;
            kryptonLabel6.Location = new System.Drawing.Point(26, 260);
            kryptonLabel6.Name = "kryptonLabel6";
            kryptonLabel6.Size = new System.Drawing.Size(87, 20);
            kryptonLabel6.TabIndex = 23;
            kryptonLabel6.Values.Text = "Nazwa banku:";
            // 
            // kryptonLabel5
            // 
            kryptonLabel5.ControlCode = null;
            kryptonLabel5.Location = new System.Drawing.Point(26, 206);
            kryptonLabel5.Name = "kryptonLabel5";
            kryptonLabel5.Size = new System.Drawing.Size(128, 20);
            kryptonLabel5.TabIndex = 21;
            kryptonLabel5.Values.Text = "Nr konta bankowego:";
            // 
            // kryptonLabel4
            // 
            kryptonLabel4.ControlCode = null;
            kryptonLabel4.Location = new System.Drawing.Point(529, 104);
            kryptonLabel4.Name = "kryptonLabel4";
            kryptonLabel4.Size = new System.Drawing.Size(175, 20);
            kryptonLabel4.TabIndex = 19;
            kryptonLabel4.Values.Text = "Data zakończenia działalności:";
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.ControlCode = null;
            kryptonLabel3.Location = new System.Drawing.Point(353, 104);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Size = new System.Drawing.Size(173, 20);
            kryptonLabel3.TabIndex = 17;
            kryptonLabel3.Values.Text = "Data rozpoczęcia działalności:";
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.ControlCode = null;
            kryptonLabel2.Location = new System.Drawing.Point(26, 54);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.Size = new System.Drawing.Size(101, 20);
            kryptonLabel2.TabIndex = 15;
            kryptonLabel2.Values.Text = "Skrócona nazwa:";
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.ControlCode = null;
            kryptonLabel1.Location = new System.Drawing.Point(26, 4);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new System.Drawing.Size(81, 20);
            kryptonLabel1.TabIndex = 13;
            kryptonLabel1.Values.Text = "Pełna nazwa:";
            // 
            // kryptonLabel7
            // 
            kryptonLabel7.ControlCode = null;
            kryptonLabel7.Location = new System.Drawing.Point(26, 104);
            kryptonLabel7.Name = "kryptonLabel7";
            kryptonLabel7.Size = new System.Drawing.Size(201, 20);
            kryptonLabel7.TabIndex = 26;
            kryptonLabel7.Values.Text = "Identyfikator jednostki org. (res. V):";
            // 
            // kryptonLabel8
            // 
            kryptonLabel8.ControlCode = null;
            kryptonLabel8.Location = new System.Drawing.Point(23, 154);
            kryptonLabel8.Name = "kryptonLabel8";
            kryptonLabel8.Size = new System.Drawing.Size(215, 20);
            kryptonLabel8.TabIndex = 28;
            kryptonLabel8.Values.Text = "Rodzaj działalności leczniczej (res. VI):";
            // 
            // mainNavigator
            // 
            this.mainNavigator.AllowTabFocus = false;
            this.mainNavigator.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.mainNavigator.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.mainNavigator.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.mainNavigator.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
            this.mainNavigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.mainNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainNavigator.Location = new System.Drawing.Point(0, 0);
            this.mainNavigator.Name = "mainNavigator";
            this.mainNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.basicPage,
            this.contactPage});
            this.mainNavigator.SelectedIndex = 0;
            this.mainNavigator.Size = new System.Drawing.Size(779, 442);
            this.mainNavigator.TabIndex = 1;
            this.mainNavigator.Text = "kryptonNavigator1";
            // 
            // basicPage
            // 
            this.basicPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.basicPage.Controls.Add(this.unitKindsComboBox);
            this.basicPage.Controls.Add(this.accountNumberTextBox);
            this.basicPage.Controls.Add(this.regonTextBox);
            this.basicPage.Controls.Add(kryptonLabel8);
            this.basicPage.Controls.Add(this.recCodeTextBox);
            this.basicPage.Controls.Add(kryptonLabel7);
            this.basicPage.Controls.Add(this.baseCopyButton);
            this.basicPage.Controls.Add(this.accountNameTextBox);
            this.basicPage.Controls.Add(kryptonLabel6);
            this.basicPage.Controls.Add(kryptonLabel5);
            this.basicPage.Controls.Add(this.endDateTimePicker);
            this.basicPage.Controls.Add(kryptonLabel4);
            this.basicPage.Controls.Add(this.beginDateTimePicker);
            this.basicPage.Controls.Add(kryptonLabel3);
            this.basicPage.Controls.Add(this.nameShortTextBox);
            this.basicPage.Controls.Add(kryptonLabel2);
            this.basicPage.Controls.Add(this.nameFullTextBox);
            this.basicPage.Controls.Add(kryptonLabel1);
            this.basicPage.Flags = 65534;
            this.basicPage.LastVisibleSet = true;
            this.basicPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.basicPage.Name = "basicPage";
            this.basicPage.Size = new System.Drawing.Size(777, 411);
            this.basicPage.Text = "Dane podstawowe";
            this.basicPage.ToolTipTitle = "Page ToolTip";
            this.basicPage.UniqueName = "7520FC4AF99449FA7520FC4AF99449FA";
            // 
            // unitKindsComboBox
            // 
            this.unitKindsComboBox.AllowButtonSpecToolTips = true;
            this.unitKindsComboBox.AllowNull = true;
            this.unitKindsComboBox.AllowTextEditing = false;
            this.unitKindsComboBox.AlwaysActive = false;
            this.unitKindsComboBox.ControlCode = null;
            this.unitKindsComboBox.DisplayMember = "TextToDisplay";
            this.unitKindsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitKindsComboBox.DropDownWidth = 664;
            this.unitKindsComboBox.IsRequired = false;
            this.unitKindsComboBox.Location = new System.Drawing.Point(26, 173);
            this.unitKindsComboBox.Name = "unitKindsComboBox";
            this.unitKindsComboBox.ShowClearButton = true;
            this.unitKindsComboBox.Size = new System.Drawing.Size(667, 23);
            this.unitKindsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.unitKindsComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.unitKindsComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.unitKindsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.unitKindsComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.unitKindsComboBox.TabIndex = 5;
            this.unitKindsComboBox.ToolTip = "Rodzaj jednostki organizacyjnej (część 6. kodów resortowych)";
            // 
            // accountNumberTextBox
            // 
            this.accountNumberTextBox.AllowButtonSpecToolTips = true;
            this.accountNumberTextBox.AlwaysActive = false;
            this.accountNumberTextBox.ControlCode = null;
            this.accountNumberTextBox.HidePromptOnLeave = true;
            this.accountNumberTextBox.IsRequired = false;
            this.accountNumberTextBox.Location = new System.Drawing.Point(24, 232);
            this.accountNumberTextBox.Mask = "00-0000-0000-0000-0000-0000-0000";
            this.accountNumberTextBox.Name = "accountNumberTextBox";
            this.accountNumberTextBox.Size = new System.Drawing.Size(342, 22);
            this.accountNumberTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.accountNumberTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.accountNumberTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.accountNumberTextBox.StateCommon.Border.Rounding = 2;
            this.accountNumberTextBox.StateCommon.Border.Width = 1;
            this.accountNumberTextBox.TabIndex = 6;
            this.accountNumberTextBox.Text = "  -    -    -    -    -    -";
            // 
            // regonTextBox
            // 
            this.regonTextBox.AllowButtonSpecToolTips = true;
            this.regonTextBox.AlwaysActive = false;
            this.regonTextBox.ControlCode = null;
            this.regonTextBox.HidePromptOnLeave = true;
            this.regonTextBox.IsRequired = false;
            this.regonTextBox.Location = new System.Drawing.Point(26, 123);
            this.regonTextBox.Mask = "99999999999999";
            this.regonTextBox.Name = "regonTextBox";
            this.regonTextBox.Size = new System.Drawing.Size(27, 22);
            this.regonTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.regonTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.regonTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.regonTextBox.StateCommon.Border.Rounding = 2;
            this.regonTextBox.StateCommon.Border.Width = 1;
            this.regonTextBox.TabIndex = 32;
            this.regonTextBox.Visible = false;
            // 
            // recCodeTextBox
            // 
            this.recCodeTextBox.AllowButtonSpecToolTips = true;
            this.recCodeTextBox.AlwaysActive = false;
            this.recCodeTextBox.ControlCode = null;
            this.recCodeTextBox.IsRequired = false;
            this.recCodeTextBox.Location = new System.Drawing.Point(26, 123);
            this.recCodeTextBox.MaxLength = 3;
            this.recCodeTextBox.Name = "recCodeTextBox";
            this.recCodeTextBox.Size = new System.Drawing.Size(324, 22);
            this.recCodeTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.recCodeTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.recCodeTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.recCodeTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.recCodeTextBox.StateCommon.Border.Rounding = 2;
            this.recCodeTextBox.StateCommon.Border.Width = 1;
            this.recCodeTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.recCodeTextBox.TabIndex = 2;
            this.recCodeTextBox.ToolTip = "Kod resortowy identyfikujący jednostkę organizacyjną w strukturze organizacyjnej zakładu leczniczego (część V kodów resortowych)";
            this.recCodeTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.recCodeTextBox.WatermarkText = null;
            // 
            // baseCopyButton
            // 
            this.baseCopyButton.ControlCode = null;
            this.baseCopyButton.Location = new System.Drawing.Point(505, 309);
            this.baseCopyButton.Name = "baseCopyButton";
            this.baseCopyButton.Size = new System.Drawing.Size(188, 25);
            this.baseCopyButton.TabIndex = 8;
            this.baseCopyButton.Values.Text = "Kopiuj ze świadczeniodawcy";
            this.baseCopyButton.Click += new System.EventHandler(this.baseCopyButton_Click);
            // 
            // accountNameTextBox
            // 
            this.accountNameTextBox.AlwaysActive = false;
            this.accountNameTextBox.ControlCode = null;
            this.accountNameTextBox.IsRequired = false;
            this.accountNameTextBox.Location = new System.Drawing.Point(26, 279);
            this.accountNameTextBox.MaxLength = 50;
            this.accountNameTextBox.Name = "accountNameTextBox";
            this.accountNameTextBox.Size = new System.Drawing.Size(667, 22);
            this.accountNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.accountNameTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.accountNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.accountNameTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.accountNameTextBox.StateCommon.Border.Rounding = 2;
            this.accountNameTextBox.StateCommon.Border.Width = 1;
            this.accountNameTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.accountNameTextBox.TabIndex = 7;
            this.accountNameTextBox.ToolTip = "";
            this.accountNameTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.accountNameTextBox.WatermarkText = null;
            // 
            // endDateTimePicker
            // 
            this.endDateTimePicker.Checked = false;
            this.endDateTimePicker.Location = new System.Drawing.Point(531, 125);
            this.endDateTimePicker.Name = "endDateTimePicker";
            this.endDateTimePicker.ShowCheckBox = true;
            this.endDateTimePicker.Size = new System.Drawing.Size(162, 20);
            this.endDateTimePicker.TabIndex = 4;
            // 
            // beginDateTimePicker
            // 
            this.beginDateTimePicker.Location = new System.Drawing.Point(356, 123);
            this.beginDateTimePicker.Name = "beginDateTimePicker";
            this.beginDateTimePicker.Size = new System.Drawing.Size(162, 20);
            this.beginDateTimePicker.TabIndex = 3;
            // 
            // nameShortTextBox
            // 
            this.nameShortTextBox.AlwaysActive = false;
            this.nameShortTextBox.ControlCode = null;
            this.nameShortTextBox.IsRequired = false;
            this.nameShortTextBox.Location = new System.Drawing.Point(26, 72);
            this.nameShortTextBox.MaxLength = 150;
            this.nameShortTextBox.Name = "nameShortTextBox";
            this.nameShortTextBox.Size = new System.Drawing.Size(667, 22);
            this.nameShortTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.nameShortTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nameShortTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.nameShortTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nameShortTextBox.StateCommon.Border.Rounding = 2;
            this.nameShortTextBox.StateCommon.Border.Width = 1;
            this.nameShortTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.nameShortTextBox.TabIndex = 1;
            this.nameShortTextBox.ToolTip = "";
            this.nameShortTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.nameShortTextBox.WatermarkText = null;
            // 
            // nameFullTextBox
            // 
            this.nameFullTextBox.AlwaysActive = false;
            this.nameFullTextBox.ControlCode = null;
            this.nameFullTextBox.IsRequired = false;
            this.nameFullTextBox.Location = new System.Drawing.Point(26, 26);
            this.nameFullTextBox.MaxLength = 200;
            this.nameFullTextBox.Name = "nameFullTextBox";
            this.nameFullTextBox.Size = new System.Drawing.Size(667, 22);
            this.nameFullTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.nameFullTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nameFullTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.nameFullTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nameFullTextBox.StateCommon.Border.Rounding = 2;
            this.nameFullTextBox.StateCommon.Border.Width = 1;
            this.nameFullTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.nameFullTextBox.TabIndex = 0;
            this.nameFullTextBox.ToolTip = "";
            this.nameFullTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.nameFullTextBox.WatermarkText = null;
            // 
            // contactPage
            // 
            this.contactPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.contactPage.Controls.Add(this.kryptonPanel1);
            this.contactPage.Controls.Add(this.kryptonLabel17);
            this.contactPage.Controls.Add(this.oneAddressCheckBox);
            this.contactPage.Controls.Add(this.kryptonLabel16);
            this.contactPage.Controls.Add(this.kryptonLabel15);
            this.contactPage.Controls.Add(this.addressForwEdit);
            this.contactPage.Controls.Add(this.addressEdit);
            this.contactPage.Flags = 65534;
            this.contactPage.LastVisibleSet = true;
            this.contactPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.contactPage.Name = "contactPage";
            this.contactPage.Size = new System.Drawing.Size(777, 411);
            this.contactPage.Text = "Dane kontaktowe";
            this.contactPage.ToolTipTitle = "Page ToolTip";
            this.contactPage.UniqueName = "6B942D5FE9044E606B942D5FE9044E60";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonPanel11);
            this.kryptonPanel1.Controls.Add(this.kryptonPanel12);
            this.kryptonPanel1.Controls.Add(this.kryptonPanel14);
            this.kryptonPanel1.Controls.Add(this.kryptonPanel15);
            this.kryptonPanel1.Controls.Add(this.kryptonPanel13);
            this.kryptonPanel1.Controls.Add(this.contactCopyButton);
            this.kryptonPanel1.Location = new System.Drawing.Point(9, 301);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel1.Size = new System.Drawing.Size(693, 106);
            this.kryptonPanel1.TabIndex = 19;
            // 
            // kryptonPanel11
            // 
            this.kryptonPanel11.Controls.Add(this.phoneTextBox);
            this.kryptonPanel11.Controls.Add(this.kryptonLabel10);
            this.kryptonPanel11.Location = new System.Drawing.Point(3, 3);
            this.kryptonPanel11.Name = "kryptonPanel11";
            this.kryptonPanel11.Size = new System.Drawing.Size(229, 46);
            this.kryptonPanel11.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel11.TabIndex = 0;
            // 
            // phoneTextBox
            // 
            this.phoneTextBox.AlwaysActive = false;
            this.phoneTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.phoneTextBox.ControlCode = null;
            this.phoneTextBox.IsRequired = false;
            this.phoneTextBox.Location = new System.Drawing.Point(7, 21);
            this.phoneTextBox.Name = "phoneTextBox";
            this.phoneTextBox.Size = new System.Drawing.Size(219, 22);
            this.phoneTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.phoneTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.phoneTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.phoneTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.phoneTextBox.StateCommon.Border.Rounding = 2;
            this.phoneTextBox.StateCommon.Border.Width = 1;
            this.phoneTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.phoneTextBox.TabIndex = 1;
            this.phoneTextBox.ToolTip = "";
            this.phoneTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.phoneTextBox.WatermarkText = null;
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.ControlCode = null;
            this.kryptonLabel10.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(54, 20);
            this.kryptonLabel10.TabIndex = 0;
            this.kryptonLabel10.Values.Text = "Telefon:";
            // 
            // kryptonPanel12
            // 
            this.kryptonPanel12.Controls.Add(this.phone2TextBox);
            this.kryptonPanel12.Controls.Add(this.kryptonLabel11);
            this.kryptonPanel12.Location = new System.Drawing.Point(231, 3);
            this.kryptonPanel12.Name = "kryptonPanel12";
            this.kryptonPanel12.Size = new System.Drawing.Size(229, 46);
            this.kryptonPanel12.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel12.TabIndex = 1;
            // 
            // phone2TextBox
            // 
            this.phone2TextBox.AlwaysActive = false;
            this.phone2TextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.phone2TextBox.ControlCode = null;
            this.phone2TextBox.IsRequired = false;
            this.phone2TextBox.Location = new System.Drawing.Point(7, 21);
            this.phone2TextBox.Name = "phone2TextBox";
            this.phone2TextBox.Size = new System.Drawing.Size(219, 22);
            this.phone2TextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.phone2TextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.phone2TextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.phone2TextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.phone2TextBox.StateCommon.Border.Rounding = 2;
            this.phone2TextBox.StateCommon.Border.Width = 1;
            this.phone2TextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.phone2TextBox.TabIndex = 1;
            this.phone2TextBox.ToolTip = "";
            this.phone2TextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.phone2TextBox.WatermarkText = null;
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.ControlCode = null;
            this.kryptonLabel11.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(64, 20);
            this.kryptonLabel11.TabIndex = 0;
            this.kryptonLabel11.Values.Text = "Telefon 2:";
            // 
            // kryptonPanel14
            // 
            this.kryptonPanel14.Controls.Add(this.emailTextBox);
            this.kryptonPanel14.Controls.Add(this.kryptonLabel13);
            this.kryptonPanel14.Location = new System.Drawing.Point(3, 52);
            this.kryptonPanel14.Name = "kryptonPanel14";
            this.kryptonPanel14.Size = new System.Drawing.Size(229, 46);
            this.kryptonPanel14.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel14.TabIndex = 3;
            // 
            // emailTextBox
            // 
            this.emailTextBox.AlwaysActive = false;
            this.emailTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emailTextBox.ControlCode = null;
            this.emailTextBox.IsRequired = false;
            this.emailTextBox.Location = new System.Drawing.Point(7, 21);
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Size = new System.Drawing.Size(219, 22);
            this.emailTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.emailTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.emailTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.emailTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.emailTextBox.StateCommon.Border.Rounding = 2;
            this.emailTextBox.StateCommon.Border.Width = 1;
            this.emailTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.emailTextBox.TabIndex = 1;
            this.emailTextBox.ToolTip = "";
            this.emailTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.emailTextBox.WatermarkText = null;
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.ControlCode = null;
            this.kryptonLabel13.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(47, 20);
            this.kryptonLabel13.TabIndex = 0;
            this.kryptonLabel13.Values.Text = "E-mail:";
            // 
            // kryptonPanel15
            // 
            this.kryptonPanel15.Controls.Add(this.wwwTextBox);
            this.kryptonPanel15.Controls.Add(this.kryptonLabel14);
            this.kryptonPanel15.Location = new System.Drawing.Point(231, 52);
            this.kryptonPanel15.Name = "kryptonPanel15";
            this.kryptonPanel15.Size = new System.Drawing.Size(229, 46);
            this.kryptonPanel15.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel15.TabIndex = 4;
            // 
            // wwwTextBox
            // 
            this.wwwTextBox.AlwaysActive = false;
            this.wwwTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wwwTextBox.ControlCode = null;
            this.wwwTextBox.IsRequired = false;
            this.wwwTextBox.Location = new System.Drawing.Point(7, 21);
            this.wwwTextBox.Name = "wwwTextBox";
            this.wwwTextBox.Size = new System.Drawing.Size(219, 22);
            this.wwwTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.wwwTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.wwwTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.wwwTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.wwwTextBox.StateCommon.Border.Rounding = 2;
            this.wwwTextBox.StateCommon.Border.Width = 1;
            this.wwwTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.wwwTextBox.TabIndex = 1;
            this.wwwTextBox.ToolTip = "";
            this.wwwTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.wwwTextBox.WatermarkText = null;
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.ControlCode = null;
            this.kryptonLabel14.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(40, 20);
            this.kryptonLabel14.TabIndex = 0;
            this.kryptonLabel14.Values.Text = "www:";
            // 
            // kryptonPanel13
            // 
            this.kryptonPanel13.Controls.Add(this.faxTextBox);
            this.kryptonPanel13.Controls.Add(this.kryptonLabel12);
            this.kryptonPanel13.Location = new System.Drawing.Point(459, 3);
            this.kryptonPanel13.Name = "kryptonPanel13";
            this.kryptonPanel13.Size = new System.Drawing.Size(229, 46);
            this.kryptonPanel13.StateCommon.Color1 = System.Drawing.Color.Transparent;
            this.kryptonPanel13.TabIndex = 2;
            // 
            // faxTextBox
            // 
            this.faxTextBox.AlwaysActive = false;
            this.faxTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.faxTextBox.ControlCode = null;
            this.faxTextBox.IsRequired = false;
            this.faxTextBox.Location = new System.Drawing.Point(7, 21);
            this.faxTextBox.Name = "faxTextBox";
            this.faxTextBox.Size = new System.Drawing.Size(219, 22);
            this.faxTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.faxTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.faxTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.faxTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.faxTextBox.StateCommon.Border.Rounding = 2;
            this.faxTextBox.StateCommon.Border.Width = 1;
            this.faxTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.faxTextBox.TabIndex = 1;
            this.faxTextBox.ToolTip = "";
            this.faxTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.faxTextBox.WatermarkText = null;
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.ControlCode = null;
            this.kryptonLabel12.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(37, 20);
            this.kryptonLabel12.TabIndex = 0;
            this.kryptonLabel12.Values.Text = "Faks:";
            // 
            // contactCopyButton
            // 
            this.contactCopyButton.ControlCode = null;
            this.contactCopyButton.Location = new System.Drawing.Point(483, 72);
            this.contactCopyButton.Name = "contactCopyButton";
            this.contactCopyButton.Size = new System.Drawing.Size(188, 25);
            this.contactCopyButton.TabIndex = 14;
            this.contactCopyButton.Values.Text = "Kopiuj ze świadczeniodawcy";
            this.contactCopyButton.Click += new System.EventHandler(this.contactCopyButton_Click);
            // 
            // kryptonLabel17
            // 
            this.kryptonLabel17.ControlCode = null;
            this.kryptonLabel17.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.kryptonLabel17.Location = new System.Drawing.Point(9, 272);
            this.kryptonLabel17.Name = "kryptonLabel17";
            this.kryptonLabel17.Size = new System.Drawing.Size(82, 29);
            this.kryptonLabel17.TabIndex = 18;
            this.kryptonLabel17.Values.Text = "Kontakt";
            // 
            // oneAddressCheckBox
            // 
            this.oneAddressCheckBox.Checked = true;
            this.oneAddressCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.oneAddressCheckBox.Location = new System.Drawing.Point(242, 145);
            this.oneAddressCheckBox.Name = "oneAddressCheckBox";
            this.oneAddressCheckBox.Size = new System.Drawing.Size(72, 20);
            this.oneAddressCheckBox.TabIndex = 17;
            this.oneAddressCheckBox.Values.Text = "jak wyżej";
            this.oneAddressCheckBox.CheckedChanged += new System.EventHandler(this.oneAddressCheckBox_CheckedChanged);
            // 
            // kryptonLabel16
            // 
            this.kryptonLabel16.ControlCode = null;
            this.kryptonLabel16.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.kryptonLabel16.Location = new System.Drawing.Point(9, 138);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Size = new System.Drawing.Size(227, 29);
            this.kryptonLabel16.TabIndex = 16;
            this.kryptonLabel16.Values.Text = "Adres korespondencyjny";
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.ControlCode = null;
            this.kryptonLabel15.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.kryptonLabel15.Location = new System.Drawing.Point(9, 4);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Size = new System.Drawing.Size(63, 29);
            this.kryptonLabel15.TabIndex = 15;
            this.kryptonLabel15.Values.Text = "Adres";
            // 
            // addressForwEdit
            // 
            this.addressForwEdit.BackColor = System.Drawing.Color.Transparent;
            this.addressForwEdit.City = "";
            this.addressForwEdit.Commune = null;
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.addressForwEdit.ControlSettingsObject = controlSettings1;
            this.addressForwEdit.Country = null;
            this.addressForwEdit.County = null;
            this.addressForwEdit.Enabled = false;
            this.addressForwEdit.FlatNumber = "";
            this.addressForwEdit.HouseNumber = "";
            this.addressForwEdit.IsCountryVisible = true;
            this.addressForwEdit.IsDataChanged = false;
            this.addressForwEdit.IsPatientAddress = false;
            this.addressForwEdit.Location = new System.Drawing.Point(11, 159);
            this.addressForwEdit.Name = "addressForwEdit";
            this.addressForwEdit.Size = new System.Drawing.Size(767, 116);
            this.addressForwEdit.State = null;
            this.addressForwEdit.Street = "";
            this.addressForwEdit.TabIndex = 2;
            this.addressForwEdit.TransCode = "  -";
            // 
            // addressEdit
            // 
            this.addressEdit.BackColor = System.Drawing.Color.Transparent;
            this.addressEdit.City = "";
            this.addressEdit.Commune = null;
            controlSettings2.AccessAction1Description = null;
            controlSettings2.AccessAction1Rights = null;
            controlSettings2.AccessAction2Description = null;
            controlSettings2.AccessAction2Rights = null;
            controlSettings2.AccessAction3Description = null;
            controlSettings2.AccessAction3Rights = null;
            controlSettings2.VisibleRights = null;
            this.addressEdit.ControlSettingsObject = controlSettings2;
            this.addressEdit.Country = null;
            this.addressEdit.County = null;
            this.addressEdit.FlatNumber = "";
            this.addressEdit.HouseNumber = "";
            this.addressEdit.IsCountryVisible = true;
            this.addressEdit.IsDataChanged = false;
            this.addressEdit.IsPatientAddress = false;
            this.addressEdit.Location = new System.Drawing.Point(11, 22);
            this.addressEdit.Name = "addressEdit";
            this.addressEdit.Size = new System.Drawing.Size(759, 120);
            this.addressEdit.State = null;
            this.addressEdit.Street = "";
            this.addressEdit.TabIndex = 1;
            this.addressEdit.TransCode = "  -";
            // 
            // NewUnit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(779, 544);
            controlSettings3.AccessAction1Description = null;
            controlSettings3.AccessAction1Rights = null;
            controlSettings3.AccessAction2Description = null;
            controlSettings3.AccessAction2Rights = null;
            controlSettings3.AccessAction3Description = null;
            controlSettings3.AccessAction3Rights = null;
            controlSettings3.VisibleRights = null;
            this.ControlSettingsObject = controlSettings3;
            this.DialogTitle = "Jednostki organizacyjne";
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Name = "NewUnit";
            this.Text = "Jednostki organizacyjne";
            this.Title = "Nowa jednostka organizacyjna";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewUnit_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.mainNavigator)).EndInit();
            this.mainNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.basicPage)).EndInit();
            this.basicPage.ResumeLayout(false);
            this.basicPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unitKindsComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactPage)).EndInit();
            this.contactPage.ResumeLayout(false);
            this.contactPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel11)).EndInit();
            this.kryptonPanel11.ResumeLayout(false);
            this.kryptonPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel12)).EndInit();
            this.kryptonPanel12.ResumeLayout(false);
            this.kryptonPanel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel14)).EndInit();
            this.kryptonPanel14.ResumeLayout(false);
            this.kryptonPanel14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel15)).EndInit();
            this.kryptonPanel15.ResumeLayout(false);
            this.kryptonPanel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel13)).EndInit();
            this.kryptonPanel13.ResumeLayout(false);
            this.kryptonPanel13.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultNavigator mainNavigator;
        private ComponentFactory.Krypton.Navigator.KryptonPage basicPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage contactPage;
        private GabinetModule.UI.Controls.ConfigurationControls.AddressEdit addressEdit;
        private GabinetModule.UI.Controls.ConfigurationControls.AddressEdit addressForwEdit;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel11;
        private renneMex.Controls.Controls.DefaultTextBox phoneTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel12;
        private renneMex.Controls.Controls.DefaultTextBox phone2TextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel13;
        private renneMex.Controls.Controls.DefaultTextBox faxTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel14;
        private renneMex.Controls.Controls.DefaultTextBox emailTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel15;
        private renneMex.Controls.Controls.DefaultTextBox wwwTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel14;
        private renneMex.Controls.Controls.DefaultButton contactCopyButton;
        private renneMex.Controls.Controls.DefaultButton baseCopyButton;
        private renneMex.Controls.Controls.DefaultTextBox accountNameTextBox;
        private System.Windows.Forms.DateTimePicker endDateTimePicker;
        private System.Windows.Forms.DateTimePicker beginDateTimePicker;
        private renneMex.Controls.Controls.DefaultTextBox nameShortTextBox;
        private renneMex.Controls.Controls.DefaultTextBox nameFullTextBox;
        private renneMex.Controls.Controls.DefaultDigitsTextBox recCodeTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel17;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox oneAddressCheckBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel16;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel15;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private GabinetModule.UI.Controls.ValidatingControls.RegonTextBox regonTextBox;
        private GabinetModule.UI.Controls.ValidatingControls.AccountNumberTextBox accountNumberTextBox;
        private renneMex.Controls.Controls.DefaultComboBox unitKindsComboBox;
    }
}
