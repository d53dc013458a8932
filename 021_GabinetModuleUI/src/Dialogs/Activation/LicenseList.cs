/*
 * Shows the license list in a dialog and lets the user start NFZ activation or refresh licenses,
 * reloading the list afterwards. LoadData is the one path that refills the table and reads the
 * checkbox each time. The button handlers open child dialogs or call the license manager, then
 * call LoadData again so the table matches the stored state.
 */
using GabinetDAO.DataManagers.LicenseManagers;
using GabinetDAO.UIObjects;
using GabinetModule.UI.Controls.Activation;
using GabinetModule.UI.Dialogs.Activation.NFZ;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using ComponentFactory.Krypton.Toolkit;
using CommonModule;

namespace GabinetModule.UI.Dialogs.Activation
{
    /// <summary>
    /// Lista licencji
    /// </summary>
    public class LicenseList : UIBaseDialogOneButton
    {
        private System.ComponentModel.IContainer components = null;
        private LicenseListTable licenseListTable1;
        private DefaultCheckBox expiredCB;
        private DefaultPanel defaultPanel1;
        private DefaultButton defaultButton1;
        /// <summary>
        /// Starts hidden in InitializeComponent, so its handler runs only if something makes it
        /// visible.
        /// </summary>
        private DefaultButton defaultButton2;
        private DefaultButton defaultButton3;

        public LicenseList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes the current checkbox state to the table, so every reload keeps the filter the
        /// user picked.
        /// </summary>
        public void LoadData()
        {
            licenseListTable1.LoadData(expiredCB.Checked);
        }

        private void expiredCB_CheckedChanged(object sender, System.EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Opens the NFZ activation dialog and lets its form load data before it is shown.
        /// </summary>
        private void defaultButton1_Click(object sender, System.EventArgs e)
        {
            using (var NA = new NFZActivationStep1())
            {
                NA.LoadData();
                NA.ShowDialog();
                // Reloads after the dialog closes, whatever its result, so a license saved inside
                // it appears at once.
                LoadData();
            }
        }

        private void defaultButton2_Click(object sender, System.EventArgs e)
        {
            using (var NA = new NFZActivationStep2())
            {
                NA.ShowDialog();
                LoadData();
            }
        }

        private void defaultButton3_Click(object sender, System.EventArgs e)
        {
            try
            {
                renneMex.Controls.Dialogs.WaitCursorsManager.RaiseAddTask();

                // Settings reload their licenses right after the update, before the error check,
                // so they are refreshed even when an error is shown.
                var xmlOutputData = LicenseManagerGabinet.updateLicenses();
                GabinetDAO.Common.CommonGabinetSettings.LoadLicenses();
                // A null result counts as success and falls through to the table reload; only a
                // nonzero error code shows the message and skips it.
                if (xmlOutputData != null && LicenseRequestManager.getErrCode(xmlOutputData) != 0)
                {
                    MpMessageBox.ShowError(LicenseRequestManager.getErrMessage(xmlOutputData));
                    return;
                }

                LoadData();
            }
            finally
            {
                // Runs on success, on the early return and on exceptions, so the wait cursor never
                // stays on.
                renneMex.Controls.Dialogs.WaitCursorsManager.ResetTasks();
            }
            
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
            ControlSettings controlSettings1 = new ControlSettings();
            this.licenseListTable1 = new LicenseListTable();
            this.expiredCB = new DefaultCheckBox();
            this.defaultPanel1 = new DefaultPanel();
            this.defaultButton3 = new DefaultButton();
            this.defaultButton2 = new DefaultButton();
            this.defaultButton1 = new DefaultButton();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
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
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.licenseListTable1);
            // 
            // licenseListTable1
            // 
            this.licenseListTable1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.licenseListTable1.AutoScroll = true;
            this.licenseListTable1.Location = new System.Drawing.Point(0, 37);
            this.licenseListTable1.Name = "licenseListTable1";
            this.licenseListTable1.Size = new System.Drawing.Size(573, 375);
            this.licenseListTable1.TabIndex = 0;
            // 
            // expiredCB
            // 
            this.expiredCB.Location = new System.Drawing.Point(460, 6);
            this.expiredCB.Name = "expiredCB";
            this.expiredCB.Size = new System.Drawing.Size(110, 20);
            this.expiredCB.TabIndex = 7;
            this.expiredCB.Values.Text = "pokaż wszystkie";
            this.expiredCB.CheckedChanged += new System.EventHandler(this.expiredCB_CheckedChanged);
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.defaultButton3);
            this.defaultPanel1.Controls.Add(this.defaultButton2);
            this.defaultPanel1.Controls.Add(this.expiredCB);
            this.defaultPanel1.Controls.Add(this.defaultButton1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(573, 37);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 1;
            // 
            // defaultButton3
            // 
            this.defaultButton3.ControlCode = null;
            this.defaultButton3.Location = new System.Drawing.Point(102, 6);
            this.defaultButton3.Name = "defaultButton3";
            this.defaultButton3.Size = new System.Drawing.Size(99, 25);
            this.defaultButton3.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultButton3.TabIndex = 9;
            this.defaultButton3.Values.Text = "Odśwież";
            this.defaultButton3.Click += new System.EventHandler(this.defaultButton3_Click);
            // 
            // defaultButton2
            // 
            this.defaultButton2.ControlCode = null;
            this.defaultButton2.Location = new System.Drawing.Point(207, 6);
            this.defaultButton2.Name = "defaultButton2";
            this.defaultButton2.Size = new System.Drawing.Size(99, 25);
            this.defaultButton2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultButton2.TabIndex = 8;
            this.defaultButton2.Values.Text = "Kod Aktywujący";
            this.defaultButton2.Visible = false;
            this.defaultButton2.Click += new System.EventHandler(this.defaultButton2_Click);
            // 
            // defaultButton1
            // 
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Location = new System.Drawing.Point(6, 6);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(90, 25);
            this.defaultButton1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultButton1.TabIndex = 7;
            this.defaultButton1.Values.Text = "Aktywuj NFZ";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // LicenseList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(573, 520);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.DialogTitle = "Lista licencji";
            this.Name = "LicenseList";
            this.Text = "Lista licencji";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
