namespace GabinetModule.UI.Controls.PatientsControls
{
    partial class Patient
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainNavigator = new renneMex.Controls.Controls.DefaultNavigator();
            this.basePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.medicalPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.visitsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.declPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.authsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.additionalPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.filesPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.patientObjectDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rightObjectDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.patientRightObjectDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RightName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RightCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RightFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.declarationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.patientMedBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mainNavigator)).BeginInit();
            this.mainNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.basePage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medicalPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitsPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.declPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.authsPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.additionalPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filesPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.declarationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientMedBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // mainNavigator
            // 
            this.mainNavigator.AllowTabFocus = false;
            this.mainNavigator.Bar.BarOrientation = ComponentFactory.Krypton.Toolkit.VisualOrientation.Left;
            this.mainNavigator.Bar.CheckButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.mainNavigator.Bar.ItemMinimumSize = new System.Drawing.Size(110, 20);
            this.mainNavigator.Bar.ItemOrientation = ComponentFactory.Krypton.Toolkit.ButtonOrientation.FixedTop;
            this.mainNavigator.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.RoundedEqualSmall;
            this.mainNavigator.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.mainNavigator.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.mainNavigator.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.RemovePage;
            this.mainNavigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.mainNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainNavigator.Location = new System.Drawing.Point(0, 0);
            this.mainNavigator.Name = "mainNavigator";
            this.mainNavigator.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.BarCheckButtonGroupOutside;
            this.mainNavigator.PageBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)57;
            this.mainNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.basePage,
            this.medicalPage,
            this.visitsPage,
            this.declPage,
            this.authsPage,
            this.additionalPage,
            this.filesPage});
            this.mainNavigator.SelectedIndex = 6;
            this.mainNavigator.Size = new System.Drawing.Size(836, 495);
            this.mainNavigator.StateCommon.Bar.BarPaddingOutside = new System.Windows.Forms.Padding(2);
            this.mainNavigator.StateCommon.CheckButton.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.mainNavigator.StateCommon.CheckButton.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.mainNavigator.StateCommon.HeaderGroup.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left;
            this.mainNavigator.TabIndex = 0;
            this.mainNavigator.Text = "kryptonNavigator1";
            this.mainNavigator.SelectedPageChanged += new System.EventHandler(this.mainNavigator_SelectedPageChanged);
            this.mainNavigator.Selecting += new System.EventHandler<ComponentFactory.Krypton.Navigator.KryptonPageCancelEventArgs>(this.mainNavigator_Selecting);
            // 
            // basePage
            // 
            this.basePage.AutoHiddenSlideSize = new System.Drawing.Size(600, 600);
            this.basePage.Flags = 65535;
            this.basePage.LastVisibleSet = true;
            this.basePage.MinimumSize = new System.Drawing.Size(50, 50);
            this.basePage.Name = "basePage";
            this.basePage.Padding = new System.Windows.Forms.Padding(3);
            this.basePage.Size = new System.Drawing.Size(720, 495);
            this.basePage.StateCommon.Page.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.basePage.StateCommon.Page.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)26;
            this.basePage.Text = "Dane podstawowe";
            this.basePage.ToolTipTitle = "Page ToolTip";
            this.basePage.UniqueName = "A60A8BD34B6943C9A60A8BD34B6943C9";
            // 
            // medicalPage
            // 
            this.medicalPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.medicalPage.Flags = 65535;
            this.medicalPage.LastVisibleSet = true;
            this.medicalPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.medicalPage.Name = "medicalPage";
            this.medicalPage.Padding = new System.Windows.Forms.Padding(3);
            this.medicalPage.Size = new System.Drawing.Size(720, 495);
            this.medicalPage.StateCommon.Page.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.medicalPage.StateCommon.Page.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)26;
            this.medicalPage.Text = "Dane medyczne";
            this.medicalPage.ToolTipTitle = "Page ToolTip";
            this.medicalPage.UniqueName = "2247A27BE49A4D022247A27BE49A4D02";
            // 
            // visitsPage
            // 
            this.visitsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.visitsPage.Flags = 65535;
            this.visitsPage.LastVisibleSet = true;
            this.visitsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.visitsPage.Name = "visitsPage";
            this.visitsPage.Size = new System.Drawing.Size(720, 495);
            this.visitsPage.StateCommon.Page.ColorAlign = ComponentFactory.Krypton.Toolkit.PaletteRectangleAlign.Control;
            this.visitsPage.StateCommon.Page.ColorStyle = (ComponentFactory.Krypton.Toolkit.PaletteColorStyle)26;
            this.visitsPage.Text = "Wizyty";
            this.visitsPage.ToolTipTitle = "Page ToolTip";
            this.visitsPage.UniqueName = "DB5985BFCCF0434CDB5985BFCCF0434C";
            // 
            // declPage
            // 
            this.declPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.declPage.Flags = 65535;
            this.declPage.LastVisibleSet = true;
            this.declPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.declPage.Name = "declPage";
            this.declPage.Padding = new System.Windows.Forms.Padding(3);
            this.declPage.Size = new System.Drawing.Size(720, 495);
            this.declPage.Text = "Deklaracje";
            this.declPage.ToolTipTitle = "Page ToolTip";
            this.declPage.UniqueName = "61CEE8A5B524495461CEE8A5B5244954";
            // 
            // authsPage
            // 
            this.authsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.authsPage.Flags = 65535;
            this.authsPage.LastVisibleSet = true;
            this.authsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.authsPage.Name = "authsPage";
            this.authsPage.Size = new System.Drawing.Size(720, 495);
            this.authsPage.Text = "Upoważnienia";
            this.authsPage.ToolTipTitle = "Page ToolTip";
            this.authsPage.UniqueName = "414909B972744AC9414909B972744AC9";
            // 
            // additionalPage
            // 
            this.additionalPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.additionalPage.Flags = 65535;
            this.additionalPage.LastVisibleSet = true;
            this.additionalPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.additionalPage.Name = "additionalPage";
            this.additionalPage.Padding = new System.Windows.Forms.Padding(3);
            this.additionalPage.Size = new System.Drawing.Size(720, 495);
            this.additionalPage.Text = "Notatki";
            this.additionalPage.ToolTipTitle = "Page ToolTip";
            this.additionalPage.UniqueName = "F45063477DFB4F03F45063477DFB4F03";
            // 
            // filesPage
            // 
            this.filesPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.filesPage.Flags = 65534;
            this.filesPage.LastVisibleSet = true;
            this.filesPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.filesPage.Name = "filesPage";
            this.filesPage.Size = new System.Drawing.Size(720, 495);
            this.filesPage.Text = "Dokumenty";
            this.filesPage.ToolTipTitle = "Page ToolTip";
            this.filesPage.UniqueName = "0286033287E548E408959BE2405B49D3";
            // 
            // patientObjectDataGridViewTextBoxColumn
            // 
            this.patientObjectDataGridViewTextBoxColumn.DataPropertyName = "PatientObject";
            this.patientObjectDataGridViewTextBoxColumn.HeaderText = "PatientObject";
            this.patientObjectDataGridViewTextBoxColumn.Name = "patientObjectDataGridViewTextBoxColumn";
            this.patientObjectDataGridViewTextBoxColumn.ReadOnly = true;
            this.patientObjectDataGridViewTextBoxColumn.Visible = false;
            // 
            // rightObjectDataGridViewTextBoxColumn
            // 
            this.rightObjectDataGridViewTextBoxColumn.DataPropertyName = "RightObject";
            this.rightObjectDataGridViewTextBoxColumn.HeaderText = "RightObject";
            this.rightObjectDataGridViewTextBoxColumn.Name = "rightObjectDataGridViewTextBoxColumn";
            this.rightObjectDataGridViewTextBoxColumn.ReadOnly = true;
            this.rightObjectDataGridViewTextBoxColumn.Visible = false;
            // 
            // patientRightObjectDataGridViewTextBoxColumn
            // 
            this.patientRightObjectDataGridViewTextBoxColumn.DataPropertyName = "PatientRightObject";
            this.patientRightObjectDataGridViewTextBoxColumn.HeaderText = "PatientRightObject";
            this.patientRightObjectDataGridViewTextBoxColumn.Name = "patientRightObjectDataGridViewTextBoxColumn";
            this.patientRightObjectDataGridViewTextBoxColumn.ReadOnly = true;
            this.patientRightObjectDataGridViewTextBoxColumn.Visible = false;
            // 
            // RightName
            // 
            this.RightName.DataPropertyName = "RightName";
            this.RightName.HeaderText = "RightName";
            this.RightName.Name = "RightName";
            this.RightName.ReadOnly = true;
            this.RightName.Visible = false;
            // 
            // RightCode
            // 
            this.RightCode.DataPropertyName = "RightCode";
            this.RightCode.HeaderText = "RightCode";
            this.RightCode.Name = "RightCode";
            this.RightCode.ReadOnly = true;
            this.RightCode.Visible = false;
            // 
            // RightFullName
            // 
            this.RightFullName.DataPropertyName = "RightFullName";
            this.RightFullName.HeaderText = "RightFullName";
            this.RightFullName.Name = "RightFullName";
            this.RightFullName.ReadOnly = true;
            // 
            // declarationBindingSource
            // 
            this.declarationBindingSource.DataSource = typeof(GabinetDAO.UIObjects.Declaration);
            // 
            // patientMedBindingSource
            // 
            this.patientMedBindingSource.DataSource = typeof(GabinetDAO.UIObjects.PatientMed);
            // 
            // Patient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.mainNavigator);
            this.DoubleBuffered = true;
            this.Name = "Patient";
            this.Size = new System.Drawing.Size(836, 495);
            ((System.ComponentModel.ISupportInitialize)(this.mainNavigator)).EndInit();
            this.mainNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.basePage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medicalPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.visitsPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.declPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.authsPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.additionalPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filesPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.declarationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientMedBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultNavigator mainNavigator;
        private ComponentFactory.Krypton.Navigator.KryptonPage basePage;
        private ComponentFactory.Krypton.Navigator.KryptonPage medicalPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage additionalPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage authsPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage visitsPage;
        private System.Windows.Forms.BindingSource patientMedBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn patientObjectDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rightObjectDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn patientRightObjectDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn RightName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RightCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn RightFullName;
        private System.Windows.Forms.BindingSource declarationBindingSource;
        private ComponentFactory.Krypton.Navigator.KryptonPage declPage;
        private System.Windows.Forms.DataGridViewTextBoxColumn patientObjectDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn visitObjectDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn patientObjectDataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn patientDiseaseObjectDataGridViewTextBoxColumn;
        private ComponentFactory.Krypton.Navigator.KryptonPage filesPage;
    }
}
