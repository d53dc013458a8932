namespace GabinetModule.UI.Controls.Activation.NFZ
{
	partial class NFZActivationStep3Conf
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
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.defaultLabel4);
            this.defaultPanel1.Controls.Add(this.defaultLabel3);
            this.defaultPanel1.Controls.Add(this.defaultLabel2);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Controls.Add(this.kryptonLabel2);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(423, 230);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 0;
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(263, 141);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(100, 20);
            this.defaultLabel4.TabIndex = 25;
            this.defaultLabel4.Values.Text = "Wykorzystano: 4";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(16, 141);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(209, 20);
            this.defaultLabel3.TabIndex = 24;
            this.defaultLabel3.Values.Text = "Liczba Kodów Świadczeniodawcy: 10";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(263, 115);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(100, 20);
            this.defaultLabel2.TabIndex = 23;
            this.defaultLabel2.Values.Text = "Wykorzystano: 4";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(16, 115);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(122, 20);
            this.defaultLabel1.TabIndex = 22;
            this.defaultLabel1.Values.Text = "Liczba Stanowisk: 10";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(29, 44);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(338, 52);
            this.kryptonLabel2.TabIndex = 21;
            this.kryptonLabel2.Values.Text = "Aktywacja powiodła się. \r\nProsimy ponownie uruchomić Gabinet aby w pełni korzystać" +
    "\r\n z modułu rozliczeń NFZ.";
            // 
            // NFZActivationStep3Conf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel1);
            this.Name = "NFZActivationStep3Conf";
            this.Size = new System.Drawing.Size(423, 230);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

		private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;







    }
}
