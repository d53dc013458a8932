/*
 * A wizard step that asks whether the patient has ischemic heart disease and whether they had a
 * stroke or TIA, then copies the answers into the shared DiabData object. The constructor
 * preselects "tak" when code I25 is in the visit's or the patient's ICD-10 list. That selection
 * fires the CheckedChanged handler, which shows the panel of specific heart conditions.
 * ValidateData blocks progress until both questions are answered, and only then writes to Data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ComponentFactory.Krypton.Toolkit;
using GabinetDAO.UIObjects.Calculators;
using renneMex.Controls;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
    public class DStep3 : CustomCalculatorsControl
    {
        private GabinetDAO.UIObjects.VisitEdit _ve;

        private System.ComponentModel.IContainer components;
        private ElementHeader elementHeader1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton2;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox3;
        private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox2;
        private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox1;
        private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox4;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel3;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel2;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton5;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton6;

        public DStep3(GabinetDAO.UIObjects.VisitEdit ve)
        {
            InitializeComponent();

            // The panel stays hidden until "tak" is picked. This line must run before the I25
            // preselection below, or it would hide the panel the handler has just shown.
            defaultPanel2.Visible = false;

            _ve = ve;

            // Both ICD-10 lists are read, so all four references must be non-null. If any is
            // missing, the preselection is skipped and both answers start unset.
            if (_ve != null && _ve.PatientEdit != null && _ve.Icd10List != null &&
                _ve.PatientEdit.PatientIcd10 != null)
            {
                if(_ve.Icd10List.CurrentList.Where(c=>c.Icd10Code =="I25").FirstOrDefault() != null)
                {
                    defaultRadioButton1.Checked = true;
                }

                if (_ve.PatientEdit.PatientIcd10.CurrentList.Where(c => c.Icd10Code == "I25").FirstOrDefault() != null)
                {
                    defaultRadioButton1.Checked = true;
                }
            }

        }

        private void btInvalid_Click()
        {
            using (var g = new HelpMessageBox())
                g.ShowErrorDialog("Proszę uzupełnić wszystkie dane.");
        }

        private void defaultRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Hiding the panel leaves the checkbox states as they are, and ValidateData reads the
            // checkboxes whether or not the panel is visible.
            defaultPanel2.Visible = defaultRadioButton1.Checked;
        }

        /// <summary>
        /// If either yes/no pair has no selection, an error box is shown and false is returned
        /// without writing to Data.
        /// </summary>
        public override bool ValidateData()
        {
            if (!defaultRadioButton1.Checked && !defaultRadioButton2.Checked)
            {
                btInvalid_Click();
                return false;
            } 

            if (!defaultRadioButton5.Checked && !defaultRadioButton6.Checked)
            {
                btInvalid_Click();
                return false;
            }

            DiabData d = (DiabData)Data;
            // defaultRadioButton6 is the stroke question's "tak" and defaultRadioButton5 is its
            // "nie".
            d.S3Tia = defaultRadioButton6.Checked;
            d.S3UnderBlood = defaultRadioButton1.Checked;

            // A new list is built on each call, so validating again replaces the entries instead
            // of adding to them. Each entry is a checkbox caption, such as "przebyte PTCA".
            d.S3Diseases = new List<string>();

            if (defaultCheckBox1.Checked)
                d.S3Diseases.Add(defaultCheckBox1.Text);

            if (defaultCheckBox2.Checked)
                d.S3Diseases.Add(defaultCheckBox2.Text);

            if (defaultCheckBox3.Checked)
                d.S3Diseases.Add(defaultCheckBox3.Text);

            if (defaultCheckBox4.Checked)
                d.S3Diseases.Add(defaultCheckBox4.Text);

            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panels dock to the top in reverse order of adding, so they stack as header, heart
        /// question, detail checkboxes, then stroke question.
        /// </summary>
        private void InitializeComponent()
        {
            this.elementHeader1 = new ElementHeader();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton2 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton1 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultCheckBox4 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultCheckBox3 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultCheckBox2 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultCheckBox1 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultPanel3 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultWrapLabel2 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultRadioButton5 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton6 = new renneMex.Controls.Controls.DefaultRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).BeginInit();
            this.defaultPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // elementHeader1
            // 
            this.elementHeader1.AutoSize = true;
            this.elementHeader1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.elementHeader1.BackColor = System.Drawing.Color.White;
            this.elementHeader1.Description = "Czy pacjent choruje na chorobę niedokrwienną serca?";
            this.elementHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.elementHeader1.Header = "Choroby współistniejące";
            this.elementHeader1.Location = new System.Drawing.Point(0, 0);
            this.elementHeader1.MinimumSize = new System.Drawing.Size(425, 0);
            this.elementHeader1.Name = "elementHeader1";
            this.elementHeader1.Notes = " ";
            this.elementHeader1.Size = new System.Drawing.Size(425, 88);
            this.elementHeader1.TabIndex = 6;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.defaultRadioButton2);
            this.defaultPanel1.Controls.Add(this.defaultRadioButton1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 88);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.PanelBackStyle = PaletteBackStyle.ControlClient;
            this.defaultPanel1.Size = new System.Drawing.Size(425, 71);
            this.defaultPanel1.TabIndex = 7;
            // 
            // defaultRadioButton2
            // 
            this.defaultRadioButton2.Location = new System.Drawing.Point(50, 29);
            this.defaultRadioButton2.Name = "defaultRadioButton2";
            this.defaultRadioButton2.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton2.TabIndex = 1;
            this.defaultRadioButton2.Values.Text = "nie";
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
            this.defaultPanel2.Controls.Add(this.defaultCheckBox4);
            this.defaultPanel2.Controls.Add(this.defaultCheckBox3);
            this.defaultPanel2.Controls.Add(this.defaultCheckBox2);
            this.defaultPanel2.Controls.Add(this.defaultCheckBox1);
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel2.Location = new System.Drawing.Point(0, 159);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.PanelBackStyle = PaletteBackStyle.ControlClient;
            this.defaultPanel2.Size = new System.Drawing.Size(425, 127);
            this.defaultPanel2.TabIndex = 16;
            // 
            // defaultCheckBox4
            // 
            this.defaultCheckBox4.Location = new System.Drawing.Point(50, 84);
            this.defaultCheckBox4.MaximumSize = new System.Drawing.Size(420, 0);
            this.defaultCheckBox4.Name = "defaultCheckBox4";
            this.defaultCheckBox4.Size = new System.Drawing.Size(322, 36);
            this.defaultCheckBox4.StateCommon.LongText.TextH = PaletteRelativeAlign.Near;
            this.defaultCheckBox4.StateCommon.LongText.TextV = PaletteRelativeAlign.Far;
            this.defaultCheckBox4.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox4.StateCommon.ShortText.TextH = PaletteRelativeAlign.Near;
            this.defaultCheckBox4.StateCommon.ShortText.TextV = PaletteRelativeAlign.Near;
            this.defaultCheckBox4.TabIndex = 11;
            this.defaultCheckBox4.Values.Text = "żadne z powyższych, ale według opinii lekarza choroba \r\nniedokrwienna obecna";
            // 
            // defaultCheckBox3
            // 
            this.defaultCheckBox3.Location = new System.Drawing.Point(50, 58);
            this.defaultCheckBox3.Name = "defaultCheckBox3";
            this.defaultCheckBox3.Size = new System.Drawing.Size(136, 20);
            this.defaultCheckBox3.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox3.TabIndex = 10;
            this.defaultCheckBox3.Values.Text = "przebyty zawał serca";
            // 
            // defaultCheckBox2
            // 
            this.defaultCheckBox2.Location = new System.Drawing.Point(50, 32);
            this.defaultCheckBox2.Name = "defaultCheckBox2";
            this.defaultCheckBox2.Size = new System.Drawing.Size(106, 20);
            this.defaultCheckBox2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox2.TabIndex = 9;
            this.defaultCheckBox2.Values.Text = "przebyte CABG";
            // 
            // defaultCheckBox1
            // 
            this.defaultCheckBox1.Location = new System.Drawing.Point(50, 6);
            this.defaultCheckBox1.Name = "defaultCheckBox1";
            this.defaultCheckBox1.Size = new System.Drawing.Size(103, 20);
            this.defaultCheckBox1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultCheckBox1.TabIndex = 8;
            this.defaultCheckBox1.Values.Text = "przebyte PTCA";
            // 
            // defaultPanel3
            // 
            this.defaultPanel3.Controls.Add(this.defaultWrapLabel2);
            this.defaultPanel3.Controls.Add(this.defaultRadioButton5);
            this.defaultPanel3.Controls.Add(this.defaultRadioButton6);
            this.defaultPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel3.Location = new System.Drawing.Point(0, 286);
            this.defaultPanel3.Name = "defaultPanel3";
            this.defaultPanel3.PanelBackStyle = PaletteBackStyle.ControlClient;
            this.defaultPanel3.Size = new System.Drawing.Size(425, 85);
            this.defaultPanel3.TabIndex = 17;
            // 
            // defaultWrapLabel2
            // 
            this.defaultWrapLabel2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel2.ForeColor = System.Drawing.Color.Black;
            this.defaultWrapLabel2.Location = new System.Drawing.Point(6, 3);
            this.defaultWrapLabel2.MaximumSize = new System.Drawing.Size(420, 0);
            this.defaultWrapLabel2.Name = "defaultWrapLabel2";
            this.defaultWrapLabel2.Size = new System.Drawing.Size(165, 15);
            this.defaultWrapLabel2.StateCommon.TextColor = System.Drawing.Color.Black;
            this.defaultWrapLabel2.Text = "Przebyty udar mózgu lub TIA?";
            // 
            // defaultRadioButton5
            // 
            this.defaultRadioButton5.Location = new System.Drawing.Point(50, 61);
            this.defaultRadioButton5.Name = "defaultRadioButton5";
            this.defaultRadioButton5.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton5.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton5.TabIndex = 1;
            this.defaultRadioButton5.Values.Text = "nie";
            // 
            // defaultRadioButton6
            // 
            this.defaultRadioButton6.Location = new System.Drawing.Point(50, 35);
            this.defaultRadioButton6.Name = "defaultRadioButton6";
            this.defaultRadioButton6.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton6.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton6.TabIndex = 0;
            this.defaultRadioButton6.Values.Text = "tak";
            // 
            // DStep3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel3);
            this.Controls.Add(this.defaultPanel2);
            this.Controls.Add(this.defaultPanel1);
            this.Controls.Add(this.elementHeader1);
            this.Name = "DStep3";
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).EndInit();
            this.defaultPanel3.ResumeLayout(false);
            this.defaultPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
