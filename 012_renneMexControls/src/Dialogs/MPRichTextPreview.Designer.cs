namespace renneMex.Controls.Dialogs
{
    partial class MPRichTextPreview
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
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.rtbText = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.defaultButton1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 190);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(410, 31);
            this.defaultPanel1.TabIndex = 0;
            // 
            // defaultButton1
            // 
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Location = new System.Drawing.Point(316, 2);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(90, 25);
            this.defaultButton1.TabIndex = 0;
            this.defaultButton1.Values.Text = "OK";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.rtbText);
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel2.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.defaultPanel2.Size = new System.Drawing.Size(410, 190);
            this.defaultPanel2.TabIndex = 1;
            // 
            // rtbText
            // 
            this.rtbText.Location = new System.Drawing.Point(17, 12);
            this.rtbText.Name = "rtbText";
            this.rtbText.ReadOnly = true;
            this.rtbText.Size = new System.Drawing.Size(381, 166);
            this.rtbText.TabIndex = 0;
            this.rtbText.Text = "";
            // 
            // MPRichTextPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 221);
            this.Controls.Add(this.defaultPanel2);
            this.Controls.Add(this.defaultPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MPRichTextPreview";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gabinet";
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.DefaultPanel defaultPanel1;
        private Controls.DefaultButton defaultButton1;
        private Controls.DefaultPanel defaultPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox rtbText;
    }
}
