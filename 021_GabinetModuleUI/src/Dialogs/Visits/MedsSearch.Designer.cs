namespace GabinetModule.UI.Dialogs.Visits
{
    partial class MedsSearch
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MedsSearch));
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.noRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.noNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.lagRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.lagNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.medsPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pagesNavigator = new renneMex.Controls.Controls.DefaultNavigator();
            this.medsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.loadingCircle1 = new renneMex.Controls.Controls.LoadingCircle();
            this.ownPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.loadingCircle2 = new renneMex.Controls.Controls.LoadingCircle();
            this.patientPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.loadingCircle3 = new renneMex.Controls.Controls.LoadingCircle();
            this.historyPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.loadingCircle4 = new renneMex.Controls.Controls.LoadingCircle();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.chplLinkLabel = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.defaultWarningButton3 = new renneMex.Controls.Controls.DefaultWarningButton();
            this.freeDrugTooltipButton = new renneMex.Controls.Controls.DefaultTooltipButton();
            this.defaultTooltipButton2 = new renneMex.Controls.Controls.DefaultTooltipButton();
            this.defaultTooltipButton1 = new renneMex.Controls.Controls.DefaultTooltipButton();
            this.refundsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.rightsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.serieComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.kryptonLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.onlyOneCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.doseTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ctCheckButton = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.addButton = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
            this.addMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.nzCheckButton = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.nameTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.freeDrugCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.chronicCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.verballyCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.refundCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.formTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.implTimePicker = new System.Windows.Forms.DateTimePicker();
            this.boxTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.ownDosageRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.defDosageRadioButton = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.ownDosageComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.defaultWarningButton1 = new renneMex.Controls.Controls.DefaultWarningButton();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.medsPanel)).BeginInit();
            this.medsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pagesNavigator)).BeginInit();
            this.pagesNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.medsPage)).BeginInit();
            this.medsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ownPage)).BeginInit();
            this.ownPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.patientPage)).BeginInit();
            this.patientPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historyPage)).BeginInit();
            this.historyPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.refundsComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightsComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serieComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ownDosageComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(501, 20);
            this.addInfLabel.Values.Text = "Po wybraniu leku możesz edytować związane z nim informacje w panelu po prawej stronie";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(243, 26);
            this.titleLabel.Values.Text = "Wyszukaj i dodaj lek do recept pacjenta";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.medsPanel);
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(916, 540);
            this.kryptonSplitContainer2.SplitterDistance = 500;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Panel1Collapsed = true;
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(916, 540);
            this.kryptonSplitContainer1.SplitterDistance = 64;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.noRadioButton);
            this.kryptonPanel2.Controls.Add(this.noNumericUpDown);
            this.kryptonPanel2.Controls.Add(this.lagRadioButton);
            this.kryptonPanel2.Controls.Add(this.lagNumericUpDown);
            this.kryptonPanel2.Location = new System.Drawing.Point(7, 118);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(241, 28);
            this.kryptonPanel2.TabIndex = 22;
            // 
            // noRadioButton
            // 
            this.noRadioButton.Location = new System.Drawing.Point(108, 4);
            this.noRadioButton.Name = "noRadioButton";
            this.noRadioButton.Size = new System.Drawing.Size(39, 20);
            this.noRadioButton.TabIndex = 12;
            this.noRadioButton.Values.Text = "No";
            this.noRadioButton.CheckedChanged += new System.EventHandler(this.lagRadioButton_CheckedChanged);
            // 
            // noNumericUpDown
            // 
            this.noNumericUpDown.Enabled = false;
            this.noNumericUpDown.Location = new System.Drawing.Point(153, 3);
            this.noNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.noNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.noNumericUpDown.Name = "noNumericUpDown";
            this.noNumericUpDown.Size = new System.Drawing.Size(47, 22);
            this.noNumericUpDown.TabIndex = 11;
            this.noNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.noNumericUpDown.ValueChanged += new System.EventHandler(this.noNumericUpDown_ValueChanged);
            // 
            // lagRadioButton
            // 
            this.lagRadioButton.Checked = true;
            this.lagRadioButton.Location = new System.Drawing.Point(9, 4);
            this.lagRadioButton.Name = "lagRadioButton";
            this.lagRadioButton.Size = new System.Drawing.Size(39, 20);
            this.lagRadioButton.TabIndex = 10;
            this.lagRadioButton.Values.Text = "lag";
            this.lagRadioButton.CheckedChanged += new System.EventHandler(this.lagRadioButton_CheckedChanged);
            // 
            // lagNumericUpDown
            // 
            this.lagNumericUpDown.Location = new System.Drawing.Point(54, 3);
            this.lagNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.lagNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.lagNumericUpDown.Name = "lagNumericUpDown";
            this.lagNumericUpDown.Size = new System.Drawing.Size(44, 22);
            this.lagNumericUpDown.TabIndex = 9;
            this.lagNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.lagNumericUpDown.ValueChanged += new System.EventHandler(this.lagNumericUpDown_ValueChanged);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.ControlCode = null;
            this.kryptonLabel1.Location = new System.Drawing.Point(3, 19);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(47, 20);
            this.kryptonLabel1.TabIndex = 2;
            this.kryptonLabel1.Values.Text = "Nazwa";
            // 
            // medsPanel
            // 
            this.medsPanel.Controls.Add(this.pagesNavigator);
            this.medsPanel.Controls.Add(this.defaultPanel1);
            this.medsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.medsPanel.Location = new System.Drawing.Point(0, 0);
            this.medsPanel.Name = "medsPanel";
            this.medsPanel.Size = new System.Drawing.Size(916, 500);
            this.medsPanel.TabIndex = 1;
            // 
            // pagesNavigator
            // 
            this.pagesNavigator.AllowTabFocus = false;
            this.pagesNavigator.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.pagesNavigator.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.pagesNavigator.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.pagesNavigator.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
            this.pagesNavigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.pagesNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagesNavigator.Location = new System.Drawing.Point(0, 0);
            this.pagesNavigator.Name = "pagesNavigator";
            this.pagesNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.medsPage,
            this.ownPage,
            this.patientPage,
            this.historyPage});
            this.pagesNavigator.SelectedIndex = 1;
            this.pagesNavigator.Size = new System.Drawing.Size(661, 500);
            this.pagesNavigator.StateCommon.HeaderGroup.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.pagesNavigator.StateCommon.HeaderGroup.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.pagesNavigator.TabIndex = 0;
            this.pagesNavigator.SelectedPageChanged += new System.EventHandler(this.pagesNavigator_Selected);
            // 
            // medsPage
            // 
            this.medsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.medsPage.AutoScroll = true;
            this.medsPage.Controls.Add(this.loadingCircle1);
            this.medsPage.Flags = 65534;
            this.medsPage.LastVisibleSet = true;
            this.medsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.medsPage.Name = "medsPage";
            this.medsPage.Size = new System.Drawing.Size(659, 469);
            this.medsPage.Text = "Indeks leków";
            this.medsPage.ToolTipTitle = "Page ToolTip";
            this.medsPage.UniqueName = "B2D33250BB2343DDB2D33250BB2343DD";
            // 
            // loadingCircle1
            // 
            this.loadingCircle1.Active = false;
            this.loadingCircle1.BackColor = System.Drawing.Color.Transparent;
            this.loadingCircle1.Color = System.Drawing.Color.DarkGray;
            this.loadingCircle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loadingCircle1.InnerCircleRadius = 5;
            this.loadingCircle1.Location = new System.Drawing.Point(0, 0);
            this.loadingCircle1.Name = "loadingCircle1";
            this.loadingCircle1.NumberSpoke = 12;
            this.loadingCircle1.OuterCircleRadius = 11;
            this.loadingCircle1.RotationSpeed = 100;
            this.loadingCircle1.Size = new System.Drawing.Size(659, 469);
            this.loadingCircle1.SpokeThickness = 2;
            this.loadingCircle1.StylePreset = renneMex.Controls.Controls.LoadingCircle.StylePresets.MacOSX;
            this.loadingCircle1.TabIndex = 0;
            this.loadingCircle1.Text = "loadingCircle1";
            // 
            // ownPage
            // 
            this.ownPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.ownPage.Controls.Add(this.loadingCircle2);
            this.ownPage.Flags = 65534;
            this.ownPage.LastVisibleSet = true;
            this.ownPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.ownPage.Name = "ownPage";
            this.ownPage.Size = new System.Drawing.Size(659, 469);
            this.ownPage.Text = "Własna baza leków";
            this.ownPage.ToolTipTitle = "Page ToolTip";
            this.ownPage.UniqueName = "B4E1CE7EA1114A9EB4E1CE7EA1114A9E";
            // 
            // loadingCircle2
            // 
            this.loadingCircle2.Active = false;
            this.loadingCircle2.BackColor = System.Drawing.Color.Transparent;
            this.loadingCircle2.Color = System.Drawing.Color.DarkGray;
            this.loadingCircle2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loadingCircle2.InnerCircleRadius = 5;
            this.loadingCircle2.Location = new System.Drawing.Point(0, 0);
            this.loadingCircle2.Name = "loadingCircle2";
            this.loadingCircle2.NumberSpoke = 12;
            this.loadingCircle2.OuterCircleRadius = 11;
            this.loadingCircle2.RotationSpeed = 100;
            this.loadingCircle2.Size = new System.Drawing.Size(659, 469);
            this.loadingCircle2.SpokeThickness = 2;
            this.loadingCircle2.StylePreset = renneMex.Controls.Controls.LoadingCircle.StylePresets.MacOSX;
            this.loadingCircle2.TabIndex = 1;
            this.loadingCircle2.Text = "loadingCircle2";
            // 
            // patientPage
            // 
            this.patientPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.patientPage.Controls.Add(this.loadingCircle3);
            this.patientPage.Flags = 65534;
            this.patientPage.LastVisibleSet = true;
            this.patientPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.patientPage.Name = "patientPage";
            this.patientPage.Size = new System.Drawing.Size(659, 469);
            this.patientPage.Text = "Leki stosowane przewlekle";
            this.patientPage.ToolTipTitle = "Page ToolTip";
            this.patientPage.UniqueName = "029A4DDD64774BB9029A4DDD64774BB9";
            // 
            // loadingCircle3
            // 
            this.loadingCircle3.Active = false;
            this.loadingCircle3.BackColor = System.Drawing.Color.Transparent;
            this.loadingCircle3.Color = System.Drawing.Color.DarkGray;
            this.loadingCircle3.InnerCircleRadius = 5;
            this.loadingCircle3.Location = new System.Drawing.Point(0, 0);
            this.loadingCircle3.Name = "loadingCircle3";
            this.loadingCircle3.NumberSpoke = 12;
            this.loadingCircle3.OuterCircleRadius = 11;
            this.loadingCircle3.RotationSpeed = 100;
            this.loadingCircle3.Size = new System.Drawing.Size(636, 407);
            this.loadingCircle3.SpokeThickness = 2;
            this.loadingCircle3.StylePreset = renneMex.Controls.Controls.LoadingCircle.StylePresets.MacOSX;
            this.loadingCircle3.TabIndex = 1;
            this.loadingCircle3.Text = "loadingCircle3";
            // 
            // historyPage
            // 
            this.historyPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.historyPage.Controls.Add(this.loadingCircle4);
            this.historyPage.Flags = 65534;
            this.historyPage.LastVisibleSet = true;
            this.historyPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.historyPage.Name = "historyPage";
            this.historyPage.Size = new System.Drawing.Size(659, 469);
            this.historyPage.Text = "Historia leków pacjenta";
            this.historyPage.ToolTipTitle = "Page ToolTip";
            this.historyPage.UniqueName = "C16634049EBE4AB3C16634049EBE4AB3";
            // 
            // loadingCircle4
            // 
            this.loadingCircle4.Active = false;
            this.loadingCircle4.BackColor = System.Drawing.Color.Transparent;
            this.loadingCircle4.Color = System.Drawing.Color.DarkGray;
            this.loadingCircle4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loadingCircle4.InnerCircleRadius = 5;
            this.loadingCircle4.Location = new System.Drawing.Point(0, 0);
            this.loadingCircle4.Name = "loadingCircle4";
            this.loadingCircle4.NumberSpoke = 12;
            this.loadingCircle4.OuterCircleRadius = 11;
            this.loadingCircle4.RotationSpeed = 100;
            this.loadingCircle4.Size = new System.Drawing.Size(659, 469);
            this.loadingCircle4.SpokeThickness = 2;
            this.loadingCircle4.StylePreset = renneMex.Controls.Controls.LoadingCircle.StylePresets.MacOSX;
            this.loadingCircle4.TabIndex = 1;
            this.loadingCircle4.Text = "loadingCircle4";
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.chplLinkLabel);
            this.defaultPanel1.Controls.Add(this.defaultWarningButton3);
            this.defaultPanel1.Controls.Add(this.freeDrugTooltipButton);
            this.defaultPanel1.Controls.Add(this.defaultTooltipButton2);
            this.defaultPanel1.Controls.Add(this.defaultTooltipButton1);
            this.defaultPanel1.Controls.Add(this.refundsComboBox);
            this.defaultPanel1.Controls.Add(this.rightsComboBox);
            this.defaultPanel1.Controls.Add(this.kryptonLabel1);
            this.defaultPanel1.Controls.Add(this.defaultLabel2);
            this.defaultPanel1.Controls.Add(this.kryptonLabel2);
            this.defaultPanel1.Controls.Add(this.serieComboBox);
            this.defaultPanel1.Controls.Add(this.kryptonLabel3);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Controls.Add(this.kryptonLabel6);
            this.defaultPanel1.Controls.Add(this.onlyOneCheckBox);
            this.defaultPanel1.Controls.Add(this.doseTextBox);
            this.defaultPanel1.Controls.Add(this.ctCheckButton);
            this.defaultPanel1.Controls.Add(this.addButton);
            this.defaultPanel1.Controls.Add(this.nzCheckButton);
            this.defaultPanel1.Controls.Add(this.nameTextBox);
            this.defaultPanel1.Controls.Add(this.freeDrugCheckBox);
            this.defaultPanel1.Controls.Add(this.chronicCheckBox);
            this.defaultPanel1.Controls.Add(this.verballyCheckBox);
            this.defaultPanel1.Controls.Add(this.refundCheckBox);
            this.defaultPanel1.Controls.Add(this.formTextBox);
            this.defaultPanel1.Controls.Add(this.implTimePicker);
            this.defaultPanel1.Controls.Add(this.boxTextBox);
            this.defaultPanel1.Controls.Add(this.kryptonGroup1);
            this.defaultPanel1.Controls.Add(this.kryptonPanel2);
            this.defaultPanel1.Controls.Add(this.kryptonLabel7);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.defaultPanel1.Location = new System.Drawing.Point(661, 0);
            this.defaultPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(255, 500);
            this.defaultPanel1.TabIndex = 1;
            // 
            // chplLinkLabel
            // 
            this.chplLinkLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternatePanel;
            this.chplLinkLabel.Location = new System.Drawing.Point(212, 298);
            this.chplLinkLabel.Name = "chplLinkLabel";
            this.chplLinkLabel.Size = new System.Drawing.Size(36, 22);
            this.chplLinkLabel.TabIndex = 40;
            this.chplLinkLabel.Values.Text = "ChPL";
            this.chplLinkLabel.LinkClicked += new System.EventHandler(this.chplLinkLabel_LinkClicked);
            // 
            // defaultWarningButton3
            // 
            this.defaultWarningButton3.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultWarningButton3.ControlCode = null;
            this.defaultWarningButton3.CurrentToolTip = null;
            this.defaultWarningButton3.Location = new System.Drawing.Point(225, 170);
            this.defaultWarningButton3.Name = "defaultWarningButton3";
            this.defaultWarningButton3.Size = new System.Drawing.Size(23, 23);
            this.defaultWarningButton3.TabIndex = 39;
            this.defaultWarningButton3.TextToDisplay = "Nie udało się wygenerować ilości preparatu słownie.";
            this.toolTip1.SetToolTip(this.defaultWarningButton3, "Nie udało się wygenerować ilości preparatu słownie.");
            this.defaultWarningButton3.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultWarningButton3.Values.Image")));
            this.defaultWarningButton3.Values.Text = "";
            this.defaultWarningButton3.Visible = false;
            // 
            // freeDrugTooltipButton
            // 
            this.freeDrugTooltipButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.freeDrugTooltipButton.ControlCode = null;
            this.freeDrugTooltipButton.CurrentToolTip = null;
            this.freeDrugTooltipButton.Location = new System.Drawing.Point(228, 385);
            this.freeDrugTooltipButton.Name = "freeDrugTooltipButton";
            this.freeDrugTooltipButton.Size = new System.Drawing.Size(24, 25);
            this.freeDrugTooltipButton.TabIndex = 6;
            this.freeDrugTooltipButton.TextToDisplay = null;
            this.freeDrugTooltipButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("freeDrugTooltipButton.Values.Image")));
            this.freeDrugTooltipButton.Values.Text = "";
            this.freeDrugTooltipButton.Click += new System.EventHandler(this.freeDrugTooltipButton_Click);
            // 
            // defaultTooltipButton2
            // 
            this.defaultTooltipButton2.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultTooltipButton2.ControlCode = null;
            this.defaultTooltipButton2.CurrentToolTip = null;
            this.defaultTooltipButton2.Location = new System.Drawing.Point(228, 416);
            this.defaultTooltipButton2.Name = "defaultTooltipButton2";
            this.defaultTooltipButton2.Size = new System.Drawing.Size(24, 25);
            this.defaultTooltipButton2.TabIndex = 6;
            this.defaultTooltipButton2.TextToDisplay = null;
            this.defaultTooltipButton2.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultTooltipButton2.Values.Image")));
            this.defaultTooltipButton2.Values.Text = "";
            this.defaultTooltipButton2.Click += new System.EventHandler(this.defaultTooltipButton2_Click);
            // 
            // defaultTooltipButton1
            // 
            this.defaultTooltipButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultTooltipButton1.ControlCode = null;
            this.defaultTooltipButton1.CurrentToolTip = null;
            this.defaultTooltipButton1.Enabled = false;
            this.defaultTooltipButton1.Location = new System.Drawing.Point(228, 319);
            this.defaultTooltipButton1.Name = "defaultTooltipButton1";
            this.defaultTooltipButton1.Size = new System.Drawing.Size(24, 25);
            this.defaultTooltipButton1.TabIndex = 6;
            this.defaultTooltipButton1.TextToDisplay = null;
            this.defaultTooltipButton1.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultTooltipButton1.Values.Image")));
            this.defaultTooltipButton1.Values.Text = "";
            this.defaultTooltipButton1.Click += new System.EventHandler(this.defaultTooltipButton1_Click);
            // 
            // refundsComboBox
            // 
            this.refundsComboBox.AllowNull = true;
            this.refundsComboBox.AllowTextEditing = false;
            this.refundsComboBox.AlwaysActive = false;
            this.refundsComboBox.ControlCode = null;
            this.refundsComboBox.DisplayMember = "TextToDisplay";
            this.refundsComboBox.DropDownHeight = 150;
            this.refundsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.refundsComboBox.DropDownWidth = 400;
            this.refundsComboBox.IsRequired = false;
            this.refundsComboBox.Location = new System.Drawing.Point(8, 321);
            this.refundsComboBox.Name = "refundsComboBox";
            this.refundsComboBox.ShowClearButton = true;
            this.refundsComboBox.Size = new System.Drawing.Size(215, 23);
            this.refundsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.refundsComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.refundsComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.refundsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.refundsComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.refundsComboBox.TabIndex = 37;
            this.refundsComboBox.ToolTip = "";
            // 
            // rightsComboBox
            // 
            this.rightsComboBox.AllowNull = true;
            this.rightsComboBox.AllowTextEditing = false;
            this.rightsComboBox.AlwaysActive = false;
            this.rightsComboBox.ControlCode = null;
            this.rightsComboBox.DisplayMember = "RightName";
            this.rightsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rightsComboBox.DropDownWidth = 118;
            this.rightsComboBox.IsRequired = false;
            this.rightsComboBox.Location = new System.Drawing.Point(110, 416);
            this.rightsComboBox.Name = "rightsComboBox";
            this.rightsComboBox.ShowClearButton = true;
            this.rightsComboBox.Size = new System.Drawing.Size(113, 23);
            this.rightsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.rightsComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.rightsComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.rightsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.rightsComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.rightsComboBox.TabIndex = 36;
            this.rightsComboBox.ToolTip = "";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(6, 416);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(100, 20);
            this.defaultLabel2.TabIndex = 35;
            this.defaultLabel2.Values.Text = "Upr. dodatkowe:";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.ControlCode = null;
            this.kryptonLabel2.Location = new System.Drawing.Point(4, 65);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(46, 20);
            this.kryptonLabel2.TabIndex = 4;
            this.kryptonLabel2.Values.Text = "Postać";
            // 
            // serieComboBox
            // 
            this.serieComboBox.AllowNull = true;
            this.serieComboBox.AllowTextEditing = false;
            this.serieComboBox.AlwaysActive = false;
            this.serieComboBox.ControlCode = null;
            this.serieComboBox.DisplayMember = "Name";
            this.serieComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serieComboBox.DropDownWidth = 125;
            this.serieComboBox.IsRequired = false;
            this.serieComboBox.Location = new System.Drawing.Point(7, 461);
            this.serieComboBox.Name = "serieComboBox";
            this.serieComboBox.ShowClearButton = true;
            this.serieComboBox.Size = new System.Drawing.Size(128, 23);
            this.serieComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.serieComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.serieComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.serieComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.serieComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.serieComboBox.TabIndex = 34;
            this.serieComboBox.ToolTip = "";
            this.serieComboBox.ValueMember = "PrescSerieID";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.ControlCode = null;
            this.kryptonLabel3.Location = new System.Drawing.Point(6, 170);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(35, 20);
            this.kryptonLabel3.TabIndex = 6;
            this.kryptonLabel3.Values.Text = "Ilość";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(6, 437);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(40, 20);
            this.defaultLabel1.TabIndex = 33;
            this.defaultLabel1.Values.Text = "Seria:";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.ControlCode = null;
            this.kryptonLabel6.Location = new System.Drawing.Point(4, 93);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(47, 20);
            this.kryptonLabel6.TabIndex = 12;
            this.kryptonLabel6.Values.Text = "Dawka";
            // 
            // onlyOneCheckBox
            // 
            this.onlyOneCheckBox.Location = new System.Drawing.Point(9, 349);
            this.onlyOneCheckBox.Name = "onlyOneCheckBox";
            this.onlyOneCheckBox.Size = new System.Drawing.Size(180, 20);
            this.onlyOneCheckBox.TabIndex = 32;
            this.onlyOneCheckBox.Values.Text = "Przepisz na osobnej recepcie";
            // 
            // doseTextBox
            // 
            this.doseTextBox.Location = new System.Drawing.Point(51, 93);
            this.doseTextBox.Name = "doseTextBox";
            this.doseTextBox.Size = new System.Drawing.Size(199, 20);
            this.doseTextBox.TabIndex = 13;
            this.doseTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // ctCheckButton
            // 
            this.ctCheckButton.Location = new System.Drawing.Point(120, 293);
            this.ctCheckButton.Name = "ctCheckButton";
            this.ctCheckButton.Size = new System.Drawing.Size(41, 25);
            this.ctCheckButton.TabIndex = 31;
            this.ctCheckButton.Values.Text = "CT";
            // 
            // addButton
            // 
            this.addButton.ContextMenuStrip = this.addMenuStrip;
            this.addButton.Location = new System.Drawing.Point(141, 461);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(107, 25);
            this.addButton.TabIndex = 16;
            this.addButton.Values.Text = "Dodaj";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // addMenuStrip
            // 
            this.addMenuStrip.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.addMenuStrip.Name = "addMenuStrip";
            this.addMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // nzCheckButton
            // 
            this.nzCheckButton.Location = new System.Drawing.Point(71, 293);
            this.nzCheckButton.Name = "nzCheckButton";
            this.nzCheckButton.Size = new System.Drawing.Size(41, 25);
            this.nzCheckButton.TabIndex = 30;
            this.nzCheckButton.Values.Text = "NZ";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(51, 19);
            this.nameTextBox.MaxLength = 50;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(199, 20);
            this.nameTextBox.TabIndex = 17;
            this.nameTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // freeDrugCheckBox
            // 
            this.freeDrugCheckBox.Enabled = false;
            this.freeDrugCheckBox.Location = new System.Drawing.Point(9, 390);
            this.freeDrugCheckBox.Name = "freeDrugCheckBox";
            this.freeDrugCheckBox.Size = new System.Drawing.Size(202, 20);
            this.freeDrugCheckBox.TabIndex = 28;
            this.freeDrugCheckBox.Values.Text = "Przepisz jako lek bezpłatny (75+)";
            // 
            // chronicCheckBox
            // 
            this.chronicCheckBox.Location = new System.Drawing.Point(9, 369);
            this.chronicCheckBox.Name = "chronicCheckBox";
            this.chronicCheckBox.Size = new System.Drawing.Size(143, 20);
            this.chronicCheckBox.TabIndex = 28;
            this.chronicCheckBox.Values.Text = "Stosowany przewlekle";
            // 
            // verballyCheckBox
            // 
            this.verballyCheckBox.Location = new System.Drawing.Point(9, 150);
            this.verballyCheckBox.Name = "verballyCheckBox";
            this.verballyCheckBox.Size = new System.Drawing.Size(92, 20);
            this.verballyCheckBox.TabIndex = 18;
            this.verballyCheckBox.Values.Text = "ilość słownie";
            this.verballyCheckBox.CheckedChanged += new System.EventHandler(this.verballyCheckBox_CheckedChanged);
            // 
            // refundCheckBox
            // 
            this.refundCheckBox.Location = new System.Drawing.Point(195, 350);
            this.refundCheckBox.Name = "refundCheckBox";
            this.refundCheckBox.Size = new System.Drawing.Size(230, 20);
            this.refundCheckBox.TabIndex = 27;
            this.refundCheckBox.Values.Text = "Refundowany  w chorobie przewlekłej";
            this.refundCheckBox.Visible = false;
            // 
            // formTextBox
            // 
            this.formTextBox.Location = new System.Drawing.Point(51, 65);
            this.formTextBox.Name = "formTextBox";
            this.formTextBox.Size = new System.Drawing.Size(199, 20);
            this.formTextBox.TabIndex = 19;
            this.formTextBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // implTimePicker
            // 
            this.implTimePicker.Checked = false;
            this.implTimePicker.Location = new System.Drawing.Point(105, 270);
            this.implTimePicker.Name = "implTimePicker";
            this.implTimePicker.ShowCheckBox = true;
            this.implTimePicker.Size = new System.Drawing.Size(143, 20);
            this.implTimePicker.TabIndex = 26;
            this.implTimePicker.ValueChanged += new System.EventHandler(this.implTimePicker_ValueChanged);
            // 
            // boxTextBox
            // 
            this.boxTextBox.Location = new System.Drawing.Point(47, 170);
            this.boxTextBox.MaxLength = 100;
            this.boxTextBox.Multiline = true;
            this.boxTextBox.Name = "boxTextBox";
            this.boxTextBox.Size = new System.Drawing.Size(176, 36);
            this.boxTextBox.TabIndex = 20;
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Location = new System.Drawing.Point(6, 213);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.ownDosageRadioButton);
            this.kryptonGroup1.Panel.Controls.Add(this.defDosageRadioButton);
            this.kryptonGroup1.Panel.Controls.Add(this.ownDosageComboBox);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonGroup1.Size = new System.Drawing.Size(242, 49);
            this.kryptonGroup1.TabIndex = 21;
            // 
            // ownDosageRadioButton
            // 
            this.ownDosageRadioButton.Location = new System.Drawing.Point(79, 25);
            this.ownDosageRadioButton.Name = "ownDosageRadioButton";
            this.ownDosageRadioButton.Size = new System.Drawing.Size(18, 12);
            this.ownDosageRadioButton.TabIndex = 18;
            this.ownDosageRadioButton.Values.Text = "";
            this.ownDosageRadioButton.CheckedChanged += new System.EventHandler(this.ownDosageRadioButton_CheckedChanged);
            // 
            // defDosageRadioButton
            // 
            this.defDosageRadioButton.Checked = true;
            this.defDosageRadioButton.Location = new System.Drawing.Point(8, 21);
            this.defDosageRadioButton.Name = "defDosageRadioButton";
            this.defDosageRadioButton.Size = new System.Drawing.Size(73, 20);
            this.defDosageRadioButton.TabIndex = 17;
            this.defDosageRadioButton.Values.Text = "wiadomo";
            // 
            // ownDosageComboBox
            // 
            this.ownDosageComboBox.DropDownWidth = 150;
            this.ownDosageComboBox.Enabled = false;
            this.ownDosageComboBox.Location = new System.Drawing.Point(97, 21);
            this.ownDosageComboBox.Name = "ownDosageComboBox";
            this.ownDosageComboBox.Size = new System.Drawing.Size(138, 21);
            this.ownDosageComboBox.TabIndex = 16;
            this.ownDosageComboBox.DropDown += new System.EventHandler(this.ownDosageComboBox_DropDown);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.ControlCode = null;
            this.kryptonLabel5.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(79, 20);
            this.kryptonLabel5.TabIndex = 14;
            this.kryptonLabel5.Values.Text = "Dawkowanie";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.ControlCode = null;
            this.kryptonLabel7.Location = new System.Drawing.Point(2, 270);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(107, 20);
            this.kryptonLabel7.TabIndex = 25;
            this.kryptonLabel7.Values.Text = "Data realizacji od:";
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.toolTip1.ToolTipTitle = "Ostrzeżenie";
            // 
            // defaultWarningButton1
            // 
            this.defaultWarningButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultWarningButton1.ControlCode = null;
            this.defaultWarningButton1.CurrentToolTip = this.toolTip1;
            this.defaultWarningButton1.Location = new System.Drawing.Point(220, 120);
            this.defaultWarningButton1.Name = "defaultWarningButton1";
            this.defaultWarningButton1.Size = new System.Drawing.Size(33, 30);
            this.defaultWarningButton1.TabIndex = 6;
            this.defaultWarningButton1.TextToDisplay = "Nie udało się wygenerować ilości preparatu słownie.";
            this.toolTip1.SetToolTip(this.defaultWarningButton1, "Nie udało się wygenerować ilości preparatu słownie.");
            this.defaultWarningButton1.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultWarningButton1.Values.Image")));
            this.defaultWarningButton1.Values.Text = "";
            this.defaultWarningButton1.Visible = false;
            // 
            // MedsSearch
            // 
            this.AdditionalInformations = "Po wybraniu leku możesz edytować związane z nim informacje w panelu po prawej stronie";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(916, 540);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.DialogTitle = "Wyszukaj i dodaj lek do recept";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(840, 573);
            this.Name = "MedsSearch";
            this.OKButtonText = "Zamknij";
            this.Text = "Wyszukaj i dodaj lek do recept";
            this.Title = "Wyszukaj i dodaj lek do recept pacjenta";
            this.Shown += new System.EventHandler(this.MedsSearchDialog_Shown);
            this.ResizeBegin += new System.EventHandler(this.MedsSearch_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.MedsSearch_ResizeEnd);
            this.SizeChanged += new System.EventHandler(this.MedsSearch_SizeChanged);
            this.Controls.SetChildIndex(this.kryptonSplitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.medsPanel)).EndInit();
            this.medsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pagesNavigator)).EndInit();
            this.pagesNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.medsPage)).EndInit();
            this.medsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ownPage)).EndInit();
            this.ownPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.patientPage)).EndInit();
            this.patientPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.historyPage)).EndInit();
            this.historyPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.refundsComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightsComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serieComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ownDosageComboBox)).EndInit();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonPanel medsPanel;
        private renneMex.Controls.Controls.DefaultNavigator pagesNavigator;
        private ComponentFactory.Krypton.Navigator.KryptonPage medsPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage ownPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage patientPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage historyPage;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox onlyOneCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton ctCheckButton;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton nzCheckButton;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox chronicCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox refundCheckBox;
        private System.Windows.Forms.DateTimePicker implTimePicker;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton noRadioButton;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown noNumericUpDown;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton lagRadioButton;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown lagNumericUpDown;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton ownDosageRadioButton;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton defDosageRadioButton;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox ownDosageComboBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox boxTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox formTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox verballyCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox nameTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonDropButton addButton;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox doseTextBox;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel6;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel3;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel2;
        private System.Windows.Forms.ContextMenuStrip addMenuStrip;
        private renneMex.Controls.Controls.LoadingCircle loadingCircle1;
        private renneMex.Controls.Controls.LoadingCircle loadingCircle2;
        private renneMex.Controls.Controls.LoadingCircle loadingCircle3;
        private renneMex.Controls.Controls.LoadingCircle loadingCircle4;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private renneMex.Controls.Controls.DefaultComboBox serieComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultComboBox rightsComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultWarningButton defaultWarningButton1;
        private System.Windows.Forms.ToolTip toolTip1;
        private renneMex.Controls.Controls.DefaultComboBox refundsComboBox;
        private renneMex.Controls.Controls.DefaultTooltipButton defaultTooltipButton1;
        private renneMex.Controls.Controls.DefaultTooltipButton defaultTooltipButton2;
        private renneMex.Controls.Controls.DefaultWarningButton defaultWarningButton3;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel chplLinkLabel;
        private renneMex.Controls.Controls.DefaultTooltipButton freeDrugTooltipButton;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox freeDrugCheckBox;
    }
}
