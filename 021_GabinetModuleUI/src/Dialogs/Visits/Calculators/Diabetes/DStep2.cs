/*
 * Second step of a diabetes calculator: it asks whether the patient has hypertension, for how many
 * years, and whether they have hyperlipidemia. The constructor pre-selects the hypertension answer
 * from the visit's and the patient's ICD-10 lists. A yes answer reveals the duration panel.
 * ValidateData checks that every visible question is answered before copying the answers into the
 * shared Data object as DiabData. Two buttons open help text.
 */
using GabinetDAO.UIObjects;
using System;
using System.Linq;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
    public class DStep2 : CustomCalculatorsControl
    {
        /// <summary>
        /// Visit being edited; when it is null, no answer is pre-selected.
        /// </summary>
        VisitEdit _ve;

        private System.ComponentModel.IContainer components = null;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton2;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton1;
        private ElementHeader elementHeader1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel3;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel2;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton5;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton6;
        private renneMex.Controls.Controls.DefaultDigitsTextBox defaultDigitsTextBox1;
        private renneMex.Controls.Controls.DefaultButton defaultButton2;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;

        public DStep2(VisitEdit ve)
        {
            // Runs first so the CheckedChanged handler is wired; checking the yes button below
            // then also shows the duration panel.
            InitializeComponent();
            _ve = ve;
            // All four references must be non-null; if the patient's list is null, the visit's
            // list is not consulted either.
            if (_ve != null && _ve.PatientEdit != null && _ve.Icd10List != null && _ve.PatientEdit.PatientIcd10 != null)
            {
                // Code I10 in either list pre-selects yes; nothing pre-selects no, so the user
                // must still choose when neither list matches.
                if (_ve.Icd10List.CurrentList.Where(c => c.Icd10Code == "I10").FirstOrDefault() != null)
                {
                    defaultRadioButton1.Checked = true;
                }
                if (_ve.PatientEdit.PatientIcd10.CurrentList.Where(c => c.Icd10Code == "I10").FirstOrDefault() != null)
                {
                    defaultRadioButton1.Checked = true;
                }
            }
        }

        private void defaultButton1_Click(object sender, EventArgs e)
        {
            using (HelpMessageBox mb = new HelpMessageBox())
                mb.ShowHelpDialog("<table border=1><tr><td>Ciśnienie tętnicze</td><td>skurczowe</td><td>rozkurczowe</td></tr><tr><td>optymalne</td><td>&lt; 120</td><td>&lt; 80</td></tr><tr><td>prawidłowe</td><td>120-129 </td><td>80-84</td></tr><tr><td>wysokie prawidłowe</td><td>130-139</td><td>85-89</td></tr><tr><td><b>nadciśnienie</b></td><td>140 i więcej</td><td>90 i więcej</td></tr></table>Cel &lt; 130/80 mm Hg; jeśli towarzyszy albuminuria - cel &lt; 120/80 mm Hg");
        }

        private void defaultButton2_Click(object sender, EventArgs e)
        {
            using (HelpMessageBox mb = new HelpMessageBox())
                mb.ShowHelpDialog("<b>hiperlipidemia</b> (wytyczne ESC): nieprawidłowe stężenie cholesterolu LDL (LDL-C) &gt;= 3,0 mmol/l (115 mg/dl) i  cholesterolu całkowitego (TC) &gt;= 5,0 mmol/l (190 mg/dl)");
        }

        private void defaultRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the years field only for a yes answer; ValidateData uses this visibility to
            // decide whether the field is required.
            defaultPanel2.Visible = this.defaultRadioButton1.Checked;
        }

        public override bool ValidateData()
        {
            if (!this.defaultRadioButton1.Checked && !this.defaultRadioButton2.Checked)
            {
                btInvalid_Click();
                return false;
            }
            // Example: yes chosen and years left empty fails here; with no chosen, the panel is
            // hidden and an empty field passes.
            if (this.defaultPanel2.Visible && string.IsNullOrEmpty(this.defaultDigitsTextBox1.Text))
            {
                btInvalid_Click();
                return false;
            }
            if (!this.defaultRadioButton5.Checked && !this.defaultRadioButton6.Checked)
            {
                btInvalid_Click();
                return false;
            }
            // Data is written only after every check passes; the cast through object throws
            // InvalidCastException if Data is not DiabData.
            GabinetDAO.UIObjects.Calculators.DiabData _data0 = (GabinetDAO.UIObjects.Calculators.DiabData)(object)Data;
            _data0.S2Hiperlipidemia = this.defaultRadioButton6.Checked;
            _data0.S2OverPressure = this.defaultRadioButton1.Checked;
            // Stored as typed text, even when the panel was hidden by switching back to no after
            // typing.
            _data0.S2OverPressureTime = this.defaultDigitsTextBox1.Text;
            return true;
        }

        /// <summary>
        /// Shared by each failing check in ValidateData, so the message is the same whichever
        /// answer is missing.
        /// </summary>
        private void btInvalid_Click()
        {
            using (HelpMessageBox mb = new HelpMessageBox())
                mb.ShowErrorDialog("Proszę uzupełnić wszystkie dane.");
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
        /// Top-docked controls are added in reverse, so the header docks topmost, followed by the
        /// hypertension answers, the hidden duration panel and the hyperlipidemia panel; the first
        /// help button sits directly on the control, not inside a panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DStep2));
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton2 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton1 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.elementHeader1 = new ElementHeader();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultDigitsTextBox1 = new renneMex.Controls.Controls.DefaultDigitsTextBox();
            this.defaultWrapLabel1 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultPanel3 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultButton2 = new renneMex.Controls.Controls.DefaultButton();
            this.defaultWrapLabel2 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultRadioButton5 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton6 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).BeginInit();
            this.defaultPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.defaultRadioButton2);
            this.defaultPanel1.Controls.Add(this.defaultRadioButton1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 88);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)19;
            this.defaultPanel1.Size = new System.Drawing.Size(425, 55);
            this.defaultPanel1.TabIndex = 6;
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
            // elementHeader1
            // 
            this.elementHeader1.AutoSize = true;
            this.elementHeader1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.elementHeader1.BackColor = System.Drawing.Color.White;
            this.elementHeader1.Description = "Czy pacjent choruje na nadciśnienie tętnicze?";
            this.elementHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.elementHeader1.Header = "Choroby współistniejące";
            this.elementHeader1.Location = new System.Drawing.Point(0, 0);
            this.elementHeader1.MinimumSize = new System.Drawing.Size(425, 0);
            this.elementHeader1.Name = "elementHeader1";
            this.elementHeader1.Notes = " ";
            this.elementHeader1.Size = new System.Drawing.Size(425, 88);
            this.elementHeader1.TabIndex = 5;
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.defaultDigitsTextBox1);
            this.defaultPanel2.Controls.Add(this.defaultWrapLabel1);
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel2.Location = new System.Drawing.Point(0, 143);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)19;
            this.defaultPanel2.Size = new System.Drawing.Size(425, 84);
            this.defaultPanel2.TabIndex = 9;
            this.defaultPanel2.Visible = false;
            // 
            // defaultDigitsTextBox1
            // 
            this.defaultDigitsTextBox1.AlwaysActive = false;
            this.defaultDigitsTextBox1.ControlCode = null;
            this.defaultDigitsTextBox1.IsRequired = false;
            this.defaultDigitsTextBox1.Location = new System.Drawing.Point(50, 45);
            this.defaultDigitsTextBox1.Name = "defaultDigitsTextBox1";
            this.defaultDigitsTextBox1.Size = new System.Drawing.Size(144, 22);
            this.defaultDigitsTextBox1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultDigitsTextBox1.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultDigitsTextBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultDigitsTextBox1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultDigitsTextBox1.StateCommon.Border.Rounding = 2;
            this.defaultDigitsTextBox1.StateCommon.Border.Width = 1;
            this.defaultDigitsTextBox1.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.defaultDigitsTextBox1.TabIndex = 10;
            this.defaultDigitsTextBox1.ToolTip = "";
            // 
            // defaultWrapLabel1
            // 
            this.defaultWrapLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel1.ForeColor = System.Drawing.Color.Black;
            this.defaultWrapLabel1.Location = new System.Drawing.Point(6, 9);
            this.defaultWrapLabel1.MaximumSize = new System.Drawing.Size(420, 0);
            this.defaultWrapLabel1.Name = "defaultWrapLabel1";
            this.defaultWrapLabel1.Size = new System.Drawing.Size(247, 15);
            this.defaultWrapLabel1.StateCommon.TextColor = System.Drawing.Color.Black;
            this.defaultWrapLabel1.Text = "Czas trwania choroby w latach (nadciśnienie):";
            // 
            // defaultPanel3
            // 
            this.defaultPanel3.Controls.Add(this.defaultButton2);
            this.defaultPanel3.Controls.Add(this.defaultWrapLabel2);
            this.defaultPanel3.Controls.Add(this.defaultRadioButton5);
            this.defaultPanel3.Controls.Add(this.defaultRadioButton6);
            this.defaultPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel3.Location = new System.Drawing.Point(0, 227);
            this.defaultPanel3.Name = "defaultPanel3";
            this.defaultPanel3.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)19;
            this.defaultPanel3.Size = new System.Drawing.Size(425, 91);
            this.defaultPanel3.TabIndex = 10;
            // 
            // defaultButton2
            // 
            this.defaultButton2.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultButton2.ControlCode = null;
            this.defaultButton2.Location = new System.Drawing.Point(223, 1);
            this.defaultButton2.Name = "defaultButton2";
            this.defaultButton2.Size = new System.Drawing.Size(25, 25);
            this.defaultButton2.StatePressed.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.defaultButton2.StateTracking.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.defaultButton2.TabIndex = 12;
            this.defaultButton2.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultButton2.Values.Image")));
            this.defaultButton2.Values.Text = "";
            this.defaultButton2.Click += new System.EventHandler(this.defaultButton2_Click);
            // 
            // defaultWrapLabel2
            // 
            this.defaultWrapLabel2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel2.ForeColor = System.Drawing.Color.Black;
            this.defaultWrapLabel2.Location = new System.Drawing.Point(6, 3);
            this.defaultWrapLabel2.MaximumSize = new System.Drawing.Size(420, 0);
            this.defaultWrapLabel2.Name = "defaultWrapLabel2";
            this.defaultWrapLabel2.Size = new System.Drawing.Size(211, 15);
            this.defaultWrapLabel2.StateCommon.TextColor = System.Drawing.Color.Black;
            this.defaultWrapLabel2.Text = "Czy pacjent choruje na hiperlipidemię?";
            // 
            // defaultRadioButton5
            // 
            this.defaultRadioButton5.Location = new System.Drawing.Point(50, 63);
            this.defaultRadioButton5.Name = "defaultRadioButton5";
            this.defaultRadioButton5.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton5.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton5.TabIndex = 1;
            this.defaultRadioButton5.Values.Text = "nie";
            // 
            // defaultRadioButton6
            // 
            this.defaultRadioButton6.Location = new System.Drawing.Point(50, 37);
            this.defaultRadioButton6.Name = "defaultRadioButton6";
            this.defaultRadioButton6.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton6.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton6.TabIndex = 0;
            this.defaultRadioButton6.Values.Text = "tak";
            // 
            // defaultButton1
            // 
            this.defaultButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Location = new System.Drawing.Point(259, 39);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(25, 25);
            this.defaultButton1.StatePressed.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.defaultButton1.StateTracking.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.defaultButton1.TabIndex = 11;
            this.defaultButton1.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultButton1.Values.Image")));
            this.defaultButton1.Values.Text = "";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // DStep2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultButton1);
            this.Controls.Add(this.defaultPanel3);
            this.Controls.Add(this.defaultPanel2);
            this.Controls.Add(this.defaultPanel1);
            this.Controls.Add(this.elementHeader1);
            this.Name = "DStep2";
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
