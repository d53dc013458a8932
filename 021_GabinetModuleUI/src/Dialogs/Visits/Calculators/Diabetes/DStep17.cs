/*
 * Asks a yes/no question and, for yes, a reason picked from a fixed drop-down list, then stores
 * both in the shared DiabData. The two radio-button handlers show or hide defaultPanel2, which
 * holds the reason combo and starts hidden. ValidateData then uses that panel's visibility to
 * decide whether a reason is required and saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GabinetDAO.UIObjects.Calculators;

using renneMex.Controls.Controls;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
    public class DStep17 : CustomCalculatorsControl
    {
        public DStep17()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This handler only shows the panel. Hiding it is done by the second button's handler,
        /// which also fires when the selection moves.
        /// </summary>
        private void defaultRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if(defaultRadioButton1.Checked)
                defaultPanel2.Visible = true;
        }

        /// <summary>
        /// Shows an error dialog and returns false, before touching Data, when no answer is picked
        /// or when a shown panel has no reason selected.
        /// </summary>
        public override bool ValidateData()
        {
            if (!defaultRadioButton1.Checked && !defaultRadioButton2.Checked)
            {
                using (HelpMessageBox hmb = new HelpMessageBox())
                {
                    hmb.ShowErrorDialog("Należy uzupełnić wszystkie dane.");
                }
                return false;
            }

            // Panel visibility stands for the yes answer, so a reason is required only for yes.
            if ((defaultPanel2.Visible) && (defaultComboBox1.SelectedItem == null))
            {
                using (HelpMessageBox hmb = new HelpMessageBox())
                {
                    hmb.ShowErrorDialog("Należy uzupełnić wszystkie dane.");
                }
                return false;
            }

            DiabData dData = (DiabData)Data;

            dData.S17Hosp =  defaultRadioButton1.Checked;

            // For no, S17Reason is not written, so any earlier value stays in Data.
            if (defaultPanel2.Visible)
                dData.S17Reason = defaultComboBox1.SelectedItem.ToString();
            return true;
        }

        /// <summary>
        /// Checking the no button hides the reason panel. Unchecking it, when yes is picked, shows
        /// the panel again.
        /// </summary>
        private void defaultRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            defaultPanel2.Visible = !defaultRadioButton2.Checked;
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
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton2 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton1 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultComboBox1 = new renneMex.Controls.Controls.DefaultComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // elementHeader1
            // 
            this.elementHeader1.AutoSize = true;
            this.elementHeader1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.elementHeader1.BackColor = System.Drawing.Color.White;
            this.elementHeader1.Description = "Czy od ostatniej wizyty chorego hospitalizowano?";
            this.elementHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.elementHeader1.Header = "Hospitalizacje";
            this.elementHeader1.Location = new System.Drawing.Point(0, 0);
            this.elementHeader1.MinimumSize = new System.Drawing.Size(425, 0);
            this.elementHeader1.Name = "elementHeader1";
            this.elementHeader1.Notes = " ";
            this.elementHeader1.Size = new System.Drawing.Size(425, 88);
            this.elementHeader1.TabIndex = 23;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.defaultRadioButton2);
            this.defaultPanel1.Controls.Add(this.defaultRadioButton1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 88);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.defaultPanel1.Size = new System.Drawing.Size(425, 62);
            this.defaultPanel1.TabIndex = 24;
            // 
            // defaultRadioButton2
            // 
            this.defaultRadioButton2.Location = new System.Drawing.Point(50, 29);
            this.defaultRadioButton2.Name = "defaultRadioButton2";
            this.defaultRadioButton2.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton2.TabIndex = 1;
            this.defaultRadioButton2.Values.Text = "nie";
            this.defaultRadioButton2.CheckedChanged += new System.EventHandler(this.defaultRadioButton2_CheckedChanged);
            // 
            // defaultRadioButton1
            // 
            this.defaultRadioButton1.Location = new System.Drawing.Point(50, 3);
            this.defaultRadioButton1.Name = "defaultRadioButton1";
            this.defaultRadioButton1.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton1.TabIndex = 0;
            this.defaultRadioButton1.Values.Text = "tak";
            this.defaultRadioButton1.CheckedChanged += new System.EventHandler(this.defaultRadioButton1_CheckedChanged);
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.defaultLabel1);
            this.defaultPanel2.Controls.Add(this.defaultComboBox1);
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel2.Location = new System.Drawing.Point(0, 150);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.defaultPanel2.Size = new System.Drawing.Size(425, 133);
            this.defaultPanel2.TabIndex = 25;
            this.defaultPanel2.Visible = false;
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(13, 6);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(114, 20);
            this.defaultLabel1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultLabel1.TabIndex = 9;
            this.defaultLabel1.Values.Text = "Z jakiego powodu?";
            // 
            // defaultComboBox1
            // 
            this.defaultComboBox1.AllowNull = true;
            this.defaultComboBox1.AllowTextEditing = false;
            this.defaultComboBox1.AlwaysActive = false;
            this.defaultComboBox1.ControlCode = null;
            this.defaultComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.defaultComboBox1.DropDownWidth = 382;
            this.defaultComboBox1.IsRequired = false;
            this.defaultComboBox1.Items.AddRange(new object[] {
            "1 - związana z cukrzycą",
            "2 - przewlekłe powikłanie cukrzycy",
            "3 - ostry zespół wieńcowy lub udar mózgu",
            "4 - inne"});
            this.defaultComboBox1.Location = new System.Drawing.Point(18, 32);
            this.defaultComboBox1.Name = "defaultComboBox1";
            this.defaultComboBox1.ShowClearButton = true;
            this.defaultComboBox1.Size = new System.Drawing.Size(385, 23);
            this.defaultComboBox1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultComboBox1.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultComboBox1.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultComboBox1.StateCommon.ComboBox.Border.Rounding = 2;
            this.defaultComboBox1.StateCommon.ComboBox.Border.Width = 1;
            this.defaultComboBox1.TabIndex = 5;
            this.defaultComboBox1.ToolTip = "";
            // 
            // DStep17
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel2);
            this.Controls.Add(this.defaultPanel1);
            this.Controls.Add(this.elementHeader1);
            this.Name = "DStep17";
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultComboBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ElementHeader elementHeader1;
        private DefaultPanel defaultPanel1;
        private DefaultRadioButton defaultRadioButton2;
        private DefaultRadioButton defaultRadioButton1;
        private DefaultPanel defaultPanel2;
        private DefaultLabel defaultLabel1;
        private DefaultComboBox defaultComboBox1;

    }
}
