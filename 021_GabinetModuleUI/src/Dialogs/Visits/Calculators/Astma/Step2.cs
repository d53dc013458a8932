/*
 * Collects two spirometry readings, FEV1 and FEV1/FVC as percentages, and each can be switched off
 * by its checkbox, which disables its text box. ValidateData checks the enabled readings in order
 * and stops at the first failure, setting the shared message field and showing it through
 * btInvalid_Click. When both pass, it writes them into Data if Data is AstmaData or PochpData,
 * storing -1 for any reading whose checkbox is ticked.
 */
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Controls;
using GabinetDAO.UIObjects.Calculators;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Astma
{
    public class Step2 : CustomCalculatorsControl
    {
        private System.ComponentModel.IContainer components;
        private ElementHeader elementHeader1;
        private DefaultDigitsTextBox defaultDigitsTextBox1;
        private DefaultLabel lbTime;
        private DefaultCheckBox defaultCheckBox1;
        private DefaultLabel defaultLabel1;
        private DefaultCheckBox defaultCheckBox2;
        private DefaultLabel defaultLabel2;
        private DefaultDigitsTextBox defaultDigitsTextBox2;
        /// <summary>
        /// Error text that ValidateData sets just before btInvalid_Click displays it, so it must be
        /// assigned before that call.
        /// </summary>
        private string message = string.Empty;

        public Step2()
        {
            InitializeComponent();
        }

        public override bool ValidateData()
        {
            double fev1Value = 0;
            double fev2Value = 0;

            if (defaultCheckBox1.Checked == false)
            {
                // Empty or unparsable text fails here; "72" parses to 72.
                if (string.IsNullOrEmpty(defaultDigitsTextBox1.Text) || !double.TryParse(defaultDigitsTextBox1.Text, out fev1Value))
                {
                    message = "Uzupełnij wartość FEV1.";
                    btInvalid_Click();
                    return false;
                }
            }

            if (defaultCheckBox2.Checked == false)
            {
                if (string.IsNullOrEmpty(defaultDigitsTextBox2.Text) || !double.TryParse(defaultDigitsTextBox2.Text, out fev2Value))
                {
                    message = "Uzupełnij wartość FEV1/FVC.";
                    btInvalid_Click();
                    return false;
                }
            }

            // Example: box 1 ticked and box 2 holding "65" store S2fev1Value = -1 and S2fev2Value
            // = 65. If Data is neither type, nothing is stored, yet the method still returns true.
            if (Data is AstmaData)
            {
                AstmaData astmaData = (AstmaData)Data;

                astmaData.S2fev1Value = defaultCheckBox1.Checked ? -1 : fev1Value;
                astmaData.S2fev2Value = defaultCheckBox2.Checked ? -1 : fev2Value;
            }
            else if (Data is PochpData)
            {
                PochpData pochpData = (PochpData)Data;

                pochpData.S2fev1Value = defaultCheckBox1.Checked ? -1 : fev1Value;
                pochpData.S2fev2Value = defaultCheckBox2.Checked ? -1 : fev2Value;
            }
            return true;
        }

        private void defaultCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // A ticked box disables the text box, and ValidateData then skips parsing that field.
            defaultDigitsTextBox1.Enabled = !defaultCheckBox1.Checked;
        }

        private void defaultCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            defaultDigitsTextBox2.Enabled = !defaultCheckBox2.Checked;

        }

        private void btInvalid_Click()
        {
            // The using block disposes the dialog once the error has been shown.
            using (HelpMessageBox helpMessageBox = new HelpMessageBox())
            {
                helpMessageBox.ShowErrorDialog(message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so here only base disposal runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.elementHeader1 = new ElementHeader();
            this.defaultDigitsTextBox1 = new DefaultDigitsTextBox();
            this.lbTime = new DefaultLabel();
            this.defaultCheckBox1 = new DefaultCheckBox();
            this.defaultLabel1 = new DefaultLabel();
            this.defaultCheckBox2 = new DefaultCheckBox();
            this.defaultLabel2 = new DefaultLabel();
            this.defaultDigitsTextBox2 = new DefaultDigitsTextBox();
            this.SuspendLayout();
            // 
            // elementHeader1
            // 
            this.elementHeader1.AutoSize = true;
            this.elementHeader1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.elementHeader1.BackColor = Color.White;
            this.elementHeader1.Description = "Aktualna wartość FEV1 (jako odsetek wartości należnej)";
            this.elementHeader1.Dock = DockStyle.Top;
            this.elementHeader1.Header = "Natężona objętość wydechowa pierwszosekundowa";
            this.elementHeader1.Location = new Point(0, 0);
            this.elementHeader1.MinimumSize = new Size(425, 0);
            this.elementHeader1.Name = "elementHeader1";
            this.elementHeader1.Notes = "Prosimy wprowadzać tylko wyniki spirometrii wykonanej w czasie obecnej wizyty lub w czasie ostatnich 6 miesięcy; w innym przypadku zaznaczyć opcję \"nie wykonano\"";
            this.elementHeader1.Size = new Size(425, 118);
            this.elementHeader1.TabIndex = 2;
            // 
            // defaultDigitsTextBox1
            // 
            this.defaultDigitsTextBox1.AlwaysActive = false;
            this.defaultDigitsTextBox1.ControlCode = null;
            this.defaultDigitsTextBox1.IsRequired = false;
            this.defaultDigitsTextBox1.Location = new Point(50, 138);
            this.defaultDigitsTextBox1.Name = "defaultDigitsTextBox1";
            this.defaultDigitsTextBox1.Size = new Size(40, 22);
            this.defaultDigitsTextBox1.StateActive.Border.Color1 = Color.Orange;
            this.defaultDigitsTextBox1.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.defaultDigitsTextBox1.StateCommon.Back.Color1 = Color.White;
            this.defaultDigitsTextBox1.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.defaultDigitsTextBox1.StateCommon.Border.Rounding = 2;
            this.defaultDigitsTextBox1.StateCommon.Border.Width = 1;
            this.defaultDigitsTextBox1.StateDisabled.Back.Color1 = Color.WhiteSmoke;
            this.defaultDigitsTextBox1.TabIndex = 4;
            this.defaultDigitsTextBox1.Text = "72";
            this.defaultDigitsTextBox1.ToolTip = "";
            // 
            // lbTime
            // 
            this.lbTime.ControlCode = null;
            this.lbTime.Location = new Point(93, 140);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new Size(21, 20);
            this.lbTime.StateCommon.ShortText.Color1 = Color.Black;
            this.lbTime.TabIndex = 5;
            this.lbTime.Values.Text = "%";
            // 
            // defaultCheckBox1
            // 
            this.defaultCheckBox1.Location = new Point(209, 138);
            this.defaultCheckBox1.Name = "defaultCheckBox1";
            this.defaultCheckBox1.Size = new Size(99, 20);
            this.defaultCheckBox1.StateCommon.ShortText.Color1 = Color.Black;
            this.defaultCheckBox1.TabIndex = 6;
            this.defaultCheckBox1.Values.Text = "nie wykonano";
            this.defaultCheckBox1.CheckedChanged += new EventHandler(this.defaultCheckBox1_CheckedChanged);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new Point(6, 176);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new Size(160, 20);
            this.defaultLabel1.StateCommon.ShortText.Color1 = Color.Black;
            this.defaultLabel1.TabIndex = 7;
            this.defaultLabel1.Values.Text = "Aktualna wartość FEV1/FVC";
            // 
            // defaultCheckBox2
            // 
            this.defaultCheckBox2.Location = new Point(209, 213);
            this.defaultCheckBox2.Name = "defaultCheckBox2";
            this.defaultCheckBox2.Size = new Size(99, 20);
            this.defaultCheckBox2.StateCommon.ShortText.Color1 = Color.Black;
            this.defaultCheckBox2.TabIndex = 10;
            this.defaultCheckBox2.Values.Text = "nie wykonano";
            this.defaultCheckBox2.CheckedChanged += new EventHandler(this.defaultCheckBox2_CheckedChanged);
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new Point(93, 215);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new Size(21, 20);
            this.defaultLabel2.StateCommon.ShortText.Color1 = Color.Black;
            this.defaultLabel2.TabIndex = 9;
            this.defaultLabel2.Values.Text = "%";
            // 
            // defaultDigitsTextBox2
            // 
            this.defaultDigitsTextBox2.AlwaysActive = false;
            this.defaultDigitsTextBox2.ControlCode = null;
            this.defaultDigitsTextBox2.IsRequired = false;
            this.defaultDigitsTextBox2.Location = new Point(50, 213);
            this.defaultDigitsTextBox2.Name = "defaultDigitsTextBox2";
            this.defaultDigitsTextBox2.Size = new Size(40, 22);
            this.defaultDigitsTextBox2.StateActive.Border.Color1 = Color.Orange;
            this.defaultDigitsTextBox2.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.defaultDigitsTextBox2.StateCommon.Back.Color1 = Color.White;
            this.defaultDigitsTextBox2.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.defaultDigitsTextBox2.StateCommon.Border.Rounding = 2;
            this.defaultDigitsTextBox2.StateCommon.Border.Width = 1;
            this.defaultDigitsTextBox2.StateDisabled.Back.Color1 = Color.WhiteSmoke;
            this.defaultDigitsTextBox2.TabIndex = 8;
            this.defaultDigitsTextBox2.Text = "72";
            this.defaultDigitsTextBox2.ToolTip = "";
            // 
            // Step2
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.defaultCheckBox2);
            this.Controls.Add(this.defaultLabel2);
            this.Controls.Add(this.defaultDigitsTextBox2);
            this.Controls.Add(this.defaultLabel1);
            this.Controls.Add(this.defaultCheckBox1);
            this.Controls.Add(this.lbTime);
            this.Controls.Add(this.defaultDigitsTextBox1);
            this.Controls.Add(this.elementHeader1);
            this.Name = "Step2";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
