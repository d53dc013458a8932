namespace SearchModule
{
    partial class WaitControl
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana dla obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            loadingCircle1 = new renneMex.Controls.Controls.LoadingCircle();
            ((System.ComponentModel.ISupportInitialize)kryptonGroup1).BeginInit();
            kryptonGroup1.Panel.SuspendLayout();
            kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // kryptonGroup1
            // 
            kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            kryptonGroup1.Margin = new System.Windows.Forms.Padding(0);
            kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            kryptonGroup1.Panel.Controls.Add(pictureBox1);
            kryptonGroup1.Panel.Controls.Add(kryptonButton1);
            kryptonGroup1.Panel.Controls.Add(kryptonLabel1);
            kryptonGroup1.Panel.Controls.Add(loadingCircle1);
            kryptonGroup1.Size = new System.Drawing.Size(524, 46);
            kryptonGroup1.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            kryptonGroup1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            kryptonGroup1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pictureBox1.BackColor = System.Drawing.Color.White;
            pictureBox1.Location = new System.Drawing.Point(476, 6);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(32, 32);
            pictureBox1.TabIndex = 3;
            pictureBox1.TabStop = false;
            pictureBox1.Visible = false;
            // 
            // kryptonButton1
            // 
            kryptonButton1.Location = new System.Drawing.Point(9, 10);
            kryptonButton1.Name = "kryptonButton1";
            kryptonButton1.Size = new System.Drawing.Size(90, 25);
            kryptonButton1.TabIndex = 2;
            kryptonButton1.Values.Text = "Indeksuj";
            kryptonButton1.Visible = false;
            kryptonButton1.Click += kryptonButton1_Click;
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.Location = new System.Drawing.Point(10, 12);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new System.Drawing.Size(198, 20);
            kryptonLabel1.TabIndex = 1;
            kryptonLabel1.Values.Text = "Trwa wyszukiwanie proszę czekać..";
            // 
            // loadingCircle1
            // 
            loadingCircle1.Active = true;
            loadingCircle1.BackColor = System.Drawing.Color.Transparent;
            loadingCircle1.Color = System.Drawing.Color.LightSlateGray;
            loadingCircle1.InnerCircleRadius = 5;
            loadingCircle1.Location = new System.Drawing.Point(4, 3);
            loadingCircle1.Name = "loadingCircle1";
            loadingCircle1.NumberSpoke = 12;
            loadingCircle1.OuterCircleRadius = 11;
            loadingCircle1.RotationSpeed = 100;
            loadingCircle1.Size = new System.Drawing.Size(95, 38);
            loadingCircle1.SpokeThickness = 2;
            loadingCircle1.StylePreset = renneMex.Controls.Controls.LoadingCircle.StylePresets.MacOSX;
            loadingCircle1.TabIndex = 0;
            loadingCircle1.Text = "loadingCircle1";
            // 
            // WaitControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(kryptonGroup1);
            Margin = new System.Windows.Forms.Padding(0);
            Name = "WaitControl";
            Size = new System.Drawing.Size(524, 46);
            kryptonGroup1.Panel.ResumeLayout(false);
            kryptonGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonGroup1).EndInit();
            kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private renneMex.Controls.Controls.LoadingCircle loadingCircle1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
