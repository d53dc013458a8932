/*
 * Runs the first asthma calculator step, with nine medication checkboxes and a required choice of
 * when the disease was diagnosed. ValidateData is the exit point. If no diagnosis time is chosen,
 * it shows an error dialog and rejects the step. Otherwise it writes the chosen text and the
 * checked medication labels into the shared Data object, which the caller must already have set to
 * an AstmaData.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using renneMex.Controls.Controls;
using GabinetDAO.UIObjects.Calculators;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Astma
{
    public class Step1 : CustomCalculatorsControl
    {
        private System.ComponentModel.IContainer components = null;
        private ElementHeader elementHeader1;
        private DefaultComboBox defaultComboBox1;
        private DefaultLabel lbTime;
        private DefaultCheckBox defaultCheckBox2;
        private DefaultCheckBox defaultCheckBox1;
        private DefaultCheckBox defaultCheckBox3;
        private DefaultCheckBox defaultCheckBox4;
        private DefaultCheckBox defaultCheckBox5;
        private DefaultCheckBox defaultCheckBox6;
        private DefaultCheckBox defaultCheckBox7;
        private DefaultCheckBox defaultCheckBox8;
        private DefaultCheckBox defaultCheckBox9;

        public Step1()
        {
            InitializeComponent();
        }

        public override bool ValidateData() {
            // On this path nothing is written to Data, so any values saved earlier stay as they
            // were.
            if (defaultComboBox1.SelectedItem == null) {
                defaultButton1_Click();
                return false;
            }
            // Data must be an AstmaData, since any other WDData subtype makes this cast throw, and
            // a null Data fails on the next line.
            var data = (AstmaData) Data;
            data.S1icdDate = defaultComboBox1.SelectedItem.ToString();
            // A fresh list on each call means validating twice does not duplicate entries.
            data.S1meds = new List<string>();
            // Labels are added in checkbox-number order, not screen order. Checking boxes 4 and 9
            // gives [box 4 text, box 9 text], even though box 9 sits above box 4.
            if (defaultCheckBox1.Checked) {
                data.S1meds.Add(defaultCheckBox1.Text);
            }
            if (defaultCheckBox2.Checked) {
                data.S1meds.Add(defaultCheckBox2.Text);
            }
            if (defaultCheckBox3.Checked) {
                data.S1meds.Add(defaultCheckBox3.Text);
            }
            if (defaultCheckBox4.Checked) {
                data.S1meds.Add(defaultCheckBox4.Text);
            }
            if (defaultCheckBox5.Checked) {
                data.S1meds.Add(defaultCheckBox5.Text);
            }
            if (defaultCheckBox6.Checked) {
                data.S1meds.Add(defaultCheckBox6.Text);
            }
            if (defaultCheckBox7.Checked) {
                data.S1meds.Add(defaultCheckBox7.Text);
            }
            if (defaultCheckBox8.Checked) {
                data.S1meds.Add(defaultCheckBox8.Text);
            }
            if (defaultCheckBox9.Checked) {
                data.S1meds.Add(defaultCheckBox9.Text);
            }
            return true;
        }

        /// <summary>
        /// Only shows the message; ValidateData returns false itself.
        /// </summary>
        private void defaultButton1_Click() {
            using (var helpMessageBox = new HelpMessageBox()) {
                helpMessageBox.ShowErrorDialog("Należy wybrać datę rozpoznania choroby");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.elementHeader1 = new ElementHeader();
            this.defaultComboBox1 = new DefaultComboBox();
            this.lbTime = new DefaultLabel();
            this.defaultCheckBox2 = new DefaultCheckBox();
            this.defaultCheckBox1 = new DefaultCheckBox();
            this.defaultCheckBox3 = new DefaultCheckBox();
            this.defaultCheckBox4 = new DefaultCheckBox();
            this.defaultCheckBox5 = new DefaultCheckBox();
            this.defaultCheckBox6 = new DefaultCheckBox();
            this.defaultCheckBox7 = new DefaultCheckBox();
            this.defaultCheckBox8 = new DefaultCheckBox();
            this.defaultCheckBox9 = new DefaultCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.defaultComboBox1)).BeginInit();
            this.SuspendLayout();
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
            this.elementHeader1.TabIndex = 1;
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
            "podczas dzisiejszej wizyty",
            "w ciągu ostatniego roku",
            "w ciągu ostatnich pięciu lat",
            "6-10 lat temu",
            "11-20 lat temu",
            "ponad 20 lat temu"});
            this.defaultComboBox1.Location = new System.Drawing.Point(18, 365);
            this.defaultComboBox1.Name = "defaultComboBox1";
            this.defaultComboBox1.ShowClearButton = true;
            this.defaultComboBox1.Size = new System.Drawing.Size(385, 23);
            this.defaultComboBox1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultComboBox1.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultComboBox1.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultComboBox1.StateCommon.ComboBox.Border.Rounding = 2;
            this.defaultComboBox1.StateCommon.ComboBox.Border.Width = 1;
            this.defaultComboBox1.TabIndex = 3;
            this.defaultComboBox1.ToolTip = "";
            // 
            // lbTime
            // 
            this.lbTime.ControlCode = null;
            this.lbTime.Location = new System.Drawing.Point(6, 339);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(303, 20);
            this.lbTime.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.lbTime.TabIndex = 4;
            this.lbTime.Values.Text = "Kiedy w przybliżeniu rozpoznano chorobę u chorego?";
            // 
            // defaultCheckBox2
            // 
            this.defaultCheckBox2.Location = new System.Drawing.Point(35, 115);
            this.defaultCheckBox2.Name = "defaultCheckBox2";
            this.defaultCheckBox2.Size = new System.Drawing.Size(195, 20);
            this.defaultCheckBox2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox2.TabIndex = 12;
            this.defaultCheckBox2.Values.Text = "długo działające beta-mimetyki";
            // 
            // defaultCheckBox1
            // 
            this.defaultCheckBox1.Location = new System.Drawing.Point(35, 89);
            this.defaultCheckBox1.Name = "defaultCheckBox1";
            this.defaultCheckBox1.Size = new System.Drawing.Size(198, 20);
            this.defaultCheckBox1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox1.TabIndex = 11;
            this.defaultCheckBox1.Values.Text = "krótko działające beta-mimetyki";
            // 
            // defaultCheckBox3
            // 
            this.defaultCheckBox3.Location = new System.Drawing.Point(35, 141);
            this.defaultCheckBox3.Name = "defaultCheckBox3";
            this.defaultCheckBox3.Size = new System.Drawing.Size(261, 20);
            this.defaultCheckBox3.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox3.TabIndex = 13;
            this.defaultCheckBox3.Values.Text = "krótko działające leki przeciwcholinergiczne";
            // 
            // defaultCheckBox4
            // 
            this.defaultCheckBox4.Location = new System.Drawing.Point(35, 219);
            this.defaultCheckBox4.Name = "defaultCheckBox4";
            this.defaultCheckBox4.Size = new System.Drawing.Size(183, 20);
            this.defaultCheckBox4.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox4.TabIndex = 16;
            this.defaultCheckBox4.Values.Text = "glikokortykosteroidy doustne";
            // 
            // defaultCheckBox5
            // 
            this.defaultCheckBox5.Location = new System.Drawing.Point(35, 193);
            this.defaultCheckBox5.Name = "defaultCheckBox5";
            this.defaultCheckBox5.Size = new System.Drawing.Size(185, 20);
            this.defaultCheckBox5.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox5.TabIndex = 15;
            this.defaultCheckBox5.Values.Text = "glikokortykosteroidy wziewne";
            // 
            // defaultCheckBox6
            // 
            this.defaultCheckBox6.Location = new System.Drawing.Point(35, 167);
            this.defaultCheckBox6.Name = "defaultCheckBox6";
            this.defaultCheckBox6.Size = new System.Drawing.Size(258, 20);
            this.defaultCheckBox6.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox6.TabIndex = 14;
            this.defaultCheckBox6.Values.Text = "długo działające leki przeciwcholinergiczne";
            // 
            // defaultCheckBox7
            // 
            this.defaultCheckBox7.Location = new System.Drawing.Point(35, 297);
            this.defaultCheckBox7.Name = "defaultCheckBox7";
            this.defaultCheckBox7.Size = new System.Drawing.Size(126, 20);
            this.defaultCheckBox7.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox7.TabIndex = 19;
            this.defaultCheckBox7.Values.Text = "teofilina (ksantyny)";
            // 
            // defaultCheckBox8
            // 
            this.defaultCheckBox8.Location = new System.Drawing.Point(35, 271);
            this.defaultCheckBox8.Name = "defaultCheckBox8";
            this.defaultCheckBox8.Size = new System.Drawing.Size(164, 20);
            this.defaultCheckBox8.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox8.TabIndex = 18;
            this.defaultCheckBox8.Values.Text = "leki przeciwleukotrienowe";
            // 
            // defaultCheckBox9
            // 
            this.defaultCheckBox9.Location = new System.Drawing.Point(35, 245);
            this.defaultCheckBox9.Name = "defaultCheckBox9";
            this.defaultCheckBox9.Size = new System.Drawing.Size(72, 20);
            this.defaultCheckBox9.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox9.TabIndex = 17;
            this.defaultCheckBox9.Values.Text = "kromony";
            // 
            // Step1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultCheckBox7);
            this.Controls.Add(this.defaultCheckBox8);
            this.Controls.Add(this.defaultCheckBox9);
            this.Controls.Add(this.defaultCheckBox4);
            this.Controls.Add(this.defaultCheckBox5);
            this.Controls.Add(this.defaultCheckBox6);
            this.Controls.Add(this.defaultCheckBox3);
            this.Controls.Add(this.defaultCheckBox2);
            this.Controls.Add(this.defaultCheckBox1);
            this.Controls.Add(this.lbTime);
            this.Controls.Add(this.defaultComboBox1);
            this.Controls.Add(this.elementHeader1);
            this.Name = "Step1";
            ((System.ComponentModel.ISupportInitialize)(this.defaultComboBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
