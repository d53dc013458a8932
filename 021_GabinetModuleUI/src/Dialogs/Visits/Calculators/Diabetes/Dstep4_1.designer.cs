namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
    partial class Dstep4_1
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
            System.ComponentModel.ComponentResourceManager _defaultResources = new System.ComponentModel.ComponentResourceManager(typeof(Dstep4_1));
            this.elementHeader1 = new GabinetModule.UI.Dialogs.Visits.Calculators.ElementHeader();
            this.defaultPanel4 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton2 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultButton2 = new renneMex.Controls.Controls.DefaultButton();
            this.defaultWrapLabel3 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultRadioButton7 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton8 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton1 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton3 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton4 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel4)).BeginInit();
            this.defaultPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // elementHeader1
            // 
            this.elementHeader1.AutoSize = true;
            this.elementHeader1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.elementHeader1.BackColor = System.Drawing.Color.White;
            this.elementHeader1.Description = "Neuropatia";
            this.elementHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.elementHeader1.Header = "Choroby współistniejące";
            this.elementHeader1.Location = new System.Drawing.Point(0, 0);
            this.elementHeader1.MinimumSize = new System.Drawing.Size(425, 0);
            this.elementHeader1.Name = "elementHeader1";
            this.elementHeader1.Notes = " ";
            this.elementHeader1.Size = new System.Drawing.Size(425, 88);
            this.elementHeader1.TabIndex = 8;
            // 
            // defaultPanel4
            // 
            this.defaultPanel4.Controls.Add(this.defaultRadioButton2);
            this.defaultPanel4.Controls.Add(this.defaultButton2);
            this.defaultPanel4.Controls.Add(this.defaultWrapLabel3);
            this.defaultPanel4.Controls.Add(this.defaultRadioButton7);
            this.defaultPanel4.Controls.Add(this.defaultRadioButton8);
            this.defaultPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel4.Location = new System.Drawing.Point(0, 191);
            this.defaultPanel4.Name = "defaultPanel4";
            this.defaultPanel4.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelRibbonTab;
            this.defaultPanel4.Size = new System.Drawing.Size(425, 124);
            this.defaultPanel4.TabIndex = 24;
            // 
            // defaultRadioButton2
            // 
            this.defaultRadioButton2.Location = new System.Drawing.Point(50, 85);
            this.defaultRadioButton2.Name = "defaultRadioButton2";
            this.defaultRadioButton2.Size = new System.Drawing.Size(84, 20);
            this.defaultRadioButton2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton2.TabIndex = 3;
            this.defaultRadioButton2.Values.Text = "nie badano";
            this.defaultRadioButton2.CheckedChanged += new System.EventHandler(this.defaultRadioButton2_CheckedChanged);
            // 
            // defaultButton2
            // 
            this.defaultButton2.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultButton2.ControlCode = null;
            this.defaultButton2.Location = new System.Drawing.Point(154, 0);
            this.defaultButton2.Name = "defaultButton2";
            this.defaultButton2.Size = new System.Drawing.Size(25, 25);
            this.defaultButton2.StatePressed.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.defaultButton2.StateTracking.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.defaultButton2.TabIndex = 25;
            this.defaultButton2.Values.Image = ((System.Drawing.Image)(_defaultResources.GetObject("defaultButton2.Values.Image")));
            this.defaultButton2.Values.Text = "";
            this.defaultButton2.Click += new System.EventHandler(this.defaultButton2_Click);
            // 
            // defaultWrapLabel3
            // 
            this.defaultWrapLabel3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel3.ForeColor = System.Drawing.Color.Black;
            this.defaultWrapLabel3.Location = new System.Drawing.Point(6, 3);
            this.defaultWrapLabel3.MaximumSize = new System.Drawing.Size(420, 0);
            this.defaultWrapLabel3.Name = "defaultWrapLabel3";
            this.defaultWrapLabel3.Size = new System.Drawing.Size(142, 15);
            this.defaultWrapLabel3.StateCommon.TextColor = System.Drawing.Color.Black;
            this.defaultWrapLabel3.Text = "Zespół stopy cukrzycowej";
            // 
            // defaultRadioButton7
            // 
            this.defaultRadioButton7.Location = new System.Drawing.Point(50, 59);
            this.defaultRadioButton7.Name = "defaultRadioButton7";
            this.defaultRadioButton7.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton7.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton7.TabIndex = 1;
            this.defaultRadioButton7.Values.Text = "nie";
            // 
            // defaultRadioButton8
            // 
            this.defaultRadioButton8.Location = new System.Drawing.Point(50, 33);
            this.defaultRadioButton8.Name = "defaultRadioButton8";
            this.defaultRadioButton8.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton8.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton8.TabIndex = 0;
            this.defaultRadioButton8.Values.Text = "tak";
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.defaultRadioButton1);
            this.defaultPanel2.Controls.Add(this.defaultRadioButton3);
            this.defaultPanel2.Controls.Add(this.defaultRadioButton4);
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel2.Location = new System.Drawing.Point(0, 88);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelRibbonTab;
            this.defaultPanel2.Size = new System.Drawing.Size(425, 103);
            this.defaultPanel2.TabIndex = 23;
            // 
            // defaultRadioButton1
            // 
            this.defaultRadioButton1.Location = new System.Drawing.Point(50, 62);
            this.defaultRadioButton1.Name = "defaultRadioButton1";
            this.defaultRadioButton1.Size = new System.Drawing.Size(84, 20);
            this.defaultRadioButton1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton1.TabIndex = 2;
            this.defaultRadioButton1.Values.Text = "nie badano";
            this.defaultRadioButton1.CheckedChanged += new System.EventHandler(this.defaultRadioButton1_CheckedChanged);
            // 
            // defaultRadioButton3
            // 
            this.defaultRadioButton3.Location = new System.Drawing.Point(50, 34);
            this.defaultRadioButton3.Name = "defaultRadioButton3";
            this.defaultRadioButton3.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton3.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton3.TabIndex = 1;
            this.defaultRadioButton3.Values.Text = "nie";
            // 
            // defaultRadioButton4
            // 
            this.defaultRadioButton4.Location = new System.Drawing.Point(50, 8);
            this.defaultRadioButton4.Name = "defaultRadioButton4";
            this.defaultRadioButton4.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton4.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton4.TabIndex = 0;
            this.defaultRadioButton4.Values.Text = "tak";
            // 
            // defaultButton1
            // 
            this.defaultButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Location = new System.Drawing.Point(88, 38);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(25, 25);
            this.defaultButton1.StatePressed.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.defaultButton1.StateTracking.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.defaultButton1.TabIndex = 26;
            this.defaultButton1.Values.Image = ((System.Drawing.Image)(_defaultResources.GetObject("defaultButton1.Values.Image")));
            this.defaultButton1.Values.Text = "";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // Dstep4_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultButton1);
            this.Controls.Add(this.defaultPanel4);
            this.Controls.Add(this.defaultPanel2);
            this.Controls.Add(this.elementHeader1);
            this.Name = "Dstep4_1";
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel4)).EndInit();
            this.defaultPanel4.ResumeLayout(false);
            this.defaultPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ElementHeader elementHeader1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel4;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton2;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel3;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton7;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton8;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton1;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton3;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton4;
        private renneMex.Controls.Controls.DefaultButton defaultButton2;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;
    }
}
