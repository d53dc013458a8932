namespace GabinetModule.UI.Panels
{
    partial class MainPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.HelpProvider helpProvider1;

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
            GabinetDAO.UIObjects.ControlSettings controlSettings4 = new GabinetDAO.UIObjects.ControlSettings();
            GabinetDAO.UIObjects.ControlSettings controlSettings5 = new GabinetDAO.UIObjects.ControlSettings();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.mainSplitContainer = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.kryptonNavigator1 = new renneMex.Controls.Controls.DefaultNavigator();
            this.selectedPatientPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.patientPreview1 = new GabinetModule.UI.Controls.PatientsControls.PatientPreview();
            this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.myVisits1 = new GabinetModule.UI.Controls.MainWindowControls.MyVisits();
            this.kryptonPage2 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.newPatient1 = new GabinetModule.UI.Controls.MainWindowControls.NewPatient();
            this.mainNavigator = new renneMex.Controls.Controls.DefaultNavigator();
            this.btsOnlyFree = new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator();
            this.btsEwus = new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator();
            this.advancedButtonSpec = new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator();
            this.searchPatientsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.buttonSpecAny1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.patientsTermPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.patientPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.visitPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.termsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.allVisitsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.configurationPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.declarationsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer.Panel1)).BeginInit();
            this.mainSplitContainer.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer.Panel2)).BeginInit();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).BeginInit();
            this.kryptonNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectedPatientPage)).BeginInit();
            this.selectedPatientPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).BeginInit();
            this.kryptonPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainNavigator)).BeginInit();
            this.mainNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchPatientsPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientsTermPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.termsPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allVisitsPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.configurationPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.declarationsPage)).BeginInit();
            this.SuspendLayout();
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "./eMPednium.chm";
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.Cursor = System.Windows.Forms.Cursors.Default;
            this.mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.mainSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.mainSplitContainer.Margin = new System.Windows.Forms.Padding(0);
            this.mainSplitContainer.Name = "mainSplitContainer";
            // 
            // mainSplitContainer.Panel1
            // 
            this.mainSplitContainer.Panel1.Controls.Add(this.kryptonNavigator1);
            // 
            // mainSplitContainer.Panel2
            // 
            this.mainSplitContainer.Panel2.Controls.Add(this.mainNavigator);
            this.mainSplitContainer.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.HighProfile;
            this.mainSplitContainer.Size = new System.Drawing.Size(900, 626);
            this.mainSplitContainer.SplitterDistance = 308;
            this.mainSplitContainer.TabIndex = 1;
            // 
            // kryptonNavigator1
            // 
            this.kryptonNavigator1.AllowTabFocus = false;
            this.kryptonNavigator1.Bar.BarMultiline = ComponentFactory.Krypton.Navigator.BarMultiline.Multiline;
            this.kryptonNavigator1.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.kryptonNavigator1.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.kryptonNavigator1.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.kryptonNavigator1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.kryptonNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonNavigator1.Location = new System.Drawing.Point(0, 0);
            this.kryptonNavigator1.Name = "kryptonNavigator1";
            this.kryptonNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.selectedPatientPage,
            this.kryptonPage1,
            this.kryptonPage2});
            this.kryptonNavigator1.SelectedIndex = 0;
            this.kryptonNavigator1.Size = new System.Drawing.Size(308, 626);
            this.kryptonNavigator1.TabIndex = 0;
            this.kryptonNavigator1.Text = "kryptonNavigator1";
            // 
            // selectedPatientPage
            // 
            this.selectedPatientPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.selectedPatientPage.Controls.Add(this.patientPreview1);
            this.selectedPatientPage.Flags = 65535;
            this.selectedPatientPage.LastVisibleSet = true;
            this.selectedPatientPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.selectedPatientPage.Name = "selectedPatientPage";
            this.selectedPatientPage.Size = new System.Drawing.Size(306, 595);
            this.selectedPatientPage.Text = "Podgląd";
            this.selectedPatientPage.ToolTipTitle = "Page ToolTip";
            this.selectedPatientPage.UniqueName = "DA57B97A323D426EDA57B97A323D426E";
            // 
            // patientPreview1
            // 
            this.patientPreview1.BackColor = System.Drawing.Color.White;
            this.patientPreview1.ControlSettingsObject = null;
            this.patientPreview1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.patientPreview1.Location = new System.Drawing.Point(0, 0);
            this.patientPreview1.Name = "patientPreview1";
            this.patientPreview1.Size = new System.Drawing.Size(306, 595);
            this.patientPreview1.TabIndex = 0;
            // 
            // kryptonPage1
            // 
            this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage1.Controls.Add(this.myVisits1);
            this.kryptonPage1.Flags = 65535;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            this.kryptonPage1.Size = new System.Drawing.Size(306, 595);
            this.kryptonPage1.Text = "Wizyty na dziś";
            this.kryptonPage1.ToolTipTitle = "Page ToolTip";
            this.kryptonPage1.UniqueName = "EA580A56F7DC4E45EA580A56F7DC4E45";
            // 
            // myVisits1
            // 
            this.myVisits1.BackColor = System.Drawing.Color.White;
            controlSettings4.AccessAction1Description = null;
            controlSettings4.AccessAction1Rights = null;
            controlSettings4.AccessAction2Description = null;
            controlSettings4.AccessAction2Rights = null;
            controlSettings4.AccessAction3Description = null;
            controlSettings4.AccessAction3Rights = null;
            controlSettings4.VisibleRights = null;
            this.myVisits1.ControlSettingsObject = controlSettings4;
            this.myVisits1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myVisits1.Location = new System.Drawing.Point(0, 0);
            this.myVisits1.Name = "myVisits1";
            this.myVisits1.Size = new System.Drawing.Size(306, 595);
            this.myVisits1.TabIndex = 0;
            // 
            // kryptonPage2
            // 
            this.kryptonPage2.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage2.Controls.Add(this.newPatient1);
            this.kryptonPage2.Flags = 65535;
            this.kryptonPage2.LastVisibleSet = true;
            this.kryptonPage2.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage2.Name = "kryptonPage2";
            this.kryptonPage2.Size = new System.Drawing.Size(306, 595);
            this.kryptonPage2.Text = "Nowy pacjent";
            this.kryptonPage2.ToolTipTitle = "Page ToolTip";
            this.kryptonPage2.UniqueName = "1DA035EB8CCD44D11DA035EB8CCD44D1";
            // 
            // newPatient1
            // 
            this.newPatient1.AutoScroll = true;
            this.newPatient1.AutoSize = true;
            this.newPatient1.BackColor = System.Drawing.Color.White;
            controlSettings5.AccessAction1Description = null;
            controlSettings5.AccessAction1Rights = null;
            controlSettings5.AccessAction2Description = null;
            controlSettings5.AccessAction2Rights = null;
            controlSettings5.AccessAction3Description = null;
            controlSettings5.AccessAction3Rights = null;
            controlSettings5.VisibleRights = null;
            this.newPatient1.ControlSettingsObject = controlSettings5;
            this.newPatient1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newPatient1.Location = new System.Drawing.Point(0, 0);
            this.newPatient1.Name = "newPatient1";
            this.newPatient1.Size = new System.Drawing.Size(306, 595);
            this.newPatient1.TabIndex = 0;
            // 
            // mainNavigator
            // 
            this.mainNavigator.AllowPageReorder = false;
            this.mainNavigator.AllowTabFocus = false;
            this.mainNavigator.Bar.BarMapExtraText = ComponentFactory.Krypton.Navigator.MapKryptonPageText.TextDescription;
            this.mainNavigator.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.mainNavigator.Button.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Navigator.ButtonSpecNavigator[] {
            this.btsOnlyFree,
            this.btsEwus,
            this.advancedButtonSpec});
            this.mainNavigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.mainNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainNavigator.Header.HeaderValuesPrimary.MapDescription = ComponentFactory.Krypton.Navigator.MapKryptonPageText.Description;
            this.mainNavigator.Header.HeaderValuesPrimary.MapImage = ComponentFactory.Krypton.Navigator.MapKryptonPageImage.Small;
            this.mainNavigator.Header.HeaderVisibleSecondary = false;
            this.mainNavigator.Location = new System.Drawing.Point(0, 0);
            this.mainNavigator.Name = "mainNavigator";
            this.mainNavigator.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.HeaderBarCheckButtonGroup;
            this.mainNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.searchPatientsPage,
            this.patientsTermPage,
            this.patientPage,
            this.visitPage,
            this.termsPage,
            this.allVisitsPage,
            this.configurationPage,
            this.declarationsPage});
            this.mainNavigator.SelectedIndex = 4;
            this.mainNavigator.Size = new System.Drawing.Size(587, 626);
            this.mainNavigator.StateCommon.HeaderGroup.HeaderPrimary.ButtonPadding = new System.Windows.Forms.Padding(5, -1, -1, -1);
            this.mainNavigator.TabIndex = 0;
            this.mainNavigator.Text = "kryptonNavigator2";
            this.mainNavigator.SelectedPageChanged += new System.EventHandler(this.mainNavigator_SelectedPageChanged);
            // 
            // btsOnlyFree
            // 
            this.btsOnlyFree.Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Checked;
            this.btsOnlyFree.Image = ((System.Drawing.Image)(resources.GetObject("btsOnlyFree.Image")));
            this.btsOnlyFree.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Standalone;
            this.btsOnlyFree.Text = "pokaż wolne terminy";
            this.btsOnlyFree.ToolTipBody = "Pokaż na termiarzu tylko wolne terminy.";
            this.btsOnlyFree.ToolTipImage = ((System.Drawing.Image)(resources.GetObject("btsOnlyFree.ToolTipImage")));
            this.btsOnlyFree.ToolTipTitle = "Terminarz wizyt";
            this.btsOnlyFree.UniqueName = "83D3008078D54DB2B3874C45EF6E6299";
            this.btsOnlyFree.Click += new System.EventHandler(this.btsOnlyFree_Click);
            // 
            // btsEwus
            // 
            this.btsEwus.Image = ((System.Drawing.Image)(resources.GetObject("btsEwus.Image")));
            this.btsEwus.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Standalone;
            this.btsEwus.Tag = "BTEWU";
            this.btsEwus.Text = "sprawdź status eWUŚ";
            this.btsEwus.ToolTipBody = "Sprawdź status ubezpieczenia dla wszystkich pacjentów umówionych na dziś.";
            this.btsEwus.ToolTipImage = ((System.Drawing.Image)(resources.GetObject("btsEwus.ToolTipImage")));
            this.btsEwus.ToolTipTitle = "Status ubezpieczenia";
            this.btsEwus.UniqueName = "FAE8AFC0F6DB45BA93B8A383C664D982";
            this.btsEwus.Click += new System.EventHandler(this.btsEwus_Click);
            // 
            // advancedButtonSpec
            // 
            this.advancedButtonSpec.Style = ComponentFactory.Krypton.Toolkit.PaletteButtonStyle.Standalone;
            this.advancedButtonSpec.Tag = "ADV";
            this.advancedButtonSpec.Text = "Szukanie zaawansowane >>";
            this.advancedButtonSpec.UniqueName = "C414A1C7A4E34100C414A1C7A4E34100";
            this.advancedButtonSpec.Click += new System.EventHandler(this.advancedButtonSpec_Click);
            // 
            // searchPatientsPage
            // 
            this.searchPatientsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.searchPatientsPage.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny1});
            this.searchPatientsPage.Flags = 65535;
            this.searchPatientsPage.ImageLarge = ((System.Drawing.Image)(resources.GetObject("searchPatientsPage.ImageLarge")));
            this.searchPatientsPage.LastVisibleSet = true;
            this.searchPatientsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.searchPatientsPage.Name = "searchPatientsPage";
            this.searchPatientsPage.Size = new System.Drawing.Size(585, 594);
            this.searchPatientsPage.Text = "Szukaj pacjentów";
            this.searchPatientsPage.TextDescription = "";
            this.searchPatientsPage.TextTitle = "Szukaj pacjentów";
            this.searchPatientsPage.ToolTipTitle = "Page ToolTip";
            this.searchPatientsPage.UniqueName = "B291AD8587304C0CB291AD8587304C0C";
            // 
            // buttonSpecAny1
            // 
            this.buttonSpecAny1.Text = "Szukanie zaawansowane";
            this.buttonSpecAny1.UniqueName = "AC74A046FEBC4DDCAC74A046FEBC4DDC";
            // 
            // patientsTermPage
            // 
            this.patientsTermPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.patientsTermPage.Flags = 65535;
            this.patientsTermPage.ImageSmall = ((System.Drawing.Image)(resources.GetObject("patientsTermPage.ImageSmall")));
            this.patientsTermPage.LastVisibleSet = true;
            this.patientsTermPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.patientsTermPage.Name = "patientsTermPage";
            this.patientsTermPage.Size = new System.Drawing.Size(585, 594);
            this.patientsTermPage.Text = "Umówione wizyty";
            this.patientsTermPage.TextDescription = "";
            this.patientsTermPage.TextTitle = "Umówione wizyty";
            this.patientsTermPage.ToolTipTitle = "Page ToolTip";
            this.patientsTermPage.UniqueName = "1364C951A9BF42F31364C951A9BF42F3";
            // 
            // patientPage
            // 
            this.patientPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.patientPage.Flags = 65535;
            this.patientPage.ImageSmall = ((System.Drawing.Image)(resources.GetObject("patientPage.ImageSmall")));
            this.patientPage.LastVisibleSet = true;
            this.patientPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.patientPage.Name = "patientPage";
            this.patientPage.Size = new System.Drawing.Size(585, 594);
            this.patientPage.Text = "Pacjent";
            this.patientPage.TextDescription = "";
            this.patientPage.TextTitle = "Pacjent";
            this.patientPage.ToolTipTitle = "Page ToolTip";
            this.patientPage.UniqueName = "E37ADA8EABC04FA8E37ADA8EABC04FA8";
            // 
            // visitPage
            // 
            this.visitPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.visitPage.Flags = 65535;
            this.visitPage.ImageSmall = ((System.Drawing.Image)(resources.GetObject("visitPage.ImageSmall")));
            this.visitPage.LastVisibleSet = true;
            this.visitPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.visitPage.Name = "visitPage";
            this.visitPage.Size = new System.Drawing.Size(585, 594);
            this.visitPage.Text = "Wizyta:";
            this.visitPage.TextDescription = "";
            this.visitPage.TextTitle = "Wizyta:";
            this.visitPage.ToolTipTitle = "Page ToolTip";
            this.visitPage.UniqueName = "15A2BE311A92436415A2BE311A924364";
            // 
            // termsPage
            // 
            this.termsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.termsPage.Flags = 65535;
            this.termsPage.ImageSmall = ((System.Drawing.Image)(resources.GetObject("termsPage.ImageSmall")));
            this.termsPage.LastVisibleSet = true;
            this.termsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.termsPage.Name = "termsPage";
            this.termsPage.Size = new System.Drawing.Size(585, 594);
            this.termsPage.Text = "Terminarz";
            this.termsPage.TextDescription = "";
            this.termsPage.TextTitle = "Terminarz";
            this.termsPage.ToolTipTitle = "Page ToolTip";
            this.termsPage.UniqueName = "61EB99F0677E476761EB99F0677E4767";
            // 
            // allVisitsPage
            // 
            this.allVisitsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.allVisitsPage.Flags = 65535;
            this.allVisitsPage.ImageSmall = ((System.Drawing.Image)(resources.GetObject("allVisitsPage.ImageSmall")));
            this.allVisitsPage.LastVisibleSet = true;
            this.allVisitsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.allVisitsPage.Name = "allVisitsPage";
            this.allVisitsPage.Size = new System.Drawing.Size(585, 594);
            this.allVisitsPage.Text = "Wizyty";
            this.allVisitsPage.TextDescription = "";
            this.allVisitsPage.TextTitle = "Wizyty";
            this.allVisitsPage.ToolTipTitle = "Page ToolTip";
            this.allVisitsPage.UniqueName = "5951BF5A23F144FF5951BF5A23F144FF";
            // 
            // configurationPage
            // 
            this.configurationPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.configurationPage.Flags = 65535;
            this.configurationPage.LastVisibleSet = true;
            this.configurationPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.configurationPage.Name = "configurationPage";
            this.configurationPage.Size = new System.Drawing.Size(585, 594);
            this.configurationPage.Text = "Konfiguracja";
            this.configurationPage.TextDescription = "";
            this.configurationPage.TextTitle = "Konfiguracja";
            this.configurationPage.ToolTipTitle = "Page ToolTip";
            this.configurationPage.UniqueName = "41A305D06D50419141A305D06D504191";
            // 
            // declarationsPage
            // 
            this.declarationsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.declarationsPage.Flags = 65535;
            this.declarationsPage.ImageSmall = ((System.Drawing.Image)(resources.GetObject("declarationsPage.ImageSmall")));
            this.declarationsPage.LastVisibleSet = true;
            this.declarationsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.declarationsPage.Name = "declarationsPage";
            this.declarationsPage.Size = new System.Drawing.Size(585, 594);
            this.declarationsPage.Text = "Deklaracje";
            this.declarationsPage.TextDescription = "";
            this.declarationsPage.TextTitle = "";
            this.declarationsPage.ToolTipTitle = "Page ToolTip";
            this.declarationsPage.UniqueName = "8D9FDB0BAAE3451F8D9FDB0BAAE3451F";
            // 
            // MainPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.mainSplitContainer);
            this.DoubleBuffered = true;
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(900, 626);
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer.Panel1)).EndInit();
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer.Panel2)).EndInit();
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer)).EndInit();
            this.mainSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).EndInit();
            this.kryptonNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selectedPatientPage)).EndInit();
            this.selectedPatientPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).EndInit();
            this.kryptonPage2.ResumeLayout(false);
            this.kryptonPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainNavigator)).EndInit();
            this.mainNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchPatientsPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientsTermPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.termsPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allVisitsPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.configurationPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.declarationsPage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer mainSplitContainer;
        private GabinetModule.UI.Controls.MainWindowControls.MyVisits myVisits1;        
        private renneMex.Controls.Controls.DefaultNavigator kryptonNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage2;        
        private GabinetModule.UI.Controls.MainWindowControls.NewPatient newPatient1;
        private renneMex.Controls.Controls.DefaultNavigator mainNavigator;        
        private ComponentFactory.Krypton.Navigator.KryptonPage searchPatientsPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage patientsTermPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage patientPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage visitPage;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny1;
        private ComponentFactory.Krypton.Navigator.ButtonSpecNavigator advancedButtonSpec;
        private ComponentFactory.Krypton.Navigator.KryptonPage termsPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage allVisitsPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage selectedPatientPage;
        private GabinetModule.UI.Controls.PatientsControls.PatientPreview patientPreview1;        
        private ComponentFactory.Krypton.Navigator.KryptonPage configurationPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage declarationsPage;
        private ComponentFactory.Krypton.Navigator.ButtonSpecNavigator btsOnlyFree;
        private ComponentFactory.Krypton.Navigator.ButtonSpecNavigator btsEwus;        
    }
}
