namespace GabinetModule.UI.Controls.Activation.NFZ
{
	partial class NFZActivationStep1Response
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
			this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
			this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
			this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
			this.defaultPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// defaultPanel1
			// 
			this.defaultPanel1.Controls.Add(this.defaultButton1);
			this.defaultPanel1.Controls.Add(this.kryptonLabel2);
			this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
			this.defaultPanel1.Name = "defaultPanel1";
			this.defaultPanel1.Size = new System.Drawing.Size(545, 440);
			this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
			this.defaultPanel1.TabIndex = 0;
			// 
			// defaultButton1
			// 
			this.defaultButton1.ControlCode = null;
			this.defaultButton1.Location = new System.Drawing.Point(358, 374);
			this.defaultButton1.Name = "defaultButton1";
			this.defaultButton1.Size = new System.Drawing.Size(149, 25);
			this.defaultButton1.TabIndex = 22;
			this.defaultButton1.Values.Text = "Wpisz kod aktywujący";
			this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
			// 
			// kryptonLabel2
			// 
			this.kryptonLabel2.Location = new System.Drawing.Point(31, 66);
			this.kryptonLabel2.Name = "kryptonLabel2";
			this.kryptonLabel2.Size = new System.Drawing.Size(476, 36);
			this.kryptonLabel2.TabIndex = 21;
			this.kryptonLabel2.Values.Text = "Na podany E-mail został wysłany kod aktywujący. \r\nPo odbiorze poczty proszę wpisa" +
    "ć otrzymany kod aby w pełni aktywować moduł NFZ.";
			// 
			// NFZActivationStep1Response
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.defaultPanel1);
			this.Name = "NFZActivationStep1Response";
			this.Size = new System.Drawing.Size(545, 440);
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
			this.defaultPanel1.ResumeLayout(false);
			this.defaultPanel1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
		private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
		private renneMex.Controls.Controls.DefaultButton defaultButton1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;

	}
}
