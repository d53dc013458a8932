/*
 * A diabetes-calculator step that records two coexisting conditions, retinopathy and nephropathy,
 * each answered with "tak", "nie" or "nie badano". The constructor pre-selects "tak" when the
 * visit's or the patient's ICD-10 list contains one of the listed codes. The host calls
 * ValidateData, which demands one answer per group and copies the chosen button texts into the
 * shared DiabData object. The two help buttons show guideline text, and their icon switches to a
 * yellow bulb while the matching "nie badano" option is selected.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using renneMex.Resources.Properties;
using renneMex.Controls;
using renneMex.Icons;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Calculators;
using renneMex.Controls.Controls;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
    public class DStep4 : CustomCalculatorsControl
    {
        /// <summary>
        /// Visit being edited. It may be null, and it is read only in the constructor to pre-select
        /// answers.
        /// </summary>
        private VisitEdit _ve;
        public DStep4(VisitEdit ve)
        {
            InitializeComponent();
            _ve = ve;
            // Pre-selection runs only when both the visit's and the patient's ICD-10 lists exist;
            // if either is null, nothing is pre-checked and the user must choose.
            if (_ve != null && _ve.PatientEdit != null && _ve.Icd10List != null && _ve.PatientEdit.PatientIcd10 != null)
            {
                // A match in the visit's own diagnoses or in the patient's stored diagnoses is
                // enough; when both match, setting Checked twice changes nothing.
                if (_ve.Icd10List.CurrentList.Where(c => c.Icd10Code == "H350" || c.Icd10Code == "H351" || c.Icd10Code == "H360").FirstOrDefault() != null)
                {
                    defaultRadioButton1.Checked = true;
                }
                if (_ve.PatientEdit.PatientIcd10.CurrentList.Where(c => c.Icd10Code == "H350" || c.Icd10Code == "H351" || c.Icd10Code == "H360").FirstOrDefault() != null)
                {
                    defaultRadioButton1.Checked = true;
                }
            }
            // Same null guard as above, repeated for the nephropathy group, which is driven only
            // by code "N07".
            if (_ve != null && _ve.PatientEdit != null && _ve.Icd10List != null && _ve.PatientEdit.PatientIcd10 != null)
            {
                if (_ve.Icd10List.CurrentList.Where(c => c.Icd10Code == "N07" ).FirstOrDefault() != null)
                {
                    defaultRadioButton6.Checked = true;
                }

                if (_ve.PatientEdit.PatientIcd10.CurrentList.Where(c => c.Icd10Code == "N07" ).FirstOrDefault() != null)
                {
                    defaultRadioButton6.Checked = true;
                }
            }
        }

        private void defaultButton1_Click(object sender, EventArgs e)
        {
            // The text is rendered as markup, so "<" is written as "&lt;" and line breaks use br
            // and p tags.
            string helpMessage = @"<b>Według wytycznych PTD</b>: albuminurię oznaczać raz w roku (cel &lt; 30 mg/d lub &lt; 20 mg/l), po rozpoznaniu oznaczać co 3-6 miesięcy; nie oznaczać u chorych na cukrzycę typu 1 trwającą &lt; 5 lat; stężenie kreatyniny w surowicy oznaczać raz w roku, cel &lt; 88,4  µmol/l ( &lt; 1,0 mg/dl)<br><br>
            <p><b>mikroalbuminuria</b> - stężenie albuminy w przygodnej próbce moczu 30-299 µg/mg kreatyniny. Mikroalbuminurię rozpoznaje się jeśli wyniki co najmniej 2 spośród 3 pomiarów wykonanych w ciągu 6 miesięcy były dodatnie.</p><p><b>makroalbuminuria</b> - stężenie albuminy w przygodnej próbce moczu 300 i więcej µg/mg kreatyniny.</p>";
            // The using block disposes the dialog once ShowHelpDialog returns.
            using (HelpMessageBox hmb = new HelpMessageBox())
            {
                hmb.ShowHelpDialog(helpMessage);
            }
        }

        private void defaultButton2_Click(object sender, EventArgs e)
        {
            string helpMessage = @"<b>Według wytycznych PTD</b> wskazana jest okresowa (raz w roku albo zgodnie z zaleceniem okulisty) kontrola okulistyczna.";
            using (HelpMessageBox hmb = new HelpMessageBox())
            {
                hmb.ShowHelpDialog(helpMessage);
            }
        }

        /// <summary>
        /// Shared error prompt for both unanswered-group checks in ValidateData.
        /// </summary>
        private void btInvalid_Click()
        {
            using (HelpMessageBox hmb = new HelpMessageBox())
            {
                hmb.ShowErrorDialog("Proszę uzupełnić wszystkie dane.");
            }
        }

        /// <summary>
        /// Checks the retinopathy group first, so a user who left both groups empty sees a single
        /// error and the method returns false before any data is written.
        /// </summary>
        public override bool ValidateData()
        {
            if (defaultRadioButton1.Checked == false && defaultRadioButton2.Checked == false && defaultRadioButton3.Checked == false)
            {
                btInvalid_Click();
                return false;
            }

            if (defaultRadioButton4.Checked == false && defaultRadioButton5.Checked == false && defaultRadioButton6.Checked == false)
            {
                btInvalid_Click();
                return false;
            }

            // The cast assumes the host assigned a DiabData instance to Data; any other type
            // throws InvalidCastException here.
            DiabData DInfo = (DiabData)Data;

            // The stored value is the button's visible text, e.g. "nie badano". If several were
            // checked, the last matching block would win, but each group sits in its own panel so
            // only one is normally checked.
            if (defaultRadioButton1.Checked == true)
            {
                DInfo.S4Retino = defaultRadioButton1.Text;
            }
            if (defaultRadioButton2.Checked == true)
            {
                DInfo.S4Retino = defaultRadioButton2.Text;
            }
            if (defaultRadioButton3.Checked == true)
            {
                DInfo.S4Retino = defaultRadioButton3.Text;
            }

            if (defaultRadioButton4.Checked == true)
            {
                DInfo.S4Nefro = defaultRadioButton4.Text;
            }
            if (defaultRadioButton5.Checked == true)
            {
                DInfo.S4Nefro = defaultRadioButton5.Text;
            }
            if (defaultRadioButton6.Checked == true)
            {
                DInfo.S4Nefro = defaultRadioButton6.Text;
            }

            return true;
        }

        /// <summary>
        /// Pairs the retinopathy "nie badano" option with its help button (defaultButton2), so the
        /// yellow bulb points to the advice on periodic eye checks.
        /// </summary>
        private void defaultRadioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (defaultRadioButton3.Checked == true)
            {
                defaultButton2.Values.Image = MPIcons.Light_BulbYellow;
            }
            else
            {
                defaultButton2.Values.Image = Resources.Light_Bulb;
            }
        }

        /// <summary>
        /// Pairs the nephropathy "nie badano" option with defaultButton1, whose help explains
        /// albuminuria testing.
        /// </summary>
        private void defaultRadioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (defaultRadioButton4.Checked == true)
            {
                defaultButton1.Values.Image = MPIcons.Light_BulbYellow;
            }
            else
            {
                defaultButton1.Values.Image = Resources.Light_Bulb;
            }
        }

        #region Dispose
        /// <summary>
        /// Disposes the designer container, when one exists, before the base control releases its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion



        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DStep4));
            this.elementHeader1 = new GabinetModule.UI.Dialogs.Visits.Calculators.ElementHeader();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton3 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton2 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton1 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultButton2 = new renneMex.Controls.Controls.DefaultButton();
            this.defaultPanel3 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.defaultRadioButton4 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultWrapLabel2 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultRadioButton5 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton6 = new renneMex.Controls.Controls.DefaultRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).BeginInit();
            this.defaultPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // elementHeader1
            // 
            this.elementHeader1.AutoSize = true;
            this.elementHeader1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.elementHeader1.BackColor = System.Drawing.Color.White;
            this.elementHeader1.Description = "Retinopatia";
            this.elementHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.elementHeader1.Header = "Choroby współistniejące";
            this.elementHeader1.Location = new System.Drawing.Point(0, 0);
            this.elementHeader1.MinimumSize = new System.Drawing.Size(425, 0);
            this.elementHeader1.Name = "elementHeader1";
            this.elementHeader1.Notes = " ";
            this.elementHeader1.Size = new System.Drawing.Size(425, 88);
            this.elementHeader1.TabIndex = 7;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.defaultRadioButton3);
            this.defaultPanel1.Controls.Add(this.defaultRadioButton2);
            this.defaultPanel1.Controls.Add(this.defaultRadioButton1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 88);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.defaultPanel1.Size = new System.Drawing.Size(425, 103);
            this.defaultPanel1.TabIndex = 8;
            // 
            // defaultRadioButton3
            // 
            this.defaultRadioButton3.Location = new System.Drawing.Point(50, 55);
            this.defaultRadioButton3.Name = "defaultRadioButton3";
            this.defaultRadioButton3.Size = new System.Drawing.Size(84, 20);
            this.defaultRadioButton3.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton3.TabIndex = 3;
            this.defaultRadioButton3.Values.Text = "nie badano";
            this.defaultRadioButton3.CheckedChanged += new System.EventHandler(this.defaultRadioButton3_CheckedChanged);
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
            // 
            // defaultButton2
            // 
            this.defaultButton2.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultButton2.ControlCode = null;
            this.defaultButton2.Location = new System.Drawing.Point(75, 39);
            this.defaultButton2.Name = "defaultButton2";
            this.defaultButton2.Size = new System.Drawing.Size(25, 25);
            this.defaultButton2.StatePressed.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.defaultButton2.StateTracking.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.defaultButton2.TabIndex = 13;
            this.defaultButton2.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultButton2.Values.Image")));
            this.defaultButton2.Values.Text = "";
            this.defaultButton2.Click += new System.EventHandler(this.defaultButton2_Click);
            // 
            // defaultPanel3
            // 
            this.defaultPanel3.Controls.Add(this.defaultButton1);
            this.defaultPanel3.Controls.Add(this.defaultRadioButton4);
            this.defaultPanel3.Controls.Add(this.defaultWrapLabel2);
            this.defaultPanel3.Controls.Add(this.defaultRadioButton5);
            this.defaultPanel3.Controls.Add(this.defaultRadioButton6);
            this.defaultPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel3.Location = new System.Drawing.Point(0, 191);
            this.defaultPanel3.Name = "defaultPanel3";
            this.defaultPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.defaultPanel3.Size = new System.Drawing.Size(425, 111);
            this.defaultPanel3.TabIndex = 18;
            // 
            // defaultButton1
            // 
            this.defaultButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Location = new System.Drawing.Point(75, 0);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(25, 25);
            this.defaultButton1.StatePressed.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.defaultButton1.StateTracking.Back.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.defaultButton1.TabIndex = 13;
            this.defaultButton1.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultButton1.Values.Image")));
            this.defaultButton1.Values.Text = "";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // defaultRadioButton4
            // 
            this.defaultRadioButton4.Location = new System.Drawing.Point(50, 84);
            this.defaultRadioButton4.Name = "defaultRadioButton4";
            this.defaultRadioButton4.Size = new System.Drawing.Size(84, 20);
            this.defaultRadioButton4.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton4.TabIndex = 3;
            this.defaultRadioButton4.Values.Text = "nie badano";
            this.defaultRadioButton4.CheckedChanged += new System.EventHandler(this.defaultRadioButton4_CheckedChanged);
            // 
            // defaultWrapLabel2
            // 
            this.defaultWrapLabel2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel2.ForeColor = System.Drawing.Color.Black;
            this.defaultWrapLabel2.Location = new System.Drawing.Point(6, 3);
            this.defaultWrapLabel2.MaximumSize = new System.Drawing.Size(420, 0);
            this.defaultWrapLabel2.Name = "defaultWrapLabel2";
            this.defaultWrapLabel2.Size = new System.Drawing.Size(63, 15);
            this.defaultWrapLabel2.StateCommon.TextColor = System.Drawing.Color.Black;
            this.defaultWrapLabel2.Text = "Nefropatia";
            // 
            // defaultRadioButton5
            // 
            this.defaultRadioButton5.Location = new System.Drawing.Point(50, 58);
            this.defaultRadioButton5.Name = "defaultRadioButton5";
            this.defaultRadioButton5.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton5.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton5.TabIndex = 1;
            this.defaultRadioButton5.Values.Text = "nie";
            // 
            // defaultRadioButton6
            // 
            this.defaultRadioButton6.Location = new System.Drawing.Point(50, 32);
            this.defaultRadioButton6.Name = "defaultRadioButton6";
            this.defaultRadioButton6.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton6.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton6.TabIndex = 0;
            this.defaultRadioButton6.Values.Text = "tak";
            // 
            // DStep4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultButton2);
            this.Controls.Add(this.defaultPanel3);
            this.Controls.Add(this.defaultPanel1);
            this.Controls.Add(this.elementHeader1);
            this.Name = "DStep4";
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).EndInit();
            this.defaultPanel3.ResumeLayout(false);
            this.defaultPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Never assigned by the InitializeComponent shown, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ElementHeader elementHeader1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton2;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel3;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel2;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton5;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton6;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton3;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton4;
        private renneMex.Controls.Controls.DefaultButton defaultButton2;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;
    }
}
