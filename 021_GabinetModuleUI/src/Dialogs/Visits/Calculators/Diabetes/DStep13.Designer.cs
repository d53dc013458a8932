namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
	partial class DStep13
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
			defaultPanel3 = new renneMex.Controls.Controls.DefaultPanel();
			defaultWrapLabel2 = new renneMex.Controls.Controls.DefaultWrapLabel();
			defaultRadioButton5 = new renneMex.Controls.Controls.DefaultRadioButton();
			defaultRadioButton6 = new renneMex.Controls.Controls.DefaultRadioButton();
			defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
			defaultRadioButton2 = new renneMex.Controls.Controls.DefaultRadioButton();
			defaultRadioButton1 = new renneMex.Controls.Controls.DefaultRadioButton();
			elementHeader1 = new ElementHeader();
			defaultCheckBox2 = new renneMex.Controls.Controls.DefaultCheckBox();
			defaultCheckBox1 = new renneMex.Controls.Controls.DefaultCheckBox();
			((System.ComponentModel.ISupportInitialize)defaultPanel3).BeginInit();
			defaultPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)defaultPanel1).BeginInit();
			defaultPanel1.SuspendLayout();
			SuspendLayout();
			// 
			// defaultPanel3
			// 
			defaultPanel3.Controls.Add(defaultCheckBox2);
			defaultPanel3.Controls.Add(defaultCheckBox1);
			defaultPanel3.Controls.Add(defaultWrapLabel2);
			defaultPanel3.Controls.Add(defaultRadioButton5);
			defaultPanel3.Controls.Add(defaultRadioButton6);
			defaultPanel3.Dock = System.Windows.Forms.DockStyle.Top;
			defaultPanel3.Location = new System.Drawing.Point(0, 180);
			defaultPanel3.Name = "defaultPanel3";
			defaultPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
			defaultPanel3.Size = new System.Drawing.Size(425, 143);
			defaultPanel3.TabIndex = 22;
			// 
			// defaultWrapLabel2
			// 
			defaultWrapLabel2.Font = new System.Drawing.Font("Segoe UI", 9F);
			defaultWrapLabel2.ForeColor = System.Drawing.Color.Black;
			defaultWrapLabel2.Location = new System.Drawing.Point(6, 3);
			defaultWrapLabel2.MaximumSize = new System.Drawing.Size(420, 0);
			defaultWrapLabel2.Name = "defaultWrapLabel2";
			defaultWrapLabel2.Size = new System.Drawing.Size(408, 15);
			defaultWrapLabel2.StateCommon.TextColor = System.Drawing.Color.Black;
			defaultWrapLabel2.Text = "Czy w czasie ostatnich 6 miesięcy wykonano badania w kierunku neuropatii?";
			// 
			// defaultRadioButton5
			// 
			defaultRadioButton5.Location = new System.Drawing.Point(50, 63);
			defaultRadioButton5.Name = "defaultRadioButton5";
			defaultRadioButton5.Size = new System.Drawing.Size(39, 20);
			defaultRadioButton5.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			defaultRadioButton5.TabIndex = 1;
			defaultRadioButton5.Values.Text = "nie";
			// 
			// defaultRadioButton6
			// 
			defaultRadioButton6.Location = new System.Drawing.Point(50, 37);
			defaultRadioButton6.Name = "defaultRadioButton6";
			defaultRadioButton6.Size = new System.Drawing.Size(39, 20);
			defaultRadioButton6.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			defaultRadioButton6.TabIndex = 0;
			defaultRadioButton6.Values.Text = "tak";
			// 
			// defaultPanel1
			// 
			defaultPanel1.Controls.Add(defaultRadioButton2);
			defaultPanel1.Controls.Add(defaultRadioButton1);
			defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			defaultPanel1.Location = new System.Drawing.Point(0, 118);
			defaultPanel1.Name = "defaultPanel1";
			defaultPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
			defaultPanel1.Size = new System.Drawing.Size(425, 62);
			defaultPanel1.TabIndex = 21;
			// 
			// defaultRadioButton2
			// 
			defaultRadioButton2.Location = new System.Drawing.Point(50, 29);
			defaultRadioButton2.Name = "defaultRadioButton2";
			defaultRadioButton2.Size = new System.Drawing.Size(39, 20);
			defaultRadioButton2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			defaultRadioButton2.TabIndex = 1;
			defaultRadioButton2.Values.Text = "nie";
			// 
			// defaultRadioButton1
			// 
			defaultRadioButton1.Location = new System.Drawing.Point(50, 3);
			defaultRadioButton1.Name = "defaultRadioButton1";
			defaultRadioButton1.Size = new System.Drawing.Size(39, 20);
			defaultRadioButton1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			defaultRadioButton1.TabIndex = 0;
			defaultRadioButton1.Values.Text = "tak";
			// 
			// elementHeader1
			// 
			elementHeader1.AutoSize = true;
			elementHeader1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			elementHeader1.BackColor = System.Drawing.Color.White;
			elementHeader1.Description = "Czy w czasie ostatnich 6 miesięcy wykonano badania w kierunku retinopatii?";
			elementHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			elementHeader1.Header = "Palenie tytoniu";
			elementHeader1.Location = new System.Drawing.Point(0, 0);
			elementHeader1.MinimumSize = new System.Drawing.Size(425, 0);
			elementHeader1.Name = "elementHeader1";
			elementHeader1.Notes = "kryptonWrapLabel1 asdjashdhasjkdh asjkdhajkdh ajkdhasjkdhasjkdhasjk dhadjk ajkd";
			elementHeader1.Size = new System.Drawing.Size(425, 118);
			elementHeader1.TabIndex = 20;
			// 
			// defaultCheckBox2
			// 
			defaultCheckBox2.Location = new System.Drawing.Point(140, 115);
			defaultCheckBox2.Name = "defaultCheckBox2";
			defaultCheckBox2.Size = new System.Drawing.Size(106, 20);
			defaultCheckBox2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			defaultCheckBox2.TabIndex = 11;
			defaultCheckBox2.Values.Text = "przebyte CABG";
			// 
			// defaultCheckBox1
			// 
			defaultCheckBox1.Location = new System.Drawing.Point(140, 89);
			defaultCheckBox1.Name = "defaultCheckBox1";
			defaultCheckBox1.Size = new System.Drawing.Size(103, 20);
			defaultCheckBox1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
			defaultCheckBox1.TabIndex = 10;
			defaultCheckBox1.Values.Text = "przebyte PTCA";
			// 
			// DStep13
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(defaultPanel3);
			Controls.Add(defaultPanel1);
			Controls.Add(elementHeader1);
			Name = "DStep13";
			((System.ComponentModel.ISupportInitialize)defaultPanel3).EndInit();
			defaultPanel3.ResumeLayout(false);
			defaultPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)defaultPanel1).EndInit();
			defaultPanel1.ResumeLayout(false);
			defaultPanel1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion

		private renneMex.Controls.Controls.DefaultPanel defaultPanel3;
		private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel2;
		private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton5;
		private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton6;
		private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
		private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton2;
		private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton1;
		private ElementHeader elementHeader1;
		private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox2;
		private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox1;
	}
}
