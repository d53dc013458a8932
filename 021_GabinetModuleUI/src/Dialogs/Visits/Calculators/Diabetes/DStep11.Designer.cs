using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Controls;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
    partial class DStep11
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
            this.elementHeader1 = new ElementHeader();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultCheckBox4 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultCheckBox3 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultCheckBox2 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultCheckBox1 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultCheckBox5 = new renneMex.Controls.Controls.DefaultCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // elementHeader1
            // 
            this.elementHeader1.AutoSize = true;
            this.elementHeader1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.elementHeader1.BackColor = System.Drawing.Color.White;
            this.elementHeader1.Description = "Pacjent jest leczony:";
            this.elementHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.elementHeader1.Header = "Leczenie";
            this.elementHeader1.Location = new System.Drawing.Point(0, 0);
            this.elementHeader1.MinimumSize = new System.Drawing.Size(425, 0);
            this.elementHeader1.Name = "elementHeader1";
            this.elementHeader1.Notes = " ";
            this.elementHeader1.Size = new System.Drawing.Size(425, 63);
            this.elementHeader1.TabIndex = 19;
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.defaultCheckBox5);
            this.defaultPanel2.Controls.Add(this.defaultCheckBox4);
            this.defaultPanel2.Controls.Add(this.defaultCheckBox3);
            this.defaultPanel2.Controls.Add(this.defaultCheckBox2);
            this.defaultPanel2.Controls.Add(this.defaultCheckBox1);
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel2.Location = new System.Drawing.Point(0, 63);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.PanelBackStyle = (PaletteBackStyle)19;
            this.defaultPanel2.Size = new System.Drawing.Size(425, 147);
            this.defaultPanel2.TabIndex = 20;
            // 
            // defaultCheckBox4
            // 
            this.defaultCheckBox4.Location = new System.Drawing.Point(50, 84);
            this.defaultCheckBox4.MaximumSize = new System.Drawing.Size(420, 0);
            this.defaultCheckBox4.Name = "defaultCheckBox4";
            this.defaultCheckBox4.Size = new System.Drawing.Size(290, 20);
            this.defaultCheckBox4.StateCommon.LongText.TextH = PaletteRelativeAlign.Near;
            this.defaultCheckBox4.StateCommon.LongText.TextV = PaletteRelativeAlign.Far;
            this.defaultCheckBox4.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox4.StateCommon.ShortText.TextH = PaletteRelativeAlign.Near;
            this.defaultCheckBox4.StateCommon.ShortText.TextV = PaletteRelativeAlign.Near;
            this.defaultCheckBox4.TabIndex = 11;
            this.defaultCheckBox4.Values.Text = "lekami przeciwpłytkowymi/przeciwzakrzepowymi";
            // 
            // defaultCheckBox3
            // 
            this.defaultCheckBox3.Location = new System.Drawing.Point(50, 58);
            this.defaultCheckBox3.Name = "defaultCheckBox3";
            this.defaultCheckBox3.Size = new System.Drawing.Size(200, 20);
            this.defaultCheckBox3.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox3.TabIndex = 10;
            this.defaultCheckBox3.Values.Text = "lekami przeciwnadciśnieniowymi";
            // 
            // defaultCheckBox2
            // 
            this.defaultCheckBox2.Location = new System.Drawing.Point(50, 32);
            this.defaultCheckBox2.Name = "defaultCheckBox2";
            this.defaultCheckBox2.Size = new System.Drawing.Size(120, 20);
            this.defaultCheckBox2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox2.TabIndex = 9;
            this.defaultCheckBox2.Values.Text = "lekami doustnymi";
            // 
            // defaultCheckBox1
            // 
            this.defaultCheckBox1.Location = new System.Drawing.Point(50, 6);
            this.defaultCheckBox1.Name = "defaultCheckBox1";
            this.defaultCheckBox1.Size = new System.Drawing.Size(65, 20);
            this.defaultCheckBox1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox1.TabIndex = 8;
            this.defaultCheckBox1.Values.Text = "insuliną";
            // 
            // defaultCheckBox5
            // 
            this.defaultCheckBox5.Location = new System.Drawing.Point(50, 110);
            this.defaultCheckBox5.MaximumSize = new System.Drawing.Size(420, 0);
            this.defaultCheckBox5.Name = "defaultCheckBox5";
            this.defaultCheckBox5.Size = new System.Drawing.Size(167, 20);
            this.defaultCheckBox5.StateCommon.LongText.TextH = PaletteRelativeAlign.Near;
            this.defaultCheckBox5.StateCommon.LongText.TextV = PaletteRelativeAlign.Far;
            this.defaultCheckBox5.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox5.StateCommon.ShortText.TextH = PaletteRelativeAlign.Near;
            this.defaultCheckBox5.StateCommon.ShortText.TextV = PaletteRelativeAlign.Near;
            this.defaultCheckBox5.TabIndex = 12;
            this.defaultCheckBox5.Values.Text = "lekami hipolipemizującymi";
            // 
            // DStep11
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel2);
            this.Controls.Add(this.elementHeader1);
            this.Name = "DStep11";
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ElementHeader elementHeader1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox5;
        private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox4;
        private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox3;
        private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox2;
        private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox1;
    }
}
