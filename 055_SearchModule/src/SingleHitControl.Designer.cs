namespace SearchModule
{
    partial class SingleHitControl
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
            linkButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)kryptonGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kryptonGroup1.Panel).BeginInit();
            kryptonGroup1.Panel.SuspendLayout();
            kryptonGroup1.SuspendLayout();
            SuspendLayout();
            // 
            // kryptonGroup1
            // 
            kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            kryptonGroup1.Panel.Controls.Add(linkButton);
            kryptonGroup1.Size = new System.Drawing.Size(663, 50);
            kryptonGroup1.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom;
            kryptonGroup1.TabIndex = 0;
            // 
            // linkButton
            // 
            linkButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            linkButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            linkButton.Dock = System.Windows.Forms.DockStyle.Fill;
            linkButton.Location = new System.Drawing.Point(0, 0);
            linkButton.Name = "linkButton";
            linkButton.Size = new System.Drawing.Size(663, 49);
            linkButton.StateCommon.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            linkButton.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            linkButton.StateCommon.Content.Image.ImageV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            linkButton.StateCommon.Content.LongText.MultiLine = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            linkButton.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            linkButton.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            linkButton.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            linkButton.TabIndex = 3;
            linkButton.Values.ExtraText = "fragment";
            linkButton.Values.Text = "title";
            linkButton.Click += linkButton_Click;
            // 
            // SingleHitControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(kryptonGroup1);
            Cursor = System.Windows.Forms.Cursors.Hand;
            Margin = new System.Windows.Forms.Padding(0);
            Name = "SingleHitControl";
            Size = new System.Drawing.Size(663, 50);
            SizeChanged += SingleHitControl_SizeChanged;
            ((System.ComponentModel.ISupportInitialize)kryptonGroup1.Panel).EndInit();
            kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)kryptonGroup1).EndInit();
            kryptonGroup1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton linkButton;
    }
}
