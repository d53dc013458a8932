/*
 * Shows a single borderless, topmost splash form that fades in and out by stepping Opacity by
 * 0.05. ShowSplash creates the shared Instance, fades it in by sleeping on the calling thread, and
 * stores the step interval in fadeTimer.Interval. Fadeout posts Close to the form's thread.
 * OnClosing reads that interval: 1 means no fade, so the close goes ahead; otherwise it cancels
 * each close and lowers Opacity until it reaches 0. The timer drives this when other forms are
 * open, and nested Close calls drive it when the splash is the only form. Instance is cleared once
 * a fade finishes, so ShowSplash can run again.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

using ComponentFactory.Krypton.Toolkit;
using LorveZo.Properties;
using LorveZo;

using EMP = CommonModule;

namespace LorveZo
{
    /// <summary>
    /// The form class for the static splash screen.
    /// </summary>
    internal sealed class StaticSplash : Form
    {
        /// <summary>
        /// Instance of the splash class.
        /// </summary>
        internal static StaticSplash Instance;

        /// <summary>
        /// Instance of the splash thread.
        /// </summary>
        internal static Thread splashThread;

        /// <summary>
        /// THe timer than is used to cause the fadeout.
        /// </summary>
        private System.Windows.Forms.Timer fadeTimer;

        /// <summary>
        /// Class style that gives the window a drop shadow.
        /// </summary>
        private const int CS_DROPSHADOW = 0x20000;

        /// <summary>
        /// The sponsor label and logo box start hidden and are shown only when a sponsored logo
        /// exists.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonLabel sponsLabel;
        private PictureBox pictureBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The CreateParams for the form.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Keeps the base window parameters and ORs in the drop-shadow class style bit.
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= CS_DROPSHADOW;
                return cp;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public StaticSplash()
        {
            this.AutoScaleMode = AutoScaleMode.Dpi;
            InitializeComponent();

            // The logo image comes from the shared resource manager and is shown only when it
            // reports a sponsored logo.
            if (EMP.ResourceManager.HasSponsoredLogo)
            {
                this.sponsLabel.Visible = true;
                this.pictureBox1.Visible = true;
                this.pictureBox1.Image = EMP.ResourceManager.GetLogo();
            }

            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.None;
            // InitializeComponent never creates the container, so it is made here. Adding the
            // timer to it means Dispose releases the timer too.
            if (components == null)
            {
                components = new System.ComponentModel.Container();
            }
            fadeTimer = new System.Windows.Forms.Timer(components);
        }

        /// <summary>
        /// Lays out a 501x300 borderless form. BackColor equals TransparencyKey, so any area
        /// painted in that grey shows through as transparent.
        /// </summary>
        private void InitializeComponent()
        {
            this.sponsLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pictureBox1 = new PictureBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // sponsLabel
            // 
            this.sponsLabel.Location = new System.Drawing.Point(12, 199);
            this.sponsLabel.Name = "sponsLabel";
            this.sponsLabel.Size = new System.Drawing.Size(110, 17);
            this.sponsLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
            this.sponsLabel.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 8F);
            this.sponsLabel.TabIndex = 15;
            this.sponsLabel.Values.Text = "SPONSOR LICENCJI:";
            this.sponsLabel.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Location = new System.Drawing.Point(1, 219);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 80);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel3.Location = new System.Drawing.Point(321, 201);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(168, 15);
            this.kryptonLabel3.StateCommon.ShortText.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(103)))), ((int)(((byte)(136)))));
            this.kryptonLabel3.StateCommon.ShortText.Font = new System.Drawing.Font("Arial", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonLabel3.TabIndex = 13;
            this.kryptonLabel3.Values.Text = "© PelneTec 2009-2019";
            // 
            // StaticSplash
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BackgroundImage = global::LorveZo.Properties.Resources.splash_bckg_501x300;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(501, 300);
            this.ControlBox = false;
            this.Controls.Add(this.sponsLabel);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.kryptonLabel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StaticSplash";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Shows the Splash Screen (Static).
        /// </summary>
        public static void ShowSplash()
        {
            // A zero fade-in time skips the fade and sets the interval to 1, which also makes
            // closing immediate.
            ShowSplash(0);
        }

        /// <summary>
        /// Shows the Splash Screen (Static).
        /// </summary>
        /// <param name="fadeinTime">The fadein time to use to fade the screen in.</param>
        public static void ShowSplash(int fadeinTime)
        {
            // Make sure only one splash instance at a viewable time...
            if (Instance == null)
            {
                // Opacity starts at 0 before Show, so the form never flashes at full strength.
                Instance = new StaticSplash();
                Instance.Opacity = 0;
                Instance.Show();
                // Lets the new window paint before the blocking sleeps below.
                Application.DoEvents();

                // Fade in...
                if (fadeinTime > 0)
                {
                    // Splits the fade into 0.05 steps. For example, fadeinTime 400 gives an
                    // interval of 20 ms, and the loop runs for i = 0, 20, …, 400, which is 21
                    // sleeps.
                    int interval = (int)Math.Round(fadeinTime / 20.0);
                    Instance.fadeTimer.Interval = interval;
                    for (int i = 0; i <= fadeinTime; i += interval)
                    {
                        Thread.Sleep(interval);
                        Instance.Opacity += 0.05D;
                    }
                }
                else
                {
                    // Interval 1 marks "no fade", which OnClosing checks to close without fading
                    // out.
                    Instance.fadeTimer.Interval = 1;
                }

                // Forces full opacity whatever the stepping reached.
                Instance.Opacity = 1;
            }
        }

        /// <summary>
        /// Starts the fadeout. Will cause the timer to trigger.
        /// </summary>
        public static void Fadeout()
        {
            if (Instance != null)
            {
                try
                {
                    // BeginInvoke runs Close on the thread that owns the form. Any exception from
                    // posting is ignored.
                    Instance.BeginInvoke(new MethodInvoker(Instance.Close));
                }
                catch (Exception)
                {
                }

                Application.DoEvents();
            }
        }

        /// <summary>
        /// Fades the form out step by step before letting it close,
        /// unless no fade-in time was used.
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);

            // A stored interval other than 1 means a fade-in was used, so closing fades out too.
            if (this.fadeTimer.Interval != 1)
            {
                // Check to see if there are still open forms in the collection
                if (Application.OpenForms.Count > 1)
                {
                    if (this.Opacity > 0)
                    {
                        // The close is cancelled and one step is taken. The handler is removed
                        // before it is added so exactly one subscription stays across repeated
                        // passes. Each tick calls Close again, so full opacity takes about 20
                        // ticks.
                        e.Cancel = true;
                        this.Opacity -= 0.05D;
                        this.fadeTimer.Tick -= new EventHandler(this.FadeoutTick);
                        this.fadeTimer.Tick += new EventHandler(this.FadeoutTick);
                        this.fadeTimer.Start();
                    }
                    else
                    {
                        e.Cancel = false;
                        this.fadeTimer.Stop();
                        // Clearing Instance lets a later ShowSplash create a fresh form.
                        Instance = null;
                    }
                }
                else
                {
                    if (this.Opacity > 0)
                    {
                        // With no other form open, the fade runs synchronously: each pass sleeps
                        // one interval, lowers opacity, and calls Close again, which re-enters
                        // OnClosing until opacity is 0.
                        Thread.Sleep(this.fadeTimer.Interval);
                        Instance.Opacity -= 0.05D;
                        this.Close();
                    }
                    else
                    {
                        e.Cancel = false;
                        Instance = null;
                    }
                }
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Closes the window (called by the timer).
        /// </summary>
        /// <param name="sender">System.Object.</param>
        /// <param name="e">System.EventArgs.</param>
        private void FadeoutTick(object sender, EventArgs e)
        {
            // Re-enters OnClosing, which either takes another fade step or lets the close finish.
            this.Close();
        }

        /// <summary>
        /// Disposing the container also disposes fadeTimer. Any exception during disposal is
        /// ignored.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }

                base.Dispose(disposing);

            }
            catch (System.Exception)
            {
            }
        }        
    }
}
