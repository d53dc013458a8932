namespace GabinetModule.UI.Controls.Settings
{
    public partial class PrintSettingControl : UIControlBase
    {
        /// <summary>
        /// Several controls share one handler; orientation group starts disabled until enabled
        /// elsewhere.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintSettingControl));
            this.kryptonNavigator1 = new renneMex.Controls.Controls.DefaultNavigator();
            this.kryptonPage2 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.defaultTable2 = new renneMex.Controls.Controls.DefaultTable();
            this.kryptonSplitContainer3 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.kryptonNavigator2 = new renneMex.Controls.Controls.DefaultNavigator();
            this.kryptonPage3 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.lineVerticalCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.dateCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.refundCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.nfzCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.unitCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.doctorCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.itemsCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.rightsCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.patientCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.frameCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonPage4 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.cbCodeNpwz = new renneMex.Controls.Controls.DefaultCheckBox();
            this.cbCodeRegon = new renneMex.Controls.Controls.DefaultCheckBox();
            this.cbPesel = new renneMex.Controls.Controls.DefaultCheckBox();
            this.barNumberCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonPage5 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.paperForwardDistance = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.defaultLabel21 = new renneMex.Controls.Controls.DefaultLabel();
            this.cbUniversal = new renneMex.Controls.Controls.DefaultCheckBox();
            this.distNumeric5 = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.defaultLabel22 = new renneMex.Controls.Controls.DefaultLabel();
            this.distNumeric4 = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.defaultLabel23 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultTooltipButton1 = new renneMex.Controls.Controls.DefaultTooltipButton();
            this.defaultCheckBox1 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.prescReverseCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultLabel12 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.topMNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.leftMNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.kryptonLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.herRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.vertOrRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.a43PrescriptionsRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.a42PrescriptionsRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.ownSizeRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.a4RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.kryptonLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.dist3NumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.kryptonLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.dist2NumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.kryptonLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.dist1NumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.kryptonLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.prescTrayCB = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel19 = new renneMex.Controls.Controls.DefaultLabel();
            this.prescPrinterComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            this.prescriptionPreviewSettings1 = new PrescriptionPreviewSettings();
            this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.defaultTable1 = new renneMex.Controls.Controls.DefaultTable();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.rtbMarginWarning = new System.Windows.Forms.RichTextBox();
            this.pbMarginWarning = new System.Windows.Forms.PictureBox();
            this.printTrayCB = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel18 = new renneMex.Controls.Controls.DefaultLabel();
            this.printReverseCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.printPrinterComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.panelForSize = new renneMex.Controls.Controls.DefaultPanel();
            this.rbA5Print = new renneMex.Controls.Controls.DefaultRadioButton();
            this.rbA4Print = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabelForA4 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.topNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.rightNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.bottomNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.leftNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.horRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.vertRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.elementHost2 = new System.Windows.Forms.Integration.ElementHost();
            this.flowDocumentReader1 = new GabinetModule.UI.Controls.PreviewControls.FlowDocumentReader();
            this.kryptonPage6 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.defaultTable4 = new renneMex.Controls.Controls.DefaultTable();
            this.defaultPanel5 = new renneMex.Controls.Controls.DefaultPanel();
            this.zusTrayCB = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel20 = new renneMex.Controls.Controls.DefaultLabel();
            this.zusPrinterComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel13 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel6 = new renneMex.Controls.Controls.DefaultPanel();
            this.zusReverseCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.zusMarginsPanel = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultLabel15 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel16 = new renneMex.Controls.Controls.DefaultLabel();
            this.zusMarginTopNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.zusMarginLeftNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.defaultLabel17 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel8 = new renneMex.Controls.Controls.DefaultPanel();
            this.zusOwnRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.zusA4RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel14 = new renneMex.Controls.Controls.DefaultLabel();
            this.zuszlaSizePanel = new renneMex.Controls.Controls.DefaultPanel();
            this.zusHorRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.zusVertRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            this.zusZlaSettingsPreview1 = new GabinetModule.UI.Controls.ConfigurationControls.ZusZlaSettingsPreview();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).BeginInit();
            this.kryptonNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).BeginInit();
            this.kryptonPage2.SuspendLayout();
            this.defaultTable2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3)).BeginInit();
            this.kryptonSplitContainer3.Panel1.SuspendLayout();
            this.kryptonSplitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage3)).BeginInit();
            this.kryptonPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage4)).BeginInit();
            this.kryptonPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage5)).BeginInit();
            this.kryptonPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).BeginInit();
            this.kryptonGroup2.Panel.SuspendLayout();
            this.kryptonGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prescTrayCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prescPrinterComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            this.defaultTable1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMarginWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printTrayCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPrinterComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelForSize)).BeginInit();
            this.panelForSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage6)).BeginInit();
            this.kryptonPage6.SuspendLayout();
            this.defaultTable4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel5)).BeginInit();
            this.defaultPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zusTrayCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zusPrinterComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel6)).BeginInit();
            this.defaultPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zusMarginsPanel)).BeginInit();
            this.zusMarginsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel8)).BeginInit();
            this.defaultPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zuszlaSizePanel)).BeginInit();
            this.zuszlaSizePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonNavigator1
            // 
            this.kryptonNavigator1.AllowPageReorder = false;
            this.kryptonNavigator1.AllowTabFocus = false;
            this.kryptonNavigator1.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.kryptonNavigator1.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.kryptonNavigator1.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.kryptonNavigator1.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
            this.kryptonNavigator1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.kryptonNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonNavigator1.Location = new System.Drawing.Point(0, 0);
            this.kryptonNavigator1.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonNavigator1.Name = "kryptonNavigator1";
            this.kryptonNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kryptonPage2,
            this.kryptonPage1,
            this.kryptonPage6});
            this.kryptonNavigator1.SelectedIndex = 0;
            this.kryptonNavigator1.Size = new System.Drawing.Size(987, 633);
            this.kryptonNavigator1.StateCommon.HeaderGroup.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.kryptonNavigator1.StateCommon.Panel.Color1 = System.Drawing.Color.White;
            this.kryptonNavigator1.TabIndex = 1;
            this.kryptonNavigator1.Text = "kryptonNavigator1";
            this.kryptonNavigator1.SelectedPageChanged += new System.EventHandler(this.kryptonNavigator1_SelectedPageChanged);
            // 
            // kryptonPage2
            // 
            this.kryptonPage2.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage2.Controls.Add(this.defaultTable2);
            this.kryptonPage2.Flags = 65534;
            this.kryptonPage2.LastVisibleSet = true;
            this.kryptonPage2.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage2.Name = "kryptonPage2";
            this.kryptonPage2.Size = new System.Drawing.Size(987, 603);
            this.kryptonPage2.Text = "Recepty";
            this.kryptonPage2.ToolTipTitle = "Page ToolTip";
            this.kryptonPage2.UniqueName = "B58F24D67AF544ABB58F24D67AF544AB";
            // 
            // defaultTable2
            // 
            this.defaultTable2.BackColor = System.Drawing.Color.Transparent;
            this.defaultTable2.ColumnCount = 2;
            this.defaultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.defaultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable2.Controls.Add(this.kryptonSplitContainer3, 0, 1);
            this.defaultTable2.Controls.Add(this.defaultPanel2, 0, 0);
            this.defaultTable2.Controls.Add(this.prescriptionPreviewSettings1, 1, 0);
            this.defaultTable2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable2.Location = new System.Drawing.Point(0, 0);
            this.defaultTable2.Name = "defaultTable2";
            this.defaultTable2.RowCount = 2;
            this.defaultTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.defaultTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable2.Size = new System.Drawing.Size(987, 603);
            this.defaultTable2.TabIndex = 1;
            // 
            // kryptonSplitContainer3
            // 
            this.kryptonSplitContainer3.Cursor = System.Windows.Forms.Cursors.Default;
            this.kryptonSplitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonSplitContainer3.Location = new System.Drawing.Point(3, 63);
            this.kryptonSplitContainer3.Name = "kryptonSplitContainer3";
            this.kryptonSplitContainer3.Panel1.Controls.Add(this.kryptonNavigator2);
            this.kryptonSplitContainer3.Panel2Collapsed = true;
            this.kryptonSplitContainer3.Size = new System.Drawing.Size(294, 537);
            this.kryptonSplitContainer3.SplitterDistance = 98;
            this.kryptonSplitContainer3.TabIndex = 2;
            // 
            // kryptonNavigator2
            // 
            this.kryptonNavigator2.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.kryptonNavigator2.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.kryptonNavigator2.Button.NextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.kryptonNavigator2.Button.PreviousButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.kryptonNavigator2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonNavigator2.Header.HeaderVisiblePrimary = false;
            this.kryptonNavigator2.Header.HeaderVisibleSecondary = false;
            this.kryptonNavigator2.Location = new System.Drawing.Point(0, 0);
            this.kryptonNavigator2.Name = "kryptonNavigator2";
            this.kryptonNavigator2.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.StackCheckButtonHeaderGroup;
            this.kryptonNavigator2.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kryptonPage3,
            this.kryptonPage4,
            this.kryptonPage5});
            this.kryptonNavigator2.SelectedIndex = 2;
            this.kryptonNavigator2.Size = new System.Drawing.Size(294, 537);
            this.kryptonNavigator2.TabIndex = 0;
            this.kryptonNavigator2.Text = "kryptonNavigator2";
            // 
            // kryptonPage3
            // 
            this.kryptonPage3.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage3.AutoScroll = true;
            this.kryptonPage3.Controls.Add(this.lineVerticalCheckBox);
            this.kryptonPage3.Controls.Add(this.dateCheckBox);
            this.kryptonPage3.Controls.Add(this.refundCheckBox);
            this.kryptonPage3.Controls.Add(this.nfzCheckBox);
            this.kryptonPage3.Controls.Add(this.unitCheckBox);
            this.kryptonPage3.Controls.Add(this.doctorCheckBox);
            this.kryptonPage3.Controls.Add(this.itemsCheckBox);
            this.kryptonPage3.Controls.Add(this.rightsCheckBox);
            this.kryptonPage3.Controls.Add(this.patientCheckBox);
            this.kryptonPage3.Controls.Add(this.frameCheckBox);
            this.kryptonPage3.Flags = 65534;
            this.kryptonPage3.LastVisibleSet = true;
            this.kryptonPage3.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage3.Name = "kryptonPage3";
            this.kryptonPage3.Size = new System.Drawing.Size(292, 460);
            this.kryptonPage3.Text = "Wybór elementów do druku";
            this.kryptonPage3.TextTitle = "dg";
            this.kryptonPage3.ToolTipTitle = "Page ToolTip";
            this.kryptonPage3.UniqueName = "464004F6C96343C9464004F6C96343C9";
            // 
            // lineVerticalCheckBox
            // 
            this.lineVerticalCheckBox.Checked = true;
            this.lineVerticalCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lineVerticalCheckBox.Location = new System.Drawing.Point(41, 233);
            this.lineVerticalCheckBox.Name = "lineVerticalCheckBox";
            this.lineVerticalCheckBox.Size = new System.Drawing.Size(160, 20);
            this.lineVerticalCheckBox.TabIndex = 27;
            this.lineVerticalCheckBox.Values.Text = "linia oddzielająca recepty";
            this.lineVerticalCheckBox.CheckedChanged += new System.EventHandler(this.lineVerticalCheckBox_CheckedChanged);
            // 
            // dateCheckBox
            // 
            this.dateCheckBox.Checked = true;
            this.dateCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dateCheckBox.Location = new System.Drawing.Point(41, 208);
            this.dateCheckBox.Name = "dateCheckBox";
            this.dateCheckBox.Size = new System.Drawing.Size(48, 20);
            this.dateCheckBox.TabIndex = 26;
            this.dateCheckBox.Values.Text = "data";
            this.dateCheckBox.CheckedChanged += new System.EventHandler(this.dateCheckBox_CheckedChanged);
            // 
            // refundCheckBox
            // 
            this.refundCheckBox.Checked = true;
            this.refundCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.refundCheckBox.Location = new System.Drawing.Point(41, 183);
            this.refundCheckBox.Name = "refundCheckBox";
            this.refundCheckBox.Size = new System.Drawing.Size(130, 20);
            this.refundCheckBox.TabIndex = 25;
            this.refundCheckBox.Values.Text = "choroby przewlekłe";
            this.refundCheckBox.CheckedChanged += new System.EventHandler(this.refundCheckBox_CheckedChanged);
            // 
            // nfzCheckBox
            // 
            this.nfzCheckBox.Checked = true;
            this.nfzCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.nfzCheckBox.Location = new System.Drawing.Point(41, 158);
            this.nfzCheckBox.Name = "nfzCheckBox";
            this.nfzCheckBox.Size = new System.Drawing.Size(89, 20);
            this.nfzCheckBox.TabIndex = 24;
            this.nfzCheckBox.Values.Text = "oddział NFZ";
            this.nfzCheckBox.CheckedChanged += new System.EventHandler(this.nfzCheckBox_CheckedChanged);
            // 
            // unitCheckBox
            // 
            this.unitCheckBox.Checked = true;
            this.unitCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.unitCheckBox.Location = new System.Drawing.Point(41, 133);
            this.unitCheckBox.Name = "unitCheckBox";
            this.unitCheckBox.Size = new System.Drawing.Size(154, 20);
            this.unitCheckBox.TabIndex = 23;
            this.unitCheckBox.Values.Text = "dane świadczeniodawcy";
            this.unitCheckBox.CheckedChanged += new System.EventHandler(this.unitCheckBox_CheckedChanged);
            // 
            // doctorCheckBox
            // 
            this.doctorCheckBox.Checked = true;
            this.doctorCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.doctorCheckBox.Location = new System.Drawing.Point(41, 108);
            this.doctorCheckBox.Name = "doctorCheckBox";
            this.doctorCheckBox.Size = new System.Drawing.Size(116, 20);
            this.doctorCheckBox.TabIndex = 22;
            this.doctorCheckBox.Values.Text = "pieczątka lekarza";
            this.doctorCheckBox.CheckedChanged += new System.EventHandler(this.doctorCheckBox_CheckedChanged);
            // 
            // itemsCheckBox
            // 
            this.itemsCheckBox.Checked = true;
            this.itemsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.itemsCheckBox.Location = new System.Drawing.Point(41, 83);
            this.itemsCheckBox.Name = "itemsCheckBox";
            this.itemsCheckBox.Size = new System.Drawing.Size(104, 20);
            this.itemsCheckBox.TabIndex = 21;
            this.itemsCheckBox.Values.Text = "przepisane leki";
            this.itemsCheckBox.CheckedChanged += new System.EventHandler(this.itemsCheckBox_CheckedChanged);
            // 
            // rightsCheckBox
            // 
            this.rightsCheckBox.Checked = true;
            this.rightsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rightsCheckBox.Location = new System.Drawing.Point(41, 58);
            this.rightsCheckBox.Name = "rightsCheckBox";
            this.rightsCheckBox.Size = new System.Drawing.Size(90, 20);
            this.rightsCheckBox.TabIndex = 20;
            this.rightsCheckBox.Values.Text = "uprawnienia";
            this.rightsCheckBox.CheckedChanged += new System.EventHandler(this.rightsCheckBox_CheckedChanged);
            // 
            // patientCheckBox
            // 
            this.patientCheckBox.Checked = true;
            this.patientCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.patientCheckBox.Location = new System.Drawing.Point(41, 33);
            this.patientCheckBox.Name = "patientCheckBox";
            this.patientCheckBox.Size = new System.Drawing.Size(100, 20);
            this.patientCheckBox.TabIndex = 19;
            this.patientCheckBox.Values.Text = "dane pacjenta";
            this.patientCheckBox.CheckedChanged += new System.EventHandler(this.patientCheckBox_CheckedChanged);
            // 
            // frameCheckBox
            // 
            this.frameCheckBox.Checked = true;
            this.frameCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.frameCheckBox.Location = new System.Drawing.Point(41, 8);
            this.frameCheckBox.Name = "frameCheckBox";
            this.frameCheckBox.Size = new System.Drawing.Size(54, 20);
            this.frameCheckBox.TabIndex = 18;
            this.frameCheckBox.Values.Text = "ramki";
            this.frameCheckBox.CheckedChanged += new System.EventHandler(this.frameCheckBox_CheckedChanged);
            // 
            // kryptonPage4
            // 
            this.kryptonPage4.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage4.Controls.Add(this.cbCodeNpwz);
            this.kryptonPage4.Controls.Add(this.cbCodeRegon);
            this.kryptonPage4.Controls.Add(this.cbPesel);
            this.kryptonPage4.Controls.Add(this.barNumberCheckBox);
            this.kryptonPage4.Flags = 65534;
            this.kryptonPage4.LastVisibleSet = true;
            this.kryptonPage4.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage4.Name = "kryptonPage4";
            this.kryptonPage4.Size = new System.Drawing.Size(292, 460);
            this.kryptonPage4.Text = "Kody kreskowe";
            this.kryptonPage4.ToolTipTitle = "Page ToolTip";
            this.kryptonPage4.UniqueName = "7A95CE65CDB349947A95CE65CDB34994";
            // 
            // cbCodeNpwz
            // 
            this.cbCodeNpwz.Checked = true;
            this.cbCodeNpwz.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCodeNpwz.Location = new System.Drawing.Point(41, 81);
            this.cbCodeNpwz.Name = "cbCodeNpwz";
            this.cbCodeNpwz.Size = new System.Drawing.Size(129, 20);
            this.cbCodeNpwz.TabIndex = 27;
            this.cbCodeNpwz.Values.Text = "numer PWZ lekarza";
            this.cbCodeNpwz.CheckedChanged += new System.EventHandler(this.cbCodeNpwz_CheckedChanged);
            // 
            // cbCodeRegon
            // 
            this.cbCodeRegon.Checked = true;
            this.cbCodeRegon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCodeRegon.Location = new System.Drawing.Point(41, 56);
            this.cbCodeRegon.Name = "cbCodeRegon";
            this.cbCodeRegon.Size = new System.Drawing.Size(206, 20);
            this.cbCodeRegon.TabIndex = 26;
            this.cbCodeRegon.Values.Text = "numer REGON świadczeniodawcy";
            this.cbCodeRegon.CheckedChanged += new System.EventHandler(this.cbCodeRegonNpwz_CheckedChanged);
            // 
            // cbPesel
            // 
            this.cbPesel.Checked = true;
            this.cbPesel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPesel.Location = new System.Drawing.Point(41, 33);
            this.cbPesel.Name = "cbPesel";
            this.cbPesel.Size = new System.Drawing.Size(179, 20);
            this.cbPesel.TabIndex = 25;
            this.cbPesel.Values.Text = "kod kreskowy numeru PESEL";
            this.cbPesel.CheckedChanged += new System.EventHandler(this.cbPesel_CheckedChanged);
            // 
            // barNumberCheckBox
            // 
            this.barNumberCheckBox.Checked = true;
            this.barNumberCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.barNumberCheckBox.Location = new System.Drawing.Point(41, 8);
            this.barNumberCheckBox.Name = "barNumberCheckBox";
            this.barNumberCheckBox.Size = new System.Drawing.Size(103, 20);
            this.barNumberCheckBox.TabIndex = 17;
            this.barNumberCheckBox.Values.Text = "numer recepty";
            this.barNumberCheckBox.CheckedChanged += new System.EventHandler(this.barNumberCheckBox_CheckedChanged);
            // 
            // kryptonPage5
            // 
            this.kryptonPage5.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage5.AutoScroll = true;
            this.kryptonPage5.Controls.Add(this.paperForwardDistance);
            this.kryptonPage5.Controls.Add(this.defaultLabel21);
            this.kryptonPage5.Controls.Add(this.cbUniversal);
            this.kryptonPage5.Controls.Add(this.distNumeric5);
            this.kryptonPage5.Controls.Add(this.defaultLabel22);
            this.kryptonPage5.Controls.Add(this.distNumeric4);
            this.kryptonPage5.Controls.Add(this.defaultLabel23);
            this.kryptonPage5.Controls.Add(this.defaultTooltipButton1);
            this.kryptonPage5.Controls.Add(this.defaultCheckBox1);
            this.kryptonPage5.Controls.Add(this.prescReverseCheckBox);
            this.kryptonPage5.Controls.Add(this.defaultLabel12);
            this.kryptonPage5.Controls.Add(this.kryptonGroup2);
            this.kryptonPage5.Controls.Add(this.kryptonGroup1);
            this.kryptonPage5.Controls.Add(this.kryptonLabel4);
            this.kryptonPage5.Controls.Add(this.dist3NumericUpDown);
            this.kryptonPage5.Controls.Add(this.kryptonLabel3);
            this.kryptonPage5.Controls.Add(this.dist2NumericUpDown);
            this.kryptonPage5.Controls.Add(this.kryptonLabel6);
            this.kryptonPage5.Controls.Add(this.dist1NumericUpDown);
            this.kryptonPage5.Controls.Add(this.kryptonLabel7);
            this.kryptonPage5.Flags = 65534;
            this.kryptonPage5.LastVisibleSet = true;
            this.kryptonPage5.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage5.Name = "kryptonPage5";
            this.kryptonPage5.Size = new System.Drawing.Size(292, 460);
            this.kryptonPage5.Text = "Ustawienia druku";
            this.kryptonPage5.ToolTipTitle = "Page ToolTip";
            this.kryptonPage5.UniqueName = "21686F8F0D7E470621686F8F0D7E4706";
            // 
            // paperForwardDistance
            // 
            this.paperForwardDistance.AlwaysActive = false;
            this.paperForwardDistance.IsRequired = false;
            this.paperForwardDistance.Location = new System.Drawing.Point(214, 412);
            this.paperForwardDistance.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.paperForwardDistance.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.paperForwardDistance.Name = "paperForwardDistance";
            this.paperForwardDistance.Size = new System.Drawing.Size(59, 24);
            this.paperForwardDistance.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.paperForwardDistance.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.paperForwardDistance.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.paperForwardDistance.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.paperForwardDistance.StateCommon.Border.Rounding = 2;
            this.paperForwardDistance.StateCommon.Border.Width = 1;
            this.paperForwardDistance.TabIndex = 43;
            this.paperForwardDistance.ValueChanged += new System.EventHandler(this.paperForwardDistance_ValueChanged);
            // 
            // defaultLabel21
            // 
            this.defaultLabel21.ControlCode = null;
            this.defaultLabel21.Location = new System.Drawing.Point(2, 413);
            this.defaultLabel21.Name = "defaultLabel21";
            this.defaultLabel21.Size = new System.Drawing.Size(215, 20);
            this.defaultLabel21.TabIndex = 44;
            this.defaultLabel21.Values.Text = "Dodatkowe wysunięcie papieru (mm):";
            // 
            // cbUniversal
            // 
            this.cbUniversal.Location = new System.Drawing.Point(6, 389);
            this.cbUniversal.Name = "cbUniversal";
            this.cbUniversal.Size = new System.Drawing.Size(200, 20);
            this.cbUniversal.TabIndex = 42;
            this.cbUniversal.Values.Text = "Drukuj na kartach uniwersalnych";
            this.cbUniversal.CheckedChanged += new System.EventHandler(this.cbUniversal_CheckedChanged);
            // 
            // distNumeric5
            // 
            this.distNumeric5.AlwaysActive = false;
            this.distNumeric5.IsRequired = false;
            this.distNumeric5.Location = new System.Drawing.Point(110, 90);
            this.distNumeric5.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.distNumeric5.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.distNumeric5.Name = "distNumeric5";
            this.distNumeric5.Size = new System.Drawing.Size(59, 24);
            this.distNumeric5.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.distNumeric5.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.distNumeric5.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.distNumeric5.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.distNumeric5.StateCommon.Border.Rounding = 2;
            this.distNumeric5.StateCommon.Border.Width = 1;
            this.distNumeric5.TabIndex = 41;
            this.distNumeric5.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.distNumeric5.ValueChanged += new System.EventHandler(this.dist1NumericUpDown_ValueChanged);
            // 
            // defaultLabel22
            // 
            this.defaultLabel22.ControlCode = null;
            this.defaultLabel22.Location = new System.Drawing.Point(106, 72);
            this.defaultLabel22.Name = "defaultLabel22";
            this.defaultLabel22.Size = new System.Drawing.Size(60, 20);
            this.defaultLabel22.TabIndex = 40;
            this.defaultLabel22.Values.Text = "Odstęp 5";
            // 
            // distNumeric4
            // 
            this.distNumeric4.AlwaysActive = false;
            this.distNumeric4.IsRequired = false;
            this.distNumeric4.Location = new System.Drawing.Point(21, 90);
            this.distNumeric4.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.distNumeric4.Minimum = new decimal(new int[] {
            65,
            0,
            0,
            0});
            this.distNumeric4.Name = "distNumeric4";
            this.distNumeric4.Size = new System.Drawing.Size(59, 24);
            this.distNumeric4.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.distNumeric4.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.distNumeric4.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.distNumeric4.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.distNumeric4.StateCommon.Border.Rounding = 2;
            this.distNumeric4.StateCommon.Border.Width = 1;
            this.distNumeric4.TabIndex = 39;
            this.distNumeric4.Value = new decimal(new int[] {
            65,
            0,
            0,
            0});
            this.distNumeric4.ValueChanged += new System.EventHandler(this.dist1NumericUpDown_ValueChanged);
            // 
            // defaultLabel23
            // 
            this.defaultLabel23.ControlCode = null;
            this.defaultLabel23.Location = new System.Drawing.Point(17, 72);
            this.defaultLabel23.Name = "defaultLabel23";
            this.defaultLabel23.Size = new System.Drawing.Size(60, 20);
            this.defaultLabel23.TabIndex = 38;
            this.defaultLabel23.Values.Text = "Odstęp 4";
            // 
            // defaultTooltipButton1
            // 
            this.defaultTooltipButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultTooltipButton1.ControlCode = null;
            this.defaultTooltipButton1.CurrentToolTip = null;
            this.defaultTooltipButton1.Location = new System.Drawing.Point(230, 365);
            this.defaultTooltipButton1.Name = "defaultTooltipButton1";
            this.defaultTooltipButton1.Size = new System.Drawing.Size(24, 25);
            this.defaultTooltipButton1.TabIndex = 6;
            this.defaultTooltipButton1.TextToDisplay = "Opcja jest dostępna tylko, gdy wybrane są ustawienia \"rozmiar oryginalnej recepty\" lub \"1 recepta/A4\".";
            this.defaultTooltipButton1.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultTooltipButton1.Values.Image")));
            this.defaultTooltipButton1.Values.Text = "";
            // 
            // defaultCheckBox1
            // 
            this.defaultCheckBox1.Location = new System.Drawing.Point(6, 368);
            this.defaultCheckBox1.Name = "defaultCheckBox1";
            this.defaultCheckBox1.Size = new System.Drawing.Size(232, 20);
            this.defaultCheckBox1.TabIndex = 37;
            this.defaultCheckBox1.Values.Text = "Zalecenia z wizyty na formacie recepty";
            this.defaultCheckBox1.CheckedChanged += new System.EventHandler(this.defaultCheckBox1_CheckedChanged_1);
            // 
            // prescReverseCheckBox
            // 
            this.prescReverseCheckBox.Location = new System.Drawing.Point(21, 117);
            this.prescReverseCheckBox.Name = "prescReverseCheckBox";
            this.prescReverseCheckBox.Size = new System.Drawing.Size(148, 20);
            this.prescReverseCheckBox.TabIndex = 32;
            this.prescReverseCheckBox.Values.Text = "Odwróć wydruk o 180°";
            this.prescReverseCheckBox.CheckedChanged += new System.EventHandler(this.prescReverseCheckBox_CheckedChanged);
            // 
            // defaultLabel12
            // 
            this.defaultLabel12.ControlCode = null;
            this.defaultLabel12.Location = new System.Drawing.Point(5, 6);
            this.defaultLabel12.Name = "defaultLabel12";
            this.defaultLabel12.Size = new System.Drawing.Size(208, 20);
            this.defaultLabel12.TabIndex = 31;
            this.defaultLabel12.Values.Text = "Odstępy od górnych krawędzi (mm):";
            // 
            // kryptonGroup2
            // 
            this.kryptonGroup2.Location = new System.Drawing.Point(80, 247);
            this.kryptonGroup2.Name = "kryptonGroup2";
            this.kryptonGroup2.Panel.Controls.Add(this.defaultLabel9);
            this.kryptonGroup2.Panel.Controls.Add(this.defaultLabel8);
            this.kryptonGroup2.Panel.Controls.Add(this.topMNumericUpDown);
            this.kryptonGroup2.Panel.Controls.Add(this.leftMNumericUpDown);
            this.kryptonGroup2.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroup2.Panel.Controls.Add(this.herRadioButton);
            this.kryptonGroup2.Panel.Controls.Add(this.vertOrRadioButton);
            this.kryptonGroup2.Panel.Enabled = false;
            this.kryptonGroup2.Size = new System.Drawing.Size(177, 116);
            this.kryptonGroup2.TabIndex = 30;
            // 
            // defaultLabel9
            // 
            this.defaultLabel9.ControlCode = null;
            this.defaultLabel9.Location = new System.Drawing.Point(49, 88);
            this.defaultLabel9.Name = "defaultLabel9";
            this.defaultLabel9.Size = new System.Drawing.Size(38, 20);
            this.defaultLabel9.TabIndex = 16;
            this.defaultLabel9.Values.Text = "lewy:";
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.ControlCode = null;
            this.defaultLabel8.Location = new System.Drawing.Point(49, 58);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new System.Drawing.Size(45, 20);
            this.defaultLabel8.TabIndex = 15;
            this.defaultLabel8.Values.Text = "górny:";
            // 
            // topMNumericUpDown
            // 
            this.topMNumericUpDown.AlwaysActive = false;
            this.topMNumericUpDown.IsRequired = false;
            this.topMNumericUpDown.Location = new System.Drawing.Point(95, 54);
            this.topMNumericUpDown.Name = "topMNumericUpDown";
            this.topMNumericUpDown.Size = new System.Drawing.Size(51, 24);
            this.topMNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.topMNumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.topMNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.topMNumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.topMNumericUpDown.StateCommon.Border.Rounding = 2;
            this.topMNumericUpDown.StateCommon.Border.Width = 1;
            this.topMNumericUpDown.TabIndex = 14;
            this.topMNumericUpDown.ValueChanged += new System.EventHandler(this.topMNumericUpDown_ValueChanged);
            // 
            // leftMNumericUpDown
            // 
            this.leftMNumericUpDown.AlwaysActive = false;
            this.leftMNumericUpDown.IsRequired = false;
            this.leftMNumericUpDown.Location = new System.Drawing.Point(95, 84);
            this.leftMNumericUpDown.Maximum = new decimal(new int[] {
            205,
            0,
            0,
            0});
            this.leftMNumericUpDown.Name = "leftMNumericUpDown";
            this.leftMNumericUpDown.Size = new System.Drawing.Size(51, 24);
            this.leftMNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.leftMNumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.leftMNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.leftMNumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.leftMNumericUpDown.StateCommon.Border.Rounding = 2;
            this.leftMNumericUpDown.StateCommon.Border.Width = 1;
            this.leftMNumericUpDown.TabIndex = 12;
            this.leftMNumericUpDown.ValueChanged += new System.EventHandler(this.topMNumericUpDown_ValueChanged);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.ControlCode = null;
            this.kryptonLabel5.Location = new System.Drawing.Point(2, 30);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(102, 20);
            this.kryptonLabel5.TabIndex = 11;
            this.kryptonLabel5.Values.Text = "Marginesy (mm):";
            // 
            // herRadioButton
            // 
            this.herRadioButton.Location = new System.Drawing.Point(82, 4);
            this.herRadioButton.Name = "herRadioButton";
            this.herRadioButton.Size = new System.Drawing.Size(69, 20);
            this.herRadioButton.TabIndex = 10;
            this.herRadioButton.Values.Text = "Pozioma";
            this.herRadioButton.CheckedChanged += new System.EventHandler(this.herRadioButton_CheckedChanged);
            // 
            // vertOrRadioButton
            // 
            this.vertOrRadioButton.Checked = true;
            this.vertOrRadioButton.Location = new System.Drawing.Point(7, 4);
            this.vertOrRadioButton.Name = "vertOrRadioButton";
            this.vertOrRadioButton.Size = new System.Drawing.Size(69, 20);
            this.vertOrRadioButton.TabIndex = 9;
            this.vertOrRadioButton.Values.Text = "Pionowa";
            this.vertOrRadioButton.CheckedChanged += new System.EventHandler(this.vertOrRadioButton_CheckedChanged);
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Location = new System.Drawing.Point(80, 139);
            this.kryptonGroup1.Name = "kryptonGroup1";
            this.kryptonGroup1.Panel.Controls.Add(this.a43PrescriptionsRadioButton);
            this.kryptonGroup1.Panel.Controls.Add(this.a42PrescriptionsRadioButton);
            this.kryptonGroup1.Panel.Controls.Add(this.ownSizeRadioButton);
            this.kryptonGroup1.Panel.Controls.Add(this.a4RadioButton);
            this.kryptonGroup1.Size = new System.Drawing.Size(177, 103);
            this.kryptonGroup1.TabIndex = 29;
            // 
            // a43PrescriptionsRadioButton
            // 
            this.a43PrescriptionsRadioButton.Location = new System.Drawing.Point(7, 74);
            this.a43PrescriptionsRadioButton.Name = "a43PrescriptionsRadioButton";
            this.a43PrescriptionsRadioButton.Size = new System.Drawing.Size(99, 20);
            this.a43PrescriptionsRadioButton.TabIndex = 9;
            this.a43PrescriptionsRadioButton.Values.Text = "3 recepty / A4";
            this.a43PrescriptionsRadioButton.CheckedChanged += new System.EventHandler(this.ownSizeRadioButton_CheckedChanged);
            // 
            // a42PrescriptionsRadioButton
            // 
            this.a42PrescriptionsRadioButton.Location = new System.Drawing.Point(7, 52);
            this.a42PrescriptionsRadioButton.Name = "a42PrescriptionsRadioButton";
            this.a42PrescriptionsRadioButton.Size = new System.Drawing.Size(99, 20);
            this.a42PrescriptionsRadioButton.TabIndex = 8;
            this.a42PrescriptionsRadioButton.Values.Text = "2 recepty / A4";
            this.a42PrescriptionsRadioButton.CheckedChanged += new System.EventHandler(this.ownSizeRadioButton_CheckedChanged);
            // 
            // ownSizeRadioButton
            // 
            this.ownSizeRadioButton.Checked = true;
            this.ownSizeRadioButton.Location = new System.Drawing.Point(7, 3);
            this.ownSizeRadioButton.Name = "ownSizeRadioButton";
            this.ownSizeRadioButton.Size = new System.Drawing.Size(175, 20);
            this.ownSizeRadioButton.TabIndex = 6;
            this.ownSizeRadioButton.Values.Text = "Rozmiar oryginalnej recepty";
            this.ownSizeRadioButton.CheckedChanged += new System.EventHandler(this.ownSizeRadioButton_CheckedChanged);
            // 
            // a4RadioButton
            // 
            this.a4RadioButton.Location = new System.Drawing.Point(7, 29);
            this.a4RadioButton.Name = "a4RadioButton";
            this.a4RadioButton.Size = new System.Drawing.Size(99, 20);
            this.a4RadioButton.TabIndex = 7;
            this.a4RadioButton.Values.Text = "1 recepta / A4";
            this.a4RadioButton.CheckedChanged += new System.EventHandler(this.ownSizeRadioButton_CheckedChanged);
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.ControlCode = null;
            this.kryptonLabel4.Location = new System.Drawing.Point(6, 246);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(66, 20);
            this.kryptonLabel4.TabIndex = 28;
            this.kryptonLabel4.Values.Text = "Orientacja";
            // 
            // dist3NumericUpDown
            // 
            this.dist3NumericUpDown.AlwaysActive = false;
            this.dist3NumericUpDown.IsRequired = false;
            this.dist3NumericUpDown.Location = new System.Drawing.Point(198, 47);
            this.dist3NumericUpDown.Maximum = new decimal(new int[] {
            175,
            0,
            0,
            0});
            this.dist3NumericUpDown.Minimum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.dist3NumericUpDown.Name = "dist3NumericUpDown";
            this.dist3NumericUpDown.Size = new System.Drawing.Size(59, 24);
            this.dist3NumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.dist3NumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.dist3NumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.dist3NumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.dist3NumericUpDown.StateCommon.Border.Rounding = 2;
            this.dist3NumericUpDown.StateCommon.Border.Width = 1;
            this.dist3NumericUpDown.TabIndex = 27;
            this.dist3NumericUpDown.Value = new decimal(new int[] {
            160,
            0,
            0,
            0});
            this.dist3NumericUpDown.ValueChanged += new System.EventHandler(this.dist1NumericUpDown_ValueChanged);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.ControlCode = null;
            this.kryptonLabel3.Location = new System.Drawing.Point(194, 27);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel3.TabIndex = 26;
            this.kryptonLabel3.Values.Text = "Odstęp 3";
            // 
            // dist2NumericUpDown
            // 
            this.dist2NumericUpDown.AlwaysActive = false;
            this.dist2NumericUpDown.IsRequired = false;
            this.dist2NumericUpDown.Location = new System.Drawing.Point(110, 47);
            this.dist2NumericUpDown.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.dist2NumericUpDown.Minimum = new decimal(new int[] {
            70,
            0,
            0,
            0});
            this.dist2NumericUpDown.Name = "dist2NumericUpDown";
            this.dist2NumericUpDown.Size = new System.Drawing.Size(59, 24);
            this.dist2NumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.dist2NumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.dist2NumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.dist2NumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.dist2NumericUpDown.StateCommon.Border.Rounding = 2;
            this.dist2NumericUpDown.StateCommon.Border.Width = 1;
            this.dist2NumericUpDown.TabIndex = 25;
            this.dist2NumericUpDown.Value = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.dist2NumericUpDown.ValueChanged += new System.EventHandler(this.dist1NumericUpDown_ValueChanged);
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.ControlCode = null;
            this.kryptonLabel6.Location = new System.Drawing.Point(106, 27);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel6.TabIndex = 24;
            this.kryptonLabel6.Values.Text = "Odstęp 2";
            // 
            // dist1NumericUpDown
            // 
            this.dist1NumericUpDown.AlwaysActive = false;
            this.dist1NumericUpDown.IsRequired = false;
            this.dist1NumericUpDown.Location = new System.Drawing.Point(21, 47);
            this.dist1NumericUpDown.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.dist1NumericUpDown.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.dist1NumericUpDown.Name = "dist1NumericUpDown";
            this.dist1NumericUpDown.Size = new System.Drawing.Size(59, 24);
            this.dist1NumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.dist1NumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.dist1NumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.dist1NumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.dist1NumericUpDown.StateCommon.Border.Rounding = 2;
            this.dist1NumericUpDown.StateCommon.Border.Width = 1;
            this.dist1NumericUpDown.TabIndex = 23;
            this.dist1NumericUpDown.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.dist1NumericUpDown.ValueChanged += new System.EventHandler(this.dist1NumericUpDown_ValueChanged);
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.ControlCode = null;
            this.kryptonLabel7.Location = new System.Drawing.Point(17, 27);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(60, 20);
            this.kryptonLabel7.TabIndex = 22;
            this.kryptonLabel7.Values.Text = "Odstęp 1";
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.prescTrayCB);
            this.defaultPanel2.Controls.Add(this.defaultLabel19);
            this.defaultPanel2.Controls.Add(this.prescPrinterComboBox);
            this.defaultPanel2.Controls.Add(this.defaultLabel10);
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel2.Location = new System.Drawing.Point(3, 2);
            this.defaultPanel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 1);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.Size = new System.Drawing.Size(294, 57);
            this.defaultPanel2.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel2.TabIndex = 0;
            // 
            // prescTrayCB
            // 
            this.prescTrayCB.AllowNull = true;
            this.prescTrayCB.AllowTextEditing = false;
            this.prescTrayCB.AlwaysActive = false;
            this.prescTrayCB.ControlCode = null;
            this.prescTrayCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.prescTrayCB.DropDownWidth = 217;
            this.prescTrayCB.IsRequired = false;
            this.prescTrayCB.Location = new System.Drawing.Point(71, 31);
            this.prescTrayCB.Name = "prescTrayCB";
            this.prescTrayCB.ShowClearButton = true;
            this.prescTrayCB.Size = new System.Drawing.Size(220, 23);
            this.prescTrayCB.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.prescTrayCB.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.prescTrayCB.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.prescTrayCB.StateCommon.ComboBox.Border.Rounding = 2;
            this.prescTrayCB.StateCommon.ComboBox.Border.Width = 1;
            this.prescTrayCB.TabIndex = 37;
            this.prescTrayCB.ToolTip = "";
            this.prescTrayCB.DropDown += new System.EventHandler(this.prescTrayCB_DropDown);
            this.prescTrayCB.SelectedIndexChanged += new System.EventHandler(this.prescTrayCB_SelectedIndexChanged);
            // 
            // defaultLabel19
            // 
            this.defaultLabel19.ControlCode = null;
            this.defaultLabel19.Location = new System.Drawing.Point(3, 34);
            this.defaultLabel19.Name = "defaultLabel19";
            this.defaultLabel19.Size = new System.Drawing.Size(60, 20);
            this.defaultLabel19.TabIndex = 36;
            this.defaultLabel19.Values.Text = "Podajnik:";
            // 
            // prescPrinterComboBox
            // 
            this.prescPrinterComboBox.AllowNull = true;
            this.prescPrinterComboBox.AllowTextEditing = false;
            this.prescPrinterComboBox.AlwaysActive = false;
            this.prescPrinterComboBox.ControlCode = null;
            this.prescPrinterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.prescPrinterComboBox.DropDownWidth = 217;
            this.prescPrinterComboBox.IsRequired = false;
            this.prescPrinterComboBox.Location = new System.Drawing.Point(71, 1);
            this.prescPrinterComboBox.Name = "prescPrinterComboBox";
            this.prescPrinterComboBox.ShowClearButton = true;
            this.prescPrinterComboBox.Size = new System.Drawing.Size(220, 23);
            this.prescPrinterComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.prescPrinterComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.prescPrinterComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.prescPrinterComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.prescPrinterComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.prescPrinterComboBox.TabIndex = 4;
            this.prescPrinterComboBox.ToolTip = "";
            this.prescPrinterComboBox.SelectedIndexChanged += new System.EventHandler(this.prescPrinterComboBox_SelectedIndexChanged);
            // 
            // defaultLabel10
            // 
            this.defaultLabel10.ControlCode = null;
            this.defaultLabel10.Location = new System.Drawing.Point(3, 2);
            this.defaultLabel10.Name = "defaultLabel10";
            this.defaultLabel10.Size = new System.Drawing.Size(62, 20);
            this.defaultLabel10.TabIndex = 3;
            this.defaultLabel10.Values.Text = "Drukarka:";
            // 
            // prescriptionPreviewSettings1
            // 
            this.prescriptionPreviewSettings1.BackColor = System.Drawing.Color.White;
            this.prescriptionPreviewSettings1.ControlSettingsObject = null;
            this.prescriptionPreviewSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prescriptionPreviewSettings1.Location = new System.Drawing.Point(303, 3);
            this.prescriptionPreviewSettings1.Name = "prescriptionPreviewSettings1";
            this.defaultTable2.SetRowSpan(this.prescriptionPreviewSettings1, 2);
            this.prescriptionPreviewSettings1.Size = new System.Drawing.Size(681, 597);
            this.prescriptionPreviewSettings1.TabIndex = 3;
            // 
            // kryptonPage1
            // 
            this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage1.Controls.Add(this.defaultTable1);
            this.kryptonPage1.Flags = 65534;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            this.kryptonPage1.Size = new System.Drawing.Size(987, 603);
            this.kryptonPage1.Text = "Druki";
            this.kryptonPage1.ToolTipTitle = "Page ToolTip";
            this.kryptonPage1.UniqueName = "F3AB4DC4F1CE4859F3AB4DC4F1CE4859";
            // 
            // defaultTable1
            // 
            this.defaultTable1.BackColor = System.Drawing.Color.Transparent;
            this.defaultTable1.ColumnCount = 2;
            this.defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable1.Controls.Add(this.defaultPanel1, 0, 0);
            this.defaultTable1.Controls.Add(this.elementHost2, 1, 0);
            this.defaultTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable1.Location = new System.Drawing.Point(0, 0);
            this.defaultTable1.Name = "defaultTable1";
            this.defaultTable1.RowCount = 1;
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable1.Size = new System.Drawing.Size(987, 603);
            this.defaultTable1.TabIndex = 1;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.rtbMarginWarning);
            this.defaultPanel1.Controls.Add(this.pbMarginWarning);
            this.defaultPanel1.Controls.Add(this.printTrayCB);
            this.defaultPanel1.Controls.Add(this.defaultLabel18);
            this.defaultPanel1.Controls.Add(this.printReverseCheckBox);
            this.defaultPanel1.Controls.Add(this.printPrinterComboBox);
            this.defaultPanel1.Controls.Add(this.panelForSize);
            this.defaultPanel1.Controls.Add(this.defaultLabel7);
            this.defaultPanel1.Controls.Add(this.defaultLabel6);
            this.defaultPanel1.Controls.Add(this.defaultLabel5);
            this.defaultPanel1.Controls.Add(this.defaultLabel4);
            this.defaultPanel1.Controls.Add(this.topNumericUpDown);
            this.defaultPanel1.Controls.Add(this.rightNumericUpDown);
            this.defaultPanel1.Controls.Add(this.bottomNumericUpDown);
            this.defaultPanel1.Controls.Add(this.leftNumericUpDown);
            this.defaultPanel1.Controls.Add(this.defaultLabel3);
            this.defaultPanel1.Controls.Add(this.horRadioButton);
            this.defaultPanel1.Controls.Add(this.vertRadioButton);
            this.defaultPanel1.Controls.Add(this.defaultLabel2);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(3, 3);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(294, 597);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 0;
            // 
            // rtbMarginWarning
            // 
            this.rtbMarginWarning.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rtbMarginWarning.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbMarginWarning.Location = new System.Drawing.Point(42, 309);
            this.rtbMarginWarning.Name = "rtbMarginWarning";
            this.rtbMarginWarning.ReadOnly = true;
            this.rtbMarginWarning.Size = new System.Drawing.Size(239, 54);
            this.rtbMarginWarning.TabIndex = 38;
            this.rtbMarginWarning.Text = "Powyższe ustawienia marginesów mogą spowodować niepoprawne działanie druków programu eMPendium";
            // 
            // pbMarginWarning
            // 
            this.pbMarginWarning.Image = ((System.Drawing.Image)(resources.GetObject("pbMarginWarning.Image")));
            this.pbMarginWarning.Location = new System.Drawing.Point(13, 310);
            this.pbMarginWarning.Name = "pbMarginWarning";
            this.pbMarginWarning.Size = new System.Drawing.Size(23, 20);
            this.pbMarginWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMarginWarning.TabIndex = 37;
            this.pbMarginWarning.TabStop = false;
            // 
            // printTrayCB
            // 
            this.printTrayCB.AllowNull = true;
            this.printTrayCB.AllowTextEditing = false;
            this.printTrayCB.AlwaysActive = false;
            this.printTrayCB.ControlCode = null;
            this.printTrayCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.printTrayCB.DropDownWidth = 217;
            this.printTrayCB.IsRequired = false;
            this.printTrayCB.Location = new System.Drawing.Point(74, 44);
            this.printTrayCB.Name = "printTrayCB";
            this.printTrayCB.ShowClearButton = true;
            this.printTrayCB.Size = new System.Drawing.Size(217, 23);
            this.printTrayCB.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.printTrayCB.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.printTrayCB.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.printTrayCB.StateCommon.ComboBox.Border.Rounding = 2;
            this.printTrayCB.StateCommon.ComboBox.Border.Width = 1;
            this.printTrayCB.TabIndex = 35;
            this.printTrayCB.ToolTip = "";
            this.printTrayCB.DropDown += new System.EventHandler(this.printTrayCB_DropDown);
            this.printTrayCB.SelectedIndexChanged += new System.EventHandler(this.printTrayCB_SelectedIndexChanged);
            // 
            // defaultLabel18
            // 
            this.defaultLabel18.ControlCode = null;
            this.defaultLabel18.Location = new System.Drawing.Point(13, 47);
            this.defaultLabel18.Name = "defaultLabel18";
            this.defaultLabel18.Size = new System.Drawing.Size(60, 20);
            this.defaultLabel18.TabIndex = 34;
            this.defaultLabel18.Values.Text = "Podajnik:";
            // 
            // printReverseCheckBox
            // 
            this.printReverseCheckBox.Location = new System.Drawing.Point(18, 161);
            this.printReverseCheckBox.Name = "printReverseCheckBox";
            this.printReverseCheckBox.Size = new System.Drawing.Size(148, 20);
            this.printReverseCheckBox.TabIndex = 33;
            this.printReverseCheckBox.Values.Text = "Odwróć wydruk o 180°";
            this.printReverseCheckBox.Visible = false;
            this.printReverseCheckBox.CheckedChanged += new System.EventHandler(this.printReverseCheckBox_CheckedChanged);
            // 
            // printPrinterComboBox
            // 
            this.printPrinterComboBox.AllowNull = true;
            this.printPrinterComboBox.AllowTextEditing = false;
            this.printPrinterComboBox.AlwaysActive = false;
            this.printPrinterComboBox.ControlCode = null;
            this.printPrinterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.printPrinterComboBox.DropDownWidth = 217;
            this.printPrinterComboBox.IsRequired = false;
            this.printPrinterComboBox.Location = new System.Drawing.Point(74, 9);
            this.printPrinterComboBox.Name = "printPrinterComboBox";
            this.printPrinterComboBox.ShowClearButton = true;
            this.printPrinterComboBox.Size = new System.Drawing.Size(217, 23);
            this.printPrinterComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.printPrinterComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.printPrinterComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.printPrinterComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.printPrinterComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.printPrinterComboBox.TabIndex = 27;
            this.printPrinterComboBox.ToolTip = "";
            this.printPrinterComboBox.SelectedIndexChanged += new System.EventHandler(this.printPrinterComboBox_SelectedIndexChanged);
            // 
            // panelForSize
            // 
            this.panelForSize.Controls.Add(this.rbA5Print);
            this.panelForSize.Controls.Add(this.rbA4Print);
            this.panelForSize.Controls.Add(this.defaultLabelForA4);
            this.panelForSize.Location = new System.Drawing.Point(0, 116);
            this.panelForSize.Name = "panelForSize";
            this.panelForSize.Size = new System.Drawing.Size(294, 30);
            this.panelForSize.StateCommon.Color1 = System.Drawing.Color.White;
            this.panelForSize.TabIndex = 0;
            // 
            // rbA5Print
            // 
            this.rbA5Print.Location = new System.Drawing.Point(206, 7);
            this.rbA5Print.Name = "rbA5Print";
            this.rbA5Print.Size = new System.Drawing.Size(37, 20);
            this.rbA5Print.TabIndex = 5;
            this.rbA5Print.Values.Text = "A5";
            // 
            // rbA4Print
            // 
            this.rbA4Print.Checked = true;
            this.rbA4Print.Location = new System.Drawing.Point(130, 5);
            this.rbA4Print.Name = "rbA4Print";
            this.rbA4Print.Size = new System.Drawing.Size(37, 20);
            this.rbA4Print.TabIndex = 4;
            this.rbA4Print.Values.Text = "A4";
            this.rbA4Print.CheckedChanged += new System.EventHandler(this.rbA4Print_CheckedChanged);
            // 
            // defaultLabelForA4
            // 
            this.defaultLabelForA4.ControlCode = null;
            this.defaultLabelForA4.Location = new System.Drawing.Point(17, 5);
            this.defaultLabelForA4.Name = "defaultLabelForA4";
            this.defaultLabelForA4.Size = new System.Drawing.Size(58, 20);
            this.defaultLabelForA4.TabIndex = 3;
            this.defaultLabelForA4.Values.Text = "Rozmiar:";
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = null;
            this.defaultLabel7.Location = new System.Drawing.Point(130, 278);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(46, 20);
            this.defaultLabel7.TabIndex = 26;
            this.defaultLabel7.Values.Text = "prawy:";
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(130, 250);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(38, 20);
            this.defaultLabel6.TabIndex = 25;
            this.defaultLabel6.Values.Text = "lewy:";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(130, 222);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(44, 20);
            this.defaultLabel5.TabIndex = 24;
            this.defaultLabel5.Values.Text = "dolny:";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(130, 194);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(45, 20);
            this.defaultLabel4.TabIndex = 23;
            this.defaultLabel4.Values.Text = "górny:";
            // 
            // topNumericUpDown
            // 
            this.topNumericUpDown.AlwaysActive = false;
            this.topNumericUpDown.IsRequired = false;
            this.topNumericUpDown.Location = new System.Drawing.Point(206, 192);
            this.topNumericUpDown.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.topNumericUpDown.Name = "topNumericUpDown";
            this.topNumericUpDown.Size = new System.Drawing.Size(51, 24);
            this.topNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.topNumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.topNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.topNumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.topNumericUpDown.StateCommon.Border.Rounding = 2;
            this.topNumericUpDown.StateCommon.Border.Width = 1;
            this.topNumericUpDown.TabIndex = 21;
            this.topNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.topNumericUpDown.ValueChanged += new System.EventHandler(this.printNumericUpDown_ValueChanged);
            // 
            // rightNumericUpDown
            // 
            this.rightNumericUpDown.AlwaysActive = false;
            this.rightNumericUpDown.IsRequired = false;
            this.rightNumericUpDown.Location = new System.Drawing.Point(206, 276);
            this.rightNumericUpDown.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.rightNumericUpDown.Name = "rightNumericUpDown";
            this.rightNumericUpDown.Size = new System.Drawing.Size(51, 24);
            this.rightNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.rightNumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.rightNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.rightNumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.rightNumericUpDown.StateCommon.Border.Rounding = 2;
            this.rightNumericUpDown.StateCommon.Border.Width = 1;
            this.rightNumericUpDown.TabIndex = 20;
            this.rightNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.rightNumericUpDown.ValueChanged += new System.EventHandler(this.printNumericUpDown_ValueChanged);
            // 
            // bottomNumericUpDown
            // 
            this.bottomNumericUpDown.AlwaysActive = false;
            this.bottomNumericUpDown.IsRequired = false;
            this.bottomNumericUpDown.Location = new System.Drawing.Point(206, 220);
            this.bottomNumericUpDown.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.bottomNumericUpDown.Name = "bottomNumericUpDown";
            this.bottomNumericUpDown.Size = new System.Drawing.Size(51, 24);
            this.bottomNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.bottomNumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.bottomNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.bottomNumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.bottomNumericUpDown.StateCommon.Border.Rounding = 2;
            this.bottomNumericUpDown.StateCommon.Border.Width = 1;
            this.bottomNumericUpDown.TabIndex = 22;
            this.bottomNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.bottomNumericUpDown.ValueChanged += new System.EventHandler(this.printNumericUpDown_ValueChanged);
            // 
            // leftNumericUpDown
            // 
            this.leftNumericUpDown.AlwaysActive = false;
            this.leftNumericUpDown.IsRequired = false;
            this.leftNumericUpDown.Location = new System.Drawing.Point(206, 248);
            this.leftNumericUpDown.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.leftNumericUpDown.Name = "leftNumericUpDown";
            this.leftNumericUpDown.Size = new System.Drawing.Size(51, 24);
            this.leftNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.leftNumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.leftNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.leftNumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.leftNumericUpDown.StateCommon.Border.Rounding = 2;
            this.leftNumericUpDown.StateCommon.Border.Width = 1;
            this.leftNumericUpDown.TabIndex = 19;
            this.leftNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.leftNumericUpDown.ValueChanged += new System.EventHandler(this.printNumericUpDown_ValueChanged);
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(14, 190);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(99, 20);
            this.defaultLabel3.TabIndex = 6;
            this.defaultLabel3.Values.Text = "Marginesy[mm]:";
            // 
            // horRadioButton
            // 
            this.horRadioButton.Location = new System.Drawing.Point(206, 82);
            this.horRadioButton.Name = "horRadioButton";
            this.horRadioButton.Size = new System.Drawing.Size(69, 20);
            this.horRadioButton.TabIndex = 5;
            this.horRadioButton.Values.Text = "Pozioma";
            // 
            // vertRadioButton
            // 
            this.vertRadioButton.Checked = true;
            this.vertRadioButton.Location = new System.Drawing.Point(130, 82);
            this.vertRadioButton.Name = "vertRadioButton";
            this.vertRadioButton.Size = new System.Drawing.Size(69, 20);
            this.vertRadioButton.TabIndex = 4;
            this.vertRadioButton.Values.Text = "Pionowa";
            this.vertRadioButton.CheckedChanged += new System.EventHandler(this.vertRadioButton_CheckedChanged);
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(14, 82);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(69, 20);
            this.defaultLabel2.TabIndex = 3;
            this.defaultLabel2.Values.Text = "Orientacja:";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(13, 12);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(62, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Drukarka:";
            // 
            // elementHost2
            // 
            this.elementHost2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost2.Location = new System.Drawing.Point(303, 3);
            this.elementHost2.Name = "elementHost2";
            this.elementHost2.Size = new System.Drawing.Size(681, 597);
            this.elementHost2.TabIndex = 1;
            this.elementHost2.Text = "elementHost2";
            this.elementHost2.Child = this.flowDocumentReader1;
            // 
            // kryptonPage6
            // 
            this.kryptonPage6.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage6.Controls.Add(this.defaultTable4);
            this.kryptonPage6.Flags = 65534;
            this.kryptonPage6.LastVisibleSet = true;
            this.kryptonPage6.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage6.Name = "kryptonPage6";
            this.kryptonPage6.Size = new System.Drawing.Size(987, 603);
            this.kryptonPage6.Text = "Zwolnienia ZUS ZLA";
            this.kryptonPage6.ToolTipTitle = "Page ToolTip";
            this.kryptonPage6.UniqueName = "A275A77ED57941DEA275A77ED57941DE";
            // 
            // defaultTable4
            // 
            this.defaultTable4.BackColor = System.Drawing.Color.Transparent;
            this.defaultTable4.ColumnCount = 2;
            this.defaultTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.defaultTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable4.Controls.Add(this.defaultPanel5, 0, 0);
            this.defaultTable4.Controls.Add(this.defaultPanel6, 0, 1);
            this.defaultTable4.Controls.Add(this.zusZlaSettingsPreview1, 1, 0);
            this.defaultTable4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable4.Location = new System.Drawing.Point(0, 0);
            this.defaultTable4.Name = "defaultTable4";
            this.defaultTable4.RowCount = 2;
            this.defaultTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.defaultTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable4.Size = new System.Drawing.Size(987, 603);
            this.defaultTable4.TabIndex = 1;
            // 
            // defaultPanel5
            // 
            this.defaultPanel5.Controls.Add(this.zusTrayCB);
            this.defaultPanel5.Controls.Add(this.defaultLabel20);
            this.defaultPanel5.Controls.Add(this.zusPrinterComboBox);
            this.defaultPanel5.Controls.Add(this.defaultLabel13);
            this.defaultPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel5.Location = new System.Drawing.Point(3, 2);
            this.defaultPanel5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 1);
            this.defaultPanel5.Name = "defaultPanel5";
            this.defaultPanel5.Size = new System.Drawing.Size(294, 53);
            this.defaultPanel5.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel5.TabIndex = 1;
            // 
            // zusTrayCB
            // 
            this.zusTrayCB.AllowNull = true;
            this.zusTrayCB.AllowTextEditing = false;
            this.zusTrayCB.AlwaysActive = false;
            this.zusTrayCB.ControlCode = null;
            this.zusTrayCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zusTrayCB.DropDownWidth = 217;
            this.zusTrayCB.IsRequired = false;
            this.zusTrayCB.Location = new System.Drawing.Point(71, 27);
            this.zusTrayCB.Name = "zusTrayCB";
            this.zusTrayCB.ShowClearButton = true;
            this.zusTrayCB.Size = new System.Drawing.Size(220, 23);
            this.zusTrayCB.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.zusTrayCB.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.zusTrayCB.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.zusTrayCB.StateCommon.ComboBox.Border.Rounding = 2;
            this.zusTrayCB.StateCommon.ComboBox.Border.Width = 1;
            this.zusTrayCB.TabIndex = 39;
            this.zusTrayCB.ToolTip = "";
            this.zusTrayCB.DropDown += new System.EventHandler(this.zusTrayCB_DropDown_1);
            this.zusTrayCB.SelectedIndexChanged += new System.EventHandler(this.zusTrayCB_SelectedIndexChanged);
            // 
            // defaultLabel20
            // 
            this.defaultLabel20.ControlCode = null;
            this.defaultLabel20.Location = new System.Drawing.Point(3, 30);
            this.defaultLabel20.Name = "defaultLabel20";
            this.defaultLabel20.Size = new System.Drawing.Size(60, 20);
            this.defaultLabel20.TabIndex = 38;
            this.defaultLabel20.Values.Text = "Podajnik:";
            // 
            // zusPrinterComboBox
            // 
            this.zusPrinterComboBox.AllowNull = true;
            this.zusPrinterComboBox.AllowTextEditing = false;
            this.zusPrinterComboBox.AlwaysActive = false;
            this.zusPrinterComboBox.ControlCode = null;
            this.zusPrinterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zusPrinterComboBox.DropDownWidth = 217;
            this.zusPrinterComboBox.IsRequired = false;
            this.zusPrinterComboBox.Location = new System.Drawing.Point(71, 1);
            this.zusPrinterComboBox.Name = "zusPrinterComboBox";
            this.zusPrinterComboBox.ShowClearButton = true;
            this.zusPrinterComboBox.Size = new System.Drawing.Size(220, 23);
            this.zusPrinterComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.zusPrinterComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.zusPrinterComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.zusPrinterComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.zusPrinterComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.zusPrinterComboBox.TabIndex = 28;
            this.zusPrinterComboBox.ToolTip = "";
            this.zusPrinterComboBox.SelectedIndexChanged += new System.EventHandler(this.zusPrinterComboBox_SelectedIndexChanged);
            // 
            // defaultLabel13
            // 
            this.defaultLabel13.ControlCode = null;
            this.defaultLabel13.Location = new System.Drawing.Point(3, 2);
            this.defaultLabel13.Name = "defaultLabel13";
            this.defaultLabel13.Size = new System.Drawing.Size(62, 20);
            this.defaultLabel13.TabIndex = 3;
            this.defaultLabel13.Values.Text = "Drukarka:";
            // 
            // defaultPanel6
            // 
            this.defaultPanel6.Controls.Add(this.zusReverseCheckBox);
            this.defaultPanel6.Controls.Add(this.zusMarginsPanel);
            this.defaultPanel6.Controls.Add(this.defaultPanel8);
            this.defaultPanel6.Controls.Add(this.zuszlaSizePanel);
            this.defaultPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel6.Location = new System.Drawing.Point(3, 59);
            this.defaultPanel6.Name = "defaultPanel6";
            this.defaultPanel6.Size = new System.Drawing.Size(294, 541);
            this.defaultPanel6.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel6.TabIndex = 2;
            // 
            // zusReverseCheckBox
            // 
            this.zusReverseCheckBox.Location = new System.Drawing.Point(133, 103);
            this.zusReverseCheckBox.Name = "zusReverseCheckBox";
            this.zusReverseCheckBox.Size = new System.Drawing.Size(148, 20);
            this.zusReverseCheckBox.TabIndex = 34;
            this.zusReverseCheckBox.Values.Text = "Odwróć wydruk o 180°";
            this.zusReverseCheckBox.CheckedChanged += new System.EventHandler(this.zusReverseCheckBox_CheckedChanged);
            // 
            // zusMarginsPanel
            // 
            this.zusMarginsPanel.Controls.Add(this.defaultLabel15);
            this.zusMarginsPanel.Controls.Add(this.defaultLabel16);
            this.zusMarginsPanel.Controls.Add(this.zusMarginTopNumericUpDown);
            this.zusMarginsPanel.Controls.Add(this.zusMarginLeftNumericUpDown);
            this.zusMarginsPanel.Controls.Add(this.defaultLabel17);
            this.zusMarginsPanel.Location = new System.Drawing.Point(3, 125);
            this.zusMarginsPanel.Name = "zusMarginsPanel";
            this.zusMarginsPanel.Size = new System.Drawing.Size(288, 177);
            this.zusMarginsPanel.StateCommon.Color1 = System.Drawing.Color.White;
            this.zusMarginsPanel.TabIndex = 2;
            // 
            // defaultLabel15
            // 
            this.defaultLabel15.ControlCode = null;
            this.defaultLabel15.Location = new System.Drawing.Point(119, 58);
            this.defaultLabel15.Name = "defaultLabel15";
            this.defaultLabel15.Size = new System.Drawing.Size(38, 20);
            this.defaultLabel15.TabIndex = 30;
            this.defaultLabel15.Values.Text = "lewy:";
            // 
            // defaultLabel16
            // 
            this.defaultLabel16.ControlCode = null;
            this.defaultLabel16.Location = new System.Drawing.Point(119, 29);
            this.defaultLabel16.Name = "defaultLabel16";
            this.defaultLabel16.Size = new System.Drawing.Size(45, 20);
            this.defaultLabel16.TabIndex = 29;
            this.defaultLabel16.Values.Text = "górny:";
            // 
            // zusMarginTopNumericUpDown
            // 
            this.zusMarginTopNumericUpDown.AlwaysActive = false;
            this.zusMarginTopNumericUpDown.IsRequired = false;
            this.zusMarginTopNumericUpDown.Location = new System.Drawing.Point(195, 27);
            this.zusMarginTopNumericUpDown.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.zusMarginTopNumericUpDown.Name = "zusMarginTopNumericUpDown";
            this.zusMarginTopNumericUpDown.Size = new System.Drawing.Size(51, 24);
            this.zusMarginTopNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.zusMarginTopNumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.zusMarginTopNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.zusMarginTopNumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.zusMarginTopNumericUpDown.StateCommon.Border.Rounding = 2;
            this.zusMarginTopNumericUpDown.StateCommon.Border.Width = 1;
            this.zusMarginTopNumericUpDown.TabIndex = 28;
            this.zusMarginTopNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.zusMarginTopNumericUpDown.ValueChanged += new System.EventHandler(this.zusMarginTopNumericUpDown_ValueChanged);
            // 
            // zusMarginLeftNumericUpDown
            // 
            this.zusMarginLeftNumericUpDown.AlwaysActive = false;
            this.zusMarginLeftNumericUpDown.IsRequired = false;
            this.zusMarginLeftNumericUpDown.Location = new System.Drawing.Point(195, 56);
            this.zusMarginLeftNumericUpDown.Name = "zusMarginLeftNumericUpDown";
            this.zusMarginLeftNumericUpDown.Size = new System.Drawing.Size(51, 24);
            this.zusMarginLeftNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.zusMarginLeftNumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.zusMarginLeftNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.zusMarginLeftNumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.zusMarginLeftNumericUpDown.StateCommon.Border.Rounding = 2;
            this.zusMarginLeftNumericUpDown.StateCommon.Border.Width = 1;
            this.zusMarginLeftNumericUpDown.TabIndex = 27;
            this.zusMarginLeftNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.zusMarginLeftNumericUpDown.ValueChanged += new System.EventHandler(this.zusMarginLeftNumericUpDown_ValueChanged);
            // 
            // defaultLabel17
            // 
            this.defaultLabel17.ControlCode = null;
            this.defaultLabel17.Location = new System.Drawing.Point(3, 3);
            this.defaultLabel17.Name = "defaultLabel17";
            this.defaultLabel17.Size = new System.Drawing.Size(99, 20);
            this.defaultLabel17.TabIndex = 26;
            this.defaultLabel17.Values.Text = "Marginesy[mm]:";
            // 
            // defaultPanel8
            // 
            this.defaultPanel8.Controls.Add(this.zusOwnRadioButton);
            this.defaultPanel8.Controls.Add(this.zusA4RadioButton);
            this.defaultPanel8.Controls.Add(this.defaultLabel14);
            this.defaultPanel8.Location = new System.Drawing.Point(3, 5);
            this.defaultPanel8.Name = "defaultPanel8";
            this.defaultPanel8.Size = new System.Drawing.Size(288, 44);
            this.defaultPanel8.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel8.TabIndex = 1;
            // 
            // zusOwnRadioButton
            // 
            this.zusOwnRadioButton.Location = new System.Drawing.Point(206, 12);
            this.zusOwnRadioButton.Name = "zusOwnRadioButton";
            this.zusOwnRadioButton.Size = new System.Drawing.Size(82, 20);
            this.zusOwnRadioButton.TabIndex = 8;
            this.zusOwnRadioButton.Values.Text = "Oryginalny";
            // 
            // zusA4RadioButton
            // 
            this.zusA4RadioButton.Checked = true;
            this.zusA4RadioButton.Location = new System.Drawing.Point(130, 12);
            this.zusA4RadioButton.Name = "zusA4RadioButton";
            this.zusA4RadioButton.Size = new System.Drawing.Size(37, 20);
            this.zusA4RadioButton.TabIndex = 7;
            this.zusA4RadioButton.Values.Text = "A4";
            this.zusA4RadioButton.CheckedChanged += new System.EventHandler(this.zusA4RadioButton_CheckedChanged);
            // 
            // defaultLabel14
            // 
            this.defaultLabel14.ControlCode = null;
            this.defaultLabel14.Location = new System.Drawing.Point(14, 12);
            this.defaultLabel14.Name = "defaultLabel14";
            this.defaultLabel14.Size = new System.Drawing.Size(58, 20);
            this.defaultLabel14.TabIndex = 6;
            this.defaultLabel14.Values.Text = "Rozmiar:";
            // 
            // zuszlaSizePanel
            // 
            this.zuszlaSizePanel.Controls.Add(this.zusHorRadioButton);
            this.zuszlaSizePanel.Controls.Add(this.zusVertRadioButton);
            this.zuszlaSizePanel.Controls.Add(this.defaultLabel11);
            this.zuszlaSizePanel.Location = new System.Drawing.Point(3, 55);
            this.zuszlaSizePanel.Name = "zuszlaSizePanel";
            this.zuszlaSizePanel.Size = new System.Drawing.Size(288, 42);
            this.zuszlaSizePanel.StateCommon.Color1 = System.Drawing.Color.White;
            this.zuszlaSizePanel.TabIndex = 0;
            // 
            // zusHorRadioButton
            // 
            this.zusHorRadioButton.Location = new System.Drawing.Point(206, 12);
            this.zusHorRadioButton.Name = "zusHorRadioButton";
            this.zusHorRadioButton.Size = new System.Drawing.Size(69, 20);
            this.zusHorRadioButton.TabIndex = 8;
            this.zusHorRadioButton.Values.Text = "Pozioma";
            // 
            // zusVertRadioButton
            // 
            this.zusVertRadioButton.Checked = true;
            this.zusVertRadioButton.Location = new System.Drawing.Point(130, 12);
            this.zusVertRadioButton.Name = "zusVertRadioButton";
            this.zusVertRadioButton.Size = new System.Drawing.Size(69, 20);
            this.zusVertRadioButton.TabIndex = 7;
            this.zusVertRadioButton.Values.Text = "Pionowa";
            this.zusVertRadioButton.CheckedChanged += new System.EventHandler(this.zusVertRadioButton_CheckedChanged);
            // 
            // defaultLabel11
            // 
            this.defaultLabel11.ControlCode = null;
            this.defaultLabel11.Location = new System.Drawing.Point(14, 12);
            this.defaultLabel11.Name = "defaultLabel11";
            this.defaultLabel11.Size = new System.Drawing.Size(69, 20);
            this.defaultLabel11.TabIndex = 6;
            this.defaultLabel11.Values.Text = "Orientacja:";
            // 
            // zusZlaSettingsPreview1
            // 
            this.zusZlaSettingsPreview1.BackColor = System.Drawing.Color.White;
            this.zusZlaSettingsPreview1.BackgroundVisible = true;
            this.zusZlaSettingsPreview1.ControlSettingsObject = null;
            this.zusZlaSettingsPreview1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zusZlaSettingsPreview1.Location = new System.Drawing.Point(303, 3);
            this.zusZlaSettingsPreview1.Name = "zusZlaSettingsPreview1";
            this.defaultTable4.SetRowSpan(this.zusZlaSettingsPreview1, 2);
            this.zusZlaSettingsPreview1.Size = new System.Drawing.Size(681, 597);
            this.zusZlaSettingsPreview1.TabIndex = 3;
            // 
            // PrintSettingControl
            // 
            this.Controls.Add(this.kryptonNavigator1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PrintSettingControl";
            this.Size = new System.Drawing.Size(987, 633);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).EndInit();
            this.kryptonNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).EndInit();
            this.kryptonPage2.ResumeLayout(false);
            this.defaultTable2.ResumeLayout(false);
            this.kryptonSplitContainer3.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3)).EndInit();
            this.kryptonSplitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage3)).EndInit();
            this.kryptonPage3.ResumeLayout(false);
            this.kryptonPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage4)).EndInit();
            this.kryptonPage4.ResumeLayout(false);
            this.kryptonPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage5)).EndInit();
            this.kryptonPage5.ResumeLayout(false);
            this.kryptonPage5.PerformLayout();
            this.kryptonGroup2.Panel.ResumeLayout(false);
            this.kryptonGroup2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).EndInit();
            this.kryptonGroup2.ResumeLayout(false);
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prescTrayCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prescPrinterComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            this.defaultTable1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMarginWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printTrayCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printPrinterComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelForSize)).EndInit();
            this.panelForSize.ResumeLayout(false);
            this.panelForSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage6)).EndInit();
            this.kryptonPage6.ResumeLayout(false);
            this.defaultTable4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel5)).EndInit();
            this.defaultPanel5.ResumeLayout(false);
            this.defaultPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zusTrayCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zusPrinterComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel6)).EndInit();
            this.defaultPanel6.ResumeLayout(false);
            this.defaultPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zusMarginsPanel)).EndInit();
            this.zusMarginsPanel.ResumeLayout(false);
            this.zusMarginsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel8)).EndInit();
            this.defaultPanel8.ResumeLayout(false);
            this.defaultPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zuszlaSizePanel)).EndInit();
            this.zuszlaSizePanel.ResumeLayout(false);
            this.zuszlaSizePanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
