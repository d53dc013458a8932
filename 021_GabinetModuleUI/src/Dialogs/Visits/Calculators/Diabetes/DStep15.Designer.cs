namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
	partial class DStep15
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
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DStep15));
			this.elementHeader1 = new ElementHeader();
			this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
			this.defaultRadioButton2 = new renneMex.Controls.Controls.DefaultRadioButton();
			this.defaultRadioButton1 = new renneMex.Controls.Controls.DefaultRadioButton();
			this.defaultPanel3 = new renneMex.Controls.Controls.DefaultPanel();
			this.defaultButton2 = new renneMex.Controls.Controls.DefaultButton();
			this.defaultWrapLabel2 = new renneMex.Controls.Controls.DefaultWrapLabel();
			this.defaultRadioButton5 = new renneMex.Controls.Controls.DefaultRadioButton();
			this.defaultRadioButton6 = new renneMex.Controls.Controls.DefaultRadioButton();
			this.defaultRadioButton3 = new renneMex.Controls.Controls.DefaultRadioButton();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
			this.defaultPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).BeginInit();
			this.defaultPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// elementHeader1
			// 
			this.elementHeader1.AutoSize = true;
			this.elementHeader1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.elementHeader1.BackColor = System.Drawing.Color.White;
			this.elementHeader1.Description = "Epizody ciężkiej hipoglikemii od ostatniej wizyty (konieczna pomoc, wstrzyknięcie" +
    " glukagonu lub utrata przytomności) ?";
			this.elementHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.elementHeader1.Header = "Epizody ciężkiej hipoglikemii";
			this.elementHeader1.Location = new System.Drawing.Point(0, 0);
			this.elementHeader1.MinimumSize = new System.Drawing.Size(425, 0);
			this.elementHeader1.Name = "elementHeader1";
			this.elementHeader1.Notes = " ";
			this.elementHeader1.Size = new System.Drawing.Size(425, 103);
			this.elementHeader1.TabIndex = 21;
			// 
			// defaultPanel1
			// 
			this.defaultPanel1.Controls.Add(this.defaultRadioButton2);
			this.defaultPanel1.Controls.Add(this.defaultRadioButton1);
			this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.defaultPanel1.Location = new System.Drawing.Point(0, 103);
			this.defaultPanel1.Name = "defaultPanel1";
			this.defaultPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
			this.defaultPanel1.Size = new System.Drawing.Size(425, 62);
			this.defaultPanel1.TabIndex = 22;
			// 
			// defaultRadioButton2
			// 
			this.defaultRadioButton2.Location = new System.Drawing.Point(50, 29);
			this.defaultRadioButton2.Name = "defaultRadioButton2";
			this.defaultRadioButton2.Size = new System.Drawing.Size(39, 20);
			this.defaultRadioButton2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.defaultRadioButton2.TabIndex = 1;
			this.defaultRadioButton2.Values.Text = "nie";
			// 
			// defaultRadioButton1
			// 
			this.defaultRadioButton1.Location = new System.Drawing.Point(50, 3);
			this.defaultRadioButton1.Name = "defaultRadioButton1";
			this.defaultRadioButton1.Size = new System.Drawing.Size(39, 20);
			this.defaultRadioButton1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.defaultRadioButton1.TabIndex = 0;
			this.defaultRadioButton1.Values.Text = "tak";
			// 
			// defaultPanel3
			// 
			this.defaultPanel3.Controls.Add(this.defaultRadioButton3);
			this.defaultPanel3.Controls.Add(this.defaultButton2);
			this.defaultPanel3.Controls.Add(this.defaultWrapLabel2);
			this.defaultPanel3.Controls.Add(this.defaultRadioButton5);
			this.defaultPanel3.Controls.Add(this.defaultRadioButton6);
			this.defaultPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.defaultPanel3.Location = new System.Drawing.Point(0, 165);
			this.defaultPanel3.Name = "defaultPanel3";
			this.defaultPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
			this.defaultPanel3.Size = new System.Drawing.Size(425, 143);
			this.defaultPanel3.TabIndex = 23;
			// 
			// defaultButton2
			// 
			this.defaultButton2.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
			this.defaultButton2.ControlCode = null;
			this.defaultButton2.Location = new System.Drawing.Point(147, 0);
			this.defaultButton2.Name = "defaultButton2";
			this.defaultButton2.Size = new System.Drawing.Size(25, 25);
			this.defaultButton2.StatePressed.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
			this.defaultButton2.StateTracking.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
			this.defaultButton2.TabIndex = 29;
			this.defaultButton2.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultButton2.Values.Image")));
			this.defaultButton2.Values.Text = "";
			this.defaultButton2.Click += new System.EventHandler(this.defaultButton2_Click);
			// 
			// defaultWrapLabel2
			// 
			this.defaultWrapLabel2.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.defaultWrapLabel2.ForeColor = System.Drawing.Color.Black;
			this.defaultWrapLabel2.Location = new System.Drawing.Point(6, 3);
			this.defaultWrapLabel2.MaximumSize = new System.Drawing.Size(420, 0);
			this.defaultWrapLabel2.Name = "defaultWrapLabel2";
			this.defaultWrapLabel2.Size = new System.Drawing.Size(78, 15);
			this.defaultWrapLabel2.StateCommon.TextColor = System.Drawing.Color.Black;
			this.defaultWrapLabel2.Text = "Badanie stóp:";
			// 
			// defaultRadioButton5
			// 
			this.defaultRadioButton5.Location = new System.Drawing.Point(50, 63);
			this.defaultRadioButton5.Name = "defaultRadioButton5";
			this.defaultRadioButton5.Size = new System.Drawing.Size(102, 20);
			this.defaultRadioButton5.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.defaultRadioButton5.TabIndex = 1;
			this.defaultRadioButton5.Values.Text = "nieprawidłowe";
			this.defaultRadioButton5.CheckedChanged += new System.EventHandler(this.defaultRadioButton5_CheckedChanged);
			// 
			// defaultRadioButton6
			// 
			this.defaultRadioButton6.Location = new System.Drawing.Point(50, 37);
			this.defaultRadioButton6.Name = "defaultRadioButton6";
			this.defaultRadioButton6.Size = new System.Drawing.Size(86, 20);
			this.defaultRadioButton6.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.defaultRadioButton6.TabIndex = 0;
			this.defaultRadioButton6.Values.Text = "prawidłowe";
			// 
			// defaultRadioButton3
			// 
			this.defaultRadioButton3.Location = new System.Drawing.Point(50, 89);
			this.defaultRadioButton3.Name = "defaultRadioButton3";
			this.defaultRadioButton3.Size = new System.Drawing.Size(98, 20);
			this.defaultRadioButton3.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			this.defaultRadioButton3.TabIndex = 31;
			this.defaultRadioButton3.Values.Text = "nie wykonano";
			this.defaultRadioButton3.CheckedChanged += new System.EventHandler(this.defaultRadioButton3_CheckedChanged);
			// 
			// DStep15
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.defaultPanel3);
			this.Controls.Add(this.defaultPanel1);
			this.Controls.Add(this.elementHeader1);
			this.Name = "DStep15";
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
			this.defaultPanel1.ResumeLayout(false);
			this.defaultPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).EndInit();
			this.defaultPanel3.ResumeLayout(false);
			this.defaultPanel3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private ElementHeader elementHeader1;
		private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
		private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton2;
		private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton1;
		private renneMex.Controls.Controls.DefaultPanel defaultPanel3;
		private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel2;
		private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton5;
		private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton6;
		private renneMex.Controls.Controls.DefaultButton defaultButton2;
		private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton3;
	}
}
