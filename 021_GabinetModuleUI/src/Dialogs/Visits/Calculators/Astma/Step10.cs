/*
 * Shows a read-only four-column grid of medications (name, dose, number of doses, frequency) under
 * a header. Nothing here fills its rows or overrides ValidateData, so calling ValidateData reaches
 * the base method, which throws.
 */
using renneMex.Controls.Controls;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Astma
{
    public class Step10 : CustomCalculatorsControl
    {
        private System.ComponentModel.IContainer components = null;
        private DefaultDataGridView dgMeds;
        private System.Windows.Forms.DataGridViewTextBoxColumn clName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDose;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFreq;
        private ElementHeader elementHeader1;

        public Step10()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The user may reorder columns but cannot add, delete or edit rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgMeds = new DefaultDataGridView();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDose = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.elementHeader1 = new ElementHeader();
            ((System.ComponentModel.ISupportInitialize)(this.dgMeds)).BeginInit();
            this.SuspendLayout();
            // 
            // dgMeds
            // 
            this.dgMeds.AllowUserToAddRows = false;
            this.dgMeds.AllowUserToDeleteRows = false;
            this.dgMeds.AllowUserToOrderColumns = true;
            this.dgMeds.AllowUserToResizeRows = false;
            this.dgMeds.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgMeds.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clName,
            this.clDose,
            this.clNumber,
            this.clFreq});
            this.dgMeds.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgMeds.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.dgMeds.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.dgMeds.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgMeds.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgMeds.Location = new System.Drawing.Point(18, 125);
            this.dgMeds.Name = "dgMeds";
            this.dgMeds.ReadOnly = true;
            this.dgMeds.RowHeadersVisible = false;
            this.dgMeds.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMeds.Size = new System.Drawing.Size(385, 234);
            this.dgMeds.TabIndex = 4;
            // 
            // clName
            // 
            this.clName.HeaderText = "Lek";
            this.clName.Name = "clName";
            this.clName.ReadOnly = true;
            // 
            // clDose
            // 
            this.clDose.HeaderText = "Dawka";
            this.clDose.Name = "clDose";
            this.clDose.ReadOnly = true;
            // 
            // clNumber
            // 
            this.clNumber.HeaderText = "Liczba dawek";
            this.clNumber.Name = "clNumber";
            this.clNumber.ReadOnly = true;
            // 
            // clFreq
            // 
            this.clFreq.HeaderText = "Częstotliwość";
            this.clFreq.Name = "clFreq";
            this.clFreq.ReadOnly = true;
            // 
            // elementHeader1
            // 
            this.elementHeader1.AutoSize = true;
            this.elementHeader1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.elementHeader1.BackColor = System.Drawing.Color.White;
            this.elementHeader1.Description = "Uzupełnij dotyczczasowe leki pacjenta i określ czas rozpoznania choroby";
            this.elementHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.elementHeader1.Header = "Dotychczasowe leczenie";
            this.elementHeader1.Location = new System.Drawing.Point(0, 0);
            this.elementHeader1.MinimumSize = new System.Drawing.Size(425, 0);
            this.elementHeader1.Name = "elementHeader1";
            this.elementHeader1.Notes = " ";
            this.elementHeader1.Size = new System.Drawing.Size(425, 103);
            this.elementHeader1.TabIndex = 3;
            // 
            // Step10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgMeds);
            this.Controls.Add(this.elementHeader1);
            this.Name = "Step10";
            ((System.ComponentModel.ISupportInitialize)(this.dgMeds)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


    }
}
