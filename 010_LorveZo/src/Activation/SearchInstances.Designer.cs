using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace LorveZo.Activation
{
    public sealed partial class SearchInstances
    {
        private IContainer components;
        private KryptonListBox instancesListBox;
        private BackgroundWorker searchInstancesWorker;
        private KryptonPanel kryptonPanel1;
        private KryptonPanel kryptonPanel2;
        private KryptonGroup kryptonGroup1;
        private KryptonLabel kryptonLabel1;
        private PictureBox pictureBox1;
        private KryptonButton kryptonButton2;
        private KryptonButton kryptonButton1;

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
            this.instancesListBox = new KryptonListBox();
            this.searchInstancesWorker = new BackgroundWorker();
            this.kryptonPanel1 = new KryptonPanel();
            this.kryptonLabel1 = new KryptonLabel();
            this.pictureBox1 = new PictureBox();
            this.kryptonPanel2 = new KryptonPanel();
            this.kryptonButton2 = new KryptonButton();
            this.kryptonButton1 = new KryptonButton();
            this.kryptonGroup1 = new KryptonGroup();
            ((ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // instancesListBox
            // 
            this.instancesListBox.Dock = DockStyle.Fill;
            this.instancesListBox.Location = new Point(0, 0);
            this.instancesListBox.Name = "instancesListBox";
            this.instancesListBox.Size = new Size(456, 287);
            this.instancesListBox.TabIndex = 6;
            this.instancesListBox.DoubleClick += new System.EventHandler(this.instancesListBox_DoubleClick);
            // 
            // searchInstancesWorker
            // 
            this.searchInstancesWorker.WorkerSupportsCancellation = true;
            this.searchInstancesWorker.DoWork += new DoWorkEventHandler(this.searchInstancesWorker_DoWork);
            this.searchInstancesWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.searchInstancesWorker_RunWorkerCompleted);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.pictureBox1);
            this.kryptonPanel1.Dock = DockStyle.Top;
            this.kryptonPanel1.Location = new Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new Size(456, 72);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = LabelStyle.TitleControl;
            this.kryptonLabel1.Location = new Point(6, 12);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new Size(372, 26);
            this.kryptonLabel1.TabIndex = 3;
            this.kryptonLabel1.Values.Text = "Wybierz bazę danych gabinetu, do której chcesz sie podłączyć";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Dock = DockStyle.Right;
            this.pictureBox1.Image = LorveZo.Properties.Resources.PC_Workstation_Search;
            this.pictureBox1.Location = new Point(378, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(78, 72);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.kryptonButton2);
            this.kryptonPanel2.Controls.Add(this.kryptonButton1);
            this.kryptonPanel2.Dock = DockStyle.Bottom;
            this.kryptonPanel2.Location = new Point(0, 361);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new Size(456, 38);
            this.kryptonPanel2.TabIndex = 1;
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.DialogResult = DialogResult.Cancel;
            this.kryptonButton2.Location = new Point(12, 6);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new Size(90, 25);
            this.kryptonButton2.TabIndex = 1;
            this.kryptonButton2.Values.Text = "Anuluj";
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.kryptonButton1.Location = new Point(354, 6);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new Size(90, 25);
            this.kryptonButton1.TabIndex = 0;
            this.kryptonButton1.Values.Text = "OK";
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = DockStyle.Fill;
            this.kryptonGroup1.Location = new Point(0, 72);
            this.kryptonGroup1.Name = "kryptonGroup1";
            this.kryptonGroup1.Panel.Controls.Add(this.instancesListBox);
            this.kryptonGroup1.Size = new Size(456, 289);
            this.kryptonGroup1.StateCommon.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom;
            this.kryptonGroup1.TabIndex = 2;
            // 
            // SearchInstances
            // 
            this.AcceptButton = this.kryptonButton1;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.kryptonButton2;
            this.ClientSize = new Size(456, 399);
            this.Controls.Add(this.kryptonGroup1);
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchInstances";
            this.ShowIcon = false;
            this.Text = "Wyszukiwanie serwerów..";
            this.Shown += new System.EventHandler(this.SearchInstances_Shown);
            this.FormClosing += new FormClosingEventHandler(this.SearchInstances_FormClosing);
            ((ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
