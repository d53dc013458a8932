/*
 * Login splash form shown at startup. It fades in and lets the user log in to a named profile with
 * a password, log in to the default profile, or create a new profile. It closes with
 * DialogResult.OK only after ProfilesStore.Login succeeds. ShowSplashDialog is the entry point and
 * skips the form entirely when a saved automatic default login succeeds. Splash_Shown fades the
 * form in and picks the layout by profile count, while OnClosing turns each close request into a
 * stepwise fade-out whose style depends on the timer interval set in the constructor.
 */
#region

using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using CommonModule;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using PluginBase;

#endregion

namespace LorveZo
{
    internal class Splash : KryptonForm
    {
        #region Private variables

        /// <summary>
        /// Window class style bit OR-ed into CreateParams so the borderless form gets a system drop
        /// shadow.
        /// </summary>
        private const int CS_DROPSHADOW = 0x00020000;
        private Timer _fadeTimer;
        /// <summary>
        /// Holds the DialogResult while OnClosing cancels a close to run the fade-out, because
        /// cancelling a modal form's close resets DialogResult to None; fadeoutTick puts it back
        /// before closing again.
        /// </summary>
        private DialogResult _closeResult = DialogResult.None;
        private int _fadeInTime;
        /// <summary>
        /// Milliseconds per fade step, about a twentieth of _fadeInTime; zero means Splash_Shown
        /// skips the fade-in.
        /// </summary>
        private int _fadeStep;
        /// <summary>
        /// Static handle on the live form, set in the constructor and cleared to null once the
        /// fade-out finishes and closing is allowed.
        /// </summary>
        internal static Splash _instance;
        private ProfilesStore _profilesStore;
        internal static System.Threading.Thread splashThread;

        #endregion

        #region Designer variables

        private KryptonTextBox loginBox;
        private KryptonTextBox passwordBox;
        private KryptonLabel kryptonLabel1;
        private KryptonLabel kryptonLabel2;
        private KryptonButton loginBtn;
        private System.ComponentModel.IContainer components;
        private KryptonButton loginToDefaultBtn;
        private KryptonButton createNewProfileBtn;
        private ToolTip toolTip1;
        private KryptonLabel mpLabel;
        private KryptonLabel versionLabel;
        private KryptonLabel exitLabel;
        private PictureBox pictureBox1;
        private KryptonCheckBox autoLoginCheckBox;
        private KryptonLabel sponsLabel;

        #endregion

        protected override CreateParams CreateParams
        {
            get
            {
                // Extends the base parameters rather than replacing them, so the styles Krypton
                // already sets are kept.
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }
        }

        #region Methods

        /// <summary>
        /// Exposes the style manager the constructor installs, so other code can reach the same
        /// palette.
        /// </summary>
        public static KryptonManager StyleManager
        {
            get { return KryptonPalletesManager.StyleManager; }
        }


        /************************
       *
       *Loads empendium and closes splashscreen if login and password are valid.
       *
       * */
        private void loadEmpendium()
        {
            

            // Checks the typed profile name and password; on success the name is saved so the
            // constructor can prefill it next start, and setting DialogResult to OK ends the modal
            // loop through OnClosing's fade-out.
            if (_profilesStore.Login(loginBox.Text, passwordBox.Text))
            {
                LorveZo.Properties.Settings.Default.Login = loginBox.Text;
                LorveZo.Properties.Settings.Default.Save();
                this.DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // On failure the form stays open with both fields intact for another try.
                MpMessageBox.Show("Podany login lub hasło są nieprawidłowe.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        #endregion


        public Splash(int fadeInTime)
        {
            
            AutoScaleMode = AutoScaleMode.Dpi;

            InitializeComponent();
            versionLabel.Text = "wersja " + Application.ProductVersion;
            if (components == null)
            {
                components = new System.ComponentModel.Container();
            }
            // The sponsor logo is assigned now but stays hidden until Splash_Shown reveals it
            // together with its label.
            if (ResourceManager.HasSponsoredLogo)
            { //jezeli jest wczytane logo sponsora licencji
                pictureBox1.Image = ResourceManager.GetLogo(); //ustaw na SplashScreenie
            }
            // Installs a new shared style manager with the Office 2010 Blue palette, replacing
            // whatever KryptonPalletesManager held before.
            KryptonPalletesManager.StyleManager = new KryptonManager(components)
            {
                GlobalPaletteMode = PaletteModeManager.Office2010Blue
            };
            _fadeTimer = new Timer(components);
            _instance = this;
            _fadeInTime = fadeInTime;
            // Starts fully transparent so nothing shows until Splash_Shown raises the opacity.
            _instance.Opacity = 0d;
            if (fadeInTime > 0)
            {
                // Twenty steps of 0.05 opacity span the fade time; for example fadeInTime 1000
                // gives a step, and a timer interval, of 50 ms.
                _fadeStep = Convert.ToInt32(Math.Round(fadeInTime / 20d));
                _instance._fadeTimer.Interval = _fadeStep;
            }
            else
            {
                // An interval of 1 is the marker OnClosing checks to close at once with no
                // fade-out.
                _instance._fadeTimer.Interval = 1;
            }
            loginBox.Text = Properties.Settings.Default.Login;

            StaticSplash.Fadeout();

        }

        #region Event handlers

        private void fadeoutTick(object sender, EventArgs e)
        {
            // Restores the result lost when OnClosing cancelled the close, so the caller of
            // ShowDialog still sees OK or Cancel.
            if (_closeResult != DialogResult.None)
            {
                DialogResult = _closeResult;
            }
            // Each tick re-enters OnClosing, which lowers the opacity by another 0.05 until it
            // reaches zero.
            Close();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            // Interval 1 means no fade was configured, so the close goes ahead immediately.
            if (_fadeTimer.Interval == 1)
            {
                e.Cancel = false;
            }
            else
            {
                // With other forms open the fade runs on the timer: the close is cancelled,
                // opacity drops one step, and the tick calls Close again; from full opacity about
                // twenty ticks pass before a call finds opacity 0 and lets the form close.
                if (Application.OpenForms.Count > 1)
                {
                    if (Opacity > 0d)
                    {
                        if (DialogResult != DialogResult.None)
                        {
                            _closeResult = DialogResult;
                        }
                        e.Cancel = true;
                        Opacity -= 0.05;
                        // Removing before adding keeps exactly one handler attached, even though
                        // this branch runs on every step.
                        _fadeTimer.Tick -= fadeoutTick;
                        _fadeTimer.Tick += fadeoutTick;
                        _fadeTimer.Start();
                    }
                    else
                    {
                        e.Cancel = false;
                        _fadeTimer.Stop();
                        _instance = null;
                    }
                }
                else if (Opacity > 0d)
                {
                    // With this as the only open form the fade runs inline: sleep one interval,
                    // lower the opacity, and call Close again for the next step.
                    System.Threading.Thread.Sleep(_fadeTimer.Interval);
                    _instance.Opacity -= 0.05;
                    Close();
                }
                else
                {
                    e.Cancel = false;
                    _instance = null;
                }
            }
        }



        #endregion

        /******************
         *    ShowSplashDialog - displays SplashScreen
         *    unless automatic login to the default profile is enabled and succeeds
         * 
         * */
        public DialogResult ShowSplashDialog()
        {
            try
            {
                // Auto-login is tried only when the defaultLogin profile setting is true, and it
                // uses the default profile with an empty password.
                _profilesStore = ProfilesStore.GetProfilesStore();
                if (ProfileSettings.GetBool("defaultLogin"))
                {
                    if (_profilesStore.Login(ProfilesStoreSettings.DEFAULT_PROFILE_NAME, ""))
                    {
                        Properties.Settings.Default.Login = ProfilesStoreSettings.DEFAULT_PROFILE_NAME;
                        Properties.Settings.Default.Save();
                        DialogResult = DialogResult.OK;
                        // Returns without ever showing the form; the saved login name is the same
                        // one loginToDefaultBtn_Click would leave.
                        return DialogResult.OK;
                    }
                }
            }
            catch
            {

            }
            // Reached when auto-login is off, fails or throws; any exception above is swallowed,
            // and the modal dialog blocks until a button, Escape or the exit label sets
            // DialogResult and closes.
            return this.ShowDialog();
        }



        private void loginBtn_Click(object sender, EventArgs e)
        {
            this.loadEmpendium();
        }

        #region Event handlers




        /**********************
         *
         *Fading in the SplashScreen for pleasure.
         *
         * */
        private void Splash_Shown(object sender, EventArgs e)
        {
            // No fade step means fade-in is off, so the form jumps straight to full opacity.
            if (_fadeStep <= 0)
            {
                _instance.Opacity = 1d;
            }
            int i = 0;
            // Steps the opacity while blocking the UI thread; with 1000 ms and 50 ms steps, i runs
            // 0, 50 … 1000, giving 21 steps, and the opacity is clamped at 1.
            while (_fadeStep > 0 && i <= _fadeInTime)
            {
                System.Threading.Thread.Sleep(_fadeStep);
                _instance.Opacity += 0.05;
                i += _fadeStep;
            }

            _profilesStore = ProfilesStore.GetProfilesStore();

            // With exactly one profile the simple layout is used: the auto-login checkbox is
            // offered and Enter triggers the default-profile button.
            if (_profilesStore.GetAvailableProfiles().Count == 1)
            {
                autoLoginCheckBox.Visible = true;
                this.AcceptButton = loginToDefaultBtn;
            }

            setAutocompleteSource();
            // With zero or several profiles, the name and password fields and their login button
            // are shown as well.
            if (_profilesStore.GetAvailableProfiles().Count != 1)
            {
                kryptonLabel1.Visible = true;
                kryptonLabel2.Visible = true;
                loginBox.Visible = true;
                passwordBox.Visible = true;
                loginBtn.Visible = true;

            }
            exitLabel.Visible = true;
            loginToDefaultBtn.Visible = true;
            createNewProfileBtn.Visible = true;
            versionLabel.Visible = true;
            mpLabel.Visible = true;

            if (ResourceManager.HasSponsoredLogo)
            {
                sponsLabel.Visible = true;
                pictureBox1.Visible = true;
            }



            // When a name was prefilled from settings, focus moves to the password so the user
            // only has to type that.
            if (loginBox.Text.Length > 0)
            {
                passwordBox.SelectAll();
                passwordBox.Focus();
            }
            this.BringToFront();
        }

        private void kryptonButton2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /***************************
                * Logs in to the default profile; remembers automatic login if it was checked.
                 * ****************************************/
        private void loginToDefaultBtn_Click(object sender, EventArgs e)
        {
            if (_profilesStore.Login(ProfilesStoreSettings.DEFAULT_PROFILE_NAME, ""))
            {
                // Auto-login is stored only when the checkbox is visible, which Splash_Shown
                // allows just for a single profile; ShowSplashDialog reads the setting on the next
                // start.
                if (this.autoLoginCheckBox.Visible && this.autoLoginCheckBox.Checked)
                {
                    ProfileSettings.SaveSetting("defaultLogin", true.ToString());
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MpMessageBox.Show("Podany login lub hasło są nieprawidłowe.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void createNewProfileBtn_Click(object sender, EventArgs e)
        {
            using (NewProfileDialog newProfileDialog = new NewProfileDialog())
            {
                if (newProfileDialog.ShowDialog() == DialogResult.OK)
                {
                    this.setAutocompleteSource();
                    // A count of 2 means the store has just grown past the single-profile layout,
                    // so the checkbox is hidden, the full login fields appear and Enter is bound
                    // to loginBtn.
                    if (_profilesStore.GetAvailableProfiles().Count == 2)
                    {
                        this.autoLoginCheckBox.Visible = false;
                        this.kryptonLabel1.Visible = true;
                        this.kryptonLabel2.Visible = true;
                        this.loginBox.Visible = true;
                        this.passwordBox.Visible = true;
                        this.loginBtn.Visible = true;
                        this.AcceptButton = this.loginBtn;
                    }
                    // Prefills the new profile's name so the user only has to enter its password.
                    this.loginBox.Text = newProfileDialog.CreatedProfile;
                    this.passwordBox.Focus();
                }
            }
        }


        private void setAutocompleteSource()
        {
            AutoCompleteStringCollection autoCompleteSource = new AutoCompleteStringCollection();
            foreach (Profile current in _profilesStore.GetAvailableProfiles())
            {
                // The default profile is left out of the suggestions because it has its own
                // button.
                if (!current.IsDefault)
                {
                    autoCompleteSource.Add(current.Name);
                }
            }
            this.loginBox.AutoCompleteCustomSource = autoCompleteSource;
        }

        #endregion

        private void loginToDefaultBtn_MouseEnter(object sender, EventArgs e)
        {
        }

        private void exitLabel_Enter(object sender, EventArgs e)
        {
            // These hover and focus handlers build a new Font from the current one with another
            // style, since a Font's style cannot be changed in place.
            exitLabel.StateCommon.ShortText.Font = new System.Drawing.Font(exitLabel.StateCommon.ShortText.Font, System.Drawing.FontStyle.Underline);
        }

        private void exitLabel_Leave(object sender, System.EventArgs e)
        {
            exitLabel.StateCommon.ShortText.Font = new System.Drawing.Font(exitLabel.StateCommon.ShortText.Font, System.Drawing.FontStyle.Regular);
        }

        private void exitLabel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void exitLabel_MouseEnter(object sender, System.EventArgs e)
        {
            exitLabel.StateCommon.ShortText.Font = new System.Drawing.Font(exitLabel.StateCommon.ShortText.Font, System.Drawing.FontStyle.Bold);
        }

        private void exitLabel_MouseLeave(object sender, System.EventArgs e)
        {
            exitLabel.StateCommon.ShortText.Font = new System.Drawing.Font(exitLabel.StateCommon.ShortText.Font, System.Drawing.FontStyle.Regular);
        }

        private void mpLabel_MouseLeave(object sender, System.EventArgs e)
        {
            mpLabel.StateCommon.ShortText.Font = new System.Drawing.Font(mpLabel.StateCommon.ShortText.Font, System.Drawing.FontStyle.Regular);

            Cursor.Current = Cursors.Default;
        }

        private void mpLabel_MouseEnter(object sender, System.EventArgs e)
        {
            mpLabel.StateCommon.ShortText.Font = new System.Drawing.Font(mpLabel.StateCommon.ShortText.Font, System.Drawing.FontStyle.Underline);

            Cursor.Current = Cursors.Hand;
        }

        private void mpLabel_Leave(object sender, System.EventArgs e)
        {
            mpLabel.StateCommon.ShortText.Font = new System.Drawing.Font(mpLabel.StateCommon.ShortText.Font, System.Drawing.FontStyle.Regular);

            Cursor.Current = Cursors.Default;
        }

        private void mpLabel_Enter(object sender, System.EventArgs e)
        {
            mpLabel.StateCommon.ShortText.Font = new System.Drawing.Font(mpLabel.StateCommon.ShortText.Font, System.Drawing.FontStyle.Underline);

            Cursor.Current = Cursors.Hand;
        }

        private void mpLabel_Click(object sender, System.EventArgs e)
        {
            // Opens the publisher's page through the shell's default handler.
            System.Diagnostics.Process.Start("http://publisher.example");
        }

        private void Splash_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape cancels the dialog from any control because KeyPreview is on in
            // InitializeComponent.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }

        }

        #region Designer generated code

        /// <summary>
        /// Builds the controls with every login field, button and label hidden, leaving
        /// Splash_Shown to decide which to reveal. The form is borderless and topmost, and its
        /// TransparencyKey equals BackColor, so any background pixel of that grey becomes
        /// see-through.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Splash));
            this.loginBox = new KryptonTextBox();
            this.passwordBox = new KryptonTextBox();
            this.kryptonLabel1 = new KryptonLabel();
            this.kryptonLabel2 = new KryptonLabel();
            this.loginBtn = new KryptonButton();
            this.loginToDefaultBtn = new KryptonButton();
            this.createNewProfileBtn = new KryptonButton();
            this.toolTip1 = new ToolTip(this.components);
            this.mpLabel = new KryptonLabel();
            this.versionLabel = new KryptonLabel();
            this.exitLabel = new KryptonLabel();
            this.pictureBox1 = new PictureBox();
            this.autoLoginCheckBox = new KryptonCheckBox();
            this.sponsLabel = new KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // loginBox
            // 
            this.loginBox.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.loginBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.loginBox.Location = new System.Drawing.Point(333, 25);
            this.loginBox.MinimumSize = new System.Drawing.Size(0, 25);
            this.loginBox.Name = "loginBox";
            this.loginBox.Size = new System.Drawing.Size(153, 25);
            this.loginBox.TabIndex = 0;
            this.loginBox.Visible = false;
            // 
            // passwordBox
            // 
            this.passwordBox.Location = new System.Drawing.Point(333, 56);
            this.passwordBox.MinimumSize = new System.Drawing.Size(0, 25);
            this.passwordBox.Name = "passwordBox";
            this.passwordBox.PasswordChar = '*';
            this.passwordBox.Size = new System.Drawing.Size(153, 25);
            this.passwordBox.TabIndex = 1;
            this.passwordBox.Visible = false;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(245, 31);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(82, 16);
            this.kryptonLabel1.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.kryptonLabel1.StateCommon.ShortText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonLabel1.TabIndex = 2;
            this.kryptonLabel1.Values.Text = "Nazwa profilu:";
            this.kryptonLabel1.Visible = false;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(285, 62);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(42, 16);
            this.kryptonLabel2.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.kryptonLabel2.StateCommon.ShortText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonLabel2.TabIndex = 3;
            this.kryptonLabel2.Values.Text = "Hasło:";
            this.kryptonLabel2.Visible = false;
            // 
            // loginBtn
            // 
            this.loginBtn.Location = new System.Drawing.Point(333, 93);
            this.loginBtn.Name = "loginBtn";
            this.loginBtn.OverrideDefault.Back.Color1 = System.Drawing.Color.FromArgb(225, 225, 239);
            this.loginBtn.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(208, 208, 232);
            this.loginBtn.Size = new System.Drawing.Size(90, 25);
            this.loginBtn.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(233, 233, 242);
            this.loginBtn.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(219, 219, 233);
            this.loginBtn.TabIndex = 2;
            this.loginBtn.Values.Text = "Zaloguj";
            this.loginBtn.Visible = false;
            this.loginBtn.Click += new System.EventHandler(this.loginBtn_Click);
            // 
            // loginToDefaultBtn
            // 
            this.loginToDefaultBtn.Location = new System.Drawing.Point(15, 25);
            this.loginToDefaultBtn.Name = "loginToDefaultBtn";
            this.loginToDefaultBtn.OverrideDefault.Back.Color1 = System.Drawing.Color.FromArgb(225, 225, 239);
            this.loginToDefaultBtn.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(208, 208, 232);
            this.loginToDefaultBtn.Size = new System.Drawing.Size(202, 25);
            this.loginToDefaultBtn.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(233, 233, 242);
            this.loginToDefaultBtn.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(219, 219, 233);
            this.loginToDefaultBtn.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.loginToDefaultBtn.TabIndex = 6;
            this.toolTip1.SetToolTip(this.loginToDefaultBtn, resources.GetString("loginToDefaultBtn.ToolTip"));
            this.loginToDefaultBtn.Values.Text = "Zaloguj do profilu domyślnego";
            this.loginToDefaultBtn.Visible = false;
            this.loginToDefaultBtn.Click += new System.EventHandler(this.loginToDefaultBtn_Click);
            this.loginToDefaultBtn.MouseEnter += new System.EventHandler(this.loginToDefaultBtn_MouseEnter);
            // 
            // createNewProfileBtn
            // 
            this.createNewProfileBtn.Location = new System.Drawing.Point(15, 56);
            this.createNewProfileBtn.Name = "createNewProfileBtn";
            this.createNewProfileBtn.OverrideDefault.Back.Color1 = System.Drawing.Color.FromArgb(225, 225, 239);
            this.createNewProfileBtn.OverrideDefault.Back.Color2 = System.Drawing.Color.FromArgb(208, 208, 232);
            this.createNewProfileBtn.Size = new System.Drawing.Size(202, 25);
            this.createNewProfileBtn.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(233, 233, 242);
            this.createNewProfileBtn.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(219, 219, 233);
            this.createNewProfileBtn.TabIndex = 7;
            this.createNewProfileBtn.Values.Text = "Utwórz nowy profil";
            this.createNewProfileBtn.Visible = false;
            this.createNewProfileBtn.Click += new System.EventHandler(this.createNewProfileBtn_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Profil domyslny";
            // 
            // mpLabel
            // 
            this.mpLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.mpLabel.Location = new System.Drawing.Point(321, 201);
            this.mpLabel.Name = "mpLabel";
            this.mpLabel.Size = new System.Drawing.Size(168, 15);
            this.mpLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(112, 103, 136);
            this.mpLabel.StateCommon.ShortText.Font = new System.Drawing.Font("Arial", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mpLabel.TabIndex = 8;
            this.mpLabel.Values.Text = "© Sample Publisher 2009-2019";
            this.mpLabel.Visible = false;
            this.mpLabel.Click += new System.EventHandler(this.mpLabel_Click);
            this.mpLabel.Enter += new System.EventHandler(this.mpLabel_Enter);
            this.mpLabel.Leave += new System.EventHandler(this.mpLabel_Leave);
            this.mpLabel.MouseEnter += new System.EventHandler(this.mpLabel_MouseEnter);
            this.mpLabel.MouseLeave += new System.EventHandler(this.mpLabel_MouseLeave);
            // 
            // versionLabel
            // 
            this.versionLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.versionLabel.Location = new System.Drawing.Point(353, 268);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(71, 19);
            this.versionLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(35, 36, 73);
            this.versionLabel.StateCommon.ShortText.Font = new System.Drawing.Font("Lucida Sans Unicode", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.versionLabel.TabIndex = 9;
            this.versionLabel.Values.Text = "wersja 0.9.1";
            this.versionLabel.Visible = false;
            // 
            // exitLabel
            // 
            this.exitLabel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.exitLabel.Location = new System.Drawing.Point(483, -1);
            this.exitLabel.Name = "exitLabel";
            this.exitLabel.Size = new System.Drawing.Size(18, 19);
            this.exitLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(112, 103, 136);
            this.exitLabel.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.exitLabel.TabIndex = 10;
            this.exitLabel.Values.Text = "x";
            this.exitLabel.Visible = false;
            this.exitLabel.Click += new System.EventHandler(this.exitLabel_Click);
            this.exitLabel.Enter += new System.EventHandler(this.exitLabel_Enter);
            this.exitLabel.Leave += new System.EventHandler(this.exitLabel_Leave);
            this.exitLabel.MouseEnter += new System.EventHandler(this.exitLabel_MouseEnter);
            this.exitLabel.MouseLeave += new System.EventHandler(this.exitLabel_MouseLeave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Location = new System.Drawing.Point(1, 219);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 80);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // autoLoginCheckBox
            // 
            this.autoLoginCheckBox.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.autoLoginCheckBox.Location = new System.Drawing.Point(15, 93);
            this.autoLoginCheckBox.Name = "autoLoginCheckBox";
            this.autoLoginCheckBox.Size = new System.Drawing.Size(202, 16);
            this.autoLoginCheckBox.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.autoLoginCheckBox.StateCommon.ShortText.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.autoLoginCheckBox.TabIndex = 13;
            this.autoLoginCheckBox.Values.Text = "loguj zawsze do profilu domyślnego";
            this.autoLoginCheckBox.Visible = false;
            // 
            // sponsLabel
            // 
            this.sponsLabel.Location = new System.Drawing.Point(12, 199);
            this.sponsLabel.Name = "sponsLabel";
            this.sponsLabel.Size = new System.Drawing.Size(110, 17);
            this.sponsLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.sponsLabel.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sponsLabel.TabIndex = 16;
            this.sponsLabel.Values.Text = "SPONSOR LICENCJI:";
            this.sponsLabel.Visible = false;
            // 
            // Splash
            // 
            this.AcceptButton = this.loginBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.BackgroundImage = LorveZo.Properties.Resources.splash_bckg_501x300;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(501, 300);
            this.ControlBox = false;
            this.Controls.Add(this.sponsLabel);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.exitLabel);
            this.Controls.Add(this.versionLabel);
            this.Controls.Add(this.mpLabel);
            this.Controls.Add(this.createNewProfileBtn);
            this.Controls.Add(this.loginToDefaultBtn);
            this.Controls.Add(this.loginBtn);
            this.Controls.Add(this.kryptonLabel2);
            this.Controls.Add(this.kryptonLabel1);
            this.Controls.Add(this.passwordBox);
            this.Controls.Add(this.loginBox);
            this.Controls.Add(this.autoLoginCheckBox);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Splash";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.StateCommon.Border.Rounding = 0;
            this.StateCommon.Header.Border.DrawBorders = PaletteDrawBorders.All;
            this.StateCommon.Header.Border.Rounding = 0;
            this.Text = "eMPendium - Login";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Shown += new System.EventHandler(this.Splash_Shown);
            this.KeyDown += new KeyEventHandler(this.Splash_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
