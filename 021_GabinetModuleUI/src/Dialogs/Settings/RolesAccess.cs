/*
 * Lets a user edit access rights for four roles, each on its own navigator tab holding a
 * RoleAccess control. ShowEditDialog loads every control with a fixed group code, optionally
 * selecting the tab for a given code first, then shows the dialog modally. OK saves the four
 * controls in turn and closes with OK only when every save succeeds; otherwise an error box
 * appears and the dialog stays open. The OK and closing handlers are detached when the form closes
 * and reattached on the next showing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects;
using GabinetModule.UI.Controls;
using GabinetModule.UI.Controls.Settings;

namespace GabinetModule.UI.Dialogs.Settings
{
    /// <summary>
    /// Okno wyświetlaj¹ce ustawiania uprawnieñ dla poszczególnych rol
    /// </summary>
    public class RolesAccess : UIBaseDialog
    {
        #region Pola

        private IContainer components;
        private DefaultNavigator mainNavigator;
        private KryptonPage doctorPage;
        private KryptonPage nursePage;
        private KryptonPage recPage;
        private KryptonPage adminPage;
        /// <summary>
        /// Each RoleAccess is loaded with the group code that ShowCorrectTab maps to its page, from
        /// "1" for doctorPage to "4" for adminPage.
        /// </summary>
        private RoleAccess doctorAccess;
        private RoleAccess nurseAccess;
        private RoleAccess recAccess;
        private RoleAccess adminAccess;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Tworzy okno RolesAccess
        /// </summary>
        public RolesAccess()
        {
            InitializeComponent();
            // ShowEditDialog removes and re-adds this subscription, so the first showing still has
            // exactly one.
            OnOKButtonClicked += RolesAccess_OnOKButtonClicked;
        }

        #endregion

        #region Metody

        /// <summary>
        /// Wyœwietla okno edycji uprawnieñ.
        /// </summary>
        /// <returns>Klikniêty przyciski</returns>
        public DialogResult ShowEditDialog()
        {
            LoadGroups();
            // Handlers are detached on closing, so they are attached again for every showing.
            FormClosing -= RolesAccess_FormClosing;
            FormClosing += RolesAccess_FormClosing;
            // Removing first keeps the handler from running twice while the constructor's
            // subscription is still attached, as on the first showing.
            OnOKButtonClicked -= RolesAccess_OnOKButtonClicked;
            OnOKButtonClicked += RolesAccess_OnOKButtonClicked;
            return (ShowDialog());
        }

        /// <summary>
        /// Wyœwietla okno edycji uprawnieñ.
        /// </summary>
        /// <returns>Klikniêty przyciski</returns>
        public DialogResult ShowEditDialog(string groupCode)
        {
            // The tab is chosen before data loads; an unmatched code keeps the current selection,
            // initially the first tab.
            ShowCorrectTab(groupCode);
            return ShowEditDialog();
        }
        #endregion

        #region Metody prywatne

        /// <summary>
        /// Metoda obs³uguj¹ca zdarzenie klikniêcia przycisku OK
        /// </summary>
        private void RolesAccess_OnOKButtonClicked()
        {
            // The && chain stops at the first failed save, so later roles are not saved, and roles
            // saved before the failure stay saved because nothing here undoes them.
            if (doctorAccess.SaveChanges() &&
                nurseAccess.SaveChanges() &&
                recAccess.SaveChanges() &&
                adminAccess.SaveChanges())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // The form is not closed, so the user can correct the rights and press OK again.
                MpMessageBox.ShowError("Błąd podczas zapisywania zmian");
            }
        }

        /// <summary>
        /// £aduje grupy na poszczególnych zak³adkach
        /// </summary>
        private void LoadGroups()
        {
            // These codes must match the cases in ShowCorrectTab.
            doctorAccess.LoadData("1");
            nurseAccess.LoadData("2");
            recAccess.LoadData("3");
            adminAccess.LoadData("4");
        }

        private void ShowCorrectTab(string groupCode)
        {
            // There is no default branch: null or any other code changes nothing.
            switch (groupCode)
            {
                case "1":
                    mainNavigator.SelectedPage = doctorPage;
                    break;
                case "2":
                    mainNavigator.SelectedPage = nursePage;
                    break;
                case "3":
                    mainNavigator.SelectedPage = recPage;
                    break;
                case "4":
                    mainNavigator.SelectedPage = adminPage;
                    break;
            }
        }

        /// <summary>
        /// Metoda obs³uguj¹ca zdarzenie zamkniêcia formatki RolesAccess
        /// </summary>
        private void RolesAccess_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaches the handlers attached in the constructor and the designer; ShowEditDialog
            // attaches them again for the next showing.
            FormClosing -= RolesAccess_FormClosing;
            OnOKButtonClicked -= RolesAccess_OnOKButtonClicked;
        }

        /// <summary>
        /// Czyœci zasoby u¿ywane przez Dispose.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Kod projektanta

        /// <summary>
        /// Besides building the four pages, this attaches RolesAccess_FormClosing, which the
        /// closing handler later removes.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RolesAccess));
            ControlSettings controlSettings1 = new ControlSettings();
            ControlSettings controlSettings2 = new ControlSettings();
            ControlSettings controlSettings3 = new ControlSettings();
            ControlSettings controlSettings4 = new ControlSettings();
            ControlSettings controlSettings5 = new ControlSettings();
            this.mainNavigator = new DefaultNavigator();
            this.doctorPage = new KryptonPage();
            this.doctorAccess = new RoleAccess();
            this.nursePage = new KryptonPage();
            this.nurseAccess = new RoleAccess();
            this.recPage = new KryptonPage();
            this.recAccess = new RoleAccess();
            this.adminPage = new KryptonPage();
            this.adminAccess = new RoleAccess();
            ((ISupportInitialize)(this.mainPicture)).BeginInit();
            ((ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.mainNavigator)).BeginInit();
            this.mainNavigator.SuspendLayout();
            ((ISupportInitialize)(this.doctorPage)).BeginInit();
            this.doctorPage.SuspendLayout();
            ((ISupportInitialize)(this.nursePage)).BeginInit();
            this.nursePage.SuspendLayout();
            ((ISupportInitialize)(this.recPage)).BeginInit();
            this.recPage.SuspendLayout();
            ((ISupportInitialize)(this.adminPage)).BeginInit();
            this.adminPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new Size(6, 2);
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new Size(250, 26);
            this.titleLabel.Values.Text = "Edycja uprawnień dla poszczególnych ról";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((Image)(resources.GetObject("mainPicture.Image")));
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = AnchorStyles.Top;
            this.cancelButton.Location = new Point(10, 5);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = AnchorStyles.Top;
            this.okButton.Location = new Point(473, 5);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.mainNavigator);
            // 
            // mainNavigator
            // 
            this.mainNavigator.AllowTabFocus = false;
            this.mainNavigator.Bar.TabBorderStyle = TabBorderStyle.OneNote;
            this.mainNavigator.Bar.TabStyle = TabStyle.OneNote;
            this.mainNavigator.Button.CloseButtonDisplay = ButtonDisplay.Hide;
            this.mainNavigator.Button.ContextButtonDisplay = ButtonDisplay.Hide;
            this.mainNavigator.Button.NextButtonDisplay = ButtonDisplay.Hide;
            this.mainNavigator.Button.PreviousButtonDisplay = ButtonDisplay.Hide;
            this.mainNavigator.Dock = DockStyle.Fill;
            this.mainNavigator.Location = new Point(0, 0);
            this.mainNavigator.Name = "mainNavigator";
            this.mainNavigator.Pages.AddRange(new KryptonPage[] {
            this.doctorPage,
            this.nursePage,
            this.recPage,
            this.adminPage});
            this.mainNavigator.SelectedIndex = 0;
            this.mainNavigator.Size = new Size(573, 418);
            this.mainNavigator.TabIndex = 3;
            this.mainNavigator.Text = "kryptonNavigator1";
            // 
            // doctorPage
            // 
            this.doctorPage.AutoHiddenSlideSize = new Size(200, 200);
            this.doctorPage.Controls.Add(this.doctorAccess);
            this.doctorPage.Flags = 65534;
            this.doctorPage.LastVisibleSet = true;
            this.doctorPage.MinimumSize = new Size(50, 50);
            this.doctorPage.Name = "doctorPage";
            this.doctorPage.Size = new Size(571, 387);
            this.doctorPage.Text = "Lekarz";
            this.doctorPage.ToolTipTitle = "Page ToolTip";
            this.doctorPage.UniqueName = "45B054F73A524E7E45B054F73A524E7E";
            // 
            // doctorAccess
            // 
            this.doctorAccess.BackColor = Color.Transparent;
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.doctorAccess.ControlSettingsObject = controlSettings1;
            this.doctorAccess.Dock = DockStyle.Fill;
            this.doctorAccess.Location = new Point(0, 0);
            this.doctorAccess.Name = "doctorAccess";
            this.doctorAccess.Size = new Size(571, 387);
            this.doctorAccess.TabIndex = 0;
            // 
            // nursePage
            // 
            this.nursePage.AutoHiddenSlideSize = new Size(200, 200);
            this.nursePage.Controls.Add(this.nurseAccess);
            this.nursePage.Flags = 65534;
            this.nursePage.LastVisibleSet = true;
            this.nursePage.MinimumSize = new Size(50, 50);
            this.nursePage.Name = "nursePage";
            this.nursePage.Size = new Size(571, 383);
            this.nursePage.Text = "Pielęgniarka/położna";
            this.nursePage.ToolTipTitle = "Page ToolTip";
            this.nursePage.UniqueName = "E87FAFCE5E55465BE87FAFCE5E55465B";
            // 
            // nurseAccess
            // 
            this.nurseAccess.BackColor = Color.Transparent;
            controlSettings2.AccessAction1Description = null;
            controlSettings2.AccessAction1Rights = null;
            controlSettings2.AccessAction2Description = null;
            controlSettings2.AccessAction2Rights = null;
            controlSettings2.AccessAction3Description = null;
            controlSettings2.AccessAction3Rights = null;
            controlSettings2.VisibleRights = null;
            this.nurseAccess.ControlSettingsObject = controlSettings2;
            this.nurseAccess.Dock = DockStyle.Fill;
            this.nurseAccess.Location = new Point(0, 0);
            this.nurseAccess.Name = "nurseAccess";
            this.nurseAccess.Size = new Size(571, 383);
            this.nurseAccess.TabIndex = 0;
            // 
            // recPage
            // 
            this.recPage.AutoHiddenSlideSize = new Size(200, 200);
            this.recPage.Controls.Add(this.recAccess);
            this.recPage.Flags = 65534;
            this.recPage.LastVisibleSet = true;
            this.recPage.MinimumSize = new Size(50, 50);
            this.recPage.Name = "recPage";
            this.recPage.Size = new Size(571, 383);
            this.recPage.Text = "Recepcjonista";
            this.recPage.ToolTipTitle = "Page ToolTip";
            this.recPage.UniqueName = "08E1962826E14B6908E1962826E14B69";
            // 
            // recAccess
            // 
            this.recAccess.BackColor = Color.Transparent;
            controlSettings3.AccessAction1Description = null;
            controlSettings3.AccessAction1Rights = null;
            controlSettings3.AccessAction2Description = null;
            controlSettings3.AccessAction2Rights = null;
            controlSettings3.AccessAction3Description = null;
            controlSettings3.AccessAction3Rights = null;
            controlSettings3.VisibleRights = null;
            this.recAccess.ControlSettingsObject = controlSettings3;
            this.recAccess.Dock = DockStyle.Fill;
            this.recAccess.Location = new Point(0, 0);
            this.recAccess.Name = "recAccess";
            this.recAccess.Size = new Size(571, 383);
            this.recAccess.TabIndex = 0;
            // 
            // adminPage
            // 
            this.adminPage.AutoHiddenSlideSize = new Size(200, 200);
            this.adminPage.Controls.Add(this.adminAccess);
            this.adminPage.Flags = 65534;
            this.adminPage.LastVisibleSet = true;
            this.adminPage.MinimumSize = new Size(50, 50);
            this.adminPage.Name = "adminPage";
            this.adminPage.Size = new Size(571, 383);
            this.adminPage.Text = "Administrator";
            this.adminPage.ToolTipTitle = "Page ToolTip";
            this.adminPage.UniqueName = "D335B6E6BED743CFD335B6E6BED743CF";
            // 
            // adminAccess
            // 
            this.adminAccess.BackColor = Color.Transparent;
            controlSettings4.AccessAction1Description = null;
            controlSettings4.AccessAction1Rights = null;
            controlSettings4.AccessAction2Description = null;
            controlSettings4.AccessAction2Rights = null;
            controlSettings4.AccessAction3Description = null;
            controlSettings4.AccessAction3Rights = null;
            controlSettings4.VisibleRights = null;
            this.adminAccess.ControlSettingsObject = controlSettings4;
            this.adminAccess.Dock = DockStyle.Fill;
            this.adminAccess.Location = new Point(0, 0);
            this.adminAccess.Name = "adminAccess";
            this.adminAccess.Size = new Size(571, 383);
            this.adminAccess.TabIndex = 0;
            // 
            // RolesAccess
            // 
            this.AdditionalInformations = "";
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(573, 520);
            controlSettings5.AccessAction1Description = null;
            controlSettings5.AccessAction1Rights = null;
            controlSettings5.AccessAction2Description = null;
            controlSettings5.AccessAction2Rights = null;
            controlSettings5.AccessAction3Description = null;
            controlSettings5.AccessAction3Rights = null;
            controlSettings5.VisibleRights = null;
            this.ControlSettingsObject = controlSettings5;
            this.DialogTitle = "Edycja uprawnień";
            this.Name = "RolesAccess";
            this.Text = "Edycja uprawnień";
            this.Title = "Edycja uprawnień dla poszczególnych ról";
            this.FormClosing += new FormClosingEventHandler(this.RolesAccess_FormClosing);
            ((ISupportInitialize)(this.mainPicture)).EndInit();
            ((ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.mainNavigator)).EndInit();
            this.mainNavigator.ResumeLayout(false);
            ((ISupportInitialize)(this.doctorPage)).EndInit();
            this.doctorPage.ResumeLayout(false);
            ((ISupportInitialize)(this.nursePage)).EndInit();
            this.nursePage.ResumeLayout(false);
            ((ISupportInitialize)(this.recPage)).EndInit();
            this.recPage.ResumeLayout(false);
            ((ISupportInitialize)(this.adminPage)).EndInit();
            this.adminPage.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
