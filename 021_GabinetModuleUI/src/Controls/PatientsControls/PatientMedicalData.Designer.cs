namespace GabinetModule.UI.Controls.PatientsControls
{
    partial class PatientMedicalData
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.medicalNavigator = new renneMex.Controls.Controls.DefaultNavigator();
            this.longTermDiseasesPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.familyPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.icd9Page = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.medsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.examinationsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.allergyPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.addictionsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.printsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.hospitalisationPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.consultPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.referralsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.medicalNavigator)).BeginInit();
            this.medicalNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.longTermDiseasesPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.familyPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icd9Page)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.medsPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.examinationsPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allergyPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addictionsPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printsPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hospitalisationPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consultPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.referralsPage)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.medicalNavigator);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(979, 513);
            this.defaultPanel1.TabIndex = 0;
            // 
            // medicalNavigator
            // 
            this.medicalNavigator.AllowTabFocus = false;
            // 
            // 
            // 
            this.medicalNavigator.Bar.BarMultiline = ComponentFactory.Krypton.Navigator.BarMultiline.Multiline;
            this.medicalNavigator.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.medicalNavigator.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            // 
            // medicalNavigator.Button
            // 
            this.medicalNavigator.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.medicalNavigator.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.RemovePage;
            this.medicalNavigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.medicalNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.medicalNavigator.Location = new System.Drawing.Point(0, 0);
            this.medicalNavigator.Name = "medicalNavigator";
            this.medicalNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.longTermDiseasesPage,
            this.familyPage,
            this.icd9Page,
            this.medsPage,
            this.examinationsPage,
            this.allergyPage,
            this.addictionsPage,
            this.printsPage,
            this.hospitalisationPage,
            this.consultPage,
            this.referralsPage});
            this.medicalNavigator.SelectedIndex = 10;
            this.medicalNavigator.Size = new System.Drawing.Size(979, 513);
            this.medicalNavigator.StateCommon.Panel.Color1 = System.Drawing.Color.White;
            this.medicalNavigator.StateCommon.Panel.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.medicalNavigator.TabIndex = 1;
            this.medicalNavigator.Text = "kryptonNavigator4";
            this.medicalNavigator.SelectedPageChanged += new System.EventHandler(this.medicalNavigator_SelectedPageChanged);
            this.medicalNavigator.Selecting += new System.EventHandler<ComponentFactory.Krypton.Navigator.KryptonPageCancelEventArgs>(this.medicalNavigator_Selecting);
            // 
            // longTermDiseasesPage
            // 
            this.longTermDiseasesPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.longTermDiseasesPage.Flags = 65535;
            this.longTermDiseasesPage.LastVisibleSet = true;
            this.longTermDiseasesPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.longTermDiseasesPage.Name = "longTermDiseasesPage";
            this.longTermDiseasesPage.Size = new System.Drawing.Size(977, 482);
            this.longTermDiseasesPage.Text = "Choroby";
            this.longTermDiseasesPage.ToolTipTitle = "Page ToolTip";
            this.longTermDiseasesPage.UniqueName = "88A8E278D917469188A8E278D9174691";
            // 
            // familyPage
            // 
            this.familyPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.familyPage.Flags = 65535;
            this.familyPage.LastVisibleSet = true;
            this.familyPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.familyPage.Name = "familyPage";
            this.familyPage.Padding = new System.Windows.Forms.Padding(3);
            this.familyPage.Size = new System.Drawing.Size(977, 482);
            this.familyPage.Text = "Wywiad rodzinny";
            this.familyPage.ToolTipTitle = "Page ToolTip";
            this.familyPage.UniqueName = "3A12EF31AFC7495C3A12EF31AFC7495C";
            // 
            // icd9Page
            // 
            this.icd9Page.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.icd9Page.Flags = 65535;
            this.icd9Page.LastVisibleSet = true;
            this.icd9Page.MinimumSize = new System.Drawing.Size(50, 50);
            this.icd9Page.Name = "icd9Page";
            this.icd9Page.Size = new System.Drawing.Size(977, 482);
            this.icd9Page.Text = "Procedury ICD-9";
            this.icd9Page.ToolTipTitle = "Page ToolTip";
            this.icd9Page.UniqueName = "4242B2F269474FB64242B2F269474FB6";
            // 
            // medsPage
            // 
            this.medsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.medsPage.Flags = 65535;
            this.medsPage.LastVisibleSet = true;
            this.medsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.medsPage.Name = "medsPage";
            this.medsPage.Size = new System.Drawing.Size(977, 453);
            this.medsPage.Text = "Leki";
            this.medsPage.ToolTipTitle = "Page ToolTip";
            this.medsPage.UniqueName = "EF7CFEE1287F4691EF7CFEE1287F4691";
            // 
            // examinationsPage
            // 
            this.examinationsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.examinationsPage.Flags = 65535;
            this.examinationsPage.LastVisibleSet = true;
            this.examinationsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.examinationsPage.Name = "examinationsPage";
            this.examinationsPage.Size = new System.Drawing.Size(977, 482);
            this.examinationsPage.Text = "Badania";
            this.examinationsPage.ToolTipTitle = "Page ToolTip";
            this.examinationsPage.UniqueName = "B0B5FAAA3632421BB0B5FAAA3632421B";
            // 
            // allergyPage
            // 
            this.allergyPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.allergyPage.Flags = 65535;
            this.allergyPage.LastVisibleSet = true;
            this.allergyPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.allergyPage.Name = "allergyPage";
            this.allergyPage.Size = new System.Drawing.Size(977, 482);
            this.allergyPage.Text = "Uczulenia";
            this.allergyPage.ToolTipTitle = "Page ToolTip";
            this.allergyPage.UniqueName = "4E3F3F38B60E46144E3F3F38B60E4614";
            // 
            // addictionsPage
            // 
            this.addictionsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.addictionsPage.Flags = 65535;
            this.addictionsPage.LastVisibleSet = true;
            this.addictionsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.addictionsPage.Name = "addictionsPage";
            this.addictionsPage.Size = new System.Drawing.Size(977, 482);
            this.addictionsPage.Text = "Nałogi";
            this.addictionsPage.ToolTipTitle = "Page ToolTip";
            this.addictionsPage.UniqueName = "5B28A7565E8F44BB5B28A7565E8F44BB";
            // 
            // printsPage
            // 
            this.printsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.printsPage.Flags = 65535;
            this.printsPage.LastVisibleSet = true;
            this.printsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.printsPage.Name = "printsPage";
            this.printsPage.Size = new System.Drawing.Size(977, 482);
            this.printsPage.Text = "Historia druków";
            this.printsPage.ToolTipTitle = "Page ToolTip";
            this.printsPage.UniqueName = "033CFA970A254D34033CFA970A254D34";
            // 
            // hospitalisationPage
            // 
            this.hospitalisationPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.hospitalisationPage.Flags = 65535;
            this.hospitalisationPage.LastVisibleSet = true;
            this.hospitalisationPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.hospitalisationPage.Name = "hospitalisationPage";
            this.hospitalisationPage.Size = new System.Drawing.Size(977, 482);
            this.hospitalisationPage.Text = "Hospitalizacje";
            this.hospitalisationPage.ToolTipTitle = "Page ToolTip";
            this.hospitalisationPage.UniqueName = "F77E7D1F45C54A1CF77E7D1F45C54A1C";
            // 
            // consultPage
            // 
            this.consultPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.consultPage.Flags = 65535;
            this.consultPage.LastVisibleSet = true;
            this.consultPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.consultPage.Name = "consultPage";
            this.consultPage.Size = new System.Drawing.Size(977, 482);
            this.consultPage.Text = "Konsultacje";
            this.consultPage.ToolTipTitle = "Page ToolTip";
            this.consultPage.UniqueName = "11BF93F37BFB451711BF93F37BFB4517";
            // 
            // referralsPage
            // 
            this.referralsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.referralsPage.Flags = 65534;
            this.referralsPage.LastVisibleSet = true;
            this.referralsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.referralsPage.Name = "referralsPage";
            this.referralsPage.Size = new System.Drawing.Size(977, 453);
            this.referralsPage.Text = "Skierowania";
            this.referralsPage.ToolTipTitle = "Skierowania";
            this.referralsPage.UniqueName = "686D6BE787F34A89DB9E96C9FD0E0568";
            // 
            // PatientMedicalData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel1);
            this.Name = "PatientMedicalData";
            this.Size = new System.Drawing.Size(979, 513);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.medicalNavigator)).EndInit();
            this.medicalNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.longTermDiseasesPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.familyPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icd9Page)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.medsPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.examinationsPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allergyPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addictionsPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printsPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hospitalisationPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.consultPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.referralsPage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultNavigator medicalNavigator;
        private ComponentFactory.Krypton.Navigator.KryptonPage longTermDiseasesPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage familyPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage icd9Page;
        private ComponentFactory.Krypton.Navigator.KryptonPage medsPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage examinationsPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage allergyPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage addictionsPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage printsPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage hospitalisationPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage consultPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage referralsPage;
    }
}
