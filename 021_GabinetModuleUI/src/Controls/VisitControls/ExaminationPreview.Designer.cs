namespace GabinetModule.UI.Controls.VisitControls
{
    partial class ExaminationPreview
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
            this.detailsListBox = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.SuspendLayout();
            // 
            // detailsListBox
            // 
            this.detailsListBox.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlStandalone;
            this.detailsListBox.BorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.InputControlStandalone;
            this.detailsListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailsListBox.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.detailsListBox.Location = new System.Drawing.Point(0, 0);
            this.detailsListBox.Name = "detailsListBox";
            this.detailsListBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.detailsListBox.Size = new System.Drawing.Size(545, 305);
            this.detailsListBox.TabIndex = 0;
            // 
            // ExaminationPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.detailsListBox);
            this.Name = "ExaminationPreview";
            this.Size = new System.Drawing.Size(545, 305);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// SetExamination rebinds DataSource on each call, so earlier lines are replaced, not
        /// appended.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonListBox detailsListBox;

    }
}
