/*
 * Base form that remembers each form type's window bounds and state in the current profile's
 * FormSettings dictionary. Show and ShowDialog call SetState first, which either restores saved
 * placement or records the current bounds as a new entry. After that, OnMove and OnResize copy the
 * live bounds into the same FormSettings object while the window is Normal, and OnClosed stores
 * the final window state. Nothing is tracked when no store or current profile exists.
 */
namespace PluginBase.Tools
{
    using renneMex.Controls.Dialogs;
    using PluginBase.Profiles;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class PositionedForm : OsDependantForm
    {
        private bool _windowInitialized;
        private FormSettings _settings;

        public PositionedForm()
        {
            this.AutoScaleMode = AutoScaleMode.Dpi;
        }

        /// <summary>
        /// Declared without override, so it takes effect only when called through PositionedForm or
        /// a derived type, as AppConfigurationForm does.
        /// </summary>
        public DialogResult ShowDialog()
        {
            this.SetState();
            return base.ShowDialog();
        }

        public new void Show()
        {
            this.SetState();
            base.Show();
        }

        public void SetState()
        {
            // Any exception is swallowed, so a broken profile leaves the form with its default
            // centered placement.
            try
            {
                this.WindowState = FormWindowState.Normal;
                this.StartPosition = FormStartPosition.CenterParent;

                // Uses the runtime type, so each derived form gets its own entry, e.g.
                // "PluginBase.SettingsProfile.AppConfigurationForm".
                string key = base.GetType().Namespace + "." + base.GetType().Name;

                if ((ProfilesStore.GetProfilesStore() != null) &&
                    (ProfilesStore.GetProfilesStore().CurrentProfile != null))
                {
                    if (ProfilesStore.GetProfilesStore().CurrentProfile.FormSettings != null)
                    {
                        if (ProfilesStore.GetProfilesStore().CurrentProfile.FormSettings.ContainsKey(key))
                        {
                            this._settings = ProfilesStore.GetProfilesStore().CurrentProfile.FormSettings[key];
                            //default position setup
                            if ((this._settings.WindowPosition != Rectangle.Empty) && IsVisibleOnAnyScreen(this._settings.WindowPosition))
                            {
                                this.StartPosition = FormStartPosition.Manual;
                                if (this.FormBorderStyle == FormBorderStyle.Sizable)
                                {
                                    // Only sizable forms take the saved size, and only if it is
                                    // not below MinimumSize; otherwise just the saved location is
                                    // applied.
                                    if ((this._settings.WindowPosition.Size.Width >= this.MinimumSize.Width) && (this._settings.WindowPosition.Size.Height >= this.MinimumSize.Height))
                                    {
                                        this.DesktopBounds = this._settings.WindowPosition;
                                    }
                                    else
                                    {
                                        this.Location = this._settings.WindowPosition.Location;
                                    }
                                }
                                else
                                {
                                    this.Location = this._settings.WindowPosition.Location;
                                }
                                this.WindowState = this._settings.WindowState;
                            }
                            else
                            {
                                // The saved rectangle is empty or lies off every screen's working
                                // area, e.g. on a disconnected monitor, so the form is centered
                                // but a sizable form still keeps its saved size.
                                this.StartPosition = FormStartPosition.CenterParent;
                                if ((this._settings.WindowPosition != Rectangle.Empty) && (this.FormBorderStyle == FormBorderStyle.Sizable))
                                {
                                    this.Size = this._settings.WindowPosition.Size;
                                }
                            }
                        }
                        else
                        {
                            // The first show scales the designer size by DPI with integer
                            // division, e.g. height 472 at 144 DPI gives 472*144/96 = 708.
                            this.Height = ((this.Height * CommonSessionSettings.CurrentDPI) / 96);
                            this.Width = ((this.Width * CommonSessionSettings.CurrentDPI) / 96);

                            this._settings = new FormSettings(key, this.DesktopBounds, this.WindowState);
                            ProfilesStore.GetProfilesStore().CurrentProfile.FormSettings[key] = this._settings;
                        }
                    }

                    // Set even when FormSettings is null; in that case _settings stays null and
                    // tracking still does nothing.
                    _windowInitialized = true;
                }
            }
            catch (Exception)
            {
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        private bool IsVisibleOnAnyScreen(Rectangle rect)
        {
            foreach (Screen screen in Screen.AllScreens)
            {
                if (screen.WorkingArea.IntersectsWith(rect))
                {
                    return true;
                }
            }
            return false;
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            if (_settings == null)
                return;

            switch (WindowState)
            {
                case FormWindowState.Normal:
                case FormWindowState.Maximized:
                    _settings.WindowState = WindowState;
                    break;
                // A minimized form is stored as Normal so it never reopens minimized.
                case FormWindowState.Minimized:
                default:
                    _settings.WindowState = FormWindowState.Normal;
                    break;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.TrackWindowState();
        }

        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
            this.TrackWindowState();
        }

        private void TrackWindowState()
        {
            // Skips moves and resizes raised during construction and layout, before SetState has
            // chosen the settings entry.
            if (!_windowInitialized)
            {
                return;
            }

            if (_settings == null)
            {
                return;
            }

            // Bounds are captured only in Normal state, so maximizing does not overwrite the
            // restored size and position.
            if (this.WindowState == FormWindowState.Normal)
                this._settings.WindowPosition = this.Bounds;
        }
    }
}
