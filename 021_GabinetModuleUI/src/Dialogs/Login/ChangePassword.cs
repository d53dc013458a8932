/*
 * A modal dialog in which a staff member changes their own password. ShowEditDialog looks up the
 * login for the given staff ID, shows it read-only and opens the dialog. The OK handler first
 * requires a non-empty current password. It then passes the new password and its confirmation to a
 * validator and shows a message for the first failure it reports. Otherwise it asks the database
 * users manager to change the password, and the dialog closes with OK only when that call
 * succeeds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO;
using GabinetDAO.UIObjects;
using GabinetDAO.DataManagers.StafDataManagers;

namespace GabinetModule.UI.Dialogs.Login
{
    public class ChangePassword : UIBaseDialog
    {
        /// <summary>
        /// Set by ShowEditDialog before the dialog opens, and sent with the passwords to
        /// ChangeMyPassword.
        /// </summary>
        private int _staffID;
        private string _login;

        #region IDisposable
        private IContainer components;
        #endregion IDisposable

        #region Controls
        private KryptonTextBox newPasswordConfTextBox;
        private KryptonTextBox newPasswordTextBox;
        private KryptonTextBox currentPasswordTextBox;
        private KryptonTextBox loginTextBox;
        private KryptonBorderEdge kryptonBorderEdge1;
        private KryptonBorderEdge kryptonBorderEdge2;
        #endregion Controls

        #region Constructors

        public ChangePassword()
        {
            InitializeComponent();
            OnOKButtonClicked += ChangePassword_OnOKButtonClicked;
        }

        #endregion Constructors

        #region Public methods

        /// <summary>
        /// Sets the staff ID and login before showing the dialog, so callers should open the dialog
        /// this way rather than with a plain ShowDialog.
        /// </summary>
        public DialogResult ShowEditDialog(int staffID)
        {
            _login = StaffManager.GetLogin(staffID);

            _staffID = staffID;
            loadData();
            return ShowDialog();
        }

        public string NewPassword
        {
            get { return newPasswordTextBox.Text; }
        }

        /// <summary>
        /// Each failed check shows a message and returns, leaving the dialog open so the user can
        /// correct the input.
        /// </summary>
        private void ChangePassword_OnOKButtonClicked()
        {
            if (String.IsNullOrEmpty(currentPasswordTextBox.Text))
            {
                MpMessageBox.Show("Niepoprawne aktualne hasło");
                return;
            }

            // Validator results not listed here fall through to the database call, so only these
            // five cases block the change.
            switch (Validators_MP.PasswordValidator.IsCorrectPassword(newPasswordTextBox.Text, newPasswordConfTextBox.Text))
            {
                case Validators_MP.PasswordValidator.PasswordValidationsResult.NewPasswordEmpty: 
                    
                    MpMessageBox.Show("Niepoprawne nowe hasło");
                    return;
                case Validators_MP.PasswordValidator.PasswordValidationsResult.NewPasswordInvalidLength: 
                    
                    MpMessageBox.Show("Hasło musi mieć co najmniej 8 znaków");
                    return;
                case Validators_MP.PasswordValidator.PasswordValidationsResult.PasswordContainsOnlyDigitsOrLetter:
                    
                    MpMessageBox.Show("Hasło musi zawierać zarówno litery jak i cyfry");
                    return;
                        
                case Validators_MP.PasswordValidator.PasswordValidationsResult.PasswordConfirmationEmpty:
                    
                    MpMessageBox.Show("Niepoprawne potwierdzenie nowego hasła");
                    return;
                case Validators_MP.PasswordValidator.PasswordValidationsResult.NewPasswordNotEqualsWithPasswordConfirmation: 
                    
                    MpMessageBox.Show("Nowe hasło i potwierdzenie hasła są różne");
                    return;
            }

            // The handler detaches itself before Close, so it cannot run again on this instance
            // after a successful change.
            if (DatabaseUsersManager.ChangeMyPassword(currentPasswordTextBox.Text, newPasswordTextBox.Text, _staffID))
            {
                OnOKButtonClicked -= ChangePassword_OnOKButtonClicked;
                DialogResult = DialogResult.OK;
                Close();
            }
            else
                MpMessageBox.Show("Nie udało się zmienić hasła");

        }

        #endregion Public methods

        #region Private methods

        /// <summary>
        /// Relies on ShowEditDialog having set _login first; called from anywhere else, the login
        /// box would stay unfilled.
        /// </summary>
        private void loadData()
        {
            loginTextBox.Text = _login;
        }

        #endregion Private methods

        #region Auto-generated

        /// <summary>
        /// Disposes the designer component container when it exists, then lets the base dialog
        /// dispose the rest.
        /// </summary>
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
        /// The three password boxes are masked with '*' and, like the login box, accept at most 20
        /// characters; the login box is disabled, so it is for display only.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangePassword));
            this.newPasswordConfTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            renneMex.Controls.Controls.DefaultLabel defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.newPasswordTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            renneMex.Controls.Controls.DefaultLabel defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.currentPasswordTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            renneMex.Controls.Controls.DefaultLabel defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.loginTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            renneMex.Controls.Controls.DefaultLabel defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(89, 26);
            this.titleLabel.Values.Text = "Zmiana hasła";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(230, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(10, 136);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.okButton.Location = new System.Drawing.Point(202, 136);
            this.okButton.Values.Text = "Zmień";
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            // 
            // 
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonBorderEdge2);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.newPasswordConfTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(defaultLabel2);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.newPasswordTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(defaultLabel3);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.currentPasswordTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(defaultLabel4);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.loginTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(defaultLabel1);
            this.kryptonSplitContainer2.Panel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonSplitContainer2.Panel1MinSize = 20;
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(302, 202);
            this.kryptonSplitContainer2.SplitterDistance = 70;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(302, 264);
            // 
            // newPasswordConfTextBox
            // 
            this.newPasswordConfTextBox.Location = new System.Drawing.Point(138, 121);
            this.newPasswordConfTextBox.MaxLength = 20;
            this.newPasswordConfTextBox.Name = "newPasswordConfTextBox";
            this.newPasswordConfTextBox.PasswordChar = '*';
            this.newPasswordConfTextBox.Size = new System.Drawing.Size(152, 20);
            this.newPasswordConfTextBox.TabIndex = 15;
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 159);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(573, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(573, 1);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // defaultLabel2
            // 
            defaultLabel2.ControlCode = null;
            defaultLabel2.Location = new System.Drawing.Point(13, 121);
            defaultLabel2.Name = "kryptonLabel4";
            defaultLabel2.Size = new System.Drawing.Size(100, 20);
            defaultLabel2.TabIndex = 14;
            defaultLabel2.Values.Text = "Potwierdź hasło:";
            // 
            // newPasswordTextBox
            // 
            this.newPasswordTextBox.Location = new System.Drawing.Point(138, 95);
            this.newPasswordTextBox.MaxLength = 20;
            this.newPasswordTextBox.Name = "newPasswordTextBox";
            this.newPasswordTextBox.PasswordChar = '*';
            this.newPasswordTextBox.Size = new System.Drawing.Size(152, 20);
            this.newPasswordTextBox.TabIndex = 13;
            // 
            // defaultLabel3
            // 
            defaultLabel3.ControlCode = null;
            defaultLabel3.Location = new System.Drawing.Point(13, 95);
            defaultLabel3.Name = "kryptonLabel3";
            defaultLabel3.Size = new System.Drawing.Size(78, 20);
            defaultLabel3.TabIndex = 12;
            defaultLabel3.Values.Text = "Nowe hasło:";
            // 
            // currentPasswordTextBox
            // 
            this.currentPasswordTextBox.Location = new System.Drawing.Point(138, 51);
            this.currentPasswordTextBox.MaxLength = 20;
            this.currentPasswordTextBox.Name = "currentPasswordTextBox";
            this.currentPasswordTextBox.PasswordChar = '*';
            this.currentPasswordTextBox.Size = new System.Drawing.Size(152, 20);
            this.currentPasswordTextBox.TabIndex = 11;
            // 
            // defaultLabel4
            // 
            defaultLabel4.ControlCode = null;
            defaultLabel4.Location = new System.Drawing.Point(13, 51);
            defaultLabel4.Name = "kryptonLabel2";
            defaultLabel4.Size = new System.Drawing.Size(94, 20);
            defaultLabel4.TabIndex = 10;
            defaultLabel4.Values.Text = "Aktualne hasło:";
            // 
            // loginTextBox
            // 
            this.loginTextBox.Enabled = false;
            this.loginTextBox.Location = new System.Drawing.Point(138, 14);
            this.loginTextBox.MaxLength = 20;
            this.loginTextBox.Name = "loginTextBox";
            this.loginTextBox.Size = new System.Drawing.Size(152, 20);
            this.loginTextBox.TabIndex = 9;
            // 
            // defaultLabel1
            // 
            defaultLabel1.ControlCode = null;
            defaultLabel1.Location = new System.Drawing.Point(12, 14);
            defaultLabel1.Name = "kryptonLabel1";
            defaultLabel1.Size = new System.Drawing.Size(44, 20);
            defaultLabel1.TabIndex = 8;
            defaultLabel1.Values.Text = "Login:";
            // 
            // ChangePassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(302, 264);
            this.ControlSettingsObject = new GabinetDAO.UIObjects.ControlSettings { AccessAction1Description = null, AccessAction1Rights = null, AccessAction2Description = null, AccessAction2Rights = null, AccessAction3Description = null, AccessAction3Rights = null, VisibleRights = null };
            this.DialogTitle = "Edycja personelu";
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Name = "ChangePassword";
            this.OKButtonText = "Zmień";
            this.Text = "Edycja personelu";
            this.Title = "Zmiana hasła";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion Auto-generated
    }
}
