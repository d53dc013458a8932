namespace GabinetModule.UI.Controls.StaffControls
{
    partial class RecomendationCardWorkPlace
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox wp1RichTextBox;
        private CommonModule.CustomControls.RichTextBoxFormat richTextBoxFormat1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox wp3RichTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox wp2RichTextBox;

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
            this.kryptonGroupBox3 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.wp3RichTextBox = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.wp2RichTextBox = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.wp1RichTextBox = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.richTextBoxFormat1 = new CommonModule.CustomControls.RichTextBoxFormat();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).BeginInit();
            this.kryptonGroupBox3.Panel.SuspendLayout();
            this.kryptonGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.richTextBoxFormat1);
            this.defaultPanel1.Controls.Add(this.kryptonGroupBox3);
            this.defaultPanel1.Controls.Add(this.kryptonGroupBox2);
            this.defaultPanel1.Controls.Add(this.kryptonGroupBox1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(775, 159);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 0;
            // 
            // kryptonGroupBox3
            // 
            this.kryptonGroupBox3.Location = new System.Drawing.Point(520, 27);
            this.kryptonGroupBox3.Name = "kryptonGroupBox3";
            // 
            // kryptonGroupBox3.Panel
            // 
            this.kryptonGroupBox3.Panel.Controls.Add(this.wp3RichTextBox);
            this.kryptonGroupBox3.Size = new System.Drawing.Size(250, 125);
            this.kryptonGroupBox3.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox3.TabIndex = 13;
            this.kryptonGroupBox3.Values.Heading = "trzecie";
            // 
            // wp3RichTextBox
            // 
            this.wp3RichTextBox.Location = new System.Drawing.Point(3, 3);
            this.wp3RichTextBox.MaxLength = 5000;
            this.wp3RichTextBox.Name = "wp3RichTextBox";
            this.wp3RichTextBox.Size = new System.Drawing.Size(240, 89);
            this.wp3RichTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.wp3RichTextBox.TabIndex = 8;
            this.wp3RichTextBox.Text = "";
            this.wp3RichTextBox.Enter += new System.EventHandler(this.richTextBox_Enter);
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.Location = new System.Drawing.Point(263, 27);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            // 
            // kryptonGroupBox2.Panel
            // 
            this.kryptonGroupBox2.Panel.Controls.Add(this.wp2RichTextBox);
            this.kryptonGroupBox2.Size = new System.Drawing.Size(250, 125);
            this.kryptonGroupBox2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox2.TabIndex = 12;
            this.kryptonGroupBox2.Values.Heading = "drugie";
            // 
            // wp2RichTextBox
            // 
            this.wp2RichTextBox.Location = new System.Drawing.Point(3, 3);
            this.wp2RichTextBox.MaxLength = 5000;
            this.wp2RichTextBox.Name = "wp2RichTextBox";
            this.wp2RichTextBox.Size = new System.Drawing.Size(240, 89);
            this.wp2RichTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.wp2RichTextBox.TabIndex = 8;
            this.wp2RichTextBox.Text = "";
            this.wp2RichTextBox.Enter += new System.EventHandler(this.richTextBox_Enter);
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Location = new System.Drawing.Point(7, 27);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.wp1RichTextBox);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(250, 125);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.TabIndex = 11;
            this.kryptonGroupBox1.Values.Heading = "pierwsze";
            // 
            // wp1RichTextBox
            // 
            this.wp1RichTextBox.Location = new System.Drawing.Point(3, 3);
            this.wp1RichTextBox.MaxLength = 5000;
            this.wp1RichTextBox.Name = "wp1RichTextBox";
            this.wp1RichTextBox.Size = new System.Drawing.Size(240, 89);
            this.wp1RichTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.wp1RichTextBox.TabIndex = 8;
            this.wp1RichTextBox.Text = "";
            this.wp1RichTextBox.Enter += new System.EventHandler(this.richTextBox_Enter);
            // 
            // richTextBoxFormat1
            // 
            this.richTextBoxFormat1.BackColor = System.Drawing.Color.White;
            this.richTextBoxFormat1.BackgroundColor = System.Drawing.Color.Empty;
            this.richTextBoxFormat1.Dock = System.Windows.Forms.DockStyle.Top;
            this.richTextBoxFormat1.Location = new System.Drawing.Point(0, 0);
            this.richTextBoxFormat1.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.richTextBoxFormat1.Name = "richTextBoxFormat1";
            this.richTextBoxFormat1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.richTextBoxFormat1.Size = new System.Drawing.Size(775, 29);
            this.richTextBoxFormat1.TabIndex = 7;
            this.richTextBoxFormat1.TextBox = this.wp1RichTextBox;
            // 
            // RecomendationCardWorkPlace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel1);
            this.Name = "RecomendationCardWorkPlace";
            this.Size = new System.Drawing.Size(775, 159);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.kryptonGroupBox3.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).EndInit();
            this.kryptonGroupBox3.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
