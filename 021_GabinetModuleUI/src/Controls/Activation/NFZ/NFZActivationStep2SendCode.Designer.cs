namespace GabinetModule.UI.Controls.Activation.NFZ
{
	partial class NFZActivationStep2SendCode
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
			this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
			this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.confKeyTB = new renneMex.Controls.Controls.DefaultTextBox();
			this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
			this.defaultPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.SuspendLayout();
			// 
			// defaultPanel1
			// 
			this.defaultPanel1.Controls.Add(this.kryptonLabel2);
			this.defaultPanel1.Controls.Add(this.kryptonLabel3);
			this.defaultPanel1.Controls.Add(this.confKeyTB);
			this.defaultPanel1.Controls.Add(this.defaultLabel1);
			this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
			this.defaultPanel1.Name = "defaultPanel1";
			this.defaultPanel1.Size = new System.Drawing.Size(423, 230);
			this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
			this.defaultPanel1.TabIndex = 0;
			// 
			// kryptonLabel2
			// 
			this.kryptonLabel2.Location = new System.Drawing.Point(40, 34);
			this.kryptonLabel2.Name = "kryptonLabel2";
			this.kryptonLabel2.Size = new System.Drawing.Size(349, 36);
			this.kryptonLabel2.TabIndex = 20;
			this.kryptonLabel2.Values.Text = "Poniżej wpisz dodatkowy kod aktywujący otrzymany Email-em\r\nKod nie zawiera liter " +
    "O, S, I i cyfry 0";
			// 
			// kryptonLabel3
			// 
			this.kryptonLabel3.Location = new System.Drawing.Point(40, 163);
			this.kryptonLabel3.Name = "kryptonLabel3";
			this.kryptonLabel3.Size = new System.Drawing.Size(173, 20);
			this.kryptonLabel3.TabIndex = 19;
			this.kryptonLabel3.Values.Text = "Kliknij Dalej aby kontynuować";
			// 
			// confKeyTB
			// 
			this.confKeyTB.AlwaysActive = false;
			this.confKeyTB.ControlCode = null;
			this.confKeyTB.IsRequired = false;
			this.confKeyTB.Location = new System.Drawing.Point(40, 112);
			this.confKeyTB.Name = "confKeyTB";
			this.confKeyTB.Size = new System.Drawing.Size(226, 22);
			this.confKeyTB.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.confKeyTB.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.confKeyTB.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.confKeyTB.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
			this.confKeyTB.StateCommon.Border.Rounding = 2;
			this.confKeyTB.StateCommon.Border.Width = 1;
			this.confKeyTB.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
			this.confKeyTB.TabIndex = 18;
			this.confKeyTB.ToolTip = "";
			// 
			// defaultLabel1
			// 
			this.defaultLabel1.ControlCode = null;
			this.defaultLabel1.Location = new System.Drawing.Point(40, 95);
			this.defaultLabel1.Name = "defaultLabel1";
			this.defaultLabel1.Size = new System.Drawing.Size(102, 20);
			this.defaultLabel1.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
			this.defaultLabel1.TabIndex = 1;
			this.defaultLabel1.Values.Text = "Kod Aktywujący*";
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// NFZActivationStep2SendCode
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.defaultPanel1);
			this.Name = "NFZActivationStep2SendCode";
			this.Size = new System.Drawing.Size(423, 230);
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
			this.defaultPanel1.ResumeLayout(false);
			this.defaultPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
		private renneMex.Controls.Controls.DefaultTextBox confKeyTB;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
		private System.Windows.Forms.ErrorProvider errorProvider1;






	}
}
