using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Dialogs;
using ComponentFactory.Krypton.Navigator;
using renneMex.Controls.Controls;
using GabinetModule.UI.Controls.Nfz;
using GabinetModule.UI.Controls.VisitControls;
using GabinetModule.UI.Dialogs.Visits;
using renneMex.Controls;
using GabinetDAO;
using System.ComponentModel;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Controls.PatientsControls
{
	partial class PatientVisitControl
	{
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientVisitControl));
            GabinetDAO.UIObjects.ControlSettings baseSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.mainNavigator = new renneMex.Controls.Controls.DefaultNavigator();
            this.visitTypeButtonSpec = new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator();
            this.visitTypeContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.visitTypesItems = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.visitDateButtonSpec = new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator();
            this.visitPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.patientPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.nfzConfigurationPanel = new renneMex.Controls.Controls.DefaultPanel();
            this.nfzVisitEdit1 = new NfzVisitEdit();
            this.defaultPanel1 = new DefaultPanel();
            this.nfzConfCloseButton = new renneMex.Controls.Controls.DefaultButton();
            this.warningButton = new renneMex.Controls.Controls.DefaultWarningButton();
            this.visitDateContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuMonthCalendar1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuMonthCalendar();
            this.kryptonContextMenuItem1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuImageSelect1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuImageSelect();
            this.kryptonContextMenuMonthCalendar2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuMonthCalendar();
            this.datePanel = new renneMex.Controls.Controls.DefaultPanel();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.kryptonMonthCalendar1 = new ComponentFactory.Krypton.Toolkit.KryptonMonthCalendar();
            this.closeDatePanelBtn = new renneMex.Controls.Controls.DefaultButton();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultDateTimePicker1 = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.timeFromDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.dbKnowledge = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
            this.cmKnowledge = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItems3 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItems4 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.historyButton = new renneMex.Controls.Controls.DefaultButton();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.cwuButton = new renneMex.Controls.Controls.DefaultButton();
            this.nfzConfigurationDropButton = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
            this.changePageBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.visitTypeDropButton = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
            this.visitDateDropButton = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
            ((System.ComponentModel.ISupportInitialize)(this.mainNavigator)).BeginInit();
            this.mainNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visitPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nfzConfigurationPanel)).BeginInit();
            this.nfzConfigurationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datePanel)).BeginInit();
            this.datePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainNavigator
            // 
            this.mainNavigator.AllowTabFocus = false;
            this.mainNavigator.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.mainNavigator.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.mainNavigator.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.mainNavigator.Button.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator[] {
            this.visitTypeButtonSpec,
            this.visitDateButtonSpec});
            this.mainNavigator.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.RemovePage;
            this.mainNavigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.mainNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainNavigator.Location = new System.Drawing.Point(0, 30);
            this.mainNavigator.Name = "mainNavigator";
            this.mainNavigator.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.Panel;
            this.mainNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.visitPage,
            this.patientPage});
            this.mainNavigator.SelectedIndex = 0;
            this.mainNavigator.Size = new System.Drawing.Size(760, 541);
            this.mainNavigator.Stack.StackOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.mainNavigator.StateCommon.BorderEdge.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.mainNavigator.StateCommon.HeaderGroup.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.mainNavigator.StateCommon.HeaderGroup.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.mainNavigator.StateCommon.HeaderGroup.HeaderBar.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.None;
            this.mainNavigator.TabIndex = 0;
            this.mainNavigator.Text = "kryptonNavigator1";
            this.mainNavigator.SelectedPageChanged += new System.EventHandler(this.mainNavigator_SelectedPageChanged);
            this.mainNavigator.Selecting += new EventHandler<KryptonPageCancelEventArgs>(mainNavigator_Selecting);
            // 
            // visitTypeButtonSpec
            // 
            this.visitTypeButtonSpec.KryptonContextMenu = this.visitTypeContextMenu;
            this.visitTypeButtonSpec.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Alternate;
            this.visitTypeButtonSpec.Text = "Typ:";
            this.visitTypeButtonSpec.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.DropDown;
            this.visitTypeButtonSpec.TypeRestricted = ComponentFactory.Krypton.Navigator.PaletteNavButtonSpecStyle.DropDown;
            this.visitTypeButtonSpec.UniqueName = "DE69BB1AC7684590DE69BB1AC7684590";
            // 
            // visitTypeContextMenu
            // 
            this.visitTypeContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.visitTypesItems});
            // 
            // visitDateButtonSpec
            // 
            this.visitDateButtonSpec.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Alternate;
            this.visitDateButtonSpec.Text = "Data:";
            this.visitDateButtonSpec.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.DropDown;
            this.visitDateButtonSpec.TypeRestricted = ComponentFactory.Krypton.Navigator.PaletteNavButtonSpecStyle.DropDown;
            this.visitDateButtonSpec.UniqueName = "C057607326C841E2C057607326C841E2";
            this.visitDateButtonSpec.Click += new EventHandler(visitDateButtonSpec_Click);
            // 
            // visitPage
            // 
            this.visitPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.visitPage.Flags = 65535;
            this.visitPage.ImageMedium = ((System.Drawing.Image)(resources.GetObject("visitPage.ImageMedium")));
            this.visitPage.ImageSmall = ((System.Drawing.Image)(resources.GetObject("visitPage.ImageSmall")));
            this.visitPage.LastVisibleSet = true;
            this.visitPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.visitPage.Name = "visitPage";
            this.visitPage.Size = new System.Drawing.Size(760, 540);
            this.visitPage.Text = "Wizyta";
            this.visitPage.ToolTipTitle = "Page ToolTip";
            this.visitPage.UniqueName = "50F91E287F04476D50F91E287F04476D";
            // 
            // patientPage
            // 
            this.patientPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.patientPage.Flags = 65535;
            this.patientPage.ImageSmall = ((System.Drawing.Image)(resources.GetObject("patientPage.ImageSmall")));
            this.patientPage.LastVisibleSet = true;
            this.patientPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.patientPage.Name = "patientPage";
            this.patientPage.Size = new System.Drawing.Size(148, 121);
            this.patientPage.Text = "Dane pacjenta";
            this.patientPage.ToolTipTitle = "Page ToolTip";
            this.patientPage.UniqueName = "161666E5D7084150161666E5D7084150";
            // 
            // nfzConfigurationPanel
            // 
            this.nfzConfigurationPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nfzConfigurationPanel.Controls.Add(this.nfzVisitEdit1);
            this.nfzConfigurationPanel.Controls.Add(this.defaultPanel1);
            this.nfzConfigurationPanel.Location = new System.Drawing.Point(0, 30);
            this.nfzConfigurationPanel.Name = "nfzConfigurationPanel";
            this.nfzConfigurationPanel.Size = new System.Drawing.Size(755, 519);
            this.nfzConfigurationPanel.TabIndex = 0;
            this.nfzConfigurationPanel.Visible = false;
            // 
            // nfzVisitEdit1
            // 
            this.nfzVisitEdit1.AutoScroll = true;
            this.nfzVisitEdit1.BackColor = System.Drawing.Color.White;
            this.nfzVisitEdit1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nfzVisitEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nfzVisitEdit1.Location = new System.Drawing.Point(0, 0);
            this.nfzVisitEdit1.Name = "nfzVisitEdit1";
            this.nfzVisitEdit1.Size = new System.Drawing.Size(755, 489);
            this.nfzVisitEdit1.TabIndex = 18;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.Controls.Add(this.nfzConfCloseButton);
            this.defaultPanel1.Controls.Add(this.warningButton);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 489);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(755, 30);
            this.defaultPanel1.TabIndex = 19;
            this.defaultPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.defaultPanel1_Paint);
            // 
            // nfzConfCloseButton
            // 
            this.nfzConfCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.nfzConfCloseButton.ControlCode = null;
            this.nfzConfCloseButton.Location = new System.Drawing.Point(668, 3);
            this.nfzConfCloseButton.Name = "nfzConfCloseButton";
            this.nfzConfCloseButton.Size = new System.Drawing.Size(80, 25);
            this.nfzConfCloseButton.TabIndex = 17;
            this.nfzConfCloseButton.Values.Text = "OK";
            this.nfzConfCloseButton.Click += new System.EventHandler(this.nfzConfCloseButton_Click);
            // 
            // warningButton
            // 
            this.warningButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.warningButton.ControlCode = null;
            this.warningButton.CurrentToolTip = null;
            this.warningButton.Location = new System.Drawing.Point(589, -2);
            this.warningButton.Name = "warningButton";
            this.warningButton.Size = new System.Drawing.Size(40, 40);
            this.warningButton.TabIndex = 18;
            this.warningButton.TextToDisplay = "";
            this.warningButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("warningButton.Values.Image")));
            this.warningButton.Values.Text = "";
            this.warningButton.Visible = false;
            this.warningButton.Click += new System.EventHandler(this.warningButton_Click);
            // 
            // visitDateContextMenu
            // 
            this.visitDateContextMenu.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems1,
            this.kryptonContextMenuMonthCalendar1});
            // 
            // kryptonContextMenuMonthCalendar1
            // 
            this.kryptonContextMenuMonthCalendar1.MaxSelectionCount = 1;
            this.kryptonContextMenuMonthCalendar1.SelectionEnd = new System.DateTime(2009, 7, 27, 0, 0, 0, 0);
            this.kryptonContextMenuMonthCalendar1.SelectionStart = new System.DateTime(2009, 7, 27, 0, 0, 0, 0);
            this.kryptonContextMenuMonthCalendar1.TodayDate = new System.DateTime(2009, 7, 27, 0, 0, 0, 0);
            this.kryptonContextMenuMonthCalendar1.TodayText = "Dziś:";
            this.kryptonContextMenuMonthCalendar1.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.kryptonContextMenuMonthCalendar1_DateChanged);
            // 
            // kryptonContextMenuItem1
            // 
            this.kryptonContextMenuItem1.Text = "Menu Item";
            // 
            // kryptonContextMenuMonthCalendar2
            // 
            this.kryptonContextMenuMonthCalendar2.SelectionEnd = new System.DateTime(2009, 8, 7, 0, 0, 0, 0);
            this.kryptonContextMenuMonthCalendar2.SelectionStart = new System.DateTime(2009, 8, 7, 0, 0, 0, 0);
            this.kryptonContextMenuMonthCalendar2.TodayDate = new System.DateTime(2009, 8, 7, 0, 0, 0, 0);
            // 
            // datePanel
            // 
            this.datePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.datePanel.Controls.Add(this.kryptonGroup1);
            this.datePanel.Location = new System.Drawing.Point(383, 29);
            this.datePanel.Name = "datePanel";
            this.datePanel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.datePanel.Size = new System.Drawing.Size(376, 192);
            this.datePanel.TabIndex = 1;
            this.datePanel.Visible = false;
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonMonthCalendar1);
            this.kryptonGroup1.Panel.Controls.Add(this.closeDatePanelBtn);
            this.kryptonGroup1.Panel.Controls.Add(this.defaultLabel1);
            this.kryptonGroup1.Panel.Controls.Add(this.defaultDateTimePicker1);
            this.kryptonGroup1.Panel.Controls.Add(this.defaultLabel2);
            this.kryptonGroup1.Panel.Controls.Add(this.timeFromDateTimePicker);
            this.kryptonGroup1.Size = new System.Drawing.Size(376, 192);
            this.kryptonGroup1.TabIndex = 17;
            // 
            // kryptonMonthCalendar1
            // 
            this.kryptonMonthCalendar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonMonthCalendar1.Location = new System.Drawing.Point(0, 0);
            this.kryptonMonthCalendar1.MaxSelectionCount = 1;
            this.kryptonMonthCalendar1.Name = "kryptonMonthCalendar1";
            this.kryptonMonthCalendar1.SelectionEnd = new System.DateTime(2009, 8, 7, 0, 0, 0, 0);
            this.kryptonMonthCalendar1.SelectionStart = new System.DateTime(2009, 8, 7, 0, 0, 0, 0);
            this.kryptonMonthCalendar1.Size = new System.Drawing.Size(230, 184);
            this.kryptonMonthCalendar1.TabIndex = 0;
            this.kryptonMonthCalendar1.TodayDate = new System.DateTime(0L);
            this.kryptonMonthCalendar1.TodayText = "Dzisiaj:";
            this.kryptonMonthCalendar1.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.kryptonContextMenuMonthCalendar1_DateChanged);
            // 
            // closeDatePanelBtn
            // 
            this.closeDatePanelBtn.ControlCode = null;
            this.closeDatePanelBtn.Location = new System.Drawing.Point(262, 139);
            this.closeDatePanelBtn.Name = "closeDatePanelBtn";
            this.closeDatePanelBtn.Size = new System.Drawing.Size(80, 25);
            this.closeDatePanelBtn.TabIndex = 16;
            this.closeDatePanelBtn.Values.Text = "OK";
            this.closeDatePanelBtn.Click += new System.EventHandler(this.closeDatePanelBtn_Click);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(241, 6);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(126, 20);
            this.defaultLabel1.TabIndex = 1;
            this.defaultLabel1.Values.Text = "Godzina rozpoczęcia:";
            // 
            // defaultDateTimePicker1
            // 
            this.defaultDateTimePicker1.AlwaysActive = false;
            this.defaultDateTimePicker1.CalendarTodayDate = new System.DateTime(2009, 10, 8, 10, 17, 45, 141);
            this.defaultDateTimePicker1.CalendarTodayText = "Dzisiaj:";
            this.defaultDateTimePicker1.ControlCode = null;
            this.defaultDateTimePicker1.CustomFormat = "HH:mm";
            this.defaultDateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.defaultDateTimePicker1.IsRequired = false;
            this.defaultDateTimePicker1.Location = new System.Drawing.Point(262, 84);
            this.defaultDateTimePicker1.Name = "defaultDateTimePicker1";
            this.defaultDateTimePicker1.ShowUpDown = true;
            this.defaultDateTimePicker1.Size = new System.Drawing.Size(80, 23);
            this.defaultDateTimePicker1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultDateTimePicker1.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultDateTimePicker1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultDateTimePicker1.StateCommon.Border.Rounding = 2;
            this.defaultDateTimePicker1.StateCommon.Border.Width = 1;
            this.defaultDateTimePicker1.TabIndex = 15;
            this.defaultDateTimePicker1.ValueNullable = new System.DateTime(2009, 7, 27, 8, 0, 0, 0);
            this.defaultDateTimePicker1.ValueChanged += new System.EventHandler(this.timeFromDateTimePicker_ValueChanged);
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(241, 59);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(128, 20);
            this.defaultLabel2.TabIndex = 2;
            this.defaultLabel2.Values.Text = "Godzina zakończenia:";
            // 
            // timeFromDateTimePicker
            // 
            this.timeFromDateTimePicker.AlwaysActive = false;
            this.timeFromDateTimePicker.CalendarTodayDate = new System.DateTime(2010, 3, 12, 14, 41, 21, 714);
            this.timeFromDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.timeFromDateTimePicker.ControlCode = null;
            this.timeFromDateTimePicker.CustomFormat = "HH:mm";
            this.timeFromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeFromDateTimePicker.IsRequired = false;
            this.timeFromDateTimePicker.Location = new System.Drawing.Point(262, 31);
            this.timeFromDateTimePicker.Name = "timeFromDateTimePicker";
            this.timeFromDateTimePicker.ShowUpDown = true;
            this.timeFromDateTimePicker.Size = new System.Drawing.Size(80, 23);
            this.timeFromDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.timeFromDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.timeFromDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.timeFromDateTimePicker.StateCommon.Border.Rounding = 2;
            this.timeFromDateTimePicker.StateCommon.Border.Width = 1;
            this.timeFromDateTimePicker.TabIndex = 14;
            this.timeFromDateTimePicker.ValueNullable = new System.DateTime(2010, 3, 12, 14, 41, 21, 714);
            this.timeFromDateTimePicker.ValueChanged += new System.EventHandler(this.timeFromDateTimePicker_ValueChanged);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.dbKnowledge);
            this.kryptonPanel1.Controls.Add(this.historyButton);
            this.kryptonPanel1.Controls.Add(this.defaultLabel3);
            this.kryptonPanel1.Controls.Add(this.cwuButton);
            this.kryptonPanel1.Controls.Add(this.nfzConfigurationDropButton);
            this.kryptonPanel1.Controls.Add(this.changePageBtn);
            this.kryptonPanel1.Controls.Add(this.visitTypeDropButton);
            this.kryptonPanel1.Controls.Add(this.visitDateDropButton);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Padding = new System.Windows.Forms.Padding(5, 3, 10, 3);
            this.kryptonPanel1.Size = new System.Drawing.Size(760, 30);
            this.kryptonPanel1.TabIndex = 2;
            // 
            // dbKnowledge
            // 
            this.dbKnowledge.AutoSize = true;
            this.dbKnowledge.Dock = System.Windows.Forms.DockStyle.Right;
            this.dbKnowledge.KryptonContextMenu = this.cmKnowledge;
            this.dbKnowledge.Location = new System.Drawing.Point(214, 3);
            this.dbKnowledge.Name = "dbKnowledge";
            this.dbKnowledge.Size = new System.Drawing.Size(158, 24);
            this.dbKnowledge.Splitter = false;
            this.dbKnowledge.TabIndex = 8;
            this.dbKnowledge.Values.Image = ((System.Drawing.Image)(resources.GetObject("dbKnowledge.Values.Image")));
            this.dbKnowledge.Values.Text = "Wspomaganie decyzji";
            // 
            // cmKnowledge
            // 
            this.cmKnowledge.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems2,
            this.kryptonContextMenuItems3});
            // 
            // kryptonContextMenuItems3
            // 
            this.kryptonContextMenuItems3.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem2});
            // 
            // kryptonContextMenuItem2
            // 
            this.kryptonContextMenuItem2.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems4});
            this.kryptonContextMenuItem2.Text = "Menu Item";
            // 
            // historyButton
            // 
            this.historyButton.ControlCode = null;
            this.historyButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.historyButton.Location = new System.Drawing.Point(372, 3);
            this.historyButton.Name = "historyButton";
            this.historyButton.Size = new System.Drawing.Size(25, 24);
            this.historyButton.TabIndex = 6;
            this.historyButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("historyButton.Values.Image")));
            this.historyButton.Values.Text = "";
            this.historyButton.Visible = false;
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.defaultLabel3.Location = new System.Drawing.Point(397, 3);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(127, 24);
            this.defaultLabel3.TabIndex = 5;
            this.defaultLabel3.Values.Text = "Status ubezpieczenia:";
            // 
            // cwuButton
            // 
            this.cwuButton.ControlCode = null;
            this.cwuButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.cwuButton.Location = new System.Drawing.Point(524, 3);
            this.cwuButton.Name = "cwuButton";
            this.cwuButton.Size = new System.Drawing.Size(25, 24);
            this.cwuButton.TabIndex = 4;
            this.cwuButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("cwuButton.Values.Image")));
            this.cwuButton.Values.Text = "";
            this.cwuButton.Click += new System.EventHandler(this.cwuButton_Click);
            // 
            // nfzConfigurationDropButton
            // 
            this.nfzConfigurationDropButton.AutoSize = true;
            this.nfzConfigurationDropButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.nfzConfigurationDropButton.Location = new System.Drawing.Point(549, 3);
            this.nfzConfigurationDropButton.Name = "nfzConfigurationDropButton";
            this.nfzConfigurationDropButton.Size = new System.Drawing.Size(105, 24);
            this.nfzConfigurationDropButton.Splitter = false;
            this.nfzConfigurationDropButton.TabIndex = 3;
            this.nfzConfigurationDropButton.Values.Text = "Rozliczenie Nfz";
            this.nfzConfigurationDropButton.DropDown += new EventHandler<ContextPositionMenuArgs>(this.nfzConfigurationDropButton_DropDown);
            // 
            // changePageBtn
            // 
            this.changePageBtn.AutoSize = true;
            this.changePageBtn.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.changePageBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.changePageBtn.Location = new System.Drawing.Point(5, 3);
            this.changePageBtn.Name = "changePageBtn";
            this.changePageBtn.Size = new System.Drawing.Size(132, 24);
            this.changePageBtn.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.changePageBtn.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.changePageBtn.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.changePageBtn.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.changePageBtn.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.changePageBtn.TabIndex = 2;
            this.changePageBtn.Values.Text = "Pokaż dane pacjenta >>";
            this.changePageBtn.Click += new System.EventHandler(this.changePageBtn_Click);
            // 
            // visitTypeDropButton
            // 
            this.visitTypeDropButton.AutoSize = true;
            this.visitTypeDropButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.visitTypeDropButton.KryptonContextMenu = this.visitTypeContextMenu;
            this.visitTypeDropButton.Location = new System.Drawing.Point(654, 3);
            this.visitTypeDropButton.Name = "visitTypeDropButton";
            this.visitTypeDropButton.Size = new System.Drawing.Size(45, 24);
            this.visitTypeDropButton.Splitter = false;
            this.visitTypeDropButton.TabIndex = 1;
            this.visitTypeDropButton.Values.Text = "Typ:";
            // 
            // visitDateDropButton
            // 
            this.visitDateDropButton.AutoSize = true;
            this.visitDateDropButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.visitDateDropButton.Location = new System.Drawing.Point(699, 3);
            this.visitDateDropButton.Name = "visitDateDropButton";
            this.visitDateDropButton.Size = new System.Drawing.Size(51, 24);
            this.visitDateDropButton.Splitter = false;
            this.visitDateDropButton.TabIndex = 0;
            this.visitDateDropButton.Values.Text = "Data:";
            this.visitDateDropButton.DropDown += new EventHandler<ContextPositionMenuArgs>(this.visitDateDropButton_DropDown);
            // 
            // PatientVisitControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.nfzConfigurationPanel);
            this.Controls.Add(this.datePanel);
            this.Controls.Add(this.mainNavigator);
            this.Controls.Add(this.kryptonPanel1);
            baseSettings1.AccessAction1Description = null;
            baseSettings1.AccessAction1Rights = null;
            baseSettings1.AccessAction2Description = null;
            baseSettings1.AccessAction2Rights = null;
            baseSettings1.AccessAction3Description = null;
            baseSettings1.AccessAction3Rights = null;
            baseSettings1.VisibleRights = null;
            this.ControlSettingsObject = baseSettings1;
            this.Name = "PatientVisitControl";
            this.Size = new System.Drawing.Size(760, 571);
            this.SizeChanged += new EventHandler(PatientVisitControl_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.mainNavigator)).EndInit();
            this.mainNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.visitPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nfzConfigurationPanel)).EndInit();
            this.nfzConfigurationPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datePanel)).EndInit();
            this.datePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            this.kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DefaultNavigator mainNavigator;
        private KryptonPage visitPage;
        private KryptonPage patientPage;
        private ButtonSpecNavigator visitDateButtonSpec;
        private ButtonSpecNavigator visitTypeButtonSpec;
        private KryptonContextMenu visitDateContextMenu;
        private KryptonContextMenuItems kryptonContextMenuItems1;
        private KryptonContextMenuMonthCalendar kryptonContextMenuMonthCalendar1;
        private KryptonContextMenu visitTypeContextMenu;
        private KryptonContextMenuItems visitTypesItems;
        private KryptonContextMenuItem kryptonContextMenuItem1;
        private KryptonContextMenuImageSelect kryptonContextMenuImageSelect1;
        private KryptonContextMenuMonthCalendar kryptonContextMenuMonthCalendar2;
        private DefaultPanel datePanel;
        private KryptonMonthCalendar kryptonMonthCalendar1;
        private DefaultLabel defaultLabel2;
        private DefaultLabel defaultLabel1;
        private DefaultButton closeDatePanelBtn;
        private DefaultDateTimePicker defaultDateTimePicker1;
        private DefaultDateTimePicker timeFromDateTimePicker;
        private KryptonGroup kryptonGroup1;
        private KryptonPanel kryptonPanel1;
        private KryptonDropButton visitTypeDropButton;
        private KryptonDropButton visitDateDropButton;
        private KryptonButton changePageBtn;
        private KryptonDropButton nfzConfigurationDropButton;
        private KryptonContextMenu cmKnowledge;
        private KryptonContextMenuItems kryptonContextMenuItems2;
        private KryptonContextMenuItems kryptonContextMenuItems3;
        private KryptonContextMenuItem kryptonContextMenuItem2;
        private KryptonContextMenuItems kryptonContextMenuItems4;
        private DefaultPanel nfzConfigurationPanel;
        private DefaultButton nfzConfCloseButton;
        private NfzVisitEdit nfzVisitEdit1;
        private DefaultPanel defaultPanel1;
        private DefaultWarningButton warningButton;
        private DefaultButton cwuButton;
        private DefaultLabel defaultLabel3;
        private DefaultButton historyButton;
        private KryptonDropButton dbKnowledge;
	}
}
