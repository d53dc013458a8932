/*
 * Hosts a configuration control in a fixed-size modal dialog with a header panel and a Save/Cancel
 * strip. ShowEditDialog first has the control load data for the category given to the constructor,
 * then opens the dialog through PositionedForm, so the remembered window position is applied. Save
 * closes the dialog only when the control's SaveData reports success. On failure the dialog stays
 * open with the user's edits.
 */
namespace PluginBase.SettingsProfile
{
    using ComponentFactory.Krypton.Toolkit;
    using PluginBase.Properties;
    using PluginBase.SettingsProfile.Controls;
    using PluginBase.Tools;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class AppConfigurationForm : PositionedForm
    {
        private readonly string _defaultCategory;
        private IContainer components;
        private KryptonPanel kryptonPanel;
        private PictureBox pictureBox1;
        private KryptonLabel kryptonLabel1;
        private KryptonSplitContainer kryptonSplitContainer1;
        private KryptonButton cancelButton;
        private KryptonButton saveButton;
        private ConfigurationControl configurationControl1;
        private KryptonLabel kryptonLabel2;

        public AppConfigurationForm(string defaultCategory)
        {
            _defaultCategory = defaultCategory;
            InitializeComponent();
        }

        private void kryptonPage1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Data is loaded before the modal call because ShowDialog blocks until the dialog closes.
        /// </summary>
        public void ShowEditDialog()
        {
            configurationControl1.LoadData(_defaultCategory);
            this.ShowDialog();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The save button has no DialogResult, so a failed save leaves the modal dialog open
        /// instead of dismissing it.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            if (this.Save())
            {
                this.Close();
            }
        }

        private bool Save()
        {
            return configurationControl1.SaveData();
        }

        /// <summary>
        /// TopMost is set before ShowEditDialog, since the modal call does not return until the
        /// dialog closes.
        /// </summary>
        public void ShowEditDialog(bool makeTopMost)
        {
            this.TopMost = makeTopMost;
            this.ShowEditDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.kryptonPanel = new KryptonPanel();
            this.kryptonLabel1 = new KryptonLabel();
            this.pictureBox1 = new PictureBox();
            this.kryptonLabel2 = new KryptonLabel();
            this.kryptonSplitContainer1 = new KryptonSplitContainer();
            this.configurationControl1 = new ConfigurationControl();
            this.cancelButton = new KryptonButton();
            this.saveButton = new KryptonButton();
            ((ISupportInitialize)(this.kryptonPanel)).BeginInit();
            this.kryptonPanel.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel
            // 
            this.kryptonPanel.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel.Controls.Add(this.pictureBox1);
            this.kryptonPanel.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel.Dock = DockStyle.Top;
            this.kryptonPanel.Location = new Point(0, 0);
            this.kryptonPanel.Name = "kryptonPanel";
            this.kryptonPanel.Size = new Size(742, 65);
            this.kryptonPanel.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = LabelStyle.TitleControl;
            this.kryptonLabel1.Location = new Point(12, 8);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new Size(200, 29);
            this.kryptonLabel1.TabIndex = 1;
            this.kryptonLabel1.Values.Text = "Ustawienia programu";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = Resources.Settings;
            this.pictureBox1.Location = new Point(662, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(78, 58);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new Point(40, 36);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new Size(330, 20);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "Wybierz kategorię aby edytować związane z nią ustawienia";
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Cursor = Cursors.Default;
            this.kryptonSplitContainer1.Dock = DockStyle.Fill;
            this.kryptonSplitContainer1.FixedPanel = FixedPanel.Panel2;
            this.kryptonSplitContainer1.IsSplitterFixed = true;
            this.kryptonSplitContainer1.Location = new Point(0, 65);
            this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            this.kryptonSplitContainer1.Orientation = Orientation.Horizontal;
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.configurationControl1);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.cancelButton);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.saveButton);
            this.kryptonSplitContainer1.Size = new Size(742, 407);
            this.kryptonSplitContainer1.SplitterDistance = 369;
            this.kryptonSplitContainer1.TabIndex = 1;
            // 
            // configurationControl1
            // 
            this.configurationControl1.Dock = DockStyle.Fill;
            this.configurationControl1.Location = new Point(0, 0);
            this.configurationControl1.Name = "configurationControl1";
            this.configurationControl1.Size = new Size(742, 369);
            this.configurationControl1.TabIndex = 0;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(24, 1);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(107, 28);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Values.Text = "Anuluj";
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.saveButton.Location = new Point(611, 1);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new Size(107, 28);
            this.saveButton.TabIndex = 0;
            this.saveButton.Values.Image = Resources.saveHS;
            this.saveButton.Values.Text = "Zapisz";
            this.saveButton.Click += new EventHandler(this.saveButton_Click);
            // 
            // AppConfigurationForm
            // 
            this.AcceptButton = this.saveButton;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(742, 472);
            this.Controls.Add(this.kryptonSplitContainer1);
            this.Controls.Add(this.kryptonPanel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AppConfigurationForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "eMPendium - ustawienia";
            ((ISupportInitialize)(this.kryptonPanel)).EndInit();
            this.kryptonPanel.ResumeLayout(false);
            this.kryptonPanel.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
