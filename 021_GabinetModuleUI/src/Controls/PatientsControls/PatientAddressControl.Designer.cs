namespace GabinetModule.UI.Controls.PatientsControls
{
    partial class PatientAddressControl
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
            this.components = new System.ComponentModel.Container();
            renneMex.Controls.Controls.DefaultLabel defaultLabel9;
            renneMex.Controls.Controls.DefaultLabel defaultLabel8;
            renneMex.Controls.Controls.DefaultLabel defaultLabel10;
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            GabinetDAO.UIObjects.ControlSettings controlSettings2 = new GabinetDAO.UIObjects.ControlSettings();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientAddressControl));
            this.kryptonNavigator3 = new renneMex.Controls.Controls.DefaultNavigator();
            this.kryptonPage3 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.addressEdit = new GabinetModule.UI.Controls.ConfigurationControls.AddressEdit();
            this.kryptonPage4 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.copyAddressCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.addressForwEdit = new GabinetModule.UI.Controls.ConfigurationControls.AddressEdit();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.kryptonLinkLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.cbNewsletter = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.dbtOnline = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
            this.cmOnline = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.emailTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.phoneTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.cellPhoneTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnScheduleHint = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.llActivateOS = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge5 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonWrapLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLinkLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            defaultLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator3)).BeginInit();
            this.kryptonNavigator3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage3)).BeginInit();
            this.kryptonPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage4)).BeginInit();
            this.kryptonPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnScheduleHint)).BeginInit();
            this.pnScheduleHint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // defaultLabel9
            // 
            defaultLabel9.ControlCode = null;
            defaultLabel9.Location = new System.Drawing.Point(186, 3);
            defaultLabel9.Name = "defaultLabel9";
            defaultLabel9.Size = new System.Drawing.Size(121, 20);
            defaultLabel9.TabIndex = 13;
            defaultLabel9.Values.Text = "Telefon komórkowy:";
            // 
            // defaultLabel8
            // 
            defaultLabel8.ControlCode = null;
            defaultLabel8.Location = new System.Drawing.Point(7, 3);
            defaultLabel8.Name = "defaultLabel8";
            defaultLabel8.Size = new System.Drawing.Size(54, 20);
            defaultLabel8.TabIndex = 11;
            defaultLabel8.Values.Text = "Telefon:";
            // 
            // defaultLabel10
            // 
            defaultLabel10.ControlCode = null;
            defaultLabel10.Location = new System.Drawing.Point(369, 3);
            defaultLabel10.Name = "defaultLabel10";
            defaultLabel10.Size = new System.Drawing.Size(47, 20);
            defaultLabel10.TabIndex = 14;
            defaultLabel10.Values.Text = "E-mail:";
            // 
            // kryptonNavigator3
            // 
            this.kryptonNavigator3.AllowTabFocus = false;
            this.kryptonNavigator3.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.kryptonNavigator3.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.kryptonNavigator3.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.kryptonNavigator3.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.RemovePage;
            this.kryptonNavigator3.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.kryptonNavigator3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonNavigator3.Location = new System.Drawing.Point(0, 55);
            this.kryptonNavigator3.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonNavigator3.Name = "kryptonNavigator3";
            this.kryptonNavigator3.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kryptonPage3,
            this.kryptonPage4});
            this.kryptonNavigator3.SelectedIndex = 0;
            this.kryptonNavigator3.Size = new System.Drawing.Size(779, 311);
            this.kryptonNavigator3.StateCommon.BorderEdge.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kryptonNavigator3.StateCommon.HeaderGroup.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.kryptonNavigator3.StateCommon.HeaderGroup.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.kryptonNavigator3.StateCommon.Panel.Color1 = System.Drawing.Color.White;
            this.kryptonNavigator3.TabIndex = 16;
            this.kryptonNavigator3.Text = "kryptonNavigator3";
            // 
            // kryptonPage3
            // 
            this.kryptonPage3.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage3.Controls.Add(this.addressEdit);
            this.kryptonPage3.Flags = 65535;
            this.kryptonPage3.LastVisibleSet = true;
            this.kryptonPage3.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage3.Name = "kryptonPage3";
            this.kryptonPage3.Size = new System.Drawing.Size(779, 281);
            this.kryptonPage3.Text = "Adres główny";
            this.kryptonPage3.ToolTipTitle = "Page ToolTip";
            this.kryptonPage3.UniqueName = "0ED5C27D032349E20ED5C27D032349E2";
            // 
            // addressEdit
            // 
            this.addressEdit.BackColor = System.Drawing.Color.White;
            this.addressEdit.City = "";
            this.addressEdit.Commune = null;
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.addressEdit.ControlSettingsObject = controlSettings1;
            this.addressEdit.Country = null;
            this.addressEdit.County = null;
            this.addressEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addressEdit.FlatNumber = "";
            this.addressEdit.HouseNumber = "";
            this.addressEdit.IsCountryVisible = true;
            this.addressEdit.IsDataChanged = false;
            this.addressEdit.IsPatientAddress = false;
            this.addressEdit.Location = new System.Drawing.Point(0, 0);
            this.addressEdit.Name = "addressEdit";
            this.addressEdit.Size = new System.Drawing.Size(779, 281);
            this.addressEdit.State = null;
            this.addressEdit.Street = "";
            this.addressEdit.TabIndex = 2;
            this.addressEdit.TransCode = "  -";
            // 
            // kryptonPage4
            // 
            this.kryptonPage4.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage4.Controls.Add(this.copyAddressCheckBox);
            this.kryptonPage4.Controls.Add(this.addressForwEdit);
            this.kryptonPage4.Flags = 65535;
            this.kryptonPage4.LastVisibleSet = true;
            this.kryptonPage4.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage4.Name = "kryptonPage4";
            this.kryptonPage4.Size = new System.Drawing.Size(608, 281);
            this.kryptonPage4.Text = "Adres korespondencyjny";
            this.kryptonPage4.ToolTipTitle = "Page ToolTip";
            this.kryptonPage4.UniqueName = "6DE65107FB654D376DE65107FB654D37";
            // 
            // copyAddressCheckBox
            // 
            this.copyAddressCheckBox.Checked = true;
            this.copyAddressCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.copyAddressCheckBox.Location = new System.Drawing.Point(3, 3);
            this.copyAddressCheckBox.Name = "copyAddressCheckBox";
            this.copyAddressCheckBox.Size = new System.Drawing.Size(145, 20);
            this.copyAddressCheckBox.TabIndex = 5;
            this.copyAddressCheckBox.Values.Text = "Użyj adresu głównego";
            this.copyAddressCheckBox.CheckedChanged += new System.EventHandler(this.copyAddressCheckBox_CheckedChanged);
            // 
            // addressForwEdit
            // 
            this.addressForwEdit.BackColor = System.Drawing.Color.White;
            this.addressForwEdit.City = "";
            this.addressForwEdit.Commune = null;
            controlSettings2.AccessAction1Description = null;
            controlSettings2.AccessAction1Rights = null;
            controlSettings2.AccessAction2Description = null;
            controlSettings2.AccessAction2Rights = null;
            controlSettings2.AccessAction3Description = null;
            controlSettings2.AccessAction3Rights = null;
            controlSettings2.VisibleRights = null;
            this.addressForwEdit.ControlSettingsObject = controlSettings2;
            this.addressForwEdit.Country = null;
            this.addressForwEdit.County = null;
            this.addressForwEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addressForwEdit.Enabled = false;
            this.addressForwEdit.FlatNumber = "";
            this.addressForwEdit.HouseNumber = "";
            this.addressForwEdit.IsCountryVisible = true;
            this.addressForwEdit.IsDataChanged = false;
            this.addressForwEdit.IsPatientAddress = false;
            this.addressForwEdit.Location = new System.Drawing.Point(0, 0);
            this.addressForwEdit.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.addressForwEdit.Name = "addressForwEdit";
            this.addressForwEdit.Padding = new System.Windows.Forms.Padding(0, 30, 0, 0);
            this.addressForwEdit.Size = new System.Drawing.Size(608, 281);
            this.addressForwEdit.State = null;
            this.addressForwEdit.Street = "";
            this.addressForwEdit.TabIndex = 4;
            this.addressForwEdit.TransCode = "  -";
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.kryptonLinkLabel1);
            this.defaultPanel2.Controls.Add(this.cbNewsletter);
            this.defaultPanel2.Controls.Add(this.dbtOnline);
            this.defaultPanel2.Controls.Add(this.kryptonButton1);
            this.defaultPanel2.Controls.Add(defaultLabel9);
            this.defaultPanel2.Controls.Add(defaultLabel8);
            this.defaultPanel2.Controls.Add(this.emailTextBox);
            this.defaultPanel2.Controls.Add(this.phoneTextBox);
            this.defaultPanel2.Controls.Add(defaultLabel10);
            this.defaultPanel2.Controls.Add(this.cellPhoneTextBox);
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel2.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.Size = new System.Drawing.Size(779, 55);
            this.defaultPanel2.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel2.TabIndex = 17;
            this.defaultPanel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.defaultPanel2_MouseMove);
            // 
            // kryptonLinkLabel1
            // 
            this.kryptonLinkLabel1.Location = new System.Drawing.Point(718, 25);
            this.kryptonLinkLabel1.Name = "kryptonLinkLabel1";
            this.kryptonLinkLabel1.Size = new System.Drawing.Size(63, 20);
            this.kryptonLinkLabel1.TabIndex = 18;
            this.kryptonLinkLabel1.Values.Text = "szczegóły";
            this.kryptonLinkLabel1.LinkClicked += new System.EventHandler(this.kryptonLinkLabel1_LinkClicked);
            // 
            // cbNewsletter
            // 
            this.cbNewsletter.Location = new System.Drawing.Point(625, 25);
            this.cbNewsletter.Name = "cbNewsletter";
            this.cbNewsletter.Size = new System.Drawing.Size(101, 20);
            this.cbNewsletter.TabIndex = 17;
            this.toolTip1.SetToolTip(this.cbNewsletter, "Pacjent zgadza się na otrzymywanie newslettera firmy Nordmed");
            this.cbNewsletter.Values.Text = "newsletter Nordmed";
            this.cbNewsletter.CheckedChanged += new System.EventHandler(this.cbNewsletter_CheckedChanged);
            // 
            // dbtOnline
            // 
            this.dbtOnline.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Gallery;
            this.dbtOnline.KryptonContextMenu = this.cmOnline;
            this.dbtOnline.Location = new System.Drawing.Point(581, 22);
            this.dbtOnline.Name = "dbtOnline";
            this.dbtOnline.Size = new System.Drawing.Size(37, 25);
            this.dbtOnline.Splitter = false;
            this.dbtOnline.TabIndex = 16;
            this.dbtOnline.Values.Image = ((System.Drawing.Image)(resources.GetObject("dbtOnline.Values.Image")));
            this.dbtOnline.Values.Text = "";
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Location = new System.Drawing.Point(671, 0);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(25, 25);
            this.kryptonButton1.TabIndex = 15;
            this.toolTip1.SetToolTip(this.kryptonButton1, "Zapisz pacjenta na newsletter wydawany przez firmę Nordmed.");
            this.kryptonButton1.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonButton1.Values.Image")));
            this.kryptonButton1.Values.Text = "";
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // emailTextBox
            // 
            this.emailTextBox.AlwaysActive = false;
            this.emailTextBox.ControlCode = null;
            this.emailTextBox.IsRequired = false;
            this.emailTextBox.Location = new System.Drawing.Point(369, 24);
            this.emailTextBox.MaxLength = 50;
            this.emailTextBox.MinimumSize = new System.Drawing.Size(0, 23);
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Size = new System.Drawing.Size(206, 23);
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
            this.emailTextBox.TabIndex = 12;
            this.emailTextBox.ToolTip = "";
            // 
            // phoneTextBox
            // 
            this.phoneTextBox.AlwaysActive = false;
            this.phoneTextBox.ControlCode = null;
            this.phoneTextBox.IsRequired = false;
            this.phoneTextBox.Location = new System.Drawing.Point(7, 24);
            this.phoneTextBox.MaxLength = 50;
            this.phoneTextBox.MinimumSize = new System.Drawing.Size(0, 23);
            this.phoneTextBox.Name = "phoneTextBox";
            this.phoneTextBox.Size = new System.Drawing.Size(172, 23);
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
            this.phoneTextBox.TabIndex = 9;
            this.phoneTextBox.ToolTip = "";
            // 
            // cellPhoneTextBox
            // 
            this.cellPhoneTextBox.AlwaysActive = false;
            this.cellPhoneTextBox.ControlCode = null;
            this.cellPhoneTextBox.IsRequired = false;
            this.cellPhoneTextBox.Location = new System.Drawing.Point(186, 24);
            this.cellPhoneTextBox.MaxLength = 50;
            this.cellPhoneTextBox.MinimumSize = new System.Drawing.Size(0, 23);
            this.cellPhoneTextBox.Name = "cellPhoneTextBox";
            this.cellPhoneTextBox.Size = new System.Drawing.Size(177, 23);
            this.cellPhoneTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.cellPhoneTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cellPhoneTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.cellPhoneTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cellPhoneTextBox.StateCommon.Border.Rounding = 2;
            this.cellPhoneTextBox.StateCommon.Border.Width = 1;
            this.cellPhoneTextBox.TabIndex = 10;
            this.cellPhoneTextBox.ToolTip = "";
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Usługi on-line";
            // 
            // pnScheduleHint
            // 
            this.pnScheduleHint.Controls.Add(this.llActivateOS);
            this.pnScheduleHint.Controls.Add(this.kryptonLabel1);
            this.pnScheduleHint.Controls.Add(this.kryptonBorderEdge1);
            this.pnScheduleHint.Controls.Add(this.kryptonBorderEdge2);
            this.pnScheduleHint.Controls.Add(this.kryptonBorderEdge5);
            this.pnScheduleHint.Controls.Add(this.kryptonWrapLabel15);
            this.pnScheduleHint.Controls.Add(this.kryptonPanel4);
            this.pnScheduleHint.Location = new System.Drawing.Point(352, 47);
            this.pnScheduleHint.Name = "pnScheduleHint";
            this.pnScheduleHint.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlToolTip;
            this.pnScheduleHint.Size = new System.Drawing.Size(265, 195);
            this.pnScheduleHint.TabIndex = 55;
            this.pnScheduleHint.Visible = false;
            // 
            // llActivateOS
            // 
            this.llActivateOS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llActivateOS.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.llActivateOS.Location = new System.Drawing.Point(4, 167);
            this.llActivateOS.Name = "llActivateOS";
            this.llActivateOS.Size = new System.Drawing.Size(86, 22);
            this.llActivateOS.TabIndex = 33;
            this.llActivateOS.Values.Text = "aktywuj usługi";
            this.llActivateOS.LinkClicked += new System.EventHandler(this.llActivateOS_LinkClicked_1);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(1, 30);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(183, 26);
            this.kryptonLabel1.StateCommon.ShortText.Color1 = System.Drawing.Color.YellowGreen;
            this.kryptonLabel1.TabIndex = 23;
            this.kryptonLabel1.Values.Text = "Usługi on-line nie są aktywne";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 26);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(1, 168);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(264, 26);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(1, 168);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // kryptonBorderEdge5
            // 
            this.kryptonBorderEdge5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge5.Location = new System.Drawing.Point(0, 194);
            this.kryptonBorderEdge5.Name = "kryptonBorderEdge5";
            this.kryptonBorderEdge5.Size = new System.Drawing.Size(265, 1);
            this.kryptonBorderEdge5.Text = "kryptonBorderEdge5";
            // 
            // kryptonWrapLabel15
            // 
            this.kryptonWrapLabel15.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel15.ForeColor = System.Drawing.Color.Black;
            this.kryptonWrapLabel15.Location = new System.Drawing.Point(4, 59);
            this.kryptonWrapLabel15.Name = "kryptonWrapLabel15";
            this.kryptonWrapLabel15.Size = new System.Drawing.Size(245, 105);
            this.kryptonWrapLabel15.StateCommon.TextColor = System.Drawing.Color.Black;
            this.kryptonWrapLabel15.Text = resources.GetString("kryptonWrapLabel15.Text");
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.kryptonLinkLabel2);
            this.kryptonPanel4.Controls.Add(this.kryptonLabel14);
            this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel4.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.Size = new System.Drawing.Size(265, 26);
            this.kryptonPanel4.StateCommon.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(0)))));
            this.kryptonPanel4.TabIndex = 2;
            // 
            // kryptonLinkLabel2
            // 
            this.kryptonLinkLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.kryptonLinkLabel2.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.NeverUnderline;
            this.kryptonLinkLabel2.Location = new System.Drawing.Point(208, 0);
            this.kryptonLinkLabel2.Name = "kryptonLinkLabel2";
            this.kryptonLinkLabel2.Size = new System.Drawing.Size(58, 26);
            this.kryptonLinkLabel2.TabIndex = 23;
            this.kryptonLinkLabel2.Values.Text = "zamknij";
            this.kryptonLinkLabel2.LinkClicked += new System.EventHandler(this.kryptonLinkLabel2_LinkClicked);
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.kryptonLabel14.Location = new System.Drawing.Point(1, 1);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(94, 26);
            this.kryptonLabel14.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.kryptonLabel14.TabIndex = 22;
            this.kryptonLabel14.Values.Text = "Usługi on-line";
            // 
            // PatientAddressControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnScheduleHint);
            this.Controls.Add(this.kryptonNavigator3);
            this.Controls.Add(this.defaultPanel2);
            this.Name = "PatientAddressControl";
            this.Size = new System.Drawing.Size(779, 366);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator3)).EndInit();
            this.kryptonNavigator3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage3)).EndInit();
            this.kryptonPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage4)).EndInit();
            this.kryptonPage4.ResumeLayout(false);
            this.kryptonPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnScheduleHint)).EndInit();
            this.pnScheduleHint.ResumeLayout(false);
            this.pnScheduleHint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            this.kryptonPanel4.PerformLayout();
            this.ResumeLayout(false);

        }

        private renneMex.Controls.Controls.DefaultNavigator kryptonNavigator3;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage3;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage4;
        private GabinetModule.UI.Controls.ConfigurationControls.AddressEdit addressEdit;
        private renneMex.Controls.Controls.DefaultCheckBox copyAddressCheckBox;
        private GabinetModule.UI.Controls.ConfigurationControls.AddressEdit addressForwEdit;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private renneMex.Controls.Controls.DefaultTextBox emailTextBox;
        private renneMex.Controls.Controls.DefaultTextBox phoneTextBox;
        private renneMex.Controls.Controls.DefaultTextBox cellPhoneTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private System.Windows.Forms.ToolTip toolTip1;
        private ComponentFactory.Krypton.Toolkit.KryptonDropButton dbtOnline;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu cmOnline;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbNewsletter;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnScheduleHint;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel llActivateOS;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge5;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel15;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel2;
    }
}
