/*
 * Dialog that collects NFZ identifiers through an embedded form. The caller hands in the current
 * ids with the ShowDialog overload, and reads the entered id with getNfzId after the dialog closes
 * with OK.
 */
using AlneLin.Data;
using ComponentFactory.Krypton.Toolkit;
using GabinetModule.UI.Controls.Activation;
using GabinetModule.UI.Controls.Activation.NFZ;
using GabinetModule.UI.Controls.License.NFZ;
using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.Activation.NFZ
{
    /// <summary>
    /// Dialog dodawania Identyfikatorów NFZ.
    /// </summary>
    public class AddNfzIds : UIBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private AddNfzIdsForm addNfzIdsForm1;

        /// <summary>
        /// Standardowy konstruktor okna dialogowego.
        /// </summary>
        public AddNfzIds()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the value straight from the form, so it is meaningful only after a successful OK.
        /// </summary>
        public string getNfzId()
        {
            return addNfzIdsForm1.getIdNfz();
        }

        /// <summary>
        /// When validation fails the dialog stays open with no result set, so the user can correct
        /// the input.
        /// </summary>
        private void okButton_Click(object sender, System.EventArgs e)
        {
            if (!addNfzIdsForm1.ValidateData())
            {
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Gives the form the existing id list before the dialog opens, then shows it through the
        /// base ShowDialog.
        /// </summary>
        internal DialogResult ShowDialog(AdvancedList<NFZId> NfzIds)
        {
            this.addNfzIdsForm1.ActualIds = NfzIds;
            return base.ShowDialog();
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
            this.addNfzIdsForm1 = new AddNfzIdsForm();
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
            this.mainPicture.Location = new System.Drawing.Point(362, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(-43, 120);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(387, 120);
            this.okButton.Values.Text = "Dalej";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.addNfzIdsForm1);
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(434, 233);
            this.kryptonSplitContainer2.SplitterDistance = 25;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(434, 295);
            // 
            // addNfzIdsForm1
            // 
            this.addNfzIdsForm1.Location = new System.Drawing.Point(0, 0);
            this.addNfzIdsForm1.Name = "addNfzIdsForm1";
            this.addNfzIdsForm1.Size = new System.Drawing.Size(432, 191);
            this.addNfzIdsForm1.TabIndex = 0;
            // 
            // AddNfzIds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 295);
            this.DialogTitle = "Dodaj Identyfikatory NFZ";
            this.Name = "AddNfzIds";
            this.OKButtonText = "Dalej";
            this.Text = "Dodaj Identyfikatory NFZ";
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
