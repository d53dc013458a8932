namespace GabinetModule.UI.Controls.License.NFZ
{
    partial class AddNfzIdsForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.fileButton = new renneMex.Controls.Controls.DefaultButton();
            this.idNfzTB = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.fileButton);
            this.defaultPanel1.Controls.Add(this.idNfzTB);
            this.defaultPanel1.Controls.Add(this.defaultLabel2);
            this.defaultPanel1.Controls.Add(this.kryptonLabel3);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(432, 191);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 2;
            // 
            // fileButton
            // 
            this.fileButton.ControlCode = null;
            this.fileButton.Location = new System.Drawing.Point(232, 86);
            this.fileButton.Name = "fileButton";
            this.fileButton.Size = new System.Drawing.Size(151, 25);
            this.fileButton.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.fileButton.TabIndex = 23;
            this.fileButton.Values.Text = "Pobierz z pliku umowy";
            this.fileButton.Click += new System.EventHandler(this.fileButton_Click);
            // 
            // idNfzTB
            // 
            this.idNfzTB.AlwaysActive = false;
            this.idNfzTB.ControlCode = null;
            this.idNfzTB.IsRequired = true;
            this.idNfzTB.Location = new System.Drawing.Point(52, 56);
            this.idNfzTB.Name = "idNfzTB";
            this.idNfzTB.Size = new System.Drawing.Size(331, 24);
            this.idNfzTB.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.idNfzTB.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.idNfzTB.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.idNfzTB.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.idNfzTB.StateCommon.Border.Rounding = 2;
            this.idNfzTB.StateCommon.Border.Width = 2;
            this.idNfzTB.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.idNfzTB.TabIndex = 0;
            this.idNfzTB.ToolTip = "";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(52, 39);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(142, 20);
            this.defaultLabel2.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
            this.defaultLabel2.TabIndex = 21;
            this.defaultLabel2.Values.Text = "Kod Świadczeniodawcy*";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(198, 160);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(173, 20);
            this.kryptonLabel3.TabIndex = 19;
            this.kryptonLabel3.Values.Text = "Kliknij Dalej aby kontynuować";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // AddNfzIdsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel1);
            this.Name = "AddNfzIdsForm";
            this.Size = new System.Drawing.Size(432, 191);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultTextBox idNfzTB;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private renneMex.Controls.Controls.DefaultButton fileButton;
    }
}
