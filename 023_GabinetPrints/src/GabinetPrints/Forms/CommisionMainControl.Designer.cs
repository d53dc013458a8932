namespace GabinetPrints.Forms
{
    partial class CommisionMainControl
    {
        /// <summary> 
        /// Weitere Klassenabhängigkeiten
        /// </summary>

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultTextBox1 = new renneMex.Controls.Controls.DefaultTextBox();
            this.buttonSpecAny1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.SuspendLayout();
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point( 3, 3 );
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size( 58, 20 );
            this.defaultLabel1.TabIndex = 5;
            this.defaultLabel1.Values.Text = "Zlecenie:";
            // 
            // defaultTextBox1
            // 
            this.defaultTextBox1.AlwaysActive = false;
            this.defaultTextBox1.ButtonSpecs.AddRange( new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny1} );
            this.defaultTextBox1.ControlCode = null;
            this.defaultTextBox1.IsRequired = false;
            this.defaultTextBox1.Location = new System.Drawing.Point( 106, 3 );
            this.defaultTextBox1.MaxLength = 560;
            this.defaultTextBox1.Multiline = true;
            this.defaultTextBox1.Name = "defaultTextBox1";
            this.defaultTextBox1.Size = new System.Drawing.Size( 585, 101 );
            this.defaultTextBox1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultTextBox1.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            this.defaultTextBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultTextBox1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            this.defaultTextBox1.StateCommon.Border.Rounding = 2;
            this.defaultTextBox1.StateCommon.Border.Width = 1;
            this.defaultTextBox1.TabIndex = 6;
            this.defaultTextBox1.ToolTip = "";
            // 
            // buttonSpecAny1
            // 
            this.buttonSpecAny1.Text = "+";
            this.buttonSpecAny1.UniqueName = "D8DEDF088CD64383F79111697DD2A2DF";
            this.buttonSpecAny1.Click += new System.EventHandler( this.buttonSpecAny1_Click );
            // 
            // CommisionMainControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add( this.defaultLabel1 );
            this.Controls.Add( this.defaultTextBox1 );
            this.Name = "CommisionMainControl";
            this.Size = new System.Drawing.Size( 694, 503 );
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultTextBox defaultTextBox1;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny1;

    }
}
