/*
 * Shows a templates editing control in the upper panel of the dialog's split layout. The control
 * loads its data when the dialog loads. OK closes the dialog with an OK result only when the
 * control reports a successful save. On closing, the Load and OK click handlers wired up in
 * InitializeComponent are removed again.
 */
namespace GabinetModule.UI.Dialogs.Settings
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using GabinetDAO.UIObjects;
    using GabinetModule.UI.Controls.Settings;

    /// <summary>
    /// klasa mapuje okno <c>Dialog edycji szablonów</c>
    /// </summary>
    public class TemplatesDialog : UIBaseDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Kontrolka edycji szablonów.
        /// </summary>
        private TemplatesControl templatesControl1;

        /// <summary>
        /// Initializes a new instance of the <see cref="TemplatesDialog" /> class.
        /// </summary>
        public TemplatesDialog()
        {
            // Must run first: it creates templatesControl1 and subscribes the Load, OK click and
            // FormClosing handlers, so without it nothing is loaded or saved.
            this.InitializeComponent();
        }

        /// <summary>
        /// Handles the Load event of the TemplatesDialog control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void TemplatesDialog_Load(object sender, EventArgs e)
        {
            // Runs on the Load event, after InitializeComponent has created the control and docked
            // it to fill its panel.
            this.templatesControl1.LoadData();
        }

        /// <summary>
        /// Handles the Click event of the okButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void okButton_Click(object sender, EventArgs e)
        {
            // When SaveData returns false the dialog stays open and DialogResult is left
            // unchanged, so the user can correct the data and press OK again.
            if (templatesControl1.SaveData())
            {
                // Set before Close so that a caller of ShowDialog receives OK.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Called when [form closing].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        private void TemplatesDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // zdejmjemy subskrypcje
            this.Load -= TemplatesDialog_Load;
            // Only these two handlers are removed; the FormClosing handler itself stays
            // subscribed.
            this.okButton.Click -= okButton_Click;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, and only if the
            // container exists.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TemplatesDialog));
            ControlSettings templatesControlSettings = new ControlSettings();
            ControlSettings dialogSettings = new ControlSettings();
            this.templatesControl1 = new TemplatesControl();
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
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Location = new System.Drawing.Point(6, 31);
            this.addInfLabel.Size = new System.Drawing.Size(195, 20);
            this.addInfLabel.Values.Text = "Zarządzaj dostepnymi szablonami";
            // 
            // titleLabel
            // 
            this.titleLabel.Location = new System.Drawing.Point(6, 6);
            this.titleLabel.Size = new System.Drawing.Size(115, 26);
            this.titleLabel.Values.Text = "Edycja szablonów";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(824, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(172, 5);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(614, 5);
            this.okButton.Size = new System.Drawing.Size(111, 25);
            this.okButton.Values.Text = "OK";
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.templatesControl1);
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Panel2MinSize = 35;
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(896, 516);
            this.kryptonSplitContainer2.SplitterDistance = 481;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(896, 578);
            // 
            // templatesControl1
            // 
            templatesControlSettings.AccessAction1Description = null;
            templatesControlSettings.AccessAction1Rights = null;
            templatesControlSettings.AccessAction2Description = null;
            templatesControlSettings.AccessAction2Rights = null;
            templatesControlSettings.AccessAction3Description = null;
            templatesControlSettings.AccessAction3Rights = null;
            templatesControlSettings.VisibleRights = null;
            this.templatesControl1.ControlSettingsObject = templatesControlSettings;
            this.templatesControl1.Dock = DockStyle.Fill;
            this.templatesControl1.Location = new System.Drawing.Point(0, 0);
            this.templatesControl1.Name = "templatesControl1";
            this.templatesControl1.Size = new System.Drawing.Size(896, 481);
            this.templatesControl1.TabIndex = 0;
            // 
            // TemplatesDialog
            // 
            this.AdditionalInformations = "Zarządzaj dostepnymi szablonami";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(896, 578);
            dialogSettings.AccessAction1Description = null;
            dialogSettings.AccessAction1Rights = null;
            dialogSettings.AccessAction2Description = null;
            dialogSettings.AccessAction2Rights = null;
            dialogSettings.AccessAction3Description = null;
            dialogSettings.AccessAction3Rights = null;
            dialogSettings.VisibleRights = null;
            this.ControlSettingsObject = dialogSettings;
            this.DialogTitle = "Szablony";
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "TemplatesDialog";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Szablony";
            this.Title = "Edycja szablonów";
            this.Load += new EventHandler(this.TemplatesDialog_Load);
            this.FormClosing += new FormClosingEventHandler(this.TemplatesDialog_FormClosing);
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
            this.ResumeLayout(false);
        }
    }
}
