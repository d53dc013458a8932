namespace GabinetModule.UI.Controls.VisitControls.Components
{
	partial class VisitPhysicalExamination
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitPhysicalExamination));
			this.kryptonHeaderGroup4 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
			this.noteRichTextBox = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
			this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
			this.richTextBoxFormat1 = new CommonModule.CustomControls.RichTextBoxFormat();
			this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
			this.pulseTextBox = new renneMex.Controls.Controls.DefaultTextBox();
			this.bp2TextBox = new renneMex.Controls.Controls.DefaultTextBox();
			this.bp1TextBox = new renneMex.Controls.Controls.DefaultTextBox();
			this.tempTextBox = new renneMex.Controls.Controls.DefaultTextBox();
			this.weightMaskedTextBox = new renneMex.Controls.Controls.DefaultTextBox();
			this.heigthTextBox = new renneMex.Controls.Controls.DefaultTextBox();
			this.BMILabel = new renneMex.Controls.Controls.DefaultLabel();
			this.kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
			this.kryptonLabel2 = new renneMex.Controls.Controls.DefaultLabel();
			this.kryptonLabel3 = new renneMex.Controls.Controls.DefaultLabel();
			this.kryptonLabel4 = new renneMex.Controls.Controls.DefaultLabel();
			this.kryptonLabel6 = new renneMex.Controls.Controls.DefaultLabel();
			this.kryptonLabel5 = new renneMex.Controls.Controls.DefaultLabel();
			this.kryptonLabel7 = new renneMex.Controls.Controls.DefaultLabel();
			this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
			this.kryptonButton2 = new renneMex.Controls.Controls.DefaultButton();
			this.kryptonButton1 = new renneMex.Controls.Controls.DefaultButton();
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup4)).BeginInit();
			this.kryptonHeaderGroup4.Panel.SuspendLayout();
			this.kryptonHeaderGroup4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
			this.kryptonPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
			this.kryptonPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
			this.kryptonGroup1.Panel.SuspendLayout();
			this.kryptonGroup1.SuspendLayout();
			this.SuspendLayout();
			// 
			// kryptonHeaderGroup4
			// 
			this.kryptonHeaderGroup4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonHeaderGroup4.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
			this.kryptonHeaderGroup4.HeaderVisibleSecondary = false;
			this.kryptonHeaderGroup4.Location = new System.Drawing.Point(0, 0);
			this.kryptonHeaderGroup4.Name = "kryptonHeaderGroup4";
			// 
			// kryptonHeaderGroup4.Panel
			// 
			this.kryptonHeaderGroup4.Panel.Controls.Add(this.noteRichTextBox);
			this.kryptonHeaderGroup4.Panel.Controls.Add(this.kryptonPanel2);
			this.kryptonHeaderGroup4.Panel.Controls.Add(this.kryptonPanel1);
			this.kryptonHeaderGroup4.Panel.Controls.Add(this.kryptonGroup1);
			this.kryptonHeaderGroup4.Size = new System.Drawing.Size(840, 307);
			this.kryptonHeaderGroup4.TabIndex = 5;
			this.kryptonHeaderGroup4.ValuesPrimary.Heading = "Badanie fizykalne";
			this.kryptonHeaderGroup4.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeaderGroup4.ValuesPrimary.Image")));
			// 
			// noteRichTextBox
			// 
			this.noteRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.noteRichTextBox.Location = new System.Drawing.Point(100, 78);
			this.noteRichTextBox.Name = "noteRichTextBox";
			this.noteRichTextBox.Size = new System.Drawing.Size(738, 206);
			this.noteRichTextBox.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
			this.noteRichTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.noteRichTextBox.TabIndex = 4;
			this.noteRichTextBox.Text = "";
			// 
			// kryptonPanel2
			// 
			this.kryptonPanel2.Controls.Add(this.kryptonBorderEdge1);
			this.kryptonPanel2.Controls.Add(this.richTextBoxFormat1);
			this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonPanel2.Location = new System.Drawing.Point(100, 48);
			this.kryptonPanel2.Name = "kryptonPanel2";
			this.kryptonPanel2.Size = new System.Drawing.Size(738, 30);
			this.kryptonPanel2.TabIndex = 4;
			// 
			// kryptonBorderEdge1
			// 
			this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 29);
			this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
			this.kryptonBorderEdge1.Size = new System.Drawing.Size(738, 1);
			this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
			// 
			// richTextBoxFormat1
			// 
			this.richTextBoxFormat1.BackgroundColor = System.Drawing.Color.Empty;
			this.richTextBoxFormat1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBoxFormat1.Location = new System.Drawing.Point(0, 0);
			this.richTextBoxFormat1.Name = "richTextBoxFormat1";
			this.richTextBoxFormat1.Size = new System.Drawing.Size(738, 30);
			this.richTextBoxFormat1.TabIndex = 5;
			this.richTextBoxFormat1.TextBox = this.noteRichTextBox;
			// 
			// kryptonPanel1
			// 
			this.kryptonPanel1.Controls.Add(this.pulseTextBox);
			this.kryptonPanel1.Controls.Add(this.bp2TextBox);
			this.kryptonPanel1.Controls.Add(this.bp1TextBox);
			this.kryptonPanel1.Controls.Add(this.tempTextBox);
			this.kryptonPanel1.Controls.Add(this.weightMaskedTextBox);
			this.kryptonPanel1.Controls.Add(this.heigthTextBox);
			this.kryptonPanel1.Controls.Add(this.BMILabel);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel6);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel5);
			this.kryptonPanel1.Controls.Add(this.kryptonLabel7);
			this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.kryptonPanel1.Location = new System.Drawing.Point(100, 0);
			this.kryptonPanel1.Name = "kryptonPanel1";
			this.kryptonPanel1.Size = new System.Drawing.Size(738, 48);
			this.kryptonPanel1.TabIndex = 0;
			// 
			// pulseTextBox
			// 
			this.pulseTextBox.AlwaysActive = false;
			this.pulseTextBox.ControlCode = null;
			this.pulseTextBox.IsRequired = false;
			this.pulseTextBox.Location = new System.Drawing.Point(476, 18);
			this.pulseTextBox.MaxLength = 3;
			this.pulseTextBox.Name = "pulseTextBox";
			this.pulseTextBox.Size = new System.Drawing.Size(55, 22);
			this.pulseTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.pulseTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.pulseTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.pulseTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.pulseTextBox.StateCommon.Border.Rounding = 2;
			this.pulseTextBox.StateCommon.Border.Width = 1;
			this.pulseTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.pulseTextBox.TabIndex = 32;
			this.pulseTextBox.ToolTip = "";
			this.pulseTextBox.TextChanged += new System.EventHandler(this.pulseTextBox_TextChanged);
			this.pulseTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.heigthTextBox_KeyPress);
			// 
			// bp2TextBox
			// 
			this.bp2TextBox.AlwaysActive = false;
			this.bp2TextBox.ControlCode = null;
			this.bp2TextBox.IsRequired = false;
			this.bp2TextBox.Location = new System.Drawing.Point(393, 18);
			this.bp2TextBox.MaxLength = 3;
			this.bp2TextBox.Name = "bp2TextBox";
			this.bp2TextBox.Size = new System.Drawing.Size(60, 22);
			this.bp2TextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.bp2TextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.bp2TextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.bp2TextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.bp2TextBox.StateCommon.Border.Rounding = 2;
			this.bp2TextBox.StateCommon.Border.Width = 1;
			this.bp2TextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.bp2TextBox.TabIndex = 31;
			this.bp2TextBox.ToolTip = "";
			this.bp2TextBox.TextChanged += new System.EventHandler(this.bp2TextBox_TextChanged);
			this.bp2TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.heigthTextBox_KeyPress);
			// 
			// bp1TextBox
			// 
			this.bp1TextBox.AlwaysActive = false;
			this.bp1TextBox.ControlCode = null;
			this.bp1TextBox.IsRequired = false;
			this.bp1TextBox.Location = new System.Drawing.Point(314, 18);
			this.bp1TextBox.MaxLength = 3;
			this.bp1TextBox.Name = "bp1TextBox";
			this.bp1TextBox.Size = new System.Drawing.Size(62, 22);
			this.bp1TextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.bp1TextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.bp1TextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.bp1TextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.bp1TextBox.StateCommon.Border.Rounding = 2;
			this.bp1TextBox.StateCommon.Border.Width = 1;
			this.bp1TextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.bp1TextBox.TabIndex = 30;
			this.bp1TextBox.ToolTip = "";
			this.bp1TextBox.TextChanged += new System.EventHandler(this.bp1TextBox_TextChanged);
			this.bp1TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.heigthTextBox_KeyPress);
			// 
			// tempTextBox
			// 
			this.tempTextBox.AlwaysActive = false;
			this.tempTextBox.ControlCode = null;
			this.tempTextBox.IsRequired = false;
			this.tempTextBox.Location = new System.Drawing.Point(219, 18);
			this.tempTextBox.MaxLength = 4;
			this.tempTextBox.Name = "tempTextBox";
			this.tempTextBox.Size = new System.Drawing.Size(78, 22);
			this.tempTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.tempTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.tempTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.tempTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.tempTextBox.StateCommon.Border.Rounding = 2;
			this.tempTextBox.StateCommon.Border.Width = 1;
			this.tempTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.tempTextBox.TabIndex = 29;
			this.tempTextBox.ToolTip = "";
			this.tempTextBox.TextChanged += new System.EventHandler(this.tempTextBox_TextChanged);
			this.tempTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.weightMaskedTextBox_KeyPress_1);
			// 
			// weightMaskedTextBox
			// 
			this.weightMaskedTextBox.AlwaysActive = false;
			this.weightMaskedTextBox.ControlCode = null;
			this.weightMaskedTextBox.IsRequired = false;
			this.weightMaskedTextBox.Location = new System.Drawing.Point(90, 18);
			this.weightMaskedTextBox.MaxLength = 5;
			this.weightMaskedTextBox.Name = "weightMaskedTextBox";
			this.weightMaskedTextBox.Size = new System.Drawing.Size(74, 22);
			this.weightMaskedTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.weightMaskedTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.weightMaskedTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.weightMaskedTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.weightMaskedTextBox.StateCommon.Border.Rounding = 2;
			this.weightMaskedTextBox.StateCommon.Border.Width = 1;
			this.weightMaskedTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.weightMaskedTextBox.TabIndex = 28;
			this.weightMaskedTextBox.ToolTip = "";
			this.weightMaskedTextBox.TextChanged += new System.EventHandler(this.weightMaskedTextBox_TextChanged);
			this.weightMaskedTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.weightMaskedTextBox_KeyPress_1);
			// 
			// heigthTextBox
			// 
			this.heigthTextBox.AlwaysActive = false;
			this.heigthTextBox.ControlCode = null;
			this.heigthTextBox.IsRequired = false;
			this.heigthTextBox.Location = new System.Drawing.Point(8, 18);
			this.heigthTextBox.MaxLength = 3;
			this.heigthTextBox.Name = "heigthTextBox";
			this.heigthTextBox.Size = new System.Drawing.Size(76, 22);
			this.heigthTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.heigthTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.heigthTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.heigthTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.heigthTextBox.StateCommon.Border.Rounding = 2;
			this.heigthTextBox.StateCommon.Border.Width = 1;
			this.heigthTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.heigthTextBox.TabIndex = 27;
			this.heigthTextBox.ToolTip = "";
			this.heigthTextBox.TextChanged += new System.EventHandler(this.heightTextBox_TextChanged);
			this.heigthTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.heigthTextBox_KeyPress);
			// 
			// BMILabel
			// 
			this.BMILabel.ControlCode = null;
			this.BMILabel.Location = new System.Drawing.Point(174, 20);
			this.BMILabel.Name = "BMILabel";
			this.BMILabel.Size = new System.Drawing.Size(6, 2);
			this.BMILabel.TabIndex = 20;
			this.BMILabel.Values.Text = "";
			// 
			// kryptonLabel1
			// 
			this.kryptonLabel1.ControlCode = null;
			this.kryptonLabel1.Location = new System.Drawing.Point(3, 2);
			this.kryptonLabel1.Name = "kryptonLabel1";
			this.kryptonLabel1.Size = new System.Drawing.Size(76, 20);
			this.kryptonLabel1.TabIndex = 7;
			this.kryptonLabel1.Values.Text = "Wzrost (cm)";
			// 
			// kryptonLabel2
			// 
			this.kryptonLabel2.ControlCode = null;
			this.kryptonLabel2.Location = new System.Drawing.Point(89, 2);
			this.kryptonLabel2.Name = "kryptonLabel2";
			this.kryptonLabel2.Size = new System.Drawing.Size(66, 20);
			this.kryptonLabel2.TabIndex = 8;
			this.kryptonLabel2.Values.Text = "Waga (kg)";
			// 
			// kryptonLabel3
			// 
			this.kryptonLabel3.ControlCode = null;
			this.kryptonLabel3.Location = new System.Drawing.Point(170, 2);
			this.kryptonLabel3.Name = "kryptonLabel3";
			this.kryptonLabel3.Size = new System.Drawing.Size(32, 20);
			this.kryptonLabel3.TabIndex = 9;
			this.kryptonLabel3.Values.Text = "BMI";
			// 
			// kryptonLabel4
			// 
			this.kryptonLabel4.ControlCode = null;
			this.kryptonLabel4.Location = new System.Drawing.Point(219, 2);
			this.kryptonLabel4.Name = "kryptonLabel4";
			this.kryptonLabel4.Size = new System.Drawing.Size(68, 20);
			this.kryptonLabel4.TabIndex = 10;
			this.kryptonLabel4.Values.Text = "Temp. (ºC)";
			// 
			// kryptonLabel6
			// 
			this.kryptonLabel6.ControlCode = null;
			this.kryptonLabel6.Location = new System.Drawing.Point(378, 22);
			this.kryptonLabel6.Name = "kryptonLabel6";
			this.kryptonLabel6.Size = new System.Drawing.Size(15, 20);
			this.kryptonLabel6.TabIndex = 12;
			this.kryptonLabel6.Values.Text = "/";
			// 
			// kryptonLabel5
			// 
			this.kryptonLabel5.ControlCode = null;
			this.kryptonLabel5.Location = new System.Drawing.Point(313, 0);
			this.kryptonLabel5.Name = "kryptonLabel5";
			this.kryptonLabel5.Size = new System.Drawing.Size(110, 20);
			this.kryptonLabel5.TabIndex = 11;
			this.kryptonLabel5.Values.Text = "Ciśn. krwi (mmHg)";
			// 
			// kryptonLabel7
			// 
			this.kryptonLabel7.ControlCode = null;
			this.kryptonLabel7.Location = new System.Drawing.Point(476, 0);
			this.kryptonLabel7.Name = "kryptonLabel7";
			this.kryptonLabel7.Size = new System.Drawing.Size(78, 20);
			this.kryptonLabel7.TabIndex = 13;
			this.kryptonLabel7.Values.Text = "Tętno (/min)";
			// 
			// kryptonGroup1
			// 
			this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Left;
			this.kryptonGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormCustom1;
			this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
			this.kryptonGroup1.Name = "kryptonGroup1";
			// 
			// kryptonGroup1.Panel
			// 
			this.kryptonGroup1.Panel.AutoScroll = true;
			this.kryptonGroup1.Panel.Controls.Add(this.kryptonButton2);
			this.kryptonGroup1.Panel.Controls.Add(this.kryptonButton1);
			this.kryptonGroup1.Size = new System.Drawing.Size(100, 284);
			this.kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
			this.kryptonGroup1.TabIndex = 2;
			// 
			// kryptonButton2
			// 
			this.kryptonButton2.ControlCode = null;
			this.kryptonButton2.Location = new System.Drawing.Point(3, 54);
			this.kryptonButton2.Name = "kryptonButton2";
			this.kryptonButton2.Size = new System.Drawing.Size(92, 43);
			this.kryptonButton2.TabIndex = 3;
			this.kryptonButton2.Values.Text = "Historia badań\r\nfizykalnych";
			this.kryptonButton2.Click += new System.EventHandler(this.kryptonButton2_Click);
			// 
			// kryptonButton1
			// 
			this.kryptonButton1.ControlCode = null;
			this.kryptonButton1.Location = new System.Drawing.Point(3, 5);
			this.kryptonButton1.Name = "kryptonButton1";
			this.kryptonButton1.Size = new System.Drawing.Size(92, 43);
			this.kryptonButton1.TabIndex = 2;
			this.kryptonButton1.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonButton1.Values.Image")));
			this.kryptonButton1.Values.Text = "Wstaw\r\nz szablonu";
			this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
			// 
			// VisitPhysicalExamination
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.kryptonHeaderGroup4);
			this.Name = "VisitPhysicalExamination";
			this.Size = new System.Drawing.Size(840, 307);
			this.kryptonHeaderGroup4.Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup4)).EndInit();
			this.kryptonHeaderGroup4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
			this.kryptonPanel2.ResumeLayout(false);
			this.kryptonPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
			this.kryptonPanel1.ResumeLayout(false);
			this.kryptonPanel1.PerformLayout();
			this.kryptonGroup1.Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
			this.kryptonGroup1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup4;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
		private renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
		private renneMex.Controls.Controls.DefaultLabel kryptonLabel2;
		private renneMex.Controls.Controls.DefaultLabel kryptonLabel3;
		private renneMex.Controls.Controls.DefaultLabel kryptonLabel4;
		private renneMex.Controls.Controls.DefaultLabel kryptonLabel5;
		private renneMex.Controls.Controls.DefaultLabel kryptonLabel6;
		private renneMex.Controls.Controls.DefaultLabel kryptonLabel7;
		private renneMex.Controls.Controls.DefaultLabel BMILabel;
		private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
		private renneMex.Controls.Controls.DefaultButton kryptonButton2;
		private renneMex.Controls.Controls.DefaultButton kryptonButton1;
		private renneMex.Controls.Controls.DefaultTextBox heigthTextBox;
		private renneMex.Controls.Controls.DefaultTextBox weightMaskedTextBox;
		private renneMex.Controls.Controls.DefaultTextBox pulseTextBox;
		private renneMex.Controls.Controls.DefaultTextBox bp2TextBox;
		private renneMex.Controls.Controls.DefaultTextBox bp1TextBox;
		private renneMex.Controls.Controls.DefaultTextBox tempTextBox;
		private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox noteRichTextBox;
		private CommonModule.CustomControls.RichTextBoxFormat richTextBoxFormat1;
		private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
		private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
	}
}
