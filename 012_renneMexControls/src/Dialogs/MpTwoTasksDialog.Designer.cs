namespace renneMex.Controls.Dialogs
{
    partial class MpTwoTasksDialog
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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.titleLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.descLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.saveBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dontSaveBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cancelBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(9, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // titleLabel
            // 
            this.titleLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.titleLabel.Location = new System.Drawing.Point(68, 17);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(6, 2);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Values.Text = "";
            // 
            // descLabel
            // 
            this.descLabel.AutoSize = false;
            this.descLabel.Location = new System.Drawing.Point(68, 45);
            this.descLabel.Name = "descLabel";
            this.descLabel.Size = new System.Drawing.Size(448, 59);
            this.descLabel.TabIndex = 2;
            this.descLabel.Values.Text = "";
            // 
            // saveBtn
            // 
            this.saveBtn.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.saveBtn.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.saveBtn.Location = new System.Drawing.Point(68, 108);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(448, 60);
            this.saveBtn.TabIndex = 3;
            this.saveBtn.Values.Text = "";
            // 
            // dontSaveBtn
            // 
            this.dontSaveBtn.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.dontSaveBtn.DialogResult = System.Windows.Forms.DialogResult.No;
            this.dontSaveBtn.Location = new System.Drawing.Point(68, 172);
            this.dontSaveBtn.Name = "dontSaveBtn";
            this.dontSaveBtn.Size = new System.Drawing.Size(448, 60);
            this.dontSaveBtn.TabIndex = 4;
            this.dontSaveBtn.Values.Text = "";
            // 
            // cancelBtn
            // 
            this.cancelBtn.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(68, 236);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(448, 60);
            this.cancelBtn.TabIndex = 5;
            this.cancelBtn.Values.Text = "";
            // 
            // MpTwoTasksDialog
            // 
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(528, 306);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.descLabel);
            this.Controls.Add(this.saveBtn);
            this.Controls.Add(this.dontSaveBtn);
            this.Controls.Add(this.cancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MpTwoTasksDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel titleLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel descLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton saveBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonButton dontSaveBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonButton cancelBtn;
    }
}
