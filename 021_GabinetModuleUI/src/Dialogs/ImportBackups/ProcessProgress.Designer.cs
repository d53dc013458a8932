namespace GabinetModule.UI.Dialogs.ImportBackups
{
    partial class ProcessProgress
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.taskLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.tasksProgressBar = new System.Windows.Forms.ProgressBar();
            this.currentProgressBar = new System.Windows.Forms.ProgressBar();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.Visible = false;
            // 
            // okButton
            // 
            this.okButton.Visible = false;
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.currentProgressBar);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.tasksProgressBar);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.taskLabel);
            // 
            // taskLabel
            // 
            this.taskLabel.Location = new System.Drawing.Point(10, 10);
            this.taskLabel.Name = "taskLabel";
            this.taskLabel.Size = new System.Drawing.Size(6, 20);
            this.taskLabel.TabIndex = 0;
            this.taskLabel.Values.Text = "";
            // 
            // tasksProgressBar
            // 
            this.tasksProgressBar.Location = new System.Drawing.Point(10, 34);
            this.tasksProgressBar.Name = "tasksProgressBar";
            this.tasksProgressBar.Size = new System.Drawing.Size(430, 23);
            this.tasksProgressBar.TabIndex = 1;
            // 
            // currentProgressBar
            // 
            this.currentProgressBar.Location = new System.Drawing.Point(10, 63);
            this.currentProgressBar.Name = "currentProgressBar";
            this.currentProgressBar.Size = new System.Drawing.Size(430, 23);
            this.currentProgressBar.TabIndex = 2;
            // 
            // ProcessProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 220);
            this.ControlBox = false;
            this.Name = "ProcessProgress";
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private renneMex.Controls.Controls.DefaultLabel taskLabel;
        private System.Windows.Forms.ProgressBar tasksProgressBar;
        private System.Windows.Forms.ProgressBar currentProgressBar;
    }
}
