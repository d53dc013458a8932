using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace SearchModule
{
    public partial class SearchEngineControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private KryptonHeader header;
        private WaitControl waitControl;
        private BackgroundWorker worker;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            header = new KryptonHeader();
            waitControl = new WaitControl();
            worker = new BackgroundWorker();
            SuspendLayout();
            // 
            // header
            // 
            header.Dock = DockStyle.Top;
            header.Location = new Point(0, 0);
            header.Name = "header";
            header.Size = new Size(524, 26);
            header.TabIndex = 0;
            // 
            // waitControl
            // 
            waitControl.Dock = DockStyle.Top;
            waitControl.Location = new Point(0, 26);
            waitControl.Margin = new Padding(0);
            waitControl.Name = "waitControl";
            waitControl.Size = new Size(524, 46);
            waitControl.TabIndex = 1;
            // 
            // worker
            // 
            worker.DoWork += worker_DoWork;
            worker.RunWorkerCompleted += worker_RunWorkerCompleted;
            // 
            // SearchEngineControl
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(header);
            Name = "SearchEngineControl";
            Size = new Size(524, 26);
            ResumeLayout(false);

        }

        #endregion
    }
}
