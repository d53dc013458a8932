/*
 * Stores the labels of the ticked checkboxes on this step into a shared DiabData object.
 * ValidateData casts the inherited Data to DiabData and rebuilds S16Diseases from the current
 * ticks. InitializeComponent only builds the header, the panel and the eight checkboxes that
 * ValidateData reads.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GabinetDAO.UIObjects.Calculators;

using renneMex.Controls.Controls;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
    public class DStep16 : CustomCalculatorsControl
    {
        public DStep16()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Never rejects the step: it always returns true, so an empty list, with no box ticked, is
        /// a valid result. Data must hold a DiabData, otherwise the cast throws
        /// InvalidCastException.
        /// </summary>
        public override bool ValidateData()
        {
            DiabData dData = (DiabData)Data;
            // An existing list is reused and cleared, so validating the step again rebuilds it
            // from the current ticks.
            if (dData.S16Diseases == null)
            {
                dData.S16Diseases = new List<string>();
            }
            else
            {
                dData.S16Diseases.Clear();
            }

            // Boxes are read in their top-to-bottom screen order, not in name order. By Y position
            // that is boxes 1 to 5 at 6, 32, 58, 84 and 110, then box 9 at 136, box 8 at 162 and
            // box 7 at 188. The list therefore follows what the user sees.
            if (defaultCheckBox1.Checked)
                dData.S16Diseases.Add(defaultCheckBox1.Text);
            if (defaultCheckBox2.Checked)
                dData.S16Diseases.Add(defaultCheckBox2.Text);
            if (defaultCheckBox3.Checked)
                dData.S16Diseases.Add(defaultCheckBox3.Text);
            if (defaultCheckBox4.Checked)
                dData.S16Diseases.Add(defaultCheckBox4.Text);
            if (defaultCheckBox5.Checked)
                dData.S16Diseases.Add(defaultCheckBox5.Text);
            if (defaultCheckBox9.Checked)
                dData.S16Diseases.Add(defaultCheckBox9.Text);
            if (defaultCheckBox8.Checked)
                dData.S16Diseases.Add(defaultCheckBox8.Text);
            if (defaultCheckBox7.Checked)
                dData.S16Diseases.Add(defaultCheckBox7.Text);

            return true;
        }

        #region Kod generowany przez projektanta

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
            // Disposes only the designer container; the child controls are released through
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.elementHeader1 = new GabinetModule.UI.Dialogs.Visits.Calculators.ElementHeader();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultCheckBox7 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultCheckBox8 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultCheckBox9 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultCheckBox5 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultCheckBox4 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultCheckBox3 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultCheckBox2 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultCheckBox1 = new renneMex.Controls.Controls.DefaultCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // elementHeader1
            // 
            this.elementHeader1.AutoSize = true;
            this.elementHeader1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.elementHeader1.BackColor = System.Drawing.Color.White;
            this.elementHeader1.Description = "Czy od ostatniej wizyty rozpoznano:";
            this.elementHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.elementHeader1.Header = "Choroby współistniejące";
            this.elementHeader1.Location = new System.Drawing.Point(0, 0);
            this.elementHeader1.MinimumSize = new System.Drawing.Size(425, 0);
            this.elementHeader1.Name = "elementHeader1";
            this.elementHeader1.Notes = " ";
            this.elementHeader1.Size = new System.Drawing.Size(425, 88);
            this.elementHeader1.TabIndex = 22;
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.defaultCheckBox7);
            this.defaultPanel2.Controls.Add(this.defaultCheckBox8);
            this.defaultPanel2.Controls.Add(this.defaultCheckBox9);
            this.defaultPanel2.Controls.Add(this.defaultCheckBox5);
            this.defaultPanel2.Controls.Add(this.defaultCheckBox4);
            this.defaultPanel2.Controls.Add(this.defaultCheckBox3);
            this.defaultPanel2.Controls.Add(this.defaultCheckBox2);
            this.defaultPanel2.Controls.Add(this.defaultCheckBox1);
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel2.Location = new System.Drawing.Point(0, 88);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.defaultPanel2.Size = new System.Drawing.Size(425, 224);
            this.defaultPanel2.TabIndex = 23;
            // 
            // defaultCheckBox5
            // 
            this.defaultCheckBox5.Location = new System.Drawing.Point(50, 110);
            this.defaultCheckBox5.MaximumSize = new System.Drawing.Size(420, 0);
            this.defaultCheckBox5.Name = "defaultCheckBox5";
            this.defaultCheckBox5.Size = new System.Drawing.Size(80, 20);
            this.defaultCheckBox5.StateCommon.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.defaultCheckBox5.StateCommon.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.defaultCheckBox5.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox5.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.defaultCheckBox5.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.defaultCheckBox5.TabIndex = 12;
            this.defaultCheckBox5.Values.Text = "nefropatię";
            // 
            // defaultCheckBox4
            // 
            this.defaultCheckBox4.Location = new System.Drawing.Point(50, 84);
            this.defaultCheckBox4.MaximumSize = new System.Drawing.Size(420, 0);
            this.defaultCheckBox4.Name = "defaultCheckBox4";
            this.defaultCheckBox4.Size = new System.Drawing.Size(89, 20);
            this.defaultCheckBox4.StateCommon.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.defaultCheckBox4.StateCommon.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.defaultCheckBox4.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox4.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.defaultCheckBox4.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.defaultCheckBox4.TabIndex = 11;
            this.defaultCheckBox4.Values.Text = "udar mózgu";
            // 
            // defaultCheckBox3
            // 
            this.defaultCheckBox3.Location = new System.Drawing.Point(50, 58);
            this.defaultCheckBox3.Name = "defaultCheckBox3";
            this.defaultCheckBox3.Size = new System.Drawing.Size(146, 20);
            this.defaultCheckBox3.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox3.TabIndex = 10;
            this.defaultCheckBox3.Values.Text = "ostry zespół wieńcowy";
            // 
            // defaultCheckBox2
            // 
            this.defaultCheckBox2.Location = new System.Drawing.Point(50, 32);
            this.defaultCheckBox2.Name = "defaultCheckBox2";
            this.defaultCheckBox2.Size = new System.Drawing.Size(102, 20);
            this.defaultCheckBox2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox2.TabIndex = 9;
            this.defaultCheckBox2.Values.Text = "hiperlipidemię";
            // 
            // defaultCheckBox1
            // 
            this.defaultCheckBox1.Location = new System.Drawing.Point(50, 6);
            this.defaultCheckBox1.Name = "defaultCheckBox1";
            this.defaultCheckBox1.Size = new System.Drawing.Size(137, 20);
            this.defaultCheckBox1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox1.TabIndex = 8;
            this.defaultCheckBox1.Values.Text = "nadciśnienie tętnicze";
            // 
            // defaultCheckBox7
            // 
            this.defaultCheckBox7.Location = new System.Drawing.Point(50, 188);
            this.defaultCheckBox7.MaximumSize = new System.Drawing.Size(420, 0);
            this.defaultCheckBox7.Name = "defaultCheckBox7";
            this.defaultCheckBox7.Size = new System.Drawing.Size(120, 20);
            this.defaultCheckBox7.StateCommon.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.defaultCheckBox7.StateCommon.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.defaultCheckBox7.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox7.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.defaultCheckBox7.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.defaultCheckBox7.TabIndex = 15;
            this.defaultCheckBox7.Values.Text = "stopę cukrzycową";
            // 
            // defaultCheckBox8
            // 
            this.defaultCheckBox8.Location = new System.Drawing.Point(50, 162);
            this.defaultCheckBox8.Name = "defaultCheckBox8";
            this.defaultCheckBox8.Size = new System.Drawing.Size(83, 20);
            this.defaultCheckBox8.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox8.TabIndex = 14;
            this.defaultCheckBox8.Values.Text = "neuropatię";
            // 
            // defaultCheckBox9
            // 
            this.defaultCheckBox9.Location = new System.Drawing.Point(50, 136);
            this.defaultCheckBox9.Name = "defaultCheckBox9";
            this.defaultCheckBox9.Size = new System.Drawing.Size(83, 20);
            this.defaultCheckBox9.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox9.TabIndex = 13;
            this.defaultCheckBox9.Values.Text = "retinopatię";
            // 
            // DStep16
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel2);
            this.Controls.Add(this.elementHeader1);
            this.Name = "DStep16";
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ElementHeader elementHeader1;
        private DefaultPanel defaultPanel2;
        private DefaultCheckBox defaultCheckBox7;
        private DefaultCheckBox defaultCheckBox8;
        private DefaultCheckBox defaultCheckBox9;
        private DefaultCheckBox defaultCheckBox5;
        private DefaultCheckBox defaultCheckBox4;
        private DefaultCheckBox defaultCheckBox3;
        private DefaultCheckBox defaultCheckBox2;
        private DefaultCheckBox defaultCheckBox1;
    }
}
