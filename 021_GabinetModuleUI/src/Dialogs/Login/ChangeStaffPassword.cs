/*
 * Shows a dialog that either changes an existing staff member's password or creates the first
 * login. ShowEditDialog stores the staff ID, fills the disabled login box from StaffManager and
 * shows the dialog. ShowFirstLoginDialog enables the login box and relabels the dialog, leaving
 * the ID at 0. Both paths share one OK handler that checks the input with PasswordValidator and
 * then branches on the ID. On success it sets DialogResult to OK and closes, and after a
 * first-login creation it exposes the new credentials through read-only properties.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects;
using GabinetModule.Managers;
using PluginBase;
using System.Drawing;
using GabinetDAO.DataManagers.StafDataManagers;
using Validators_MP;
using GabinetDAO;

namespace GabinetModule.UI.Dialogs.Login
{
    public class ChangeStaffPassword : UIBaseDialog
    {
        /// <summary>
        /// Stays 0 unless ShowEditDialog sets it. The OK handler treats any value above 0 as edit
        /// mode and anything else as first-login mode.
        /// </summary>
        private int _staffID;
        /// <summary>
        /// Assigned only after a successful first-login creation and null otherwise, so callers
        /// should read Login, Password and Server after ShowFirstLoginDialog returns OK.
        /// </summary>
        private string _login, _pass, _server;

        private IContainer components;
        private KryptonTextBox newPasswordConfTextBox;
        private KryptonTextBox newPasswordTextBox;
        private KryptonTextBox loginTextBox;
        private KryptonBorderEdge kryptonBorderEdge1;
        private KryptonBorderEdge kryptonBorderEdge2;
        private KryptonPanel kryptonPanel1;
        private DefaultLabel defaultLabel2;
        private PictureBox pictureBox1;
        
        public ChangeStaffPassword()
        {
            InitializeComponent();

            // The handler stays subscribed after a failed check, so the user can correct the input
            // and press OK again.
            OnOKButtonClicked += ChangePassword_OnOKButtonClicked;
        }

        public DialogResult ShowEditDialog(int staffID)
        {
            // Must be set before loadData, which looks up the login for this ID.
            _staffID = staffID;
            loadData();
            return ShowDialog();
        }

        private void loadData()
        {
            loginTextBox.Text = StaffManager.GetLogin(_staffID);
        }

        public DialogResult ShowFirstLoginDialog()
        {
            // InitializeComponent disables the login box, so this mode re-enables it to let a new
            // name be typed.
            loginTextBox.ReadOnly = false;
            loginTextBox.Enabled = true;
            okButton.Text = "Utwórz";
            DialogTitle = "Pierwszy login";
            Title = "Utwórz pierwszy login";
            AdditionalInformations = "Wprowadź informacje, które będą służyć do logowania.";

            return ShowDialog();
        }

        public string Login
        {
            get { return _login; }
        }

        public string Password
        {
            get { return _pass; }
        }

        public string Server
        {
            get { return _server; }
        }

        private void ChangePassword_OnOKButtonClicked()
        {
            // The login is checked only in first-login mode, because in edit mode it is loaded and
            // cannot be edited.
            if (_staffID <= 0 && string.IsNullOrEmpty(loginTextBox.Text))
            {
                MpMessageBox.Show("Niepoprawne nazwa loginu");
                return;
            }

            // Each failing result shows a message and returns with the dialog still open. Only the
            // default branch writes to the database.
            switch (PasswordValidator.IsCorrectPassword(newPasswordTextBox.Text, newPasswordConfTextBox.Text))
            {
                case PasswordValidator.PasswordValidationsResult.NewPasswordEmpty:
                    MpMessageBox.Show("Niepoprawne nowe hasło");
                    return;
                case PasswordValidator.PasswordValidationsResult.NewPasswordInvalidLength:
                    MpMessageBox.Show("Hasło musi mieć co najmniej 8 znaków");
                    return;
                case PasswordValidator.PasswordValidationsResult.PasswordContainsOnlyDigitsOrLetter:
                    MpMessageBox.Show("Hasło musi zawierać zarówno litery jak i cyfry");
                    return;
                case PasswordValidator.PasswordValidationsResult.PasswordConfirmationEmpty:
                    MpMessageBox.Show("Niepoprawne potwierdzenie nowego hasła");
                    return;
                case PasswordValidator.PasswordValidationsResult.NewPasswordNotEqualsWithPasswordConfirmation:
                    MpMessageBox.Show("Nowe hasło i potwierdzenie hasła są różne");
                    return;
                default:
                    // A positive ID changes the password using the current connection string.
                    // Otherwise the first user is created on the SQLBackup instance.
                    if (_staffID > 0)
                    {
                        if (DatabaseUsersManager.ChangePassword(_staffID, newPasswordTextBox.Text, ContextManager.ConnectionString))
                        {
                            // Unsubscribing before Close stops the handler from running again on
                            // this instance once it has succeeded.
                            OnOKButtonClicked -= ChangePassword_OnOKButtonClicked;
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else
                            MpMessageBox.Show("Nie udało się zmienić hasła");
                    }
                    else
                    {
                        if (DatabaseUsersManager.AddFirstUserToDatabase(loginTextBox.Text, newPasswordTextBox.Text, "sa", "<sa-password>", SQLBackup.SQL_BACKUP_INSTANCE, true))
                        {
                            // Credentials are cached only after creation succeeds, so a failed
                            // attempt leaves the properties null.
                            _login = loginTextBox.Text;
                            _pass = newPasswordTextBox.Text;
                            _server = SQLBackup.SQL_BACKUP_INSTANCE;
                            ProfilesStore.GetProfilesStore().HasGabonetConfig = true;

                            OnOKButtonClicked -= ChangePassword_OnOKButtonClicked;
                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        else
                            MpMessageBox.Show("Nie udało się utworzyć pierwszego loginu");
                    }
                    
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The shown code never assigns components, so this null check is what lets Dispose
            // skip it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies the edit-mode texts that ShowFirstLoginDialog later overrides. It limits all
        /// three boxes to 20 characters and masks both password boxes with '*'.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ChangeStaffPassword));
            DefaultLabel confirmPasswordLabel;
            DefaultLabel newPasswordLabel;
            DefaultLabel loginLabel;
            ControlSettings controlSettings = new ControlSettings();
            this.newPasswordConfTextBox = new KryptonTextBox();
            this.newPasswordTextBox = new KryptonTextBox();
            this.loginTextBox = new KryptonTextBox();
            this.kryptonBorderEdge1 = new KryptonBorderEdge();
            this.kryptonBorderEdge2 = new KryptonBorderEdge();
            this.kryptonPanel1 = new KryptonPanel();
            this.defaultLabel2 = new DefaultLabel();
            this.pictureBox1 = new PictureBox();
            confirmPasswordLabel = new DefaultLabel();
            newPasswordLabel = new DefaultLabel();
            loginLabel = new DefaultLabel();
            ((ISupportInitialize)(this.mainPicture)).BeginInit();
            ((ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new Size(89, 26);
            this.titleLabel.Values.Text = "Zmiana hasła";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new Point(321, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = AnchorStyles.Top;
            this.cancelButton.Location = new Point(10, 156);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = AnchorStyles.Left;
            this.okButton.Location = new Point(293, 156);
            this.okButton.Values.Text = "Zmień";
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.FixedPanel = FixedPanel.None;
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonPanel1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonBorderEdge2);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.newPasswordConfTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(confirmPasswordLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.newPasswordTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(newPasswordLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.loginTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(loginLabel);
            this.kryptonSplitContainer2.Panel1.PanelBackStyle = PaletteBackStyle.ControlClient;
            this.kryptonSplitContainer2.Panel1MinSize = 120;
            this.kryptonSplitContainer2.Size = new Size(393, 241);
            this.kryptonSplitContainer2.SplitterDistance = 63;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new Size(393, 303);
            // 
            // kryptonLabel4
            // 
            confirmPasswordLabel.ControlCode = null;
            confirmPasswordLabel.Location = new Point(33, 85);
            confirmPasswordLabel.Name = "kryptonLabel4";
            confirmPasswordLabel.Size = new Size(100, 20);
            confirmPasswordLabel.TabIndex = 14;
            confirmPasswordLabel.Values.Text = "Potwierdź hasło:";
            // 
            // kryptonLabel3
            // 
            newPasswordLabel.ControlCode = null;
            newPasswordLabel.Location = new Point(33, 59);
            newPasswordLabel.Name = "kryptonLabel3";
            newPasswordLabel.Size = new Size(78, 20);
            newPasswordLabel.TabIndex = 12;
            newPasswordLabel.Values.Text = "Nowe hasło:";
            // 
            // kryptonLabel1
            // 
            loginLabel.ControlCode = null;
            loginLabel.Location = new Point(32, 14);
            loginLabel.Name = "kryptonLabel1";
            loginLabel.Size = new Size(44, 20);
            loginLabel.TabIndex = 8;
            loginLabel.Values.Text = "Login:";
            // 
            // newPasswordConfTextBox
            // 
            this.newPasswordConfTextBox.Location = new Point(167, 85);
            this.newPasswordConfTextBox.MaxLength = 20;
            this.newPasswordConfTextBox.Name = "newPasswordConfTextBox";
            this.newPasswordConfTextBox.PasswordChar = '*';
            this.newPasswordConfTextBox.Size = new Size(185, 20);
            this.newPasswordConfTextBox.TabIndex = 15;
            // 
            // newPasswordTextBox
            // 
            this.newPasswordTextBox.Location = new Point(167, 59);
            this.newPasswordTextBox.MaxLength = 20;
            this.newPasswordTextBox.Name = "newPasswordTextBox";
            this.newPasswordTextBox.PasswordChar = '*';
            this.newPasswordTextBox.Size = new Size(185, 20);
            this.newPasswordTextBox.TabIndex = 13;
            // 
            // loginTextBox
            // 
            this.loginTextBox.Enabled = false;
            this.loginTextBox.Location = new Point(167, 14);
            this.loginTextBox.MaxLength = 20;
            this.loginTextBox.Name = "loginTextBox";
            this.loginTextBox.Size = new Size(185, 20);
            this.loginTextBox.TabIndex = 9;
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = DockStyle.Bottom;
            this.kryptonBorderEdge1.Location = new Point(0, 119);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new Size(540, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = DockStyle.Top;
            this.kryptonBorderEdge2.Location = new Point(0, 0);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new Size(540, 1);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.defaultLabel2);
            this.kryptonPanel1.Controls.Add(this.pictureBox1);
            this.kryptonPanel1.Location = new Point(10, 123);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = PaletteBackStyle.ControlClient;
            this.kryptonPanel1.Size = new Size(380, 76);
            this.kryptonPanel1.TabIndex = 16;
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new Point(28, 0);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new Size(345, 68);
            this.defaultLabel2.TabIndex = 1;
            this.defaultLabel2.Values.Text = resources.GetString("defaultLabel2.Values.Text");
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(1, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(20, 20);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // ChangeStaffPassword
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(393, 303);
            controlSettings.AccessAction1Description = null;
            controlSettings.AccessAction1Rights = null;
            controlSettings.AccessAction2Description = null;
            controlSettings.AccessAction2Rights = null;
            controlSettings.AccessAction3Description = null;
            controlSettings.AccessAction3Rights = null;
            controlSettings.VisibleRights = null;
            this.ControlSettingsObject = controlSettings;
            this.DialogTitle = "Edycja personelu";
            this.Image = ((Image)(resources.GetObject("$this.Image")));
            this.Name = "ChangeStaffPassword";
            this.OKButtonText = "Zmień";
            this.Text = "Edycja personelu";
            this.Title = "Zmiana hasła";
            ((ISupportInitialize)(this.mainPicture)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
