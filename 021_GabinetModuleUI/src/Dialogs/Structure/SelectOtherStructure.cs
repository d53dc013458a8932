/*
 * Modal dialog wrapping an OtherStructureSelection control: LoadData and Finished pass straight
 * through to it, and OK closes the dialog only when the control accepts the step. The labels,
 * buttons and split containers set up in InitializeComponent are inherited from UIBaseDialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.UnitData;
using GabinetModule.UI.Controls.Structure;
using renneMex.Controls;

namespace GabinetModule.UI.Dialogs.Structure
{
    public class SelectOtherStructure : UIBaseDialog
    {
        #region Fields

        private IContainer components;
        private OtherStructureSelection otherStructureSelection1;

        #endregion

        #region Properties

        /// <summary>
        /// Set only in okButton_Click, after the embedded control accepts the selection.
        /// </summary>
        public OtherStructureSearchResult SelectedStructure { get; set; }

        #endregion

        #region Constructor

        public SelectOtherStructure()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        public void LoadData()
        {
            otherStructureSelection1.LoadData();
        }

        public void Finished()
        {
            otherStructureSelection1.FinishClicked();
        }

        #endregion

        #region Events

        private void okButton_Click(object sender, EventArgs e)
        {
            // When NextClick returns false, the dialog stays open and SelectedStructure is left as
            // it was.
            if (otherStructureSelection1.NextClick())
            {
                // The result is copied out before closing, so callers can read it once ShowDialog
                // returns OK.
                SelectedStructure = otherStructureSelection1.SelectedStructure;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ControlSettings controlSettings1 = new ControlSettings();
            this.otherStructureSelection1 = new OtherStructureSelection();
            ((ISupportInitialize)(this.mainPicture)).BeginInit();
            ((ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(304, 20);
            this.addInfLabel.Values.Text = "Wybierz świadczeniodawcę lub wprowadź nowe dane.";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(121, 26);
            this.titleLabel.Values.Text = "Świadczeniodawca";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(494, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(23, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(453, 7);
            this.okButton.Values.Text = "OK";
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.otherStructureSelection1);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(566, 512);
            this.kryptonSplitContainer2.SplitterDistance = 472;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(566, 574);
            // 
            // otherStructureSelection1
            // 
            this.otherStructureSelection1.Dock = DockStyle.Top;
            this.otherStructureSelection1.Location = new System.Drawing.Point(0, 0);
            this.otherStructureSelection1.Name = "otherStructureSelection1";
            this.otherStructureSelection1.SelectedStructure = null;
            this.otherStructureSelection1.Size = new System.Drawing.Size(566, 480);
            this.otherStructureSelection1.TabIndex = 0;
            // 
            // SelectOtherStructure
            // 
            this.AdditionalInformations = "Wybierz świadczeniodawcę lub wprowadź nowe dane.";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(566, 574);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.DialogTitle = "Wybór świadczeniodawcy";
            this.Name = "SelectOtherStructure";
            this.Text = "Wybór świadczeniodawcy";
            this.Title = "Świadczeniodawca";
            ((ISupportInitialize)(this.mainPicture)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
