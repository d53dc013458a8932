using renneMex.Controls.Controls;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Astma
{
	partial class Step8
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private ElementHeader elementHeader1;
		private DefaultPanel defaultPanel3;
		private DefaultRadioButton defaultRadioButton2;
		private DefaultRadioButton defaultRadioButton1;
		private DefaultRadioButton defaultRadioButton5;
		private DefaultRadioButton defaultRadioButton6;
		private DefaultButton defaultButton1;
		private DefaultButton defaultButton2;
		private DefaultButton defaultButton3;
		private DefaultButton defaultButton4;
	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Step8));
			this.elementHeader1 = new GabinetModule.UI.Dialogs.Visits.Calculators.ElementHeader();
			this.defaultPanel3 = new renneMex.Controls.Controls.DefaultPanel();
			this.defaultButton4 = new renneMex.Controls.Controls.DefaultButton();
			this.defaultButton3 = new renneMex.Controls.Controls.DefaultButton();
			this.defaultButton2 = new renneMex.Controls.Controls.DefaultButton();
			this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
			this.defaultRadioButton2 = new renneMex.Controls.Controls.DefaultRadioButton();
			this.defaultRadioButton1 = new renneMex.Controls.Controls.DefaultRadioButton();
			this.defaultRadioButton5 = new renneMex.Controls.Controls.DefaultRadioButton();
			this.defaultRadioButton6 = new renneMex.Controls.Controls.DefaultRadioButton();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).BeginInit();
			this.defaultPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// elementHeader1
			// 
			this.elementHeader1.AutoSize = true;
			this.elementHeader1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.elementHeader1.BackColor = System.Drawing.Color.White;
			this.elementHeader1.Description = resources.GetString("elementHeader1.Description");
			this.elementHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.elementHeader1.Header = "Stopień ciężkości choroby";
			this.elementHeader1.Location = new System.Drawing.Point(0, 0);
			this.elementHeader1.MinimumSize = new System.Drawing.Size(425, 0);
			this.elementHeader1.Name = "elementHeader1";
			this.elementHeader1.Notes = " ";
			this.elementHeader1.Size = new System.Drawing.Size(425, 133);
			this.elementHeader1.TabIndex = 14;
			// 
			// defaultPanel3
			// 
			this.defaultPanel3.Controls.Add(this.defaultButton4);
			this.defaultPanel3.Controls.Add(this.defaultButton3);
			this.defaultPanel3.Controls.Add(this.defaultButton2);
			this.defaultPanel3.Controls.Add(this.defaultButton1);
			this.defaultPanel3.Controls.Add(this.defaultRadioButton2);
			this.defaultPanel3.Controls.Add(this.defaultRadioButton1);
			this.defaultPanel3.Controls.Add(this.defaultRadioButton5);
			this.defaultPanel3.Controls.Add(this.defaultRadioButton6);
			this.defaultPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.defaultPanel3.Location = new System.Drawing.Point(0, 133);
			this.defaultPanel3.Name = "defaultPanel3";
			this.defaultPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
			this.defaultPanel3.Size = new System.Drawing.Size(425, 209);
			this.defaultPanel3.TabIndex = 15;
			// 
			// defaultButton4
			// 
			this.defaultButton4.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
			this.defaultButton4.ControlCode = null;
			this.defaultButton4.Location = new System.Drawing.Point(243, 84);
			this.defaultButton4.Name = "defaultButton4";
			this.defaultButton4.Size = new System.Drawing.Size(25, 25);
			this.defaultButton4.StatePressed.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
			this.defaultButton4.StateTracking.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
			this.defaultButton4.TabIndex = 7;
			this.defaultButton4.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultButton4.Values.Image")));
			this.defaultButton4.Values.Text = "";
			this.defaultButton4.Click += new System.EventHandler(this.defaultButton4_Click);
			// 
			// defaultButton3
			// 
			this.defaultButton3.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
			this.defaultButton3.ControlCode = null;
			this.defaultButton3.Location = new System.Drawing.Point(243, 56);
			this.defaultButton3.Name = "defaultButton3";
			this.defaultButton3.Size = new System.Drawing.Size(25, 25);
			this.defaultButton3.StatePressed.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
			this.defaultButton3.StateTracking.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
			this.defaultButton3.TabIndex = 6;
			this.defaultButton3.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultButton3.Values.Image")));
			this.defaultButton3.Values.Text = "";
			this.defaultButton3.Click += new System.EventHandler(this.defaultButton3_Click);
			// 
			// defaultButton2
			// 
			this.defaultButton2.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
			this.defaultButton2.ControlCode = null;
			this.defaultButton2.Location = new System.Drawing.Point(243, 29);
			this.defaultButton2.Name = "defaultButton2";
			this.defaultButton2.Size = new System.Drawing.Size(25, 25);
			this.defaultButton2.StatePressed.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
			this.defaultButton2.StateTracking.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
			this.defaultButton2.TabIndex = 5;
			this.defaultButton2.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultButton2.Values.Image")));
			this.defaultButton2.Values.Text = "";
			this.defaultButton2.Click += new System.EventHandler(this.defaultButton2_Click);
			// 
			// defaultButton1
			// 
			this.defaultButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
			this.defaultButton1.ControlCode = null;
			this.defaultButton1.Location = new System.Drawing.Point(243, 3);
			this.defaultButton1.Name = "defaultButton1";
			this.defaultButton1.Size = new System.Drawing.Size(25, 25);
			this.defaultButton1.StatePressed.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
			this.defaultButton1.StateTracking.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
			this.defaultButton1.TabIndex = 4;
			this.defaultButton1.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultButton1.Values.Image")));
			this.defaultButton1.Values.Text = "";
			this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
			// 
			// defaultRadioButton2
			// 
			this.defaultRadioButton2.Location = new System.Drawing.Point(50, 84);
			this.defaultRadioButton2.Name = "defaultRadioButton2";
			this.defaultRadioButton2.Size = new System.Drawing.Size(114, 20);
			this.defaultRadioButton2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.defaultRadioButton2.TabIndex = 3;
			this.defaultRadioButton2.Values.Text = "IV: bardzo ciężka";
			// 
			// defaultRadioButton1
			// 
			this.defaultRadioButton1.Location = new System.Drawing.Point(50, 58);
			this.defaultRadioButton1.Name = "defaultRadioButton1";
			this.defaultRadioButton1.Size = new System.Drawing.Size(72, 20);
			this.defaultRadioButton1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.defaultRadioButton1.TabIndex = 2;
			this.defaultRadioButton1.Values.Text = "III: ciężka";
			// 
			// defaultRadioButton5
			// 
			this.defaultRadioButton5.Location = new System.Drawing.Point(50, 32);
			this.defaultRadioButton5.Name = "defaultRadioButton5";
			this.defaultRadioButton5.Size = new System.Drawing.Size(108, 20);
			this.defaultRadioButton5.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.defaultRadioButton5.TabIndex = 1;
			this.defaultRadioButton5.Values.Text = "II: umiarkowana";
			// 
			// defaultRadioButton6
			// 
			this.defaultRadioButton6.Location = new System.Drawing.Point(50, 6);
			this.defaultRadioButton6.Name = "defaultRadioButton6";
			this.defaultRadioButton6.Size = new System.Drawing.Size(60, 20);
			this.defaultRadioButton6.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.defaultRadioButton6.TabIndex = 0;
			this.defaultRadioButton6.Values.Text = "I: lekka";
			// 
			// Step8
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.defaultPanel3);
			this.Controls.Add(this.elementHeader1);
			this.Name = "Step8";
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).EndInit();
			this.defaultPanel3.ResumeLayout(false);
			this.defaultPanel3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
