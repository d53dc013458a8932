namespace GabinetModule.UI.Dialogs.PatientDialogs
{
  partial class AddDeclaration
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

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddDeclaration));
      renneMex.Controls.Controls.DefaultLabel defaultLabel1;
      renneMex.Controls.Controls.DefaultLabel defaultLabel3;
      renneMex.Controls.Controls.DefaultLabel defaultLabel2;
      renneMex.Controls.Controls.DefaultLabel defaultLabel9;
      renneMex.Controls.Controls.DefaultLabel defaultLabel10;
      renneMex.Controls.Controls.DefaultLabel defaultLabel11;
      renneMex.Controls.Controls.DefaultLabel defaultLabel4;
      renneMex.Controls.Controls.DefaultLabel defaultLabel5;
      renneMex.Controls.Controls.DefaultLabel defaultLabel12;
      GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
      this.schoolNameLabel = new renneMex.Controls.Controls.DefaultLabel();
      this.declarationTypes1 = new GabinetModule.UI.Controls.DictionaryControls.DeclarationTypes();
      this.soldier1CheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
      this.soldier2CheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
      this.declChargeCatComboBox = new renneMex.Controls.Controls.DefaultComboBox();
      this.staffComboBox = new renneMex.Controls.Controls.DefaultComboBox();
      this.schoolGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
      this.searchSchoolButton = new renneMex.Controls.Controls.DefaultButton();
      this.defaultRadioButton8 = new renneMex.Controls.Controls.DefaultRadioButton();
      this.fluorRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
      this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
      this.schoolTypeComboBox = new renneMex.Controls.Controls.DefaultComboBox();
      this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
      this.schoolKindComboBox = new renneMex.Controls.Controls.DefaultComboBox();
      this.schoolRegonTextBox = new renneMex.Controls.Controls.DefaultTextBox();
      this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
      this.declNumberUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
      this.endPicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
      this.beginPicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
      this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
      this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.defaultLabel13 = new renneMex.Controls.Controls.DefaultLabel();
      this.defaultLabel14 = new renneMex.Controls.Controls.DefaultLabel();
      this.patientsSearchComboBox1 = new GabinetModule.UI.Controls.PatientsControls.PatientsSearchComboBox();
      this.patientsSearchComboBox2 = new GabinetModule.UI.Controls.PatientsControls.PatientsSearchComboBox();
      this.cellsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
      this.reason1RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
      this.reason2RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
      this.reason14RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
      this.reason13RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
      this.reason12RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
      this.reason11RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
      this.reasonTextBox = new renneMex.Controls.Controls.DefaultTextBox();
      this.reason1Group = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
      this.reasonGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
      this.legacyGroup = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
      defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
      defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
      defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
      defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
      defaultLabel10 = new renneMex.Controls.Controls.DefaultLabel();
      defaultLabel11 = new renneMex.Controls.Controls.DefaultLabel();
      defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
      defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
      defaultLabel12 = new renneMex.Controls.Controls.DefaultLabel();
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
      ((System.ComponentModel.ISupportInitialize)(this.declarationTypes1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.declChargeCatComboBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.staffComboBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.schoolGroup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.schoolGroup.Panel)).BeginInit();
      this.schoolGroup.Panel.SuspendLayout();
      this.schoolGroup.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.schoolTypeComboBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.schoolKindComboBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.patientsSearchComboBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.patientsSearchComboBox2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cellsComboBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.reason1Group)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.reason1Group.Panel)).BeginInit();
      this.reason1Group.Panel.SuspendLayout();
      this.reason1Group.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.reasonGroup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.reasonGroup.Panel)).BeginInit();
      this.reasonGroup.Panel.SuspendLayout();
      this.reasonGroup.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.legacyGroup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.legacyGroup.Panel)).BeginInit();
      this.legacyGroup.Panel.SuspendLayout();
      this.legacyGroup.SuspendLayout();
      this.SuspendLayout();
      // 
      // addInfLabel
      // 
      this.addInfLabel.Size = new System.Drawing.Size(134, 20);
      this.addInfLabel.Values.Text = "Dodatkowe informacje";
      this.addInfLabel.Visible = false;
      // 
      // titleLabel
      // 
      this.titleLabel.Size = new System.Drawing.Size(152, 26);
      this.titleLabel.Values.Text = "Utwórz nową deklarację";
      // 
      // mainPicture
      // 
      this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
      this.mainPicture.Location = new System.Drawing.Point(460, 0);
      // 
      // cancelButton
      // 
      this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.cancelButton.Location = new System.Drawing.Point(6, 7);
      this.cancelButton.Values.Text = "Anuluj";
      // 
      // okButton
      // 
      this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.okButton.Location = new System.Drawing.Point(436, 7);
      this.okButton.Values.Text = "Dodaj";
      // 
      // kryptonSplitContainer2.Panel1
      // 
      this.kryptonSplitContainer2.Panel1.Controls.Add(this.declChargeCatComboBox);
      this.kryptonSplitContainer2.Panel1.Controls.Add(defaultLabel3);
      this.kryptonSplitContainer2.Panel1.Controls.Add(this.legacyGroup);
      this.kryptonSplitContainer2.Panel1.Controls.Add(this.reasonGroup);
      this.kryptonSplitContainer2.Panel1.Controls.Add(this.cellsComboBox);
      this.kryptonSplitContainer2.Panel1.Controls.Add(defaultLabel4);
      this.kryptonSplitContainer2.Panel1.Controls.Add(this.schoolGroup);
      this.kryptonSplitContainer2.Panel1.Controls.Add(this.endPicker);
      this.kryptonSplitContainer2.Panel1.Controls.Add(defaultLabel10);
      this.kryptonSplitContainer2.Panel1.Controls.Add(this.beginPicker);
      this.kryptonSplitContainer2.Panel1.Controls.Add(this.schoolNameLabel);
      this.kryptonSplitContainer2.Panel1.Controls.Add(defaultLabel9);
      this.kryptonSplitContainer2.Panel1.Controls.Add(this.declNumberUpDown);
      this.kryptonSplitContainer2.Panel1.Controls.Add(defaultLabel11);
      this.kryptonSplitContainer2.Panel1.Controls.Add(this.staffComboBox);
      this.kryptonSplitContainer2.Panel1.Controls.Add(this.patientsSearchComboBox1);
      this.kryptonSplitContainer2.Panel1.Controls.Add(defaultLabel2);
      this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel14);
      this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonBorderEdge2);
      this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonBorderEdge1);
      this.kryptonSplitContainer2.Panel1.Controls.Add(this.declarationTypes1);
      this.kryptonSplitContainer2.Panel1.Controls.Add(defaultLabel1);
      this.kryptonSplitContainer2.Panel1.PanelBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(19));
      // 
      // kryptonSplitContainer2
      // 
      this.kryptonSplitContainer2.Size = new System.Drawing.Size(532, 496);
      this.kryptonSplitContainer2.SplitterDistance = 456;
      // 
      // kryptonSplitContainer1
      // 
      this.kryptonSplitContainer1.Size = new System.Drawing.Size(532, 558);
      // 
      // defaultLabel1
      // 
      defaultLabel1.ControlCode = null;
      defaultLabel1.Location = new System.Drawing.Point(14, 10);
      defaultLabel1.Name = "defaultLabel1";
      defaultLabel1.Size = new System.Drawing.Size(88, 20);
      defaultLabel1.TabIndex = 0;
      defaultLabel1.Values.Text = "Typ deklaracji:";
      // 
      // defaultLabel3
      // 
      defaultLabel3.ControlCode = null;
      defaultLabel3.Location = new System.Drawing.Point(12, 128);
      defaultLabel3.Name = "defaultLabel3";
      defaultLabel3.Size = new System.Drawing.Size(154, 20);
      defaultLabel3.TabIndex = 11;
      defaultLabel3.Values.Text = "Kategoria podopiecznego:";
      // 
      // defaultLabel2
      // 
      defaultLabel2.ControlCode = null;
      defaultLabel2.Location = new System.Drawing.Point(12, 72);
      defaultLabel2.Name = "defaultLabel2";
      defaultLabel2.Size = new System.Drawing.Size(109, 20);
      defaultLabel2.TabIndex = 9;
      defaultLabel2.Values.Text = "Wybrany opiekun:";
      // 
      // defaultLabel9
      // 
      defaultLabel9.ControlCode = null;
      defaultLabel9.Location = new System.Drawing.Point(10, 267);
      defaultLabel9.Name = "defaultLabel9";
      defaultLabel9.Size = new System.Drawing.Size(87, 20);
      defaultLabel9.TabIndex = 11;
      defaultLabel9.Values.Text = "Data złożenia:";
      // 
      // defaultLabel10
      // 
      defaultLabel10.ControlCode = null;
      defaultLabel10.Location = new System.Drawing.Point(228, 267);
      defaultLabel10.Name = "defaultLabel10";
      defaultLabel10.Size = new System.Drawing.Size(96, 20);
      defaultLabel10.TabIndex = 13;
      defaultLabel10.Values.Text = "Data wycofania:";
      // 
      // defaultLabel11
      // 
      defaultLabel11.ControlCode = null;
      defaultLabel11.Location = new System.Drawing.Point(14, 237);
      defaultLabel11.Name = "defaultLabel11";
      defaultLabel11.Size = new System.Drawing.Size(253, 20);
      defaultLabel11.TabIndex = 15;
      defaultLabel11.Values.Text = "Deklaracja w bieżącym roku składana po raz:";
      // 
      // defaultLabel4
      // 
      defaultLabel4.ControlCode = null;
      defaultLabel4.Location = new System.Drawing.Point(12, 102);
      defaultLabel4.Name = "defaultLabel4";
      defaultLabel4.Size = new System.Drawing.Size(141, 20);
      defaultLabel4.TabIndex = 20;
      defaultLabel4.Values.Text = "Komórka organizacyjna:";
      // 
      // defaultLabel5
      // 
      defaultLabel5.ControlCode = null;
      defaultLabel5.Location = new System.Drawing.Point(5, 32);
      defaultLabel5.Name = "defaultLabel5";
      defaultLabel5.Size = new System.Drawing.Size(91, 20);
      defaultLabel5.TabIndex = 25;
      defaultLabel5.Values.Text = "REGON szkoły:";
      // 
      // defaultLabel12
      // 
      defaultLabel12.ControlCode = null;
      defaultLabel12.Location = new System.Drawing.Point(5, 8);
      defaultLabel12.Name = "defaultLabel12";
      defaultLabel12.Size = new System.Drawing.Size(86, 20);
      defaultLabel12.TabIndex = 26;
      defaultLabel12.Values.Text = "Wybór szkoły:";
      // 
      // schoolNameLabel
      // 
      this.schoolNameLabel.ControlCode = null;
      this.schoolNameLabel.Location = new System.Drawing.Point(145, 309);
      this.schoolNameLabel.Name = "schoolNameLabel";
      this.schoolNameLabel.Size = new System.Drawing.Size(6, 2);
      this.schoolNameLabel.TabIndex = 20;
      this.schoolNameLabel.Values.Text = "";
      // 
      // declarationTypes1
      // 
      this.declarationTypes1.AllowNull = true;
      this.declarationTypes1.AllowTextEditing = false;
      this.declarationTypes1.AlwaysActive = false;
      this.declarationTypes1.ControlCode = null;
      this.declarationTypes1.DisplayMember = "Name";
      this.declarationTypes1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.declarationTypes1.DropDownWidth = 324;
      this.declarationTypes1.IsRequired = true;
      this.declarationTypes1.Location = new System.Drawing.Point(159, 5);
      this.declarationTypes1.Name = "declarationTypes1";
      this.declarationTypes1.SelectedDeclarationType = null;
      this.declarationTypes1.ShowClearButton = false;
      this.declarationTypes1.Size = new System.Drawing.Size(355, 25);
      this.declarationTypes1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
      this.declarationTypes1.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.declarationTypes1.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.declarationTypes1.StateCommon.ComboBox.Border.Rounding = 2;
      this.declarationTypes1.StateCommon.ComboBox.Border.Width = 2;
      this.declarationTypes1.TabIndex = 0;
      this.declarationTypes1.ToolTip = "";
      this.declarationTypes1.SelectedIndexChanged += new System.EventHandler(this.declarationTypes1_SelectedIndexChanged);
      // 
      // soldier1CheckBox
      // 
      this.soldier1CheckBox.Location = new System.Drawing.Point(8, 30);
      this.soldier1CheckBox.Name = "soldier1CheckBox";
      this.soldier1CheckBox.Size = new System.Drawing.Size(279, 20);
      this.soldier1CheckBox.TabIndex = 5;
      this.soldier1CheckBox.Values.Text = "Deklaracja składana w miejscu pełnienia służby";
      // 
      // soldier2CheckBox
      // 
      this.soldier2CheckBox.Location = new System.Drawing.Point(8, 49);
      this.soldier2CheckBox.Name = "soldier2CheckBox";
      this.soldier2CheckBox.Size = new System.Drawing.Size(274, 20);
      this.soldier2CheckBox.TabIndex = 6;
      this.soldier2CheckBox.Values.Text = "Żołnierz służby zasadniczej - poborowy (POO)";
      // 
      // declChargeCatComboBox
      // 
      this.declChargeCatComboBox.AllowNull = true;
      this.declChargeCatComboBox.AllowTextEditing = false;
      this.declChargeCatComboBox.AlwaysActive = false;
      this.declChargeCatComboBox.ControlCode = null;
      this.declChargeCatComboBox.DisplayMember = "name";
      this.declChargeCatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.declChargeCatComboBox.DropDownWidth = 380;
      this.declChargeCatComboBox.IsRequired = false;
      this.declChargeCatComboBox.Location = new System.Drawing.Point(160, 128);
      this.declChargeCatComboBox.Name = "declChargeCatComboBox";
      this.declChargeCatComboBox.ShowClearButton = true;
      this.declChargeCatComboBox.Size = new System.Drawing.Size(355, 23);
      this.declChargeCatComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
      this.declChargeCatComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.declChargeCatComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.declChargeCatComboBox.StateCommon.ComboBox.Border.Rounding = 2;
      this.declChargeCatComboBox.StateCommon.ComboBox.Border.Width = 1;
      this.declChargeCatComboBox.TabIndex = 1;
      this.declChargeCatComboBox.ToolTip = "";
      // 
      // staffComboBox
      // 
      this.staffComboBox.AllowNull = true;
      this.staffComboBox.AllowTextEditing = false;
      this.staffComboBox.AlwaysActive = false;
      this.staffComboBox.ControlCode = null;
      this.staffComboBox.DisplayMember = "FirstLastName";
      this.staffComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.staffComboBox.DropDownWidth = 380;
      this.staffComboBox.IsRequired = true;
      this.staffComboBox.Location = new System.Drawing.Point(159, 67);
      this.staffComboBox.Name = "staffComboBox";
      this.staffComboBox.ShowClearButton = true;
      this.staffComboBox.Size = new System.Drawing.Size(355, 25);
      this.staffComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
      this.staffComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.staffComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.staffComboBox.StateCommon.ComboBox.Border.Rounding = 2;
      this.staffComboBox.StateCommon.ComboBox.Border.Width = 2;
      this.staffComboBox.TabIndex = 2;
      this.staffComboBox.ToolTip = "";
      this.staffComboBox.ValueMember = "StaffID";
      this.staffComboBox.SelectedIndexChanged += new System.EventHandler(this.staffComboBox_SelectedIndexChanged);
      // 
      // schoolGroup
      // 
      this.schoolGroup.Location = new System.Drawing.Point(9, 474);
      this.schoolGroup.Name = "schoolGroup";
      // 
      // schoolGroup.Panel
      // 
      this.schoolGroup.Panel.Controls.Add(this.searchSchoolButton);
      this.schoolGroup.Panel.Controls.Add(defaultLabel12);
      this.schoolGroup.Panel.Controls.Add(this.defaultRadioButton8);
      this.schoolGroup.Panel.Controls.Add(this.fluorRadioButton);
      this.schoolGroup.Panel.Controls.Add(this.defaultLabel8);
      this.schoolGroup.Panel.Controls.Add(this.schoolTypeComboBox);
      this.schoolGroup.Panel.Controls.Add(this.defaultLabel7);
      this.schoolGroup.Panel.Controls.Add(this.schoolKindComboBox);
      this.schoolGroup.Panel.Controls.Add(this.schoolRegonTextBox);
      this.schoolGroup.Panel.Controls.Add(this.defaultLabel6);
      this.schoolGroup.Panel.Controls.Add(defaultLabel5);
      this.schoolGroup.Size = new System.Drawing.Size(512, 22);
      this.schoolGroup.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
      this.schoolGroup.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.schoolGroup.TabIndex = 3;
      this.schoolGroup.Visible = false;
      // 
      // searchSchoolButton
      // 
      this.searchSchoolButton.ControlCode = null;
      this.searchSchoolButton.Location = new System.Drawing.Point(96, 6);
      this.searchSchoolButton.Name = "searchSchoolButton";
      this.searchSchoolButton.Size = new System.Drawing.Size(32, 25);
      this.searchSchoolButton.TabIndex = 23;
      this.searchSchoolButton.Values.Text = "...";
      this.searchSchoolButton.Click += new System.EventHandler(this.searchSchoolButton_Click);
      // 
      // defaultRadioButton8
      // 
      this.defaultRadioButton8.Checked = true;
      this.defaultRadioButton8.Location = new System.Drawing.Point(219, 118);
      this.defaultRadioButton8.Name = "defaultRadioButton8";
      this.defaultRadioButton8.Size = new System.Drawing.Size(41, 20);
      this.defaultRadioButton8.TabIndex = 29;
      this.defaultRadioButton8.Values.Text = "Nie";
      // 
      // fluorRadioButton
      // 
      this.fluorRadioButton.Location = new System.Drawing.Point(172, 118);
      this.fluorRadioButton.Name = "fluorRadioButton";
      this.fluorRadioButton.Size = new System.Drawing.Size(41, 20);
      this.fluorRadioButton.TabIndex = 28;
      this.fluorRadioButton.Values.Text = "Tak";
      // 
      // defaultLabel8
      // 
      this.defaultLabel8.ControlCode = null;
      this.defaultLabel8.Location = new System.Drawing.Point(6, 118);
      this.defaultLabel8.Name = "defaultLabel8";
      this.defaultLabel8.Size = new System.Drawing.Size(134, 20);
      this.defaultLabel8.TabIndex = 24;
      this.defaultLabel8.Values.Text = "Profilaktyka fluorkowa:";
      // 
      // schoolTypeComboBox
      // 
      this.schoolTypeComboBox.AllowNull = true;
      this.schoolTypeComboBox.AllowTextEditing = false;
      this.schoolTypeComboBox.AlwaysActive = false;
      this.schoolTypeComboBox.ControlCode = null;
      this.schoolTypeComboBox.DisplayMember = "name";
      this.schoolTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.schoolTypeComboBox.DropDownWidth = 375;
      this.schoolTypeComboBox.IsRequired = true;
      this.schoolTypeComboBox.Location = new System.Drawing.Point(166, 92);
      this.schoolTypeComboBox.Name = "schoolTypeComboBox";
      this.schoolTypeComboBox.ShowClearButton = true;
      this.schoolTypeComboBox.Size = new System.Drawing.Size(339, 25);
      this.schoolTypeComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
      this.schoolTypeComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.schoolTypeComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.schoolTypeComboBox.StateCommon.ComboBox.Border.Rounding = 2;
      this.schoolTypeComboBox.StateCommon.ComboBox.Border.Width = 2;
      this.schoolTypeComboBox.TabIndex = 23;
      this.schoolTypeComboBox.ToolTip = "";
      // 
      // defaultLabel7
      // 
      this.defaultLabel7.ControlCode = null;
      this.defaultLabel7.Location = new System.Drawing.Point(6, 94);
      this.defaultLabel7.Name = "defaultLabel7";
      this.defaultLabel7.Size = new System.Drawing.Size(87, 20);
      this.defaultLabel7.TabIndex = 27;
      this.defaultLabel7.Values.Text = "Rodzaj szkoły:";
      // 
      // schoolKindComboBox
      // 
      this.schoolKindComboBox.AllowNull = true;
      this.schoolKindComboBox.AllowTextEditing = false;
      this.schoolKindComboBox.AlwaysActive = false;
      this.schoolKindComboBox.ControlCode = null;
      this.schoolKindComboBox.DisplayMember = "name";
      this.schoolKindComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.schoolKindComboBox.DropDownWidth = 375;
      this.schoolKindComboBox.IsRequired = true;
      this.schoolKindComboBox.Location = new System.Drawing.Point(166, 62);
      this.schoolKindComboBox.Name = "schoolKindComboBox";
      this.schoolKindComboBox.ShowClearButton = true;
      this.schoolKindComboBox.Size = new System.Drawing.Size(339, 25);
      this.schoolKindComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
      this.schoolKindComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.schoolKindComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.schoolKindComboBox.StateCommon.ComboBox.Border.Rounding = 2;
      this.schoolKindComboBox.StateCommon.ComboBox.Border.Width = 2;
      this.schoolKindComboBox.TabIndex = 22;
      this.schoolKindComboBox.ToolTip = "";
      // 
      // schoolRegonTextBox
      // 
      this.schoolRegonTextBox.AlwaysActive = false;
      this.schoolRegonTextBox.ControlCode = null;
      this.schoolRegonTextBox.IsRequired = true;
      this.schoolRegonTextBox.Location = new System.Drawing.Point(166, 32);
      this.schoolRegonTextBox.Name = "schoolRegonTextBox";
      this.schoolRegonTextBox.Size = new System.Drawing.Size(171, 24);
      this.schoolRegonTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
      this.schoolRegonTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.schoolRegonTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
      this.schoolRegonTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.schoolRegonTextBox.StateCommon.Border.Rounding = 2;
      this.schoolRegonTextBox.StateCommon.Border.Width = 2;
      this.schoolRegonTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
      this.schoolRegonTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
      this.schoolRegonTextBox.TabIndex = 21;
      this.schoolRegonTextBox.ToolTip = "";
      this.schoolRegonTextBox.WatermarkColor = System.Drawing.Color.Silver;
      this.schoolRegonTextBox.WatermarkText = null;
      this.schoolRegonTextBox.TextChanged += new System.EventHandler(this.schoolRegonTextBox_TextChanged);
      // 
      // defaultLabel6
      // 
      this.defaultLabel6.ControlCode = null;
      this.defaultLabel6.Location = new System.Drawing.Point(6, 68);
      this.defaultLabel6.Name = "defaultLabel6";
      this.defaultLabel6.Size = new System.Drawing.Size(70, 20);
      this.defaultLabel6.TabIndex = 26;
      this.defaultLabel6.Values.Text = "Typ szkoły:";
      // 
      // declNumberUpDown
      // 
      this.declNumberUpDown.AlwaysActive = false;
      this.declNumberUpDown.IsRequired = false;
      this.declNumberUpDown.Location = new System.Drawing.Point(262, 232);
      this.declNumberUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
      this.declNumberUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.declNumberUpDown.Name = "declNumberUpDown";
      this.declNumberUpDown.Size = new System.Drawing.Size(103, 24);
      this.declNumberUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
      this.declNumberUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.declNumberUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
      this.declNumberUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.declNumberUpDown.StateCommon.Border.Rounding = 2;
      this.declNumberUpDown.StateCommon.Border.Width = 1;
      this.declNumberUpDown.TabIndex = 4;
      this.declNumberUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.declNumberUpDown.ValueChanged += new System.EventHandler(this.declNumberUpDown_ValueChanged);
      // 
      // endPicker
      // 
      this.endPicker.AlwaysActive = false;
      this.endPicker.CalendarTodayDate = new System.DateTime(2010, 1, 29, 18, 51, 53, 414);
      this.endPicker.CalendarTodayText = "Dzisiaj:";
      this.endPicker.Checked = false;
      this.endPicker.ControlCode = null;
      this.endPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.endPicker.IsRequired = false;
      this.endPicker.Location = new System.Drawing.Point(330, 264);
      this.endPicker.Name = "endPicker";
      this.endPicker.ShowCheckBox = true;
      this.endPicker.Size = new System.Drawing.Size(142, 23);
      this.endPicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
      this.endPicker.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.endPicker.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.endPicker.StateCommon.Border.Rounding = 2;
      this.endPicker.StateCommon.Border.Width = 1;
      this.endPicker.TabIndex = 8;
      this.endPicker.ValueNullable = resources.GetObject("endPicker.ValueNullable");
      // 
      // beginPicker
      // 
      this.beginPicker.AlwaysActive = false;
      this.beginPicker.CalendarTodayDate = new System.DateTime(2010, 1, 29, 18, 51, 53, 432);
      this.beginPicker.CalendarTodayText = "Dzisiaj:";
      this.beginPicker.ControlCode = null;
      this.beginPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      this.beginPicker.IsRequired = false;
      this.beginPicker.Location = new System.Drawing.Point(107, 264);
      this.beginPicker.Name = "beginPicker";
      this.beginPicker.Size = new System.Drawing.Size(109, 23);
      this.beginPicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
      this.beginPicker.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.beginPicker.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.beginPicker.StateCommon.Border.Rounding = 2;
      this.beginPicker.StateCommon.Border.Width = 1;
      this.beginPicker.TabIndex = 7;
      this.beginPicker.ValueNullable = new System.DateTime(2011, 3, 7, 12, 7, 17, 653);
      this.beginPicker.ValueChanged += new System.EventHandler(this.beginPicker_ValueChanged);
      // 
      // kryptonBorderEdge1
      // 
      this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Top;
      this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 0);
      this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
      this.kryptonBorderEdge1.Size = new System.Drawing.Size(532, 1);
      this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
      // 
      // kryptonBorderEdge2
      // 
      this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 455);
      this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
      this.kryptonBorderEdge2.Size = new System.Drawing.Size(532, 1);
      this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
      // 
      // defaultLabel13
      // 
      this.defaultLabel13.ControlCode = null;
      this.defaultLabel13.Location = new System.Drawing.Point(6, 8);
      this.defaultLabel13.Name = "defaultLabel13";
      this.defaultLabel13.Size = new System.Drawing.Size(113, 20);
      this.defaultLabel13.TabIndex = 8;
      this.defaultLabel13.Values.Text = "Osoba zgłaszająca:";
      // 
      // defaultLabel14
      // 
      this.defaultLabel14.ControlCode = null;
      this.defaultLabel14.Location = new System.Drawing.Point(14, 41);
      this.defaultLabel14.Name = "defaultLabel14";
      this.defaultLabel14.Size = new System.Drawing.Size(53, 20);
      this.defaultLabel14.TabIndex = 10;
      this.defaultLabel14.Values.Text = "Pacjent:";
      // 
      // patientsSearchComboBox1
      // 
      this.patientsSearchComboBox1.AlwaysActive = false;
      this.patientsSearchComboBox1.Data = null;
      this.patientsSearchComboBox1.DisplayMember = "FirstLastName";
      this.patientsSearchComboBox1.DropDownWidth = 325;
      this.patientsSearchComboBox1.IsRequired = true;
      this.patientsSearchComboBox1.Location = new System.Drawing.Point(159, 36);
      this.patientsSearchComboBox1.Name = "patientsSearchComboBox1";
      this.patientsSearchComboBox1.SelectedPatient = null;
      this.patientsSearchComboBox1.SelectedPatientID = -1;
      this.patientsSearchComboBox1.ShowClearButton = true;
      this.patientsSearchComboBox1.Size = new System.Drawing.Size(355, 25);
      this.patientsSearchComboBox1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
      this.patientsSearchComboBox1.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.patientsSearchComboBox1.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.patientsSearchComboBox1.StateCommon.ComboBox.Border.Rounding = 2;
      this.patientsSearchComboBox1.StateCommon.ComboBox.Border.Width = 2;
      this.patientsSearchComboBox1.TabIndex = 13;
      this.patientsSearchComboBox1.OnSelectedPatientChanged += new GabinetModule.UI.Controls.PatientsControls.PatientsSearchComboBox.SelectedPatientChanged(this.patientsSearchComboBox1_OnSelectedPatientChanged);
      // 
      // patientsSearchComboBox2
      // 
      this.patientsSearchComboBox2.AlwaysActive = false;
      this.patientsSearchComboBox2.Data = null;
      this.patientsSearchComboBox2.DisplayMember = "FirstLastName";
      this.patientsSearchComboBox2.DropDownWidth = 325;
      this.patientsSearchComboBox2.IsRequired = false;
      this.patientsSearchComboBox2.Location = new System.Drawing.Point(153, 3);
      this.patientsSearchComboBox2.Name = "patientsSearchComboBox2";
      this.patientsSearchComboBox2.SelectedPatient = null;
      this.patientsSearchComboBox2.SelectedPatientID = -1;
      this.patientsSearchComboBox2.ShowClearButton = true;
      this.patientsSearchComboBox2.Size = new System.Drawing.Size(355, 23);
      this.patientsSearchComboBox2.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
      this.patientsSearchComboBox2.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.patientsSearchComboBox2.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.patientsSearchComboBox2.StateCommon.ComboBox.Border.Rounding = 2;
      this.patientsSearchComboBox2.StateCommon.ComboBox.Border.Width = 1;
      this.patientsSearchComboBox2.TabIndex = 1;
      // 
      // cellsComboBox
      // 
      this.cellsComboBox.AllowNull = true;
      this.cellsComboBox.AllowTextEditing = false;
      this.cellsComboBox.AlwaysActive = false;
      this.cellsComboBox.ControlCode = null;
      this.cellsComboBox.DisplayMember = "Name";
      this.cellsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cellsComboBox.DropDownWidth = 380;
      this.cellsComboBox.IsRequired = true;
      this.cellsComboBox.Location = new System.Drawing.Point(159, 97);
      this.cellsComboBox.Name = "cellsComboBox";
      this.cellsComboBox.ShowClearButton = true;
      this.cellsComboBox.Size = new System.Drawing.Size(355, 25);
      this.cellsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
      this.cellsComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.cellsComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.cellsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
      this.cellsComboBox.StateCommon.ComboBox.Border.Width = 2;
      this.cellsComboBox.TabIndex = 3;
      this.cellsComboBox.ToolTip = "";
      this.cellsComboBox.ValueMember = "StaffID";
      // 
      // reason1RadioButton
      // 
      this.reason1RadioButton.Checked = true;
      this.reason1RadioButton.Location = new System.Drawing.Point(4, 4);
      this.reason1RadioButton.Name = "reason1RadioButton";
      this.reason1RadioButton.Size = new System.Drawing.Size(454, 20);
      this.reason1RadioButton.TabIndex = 23;
      this.reason1RadioButton.Values.Text = "Okoliczność określona w art. 9 ust 5 ustawy o podsatawowej opiece medycznej:";
      this.reason1RadioButton.Click += new System.EventHandler(this.reason1RadioButton_Click);
      // 
      // reason2RadioButton
      // 
      this.reason2RadioButton.Location = new System.Drawing.Point(3, 141);
      this.reason2RadioButton.Name = "reason2RadioButton";
      this.reason2RadioButton.Size = new System.Drawing.Size(112, 20);
      this.reason2RadioButton.TabIndex = 23;
      this.reason2RadioButton.Values.Text = "inna okoliczność";
      this.reason2RadioButton.Click += new System.EventHandler(this.reason2RadioButton_Click);
      // 
      // reason14RadioButton
      // 
      this.reason14RadioButton.Location = new System.Drawing.Point(3, 70);
      this.reason14RadioButton.Name = "reason14RadioButton";
      this.reason14RadioButton.Size = new System.Drawing.Size(283, 20);
      this.reason14RadioButton.TabIndex = 23;
      this.reason14RadioButton.Values.Text = "z innych przyczyn po stronie świadczeniodawcy:";
      this.reason14RadioButton.CheckedChanged += new System.EventHandler(this.reason14RadioButton_CheckedChanged);
      // 
      // reason13RadioButton
      // 
      this.reason13RadioButton.Location = new System.Drawing.Point(3, 47);
      this.reason13RadioButton.Name = "reason13RadioButton";
      this.reason13RadioButton.Size = new System.Drawing.Size(296, 20);
      this.reason13RadioButton.TabIndex = 23;
      this.reason13RadioButton.Values.Text = "osiągnięcie 18. roku życia przez świadczeniobiorcę";
      // 
      // reason12RadioButton
      // 
      this.reason12RadioButton.Location = new System.Drawing.Point(3, 24);
      this.reason12RadioButton.Name = "reason12RadioButton";
      this.reason12RadioButton.Size = new System.Drawing.Size(423, 20);
      this.reason12RadioButton.TabIndex = 23;
      this.reason12RadioButton.Values.Text = "zaprzestawnia udzielania świadczeń przez świadczeniodawcę lub personel";
      // 
      // reason11RadioButton
      // 
      this.reason11RadioButton.Checked = true;
      this.reason11RadioButton.Location = new System.Drawing.Point(3, 4);
      this.reason11RadioButton.Name = "reason11RadioButton";
      this.reason11RadioButton.Size = new System.Drawing.Size(180, 20);
      this.reason11RadioButton.TabIndex = 23;
      this.reason11RadioButton.Values.Text = "zmiana miejsca zamieszkania";
      // 
      // reasonTextBox
      // 
      this.reasonTextBox.AlwaysActive = false;
      this.reasonTextBox.ControlCode = null;
      this.reasonTextBox.IsRequired = false;
      this.reasonTextBox.Location = new System.Drawing.Point(17, 92);
      this.reasonTextBox.MaxLength = 75;
      this.reasonTextBox.Name = "reasonTextBox";
      this.reasonTextBox.Size = new System.Drawing.Size(433, 22);
      this.reasonTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
      this.reasonTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.reasonTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
      this.reasonTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
      this.reasonTextBox.StateCommon.Border.Rounding = 2;
      this.reasonTextBox.StateCommon.Border.Width = 1;
      this.reasonTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
      this.reasonTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
      this.reasonTextBox.TabIndex = 24;
      this.reasonTextBox.ToolTip = "";
      this.reasonTextBox.WatermarkColor = System.Drawing.Color.Silver;
      this.reasonTextBox.WatermarkText = null;
      // 
      // reason1Group
      // 
      this.reason1Group.GroupBorderStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBorderStyle)(8));
      this.reason1Group.Location = new System.Drawing.Point(21, 24);
      this.reason1Group.Name = "reason1Group";
      // 
      // reason1Group.Panel
      // 
      this.reason1Group.Panel.Controls.Add(this.reason11RadioButton);
      this.reason1Group.Panel.Controls.Add(this.reason12RadioButton);
      this.reason1Group.Panel.Controls.Add(this.reason13RadioButton);
      this.reason1Group.Panel.Controls.Add(this.reason14RadioButton);
      this.reason1Group.Panel.Controls.Add(this.reasonTextBox);
      this.reason1Group.Size = new System.Drawing.Size(455, 118);
      this.reason1Group.TabIndex = 30;
      // 
      // reasonGroup
      // 
      this.reasonGroup.GroupBorderStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBorderStyle)(8));
      this.reasonGroup.Location = new System.Drawing.Point(15, 289);
      this.reasonGroup.Name = "reasonGroup";
      // 
      // reasonGroup.Panel
      // 
      this.reasonGroup.Panel.Controls.Add(this.reason1RadioButton);
      this.reasonGroup.Panel.Controls.Add(this.reason2RadioButton);
      this.reasonGroup.Panel.Controls.Add(this.reason1Group);
      this.reasonGroup.Size = new System.Drawing.Size(501, 160);
      this.reasonGroup.TabIndex = 33;
      // 
      // legacyGroup
      // 
      this.legacyGroup.GroupBorderStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBorderStyle)(8));
      this.legacyGroup.Location = new System.Drawing.Point(6, 157);
      this.legacyGroup.Name = "legacyGroup";
      // 
      // legacyGroup.Panel
      // 
      this.legacyGroup.Panel.Controls.Add(this.defaultLabel13);
      this.legacyGroup.Panel.Controls.Add(this.patientsSearchComboBox2);
      this.legacyGroup.Panel.Controls.Add(this.soldier2CheckBox);
      this.legacyGroup.Panel.Controls.Add(this.soldier1CheckBox);
      this.legacyGroup.Size = new System.Drawing.Size(518, 74);
      this.legacyGroup.TabIndex = 36;
      // 
      // AddDeclaration
      // 
      this.AdditionalInformations = "Dodatkowe informacje";
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(532, 558);
      controlSettings1.AccessAction1Description = null;
      controlSettings1.AccessAction1Rights = null;
      controlSettings1.AccessAction2Description = null;
      controlSettings1.AccessAction2Rights = null;
      controlSettings1.AccessAction3Description = null;
      controlSettings1.AccessAction3Rights = null;
      controlSettings1.VisibleRights = null;
      this.ControlSettingsObject = controlSettings1;
      this.DialogTitle = "Deklaracja";
      this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
      this.Name = "AddDeclaration";
      this.OKButtonText = "Dodaj";
      this.Text = "Deklaracja";
      this.Title = "Utwórz nową deklarację";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddDeclaration_FormClosing);
      ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
      this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
      this.kryptonSplitContainer2.Panel1.PerformLayout();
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
      ((System.ComponentModel.ISupportInitialize)(this.declarationTypes1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.declChargeCatComboBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.staffComboBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.schoolGroup.Panel)).EndInit();
      this.schoolGroup.Panel.ResumeLayout(false);
      this.schoolGroup.Panel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.schoolGroup)).EndInit();
      this.schoolGroup.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.schoolTypeComboBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.schoolKindComboBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.patientsSearchComboBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.patientsSearchComboBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cellsComboBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.reason1Group.Panel)).EndInit();
      this.reason1Group.Panel.ResumeLayout(false);
      this.reason1Group.Panel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.reason1Group)).EndInit();
      this.reason1Group.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.reasonGroup.Panel)).EndInit();
      this.reasonGroup.Panel.ResumeLayout(false);
      this.reasonGroup.Panel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.reasonGroup)).EndInit();
      this.reasonGroup.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.legacyGroup.Panel)).EndInit();
      this.legacyGroup.Panel.ResumeLayout(false);
      this.legacyGroup.Panel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.legacyGroup)).EndInit();
      this.legacyGroup.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private GabinetModule.UI.Controls.DictionaryControls.DeclarationTypes declarationTypes1;
    private renneMex.Controls.Controls.DefaultComboBox declChargeCatComboBox;
    private ComponentFactory.Krypton.Toolkit.KryptonGroup schoolGroup;
    private renneMex.Controls.Controls.DefaultDateTimePicker endPicker;
    private renneMex.Controls.Controls.DefaultDateTimePicker beginPicker;
    private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
    private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
    private System.Windows.Forms.ToolTip toolTip1;
    private renneMex.Controls.Controls.DefaultLabel schoolNameLabel;
    private renneMex.Controls.Controls.DefaultComboBox staffComboBox;
    private renneMex.Controls.Controls.DefaultNumericUpDown declNumberUpDown;
    private renneMex.Controls.Controls.DefaultLabel defaultLabel13;
    private renneMex.Controls.Controls.DefaultLabel defaultLabel14;
    private GabinetModule.UI.Controls.PatientsControls.PatientsSearchComboBox patientsSearchComboBox1;
    private GabinetModule.UI.Controls.PatientsControls.PatientsSearchComboBox patientsSearchComboBox2;
    private ComponentFactory.Krypton.Toolkit.KryptonCheckBox soldier1CheckBox;
    private ComponentFactory.Krypton.Toolkit.KryptonCheckBox soldier2CheckBox;
    private renneMex.Controls.Controls.DefaultComboBox cellsComboBox;
    private renneMex.Controls.Controls.DefaultButton searchSchoolButton;
    private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton8;
    private renneMex.Controls.Controls.DefaultRadioButton fluorRadioButton;
    private renneMex.Controls.Controls.DefaultLabel defaultLabel8;
    private renneMex.Controls.Controls.DefaultComboBox schoolTypeComboBox;
    private renneMex.Controls.Controls.DefaultLabel defaultLabel7;
    private renneMex.Controls.Controls.DefaultComboBox schoolKindComboBox;
    private renneMex.Controls.Controls.DefaultTextBox schoolRegonTextBox;
    private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
    private renneMex.Controls.Controls.DefaultRadioButton reason2RadioButton;
    private renneMex.Controls.Controls.DefaultRadioButton reason1RadioButton;
    private renneMex.Controls.Controls.DefaultRadioButton reason11RadioButton;
    private renneMex.Controls.Controls.DefaultRadioButton reason12RadioButton;
    private renneMex.Controls.Controls.DefaultRadioButton reason13RadioButton;
    private renneMex.Controls.Controls.DefaultRadioButton reason14RadioButton;
    private renneMex.Controls.Controls.DefaultTextBox reasonTextBox;
    private ComponentFactory.Krypton.Toolkit.KryptonGroup reason1Group;
    private ComponentFactory.Krypton.Toolkit.KryptonGroup reasonGroup;
    private ComponentFactory.Krypton.Toolkit.KryptonGroup legacyGroup;
  }
}
