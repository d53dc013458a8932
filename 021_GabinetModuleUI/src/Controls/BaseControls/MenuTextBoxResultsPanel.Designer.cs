namespace GabinetModule.UI.Controls.BaseControls
{
    partial class MenuTextBoxResultsPanel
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
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.closeButton = new renneMex.Controls.Controls.DefaultButton();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.menuTextBoxResultsList1 = new GabinetModule.UI.Controls.BaseControls.MenuTextBoxResultsList();
            this.SuspendLayout();
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.closeButton.ControlCode = null;
            this.closeButton.Location = new System.Drawing.Point(535, 0);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(30, 30);
            this.closeButton.TabIndex = 1;
            this.closeButton.Values.Text = "";
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.defaultLabel1.Location = new System.Drawing.Point(0, 0);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(569, 29);
            this.defaultLabel1.TabIndex = 3;
            this.defaultLabel1.Values.Text = "Wyniki wyszukiwania:";
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 29);
            this.elementHost1.Margin = new System.Windows.Forms.Padding(5);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Padding = new System.Windows.Forms.Padding(2);
            this.elementHost1.Size = new System.Drawing.Size(569, 290);
            this.elementHost1.TabIndex = 2;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.menuTextBoxResultsList1;
            // 
            // MenuTextBoxResultsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.elementHost1);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.defaultLabel1);
            this.Name = "MenuTextBoxResultsPanel";
            this.Size = new System.Drawing.Size(569, 319);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private renneMex.Controls.Controls.DefaultButton closeButton;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private MenuTextBoxResultsList menuTextBoxResultsList1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
    }
}
