namespace CommonModule.CustomControls
{
    partial class RichTextBoxFormat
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RichTextBoxFormat));
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.leftCheckButton = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kryptonBorderEdge3 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.centerCheckButton = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kryptonBorderEdge4 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.rightCheckButton = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.boldCheckButton = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.italicCheckButton = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.underlineCheckButton = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.colorColorButton = new ComponentFactory.Krypton.Toolkit.KryptonColorButton();
            this.fontSizeComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.changesKB = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fontSizeComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.changesKB);
            this.kryptonPanel1.Controls.Add(this.panel2);
            this.kryptonPanel1.Controls.Add(this.panel1);
            this.kryptonPanel1.Controls.Add(this.colorColorButton);
            this.kryptonPanel1.Controls.Add(this.fontSizeComboBox);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(322, 29);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.leftCheckButton);
            this.panel2.Controls.Add(this.kryptonBorderEdge3);
            this.panel2.Controls.Add(this.centerCheckButton);
            this.panel2.Controls.Add(this.kryptonBorderEdge4);
            this.panel2.Controls.Add(this.rightCheckButton);
            this.panel2.Location = new System.Drawing.Point(164, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(72, 27);
            this.panel2.TabIndex = 12;
            // 
            // leftCheckButton
            // 
            this.leftCheckButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.leftCheckButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.leftCheckButton.Location = new System.Drawing.Point(1, 0);
            this.leftCheckButton.Name = "leftCheckButton";
            this.leftCheckButton.Size = new System.Drawing.Size(23, 27);
            this.leftCheckButton.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)));
            this.leftCheckButton.StateCommon.Border.Rounding = 6;
            this.leftCheckButton.TabIndex = 7;
            this.leftCheckButton.Values.Image = global::CommonModule.Properties.Resources.tb1_left;
            this.leftCheckButton.Values.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.leftCheckButton.Values.Text = "";
            this.leftCheckButton.Click += new System.EventHandler(this.leftCheckButton_Click);
            // 
            // kryptonBorderEdge3
            // 
            this.kryptonBorderEdge3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.kryptonBorderEdge3.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonBorderEdge3.Location = new System.Drawing.Point(24, 0);
            this.kryptonBorderEdge3.Name = "kryptonBorderEdge3";
            this.kryptonBorderEdge3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge3.Size = new System.Drawing.Size(1, 27);
            this.kryptonBorderEdge3.StateCommon.Width = 1;
            this.kryptonBorderEdge3.Text = "kryptonBorderEdge3";
            // 
            // centerCheckButton
            // 
            this.centerCheckButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.centerCheckButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.centerCheckButton.Location = new System.Drawing.Point(25, 0);
            this.centerCheckButton.Name = "centerCheckButton";
            this.centerCheckButton.Size = new System.Drawing.Size(23, 27);
            this.centerCheckButton.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.centerCheckButton.StateCommon.Border.Rounding = 6;
            this.centerCheckButton.TabIndex = 8;
            this.centerCheckButton.Values.Image = global::CommonModule.Properties.Resources.tb3_center;
            this.centerCheckButton.Values.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.centerCheckButton.Values.Text = "";
            this.centerCheckButton.Click += new System.EventHandler(this.centerCheckButton_Click);
            // 
            // kryptonBorderEdge4
            // 
            this.kryptonBorderEdge4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.kryptonBorderEdge4.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonBorderEdge4.Location = new System.Drawing.Point(48, 0);
            this.kryptonBorderEdge4.Name = "kryptonBorderEdge4";
            this.kryptonBorderEdge4.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge4.Size = new System.Drawing.Size(1, 27);
            this.kryptonBorderEdge4.StateCommon.Width = 1;
            this.kryptonBorderEdge4.Text = "kryptonBorderEdge4";
            // 
            // rightCheckButton
            // 
            this.rightCheckButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.rightCheckButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightCheckButton.Location = new System.Drawing.Point(49, 0);
            this.rightCheckButton.Name = "rightCheckButton";
            this.rightCheckButton.Size = new System.Drawing.Size(23, 27);
            this.rightCheckButton.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.rightCheckButton.StateCommon.Border.Rounding = 6;
            this.rightCheckButton.TabIndex = 9;
            this.rightCheckButton.Values.Image = global::CommonModule.Properties.Resources.tb2_right;
            this.rightCheckButton.Values.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.rightCheckButton.Values.Text = "";
            this.rightCheckButton.Click += new System.EventHandler(this.rightCheckButton_Click);
            // 
            // panel1
            // 
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.boldCheckButton);
            this.panel1.Controls.Add(this.kryptonBorderEdge1);
            this.panel1.Controls.Add(this.italicCheckButton);
            this.panel1.Controls.Add(this.kryptonBorderEdge2);
            this.panel1.Controls.Add(this.underlineCheckButton);
            this.panel1.Location = new System.Drawing.Point(85, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(73, 28);
            this.panel1.TabIndex = 11;
            // 
            // boldCheckButton
            // 
            this.boldCheckButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.boldCheckButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.boldCheckButton.Location = new System.Drawing.Point(2, 0);
            this.boldCheckButton.Name = "boldCheckButton";
            this.boldCheckButton.Size = new System.Drawing.Size(23, 28);
            this.boldCheckButton.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)));
            this.boldCheckButton.StateCommon.Border.Rounding = 6;
            this.boldCheckButton.TabIndex = 1;
            this.boldCheckButton.Values.Image = global::CommonModule.Properties.Resources.tb4_bold2;
            this.boldCheckButton.Values.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.boldCheckButton.Values.Text = "";
            this.boldCheckButton.Click += new System.EventHandler(this.boldCheckButton_Click);
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(25, 0);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(1, 28);
            this.kryptonBorderEdge1.StateCommon.Width = 1;
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // italicCheckButton
            // 
            this.italicCheckButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.italicCheckButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.italicCheckButton.Location = new System.Drawing.Point(26, 0);
            this.italicCheckButton.Name = "italicCheckButton";
            this.italicCheckButton.Size = new System.Drawing.Size(23, 28);
            this.italicCheckButton.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.italicCheckButton.TabIndex = 5;
            this.italicCheckButton.Values.Image = global::CommonModule.Properties.Resources.tb5_italic;
            this.italicCheckButton.Values.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.italicCheckButton.Values.Text = "";
            this.italicCheckButton.Click += new System.EventHandler(this.italicCheckButton_Click);
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(49, 0);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(1, 28);
            this.kryptonBorderEdge2.StateCommon.Width = 1;
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // underlineCheckButton
            // 
            this.underlineCheckButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.underlineCheckButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.underlineCheckButton.Location = new System.Drawing.Point(50, 0);
            this.underlineCheckButton.Name = "underlineCheckButton";
            this.underlineCheckButton.Size = new System.Drawing.Size(23, 28);
            this.underlineCheckButton.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.underlineCheckButton.StateCommon.Border.Rounding = 6;
            this.underlineCheckButton.TabIndex = 6;
            this.underlineCheckButton.Values.Image = global::CommonModule.Properties.Resources.tb_underline;
            this.underlineCheckButton.Values.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.underlineCheckButton.Values.Text = "";
            this.underlineCheckButton.Click += new System.EventHandler(this.underlineCheckButton_Click);
            // 
            // colorColorButton
            // 
            this.colorColorButton.Location = new System.Drawing.Point(242, 1);
            this.colorColorButton.Name = "colorColorButton";
            this.colorColorButton.Size = new System.Drawing.Size(41, 27);
            this.colorColorButton.TabIndex = 10;
            this.colorColorButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("colorColorButton.Values.Image")));
            this.colorColorButton.Values.Text = "";
            this.colorColorButton.SelectedColorChanged += new System.EventHandler<ComponentFactory.Krypton.Toolkit.ColorEventArgs>(this.colorColorButton_SelectedColorChanged);
            this.colorColorButton.Click += new System.EventHandler(this.colorColorButton_Click);
            // 
            // fontSizeComboBox
            // 
            this.fontSizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fontSizeComboBox.DropDownWidth = 60;
            this.fontSizeComboBox.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48"});
            this.fontSizeComboBox.Location = new System.Drawing.Point(3, 4);
            this.fontSizeComboBox.Name = "fontSizeComboBox";
            this.fontSizeComboBox.Size = new System.Drawing.Size(76, 21);
            this.fontSizeComboBox.TabIndex = 4;
            this.fontSizeComboBox.DropDownClosed += new System.EventHandler(this.fontSizeComboBox_DropDownClosed);
            this.fontSizeComboBox.SelectedIndexChanged += new System.EventHandler(this.fontSizeComboBox_SelectedIndexChanged);
            // 
            // changesKB
            // 
            this.changesKB.Location = new System.Drawing.Point(289, 1);
            this.changesKB.Name = "changesKB";
            this.changesKB.Size = new System.Drawing.Size(24, 27);
            this.changesKB.TabIndex = 13;
            this.changesKB.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonButton1.Values.Image")));
            this.changesKB.Values.Text = "";
            this.changesKB.Visible = false;
            // 
            // RichTextBoxFormat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "RichTextBoxFormat";
            this.Size = new System.Drawing.Size(322, 29);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fontSizeComboBox)).EndInit();
            this.ResumeLayout(false);

        }
        
        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton boldCheckButton;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox fontSizeComboBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton italicCheckButton;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton underlineCheckButton;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton rightCheckButton;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton centerCheckButton;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton leftCheckButton;
        private ComponentFactory.Krypton.Toolkit.KryptonColorButton colorColorButton;
        private System.Windows.Forms.Panel panel1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private System.Windows.Forms.Panel panel2;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge4;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton changesKB;
    }
}
