/*
 * Runs the first NFZ activation step. The embedded form validates the input and supplies a request
 * manager. The OK handler sends initial data, then the full request. On success it swaps the form
 * for a response panel and saves the request to the database.
 */
using AlneLin.Data;
using ComponentFactory.Krypton.Toolkit;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.LicenseManagers;
using GabinetDAO.UIObjects.License;
using GabinetModule.UI.Controls.Activation.NFZ;
using renneMex.Controls.Dialogs;
using System;

namespace GabinetModule.UI.Dialogs.Activation.NFZ
{
    public class NFZActivationStep1 : UIBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private NFZActivationStep1Form nfzActivationStep1Form1;
        private NFZActivationStep1Response nfzActivationStep1Response1;

        public NFZActivationStep1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// LicenseList calls this before ShowDialog so the form has its data when shown.
        /// </summary>
        public void LoadData()
        {
            this.nfzActivationStep1Form1.LoadData();
        }

        private void okButton_Click(object sender, System.EventArgs e)
        {
			try
			{
                if (nfzActivationStep1Response1.Visible)
                {
                    this.Close();
                }
                // Disabled during the request to stop repeat clicks; the finally block enables it
                // again, even after a validation failure.
                this.okButton.Enabled = false;
				renneMex.Controls.Dialogs.WaitCursorsManager.RaiseAddTask();
                if (!this.nfzActivationStep1Form1.ValidateData())
                {
                    return;
                }
                // The same manager object carries both calls, so the error code checked after each
                // call is that call's own.
                var lrm = this.nfzActivationStep1Form1.Lrm;

                // An error here shows the message with an "R: " prefix and stops before the main
                // request is sent.
                lrm.sendInitialData();
                if (lrm.getErrCode() != 0)
                {
                    MpMessageBox.ShowError("R: " + lrm.getErrMessage());
                    return;
                }
                
                // Set just before sendRequest, so only the second call carries this flag.
                lrm.SendHW = true;
                lrm.sendRequest();

                if (lrm.getErrCode() != 0)
                {
                    // Error code 2 on a trial request gets a fixed message instead of the server's
                    // text.
                    if (lrm.getErrCode() == 2 && this.nfzActivationStep1Form1.IsTrialRequest())
                    {
                        MpMessageBox.ShowError("Licencja testowa została wykorzystana.");
                        return;
                    }
                    string text = lrm.getErrMessage();
                    MpMessageBox.ShowError(text);
                }
                else
                {
                    // Success hides the form, shows the response panel and relabels the button.
                    // The request built from the form is then saved.
                    nfzActivationStep1Form1.Visible = false;
                    nfzActivationStep1Response1.Visible = true;
                    okButton.Text = "Zakończ";
                    LicenseRequest req = this.nfzActivationStep1Form1.getLicenseReq();
                    
                    LicenseDBManager.saveRequest(req);
                }
			}
			finally
			{
                renneMex.Controls.Dialogs.WaitCursorsManager.ResetTasks();
				this.okButton.Enabled = true;
			}
        }

        private void cancelButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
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
            this.nfzActivationStep1Form1 = new NFZActivationStep1Form();
            this.nfzActivationStep1Response1 = new NFZActivationStep1Response();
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
            this.titleLabel.Values.Text = "";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(475, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(13, 7);
            this.cancelButton.Values.Text = "Anuluj";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(443, 7);
            this.okButton.Values.Text = "Wyślij";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.nfzActivationStep1Form1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.nfzActivationStep1Response1);
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(547, 497);
            this.kryptonSplitContainer2.SplitterDistance = 457;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(547, 559);
            // 
            // nfzActivationStep1Form1
            // 
            this.nfzActivationStep1Form1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nfzActivationStep1Form1.Location = new System.Drawing.Point(0, 0);
            this.nfzActivationStep1Form1.Name = "nfzActivationStep1Form1";
            this.nfzActivationStep1Form1.Size = new System.Drawing.Size(547, 457);
            this.nfzActivationStep1Form1.TabIndex = 0;
            // 
            // nfzActivationStep1Response1
            // 
            this.nfzActivationStep1Response1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nfzActivationStep1Response1.Location = new System.Drawing.Point(0, 0);
            this.nfzActivationStep1Response1.Name = "nfzActivationStep1Response1";
            this.nfzActivationStep1Response1.Size = new System.Drawing.Size(547, 457);
            this.nfzActivationStep1Response1.TabIndex = 1;
            this.nfzActivationStep1Response1.Visible = false;
            // 
            // NFZActivationStep1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(547, 559);
            this.DialogTitle = "Aktywacja modułu NFZ";
            this.Name = "NFZActivationStep1";
            this.OKButtonText = "Wyślij";
            this.Text = "Aktywacja modułu NFZ";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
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
    }
}
