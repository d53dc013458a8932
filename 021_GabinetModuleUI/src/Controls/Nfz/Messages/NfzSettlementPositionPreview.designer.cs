using NfzMessages.Settlements;

namespace GabinetModule.UI.Controls.Nfz.Messages
{
    partial class NfzSettlementPositionPreview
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.visitSetStatusPictureBo = new System.Windows.Forms.PictureBox();
            this.positionIDLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.valPictureBox = new System.Windows.Forms.PictureBox();
            this.VerpictureBox = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.visitSetStatusPictureBo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.valPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VerpictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(3, 9);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(147, 20);
            this.defaultLabel1.TabIndex = 4;
            this.defaultLabel1.Values.Text = "Id. pozycji rozliczeniowej:";
            // 
            // visitSetStatusPictureBo
            // 
            this.visitSetStatusPictureBo.Location = new System.Drawing.Point(347, 4);
            this.visitSetStatusPictureBo.Name = "visitSetStatusPictureBo";
            this.visitSetStatusPictureBo.Size = new System.Drawing.Size(25, 25);
            this.visitSetStatusPictureBo.TabIndex = 7;
            this.visitSetStatusPictureBo.TabStop = false;
            // 
            // positionIDLabel
            // 
            this.positionIDLabel.ControlCode = null;
            this.positionIDLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.positionIDLabel.Location = new System.Drawing.Point(145, 2);
            this.positionIDLabel.Name = "positionIDLabel";
            this.positionIDLabel.Size = new System.Drawing.Size(87, 29);
            this.positionIDLabel.TabIndex = 5;
            this.positionIDLabel.Values.Text = "1000000";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(234, 9);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(107, 20);
            this.defaultLabel3.TabIndex = 6;
            this.defaultLabel3.Values.Text = "Status rozliczenia:";
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.defaultPanel1.Location = new System.Drawing.Point(0, 35);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(441, 100);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 8;
            // 
            // valPictureBox
            // 
            this.valPictureBox.Location = new System.Drawing.Point(378, 4);
            this.valPictureBox.Name = "valPictureBox";
            this.valPictureBox.Size = new System.Drawing.Size(25, 25);
            this.valPictureBox.TabIndex = 9;
            this.valPictureBox.TabStop = false;
            // 
            // VerpictureBox
            // 
            this.VerpictureBox.Location = new System.Drawing.Point(409, 4);
            this.VerpictureBox.Name = "VerpictureBox";
            this.VerpictureBox.Size = new System.Drawing.Size(25, 25);
            this.VerpictureBox.TabIndex = 10;
            this.VerpictureBox.TabStop = false;
            // 
            // NfzSettlementPositionPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.VerpictureBox);
            this.Controls.Add(this.valPictureBox);
            this.Controls.Add(this.defaultPanel1);
            this.Controls.Add(this.defaultLabel1);
            this.Controls.Add(this.visitSetStatusPictureBo);
            this.Controls.Add(this.positionIDLabel);
            this.Controls.Add(this.defaultLabel3);
            this.Name = "NfzSettlementPositionPreview";
            this.Size = new System.Drawing.Size(444, 119);
            ((System.ComponentModel.ISupportInitialize)(this.visitSetStatusPictureBo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.valPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VerpictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private System.Windows.Forms.PictureBox visitSetStatusPictureBo;
        private renneMex.Controls.Controls.DefaultLabel positionIDLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private System.Windows.Forms.PictureBox valPictureBox;
        private System.Windows.Forms.PictureBox VerpictureBox;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
