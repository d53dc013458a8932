namespace GabinetModule.UI.Dialogs.Activation.NFZ
{
    partial class NFZActivationStep2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.nfzActivationStep2SendCode1 = new GabinetModule.UI.Controls.Activation.NFZ.NFZActivationStep2SendCode();
            this.nfzActivationStep3Conf1 = new GabinetModule.UI.Controls.Activation.NFZ.NFZActivationStep3Conf();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.nfzActivationStep2SendCode1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.nfzActivationStep3Conf1);
            // 
            // nfzActivationStep2SendCode1
            // 
            this.nfzActivationStep2SendCode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nfzActivationStep2SendCode1.Location = new System.Drawing.Point(0, 0);
            this.nfzActivationStep2SendCode1.Name = "nfzActivationStep2SendCode1";
            this.nfzActivationStep2SendCode1.Size = new System.Drawing.Size(547, 445);
            this.nfzActivationStep2SendCode1.TabIndex = 0;
            // 
            // nfzActivationStep3Conf1
            // 
            this.nfzActivationStep3Conf1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nfzActivationStep3Conf1.Location = new System.Drawing.Point(0, 0);
            this.nfzActivationStep3Conf1.Name = "nfzActivationStep3Conf1";
            this.nfzActivationStep3Conf1.Size = new System.Drawing.Size(547, 445);
            this.nfzActivationStep3Conf1.TabIndex = 1;
            this.nfzActivationStep3Conf1.Visible = false;
            // 
            // NFZActivationStep2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(547, 559);
            this.DialogTitle = "Aktywacja modułu NFZ";
            this.Name = "NFZActivationStep2";
            this.OKButtonText = "Dalej";
            this.Text = "Aktywacja modułu NFZ";
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private GabinetModule.UI.Controls.Activation.NFZ.NFZActivationStep2SendCode nfzActivationStep2SendCode1;
        private GabinetModule.UI.Controls.Activation.NFZ.NFZActivationStep3Conf nfzActivationStep3Conf1;
    }
}
