/*
 * A WinForms control that edits a nurse referral print: a multiline orders box, a diagnosis-name
 * box and a diagnosis-code box, each with a "+" button that appends a picked entry after ", ".
 * SetPrint keeps the given PrintNurseReferral and shows its orders, and SetChanges writes the
 * orders box back into that same object, so SetPrint must come first. GetPrint builds a fresh
 * PrintNurseReferral from the orders text and the base-class data, and GetPreview adds the
 * contract code and renders it.
 */
using System;
using System.Drawing;
using System.Windows.Documents;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls;
using renneMex.Controls.Controls;
using GabinetCustomPrints;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
namespace GabinetPrints.Forms
{
    public class NurseReferralMainControl : PrintBaseData
    {
        /// <summary>
        /// Assigned only in SetPrint; SetChanges reads it, so calling SetChanges first throws
        /// NullReferenceException.
        /// </summary>
        private PrintNurseReferral _referral;

        private System.ComponentModel.IContainer components;

        private DefaultLabel defaultLabel1;
        private DefaultTextBox defaultTextBox1;
        private ButtonSpecAny buttonSpecAny1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DefaultTextBox icdCodeTextBox;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny addCodeButtonSpecAny;
        private DefaultLabel defaultLabel4;
        private DefaultLabel defaultLabel5;
        private DefaultTextBox icdTextTextBox;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny ADDbuttonSpecAny;


        public NurseReferralMainControl()
        {
            InitializeComponent();
        }

        public override string ValidateData()
        {
            // No field here is checked, so validation always passes.
            return string.Empty;
        }

        public override FlowDocument GetPreview(PrintSetting setting, string nfzContractCode)
        {
            var print = GetPrint();

            // The cast holds because GetPrint in this class always creates a PrintNurseReferral.
            var p = (PrintNurseReferral)print;
            p.NfzContractNumber = nfzContractCode;


            return GabonetPrintsManager.GeneratePreview(p, setting);
        }

        public override PrintBase GetPrint()
        {
            var print = new PrintNurseReferral();

            print.Procedurs = defaultTextBox1.Text;

            // PrintName is assigned after this call, so the title below is the one returned
            // whatever the base call sets.
            SetPrintPreviewObject(print);


            print.PrintName = "Zlecenie dla pielęgniarki";

            return print;
        }

        public override void SetChanges()
        {
           
            // Updates the object passed to SetPrint instead of building a new one.
            _referral.Procedurs = defaultTextBox1.Text;
        }

        public override void SetPrint(PrintBase print)
        {
            _referral = (PrintNurseReferral)print;
            defaultTextBox1.Text = _referral.Procedurs;
        }

        private void addCodeButtonSpecAny_Click(object sender, System.EventArgs e)
        {
            addIcd10();
        }

        /// <summary>
        /// Reuses the diagnosis-name handler, so the code box's button adds both a name and a code.
        /// </summary>
        private void addIcd10()
        {
            ADDbuttonSpecAny_Click_1(this, EventArgs.Empty);
        }

        private void ADDbuttonSpecAny_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                var result = GetIcd();

                if (result != null)
                {
                    // Empty box plus pick "A" gives "A"; a second pick "B" gives "A, B". Each box
                    // gets its own separator check.
                    if (!string.IsNullOrEmpty(icdTextTextBox.Text))
                    {
                        icdTextTextBox.Text += ", ";
                    }
                    icdTextTextBox.Text += result.Icd10Name;

                    if (!string.IsNullOrEmpty(icdCodeTextBox.Text))
                    {
                        icdCodeTextBox.Text += ", ";
                    }
                    icdCodeTextBox.Text += result.Icd10Code;
                }
            }
            catch (Exception ex)
            {
                // Failures from the picker or the text update are reported here instead of
                // escaping the click event.
                renneMex.Controls.ControlsManager.CatchException(ex, "Błąd podczas dodawania rozpoznania");
            }
        }

        private void buttonSpecAny1_Click(object sender, System.EventArgs e)
        {
            try
            {
                var result = GetCommisionHistory();

                if (result != null)
                {
                    if (!string.IsNullOrEmpty(defaultTextBox1.Text))
                    {
                        defaultTextBox1.Text += ", ";
                    }
                    defaultTextBox1.Text += result;

                }
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Błąd podczas dodawania zlecenia");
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


        /// <summary>
        /// Two columns of about 17% labels and 83% fields; rows 0 to 2 hold orders, diagnosis names
        /// and codes, and the fourth row has no controls.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            defaultTextBox1 = new renneMex.Controls.Controls.DefaultTextBox();
            buttonSpecAny1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            icdTextTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            ADDbuttonSpecAny = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            icdCodeTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            addCodeButtonSpecAny = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.1875F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 82.8125F));
            tableLayoutPanel1.Controls.Add(defaultLabel4, 0, 1);
            tableLayoutPanel1.Controls.Add(defaultTextBox1, 1, 0);
            tableLayoutPanel1.Controls.Add(defaultLabel1, 0, 0);
            tableLayoutPanel1.Controls.Add(icdTextTextBox, 1, 1);
            tableLayoutPanel1.Controls.Add(icdCodeTextBox, 1, 2);
            tableLayoutPanel1.Controls.Add(defaultLabel5, 0, 2);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(5);
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(495, 276);
            tableLayoutPanel1.TabIndex = 7;
            // 
            // defaultLabel4
            // 
            defaultLabel4.ControlCode = null;
            defaultLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            defaultLabel4.Location = new System.Drawing.Point(8, 134);
            defaultLabel4.Name = "defaultLabel4";
            defaultLabel4.Size = new System.Drawing.Size(77, 20);
            defaultLabel4.TabIndex = 22;
            defaultLabel4.Values.Text = "Rozpoznanie:";
            // 
            // defaultTextBox1
            // 
            defaultTextBox1.AlwaysActive = false;
            defaultTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            defaultTextBox1.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] { buttonSpecAny1 });
            defaultTextBox1.ControlCode = null;
            defaultTextBox1.IsRequired = false;
            defaultTextBox1.Location = new System.Drawing.Point(91, 8);
            defaultTextBox1.MaxLength = 560;
            defaultTextBox1.Multiline = true;
            defaultTextBox1.Name = "defaultTextBox1";
            defaultTextBox1.Size = new System.Drawing.Size(396, 120);
            defaultTextBox1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            defaultTextBox1.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            defaultTextBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            defaultTextBox1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            defaultTextBox1.StateCommon.Border.Rounding = 2;
            defaultTextBox1.StateCommon.Border.Width = 1;
            defaultTextBox1.TabIndex = 6;
            defaultTextBox1.ToolTip = "";
            // 
            // buttonSpecAny1
            // 
            buttonSpecAny1.Text = "+";
            buttonSpecAny1.UniqueName = "D8DEDF088CD64383F79111697DD2A2DF";
            buttonSpecAny1.Click += buttonSpecAny1_Click;
            // 
            // defaultLabel1
            // 
            defaultLabel1.ControlCode = null;
            defaultLabel1.Location = new System.Drawing.Point(8, 8);
            defaultLabel1.Name = "defaultLabel1";
            defaultLabel1.Size = new System.Drawing.Size(58, 20);
            defaultLabel1.TabIndex = 5;
            defaultLabel1.Values.Text = "Zlecenie:";
            // 
            // icdTextTextBox
            // 
            icdTextTextBox.AlwaysActive = false;
            icdTextTextBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] { ADDbuttonSpecAny });
            icdTextTextBox.ControlCode = null;
            icdTextTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            icdTextTextBox.IsRequired = false;
            icdTextTextBox.Location = new System.Drawing.Point(91, 134);
            icdTextTextBox.MaxLength = 300;
            icdTextTextBox.Multiline = true;
            icdTextTextBox.Name = "icdTextTextBox";
            icdTextTextBox.Size = new System.Drawing.Size(396, 120);
            icdTextTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            icdTextTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            icdTextTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            icdTextTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            icdTextTextBox.StateCommon.Border.Rounding = 2;
            icdTextTextBox.StateCommon.Border.Width = 1;
            icdTextTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            icdTextTextBox.TabIndex = 20;
            icdTextTextBox.ToolTip = "";
            // 
            // ADDbuttonSpecAny
            // 
            ADDbuttonSpecAny.Text = "+";
            ADDbuttonSpecAny.UniqueName = "407DFC0695514598407DFC0695514598";
            ADDbuttonSpecAny.Click += ADDbuttonSpecAny_Click_1;
            // 
            // icdCodeTextBox
            // 
            icdCodeTextBox.AlwaysActive = false;
            icdCodeTextBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] { addCodeButtonSpecAny });
            icdCodeTextBox.ControlCode = null;
            icdCodeTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            icdCodeTextBox.IsRequired = false;
            icdCodeTextBox.Location = new System.Drawing.Point(91, 260);
            icdCodeTextBox.MaxLength = 60;
            icdCodeTextBox.Name = "icdCodeTextBox";
            icdCodeTextBox.Size = new System.Drawing.Size(396, 28);
            icdCodeTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            icdCodeTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            icdCodeTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            icdCodeTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right));
            icdCodeTextBox.StateCommon.Border.Rounding = 2;
            icdCodeTextBox.StateCommon.Border.Width = 1;
            icdCodeTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            icdCodeTextBox.TabIndex = 21;
            icdCodeTextBox.ToolTip = "";
            // 
            // addCodeButtonSpecAny
            // 
            addCodeButtonSpecAny.Text = "+";
            addCodeButtonSpecAny.UniqueName = "1F6C1349FDF64BB51F6C1349FDF64BB5";
            addCodeButtonSpecAny.Click += addCodeButtonSpecAny_Click;
            // 
            // defaultLabel5
            // 
            defaultLabel5.ControlCode = null;
            defaultLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            defaultLabel5.Location = new System.Drawing.Point(8, 260);
            defaultLabel5.Name = "defaultLabel5";
            defaultLabel5.Size = new System.Drawing.Size(77, 20);
            defaultLabel5.TabIndex = 23;
            defaultLabel5.Values.Text = "Kod ICD-10:";
            // 
            // NurseReferralMainControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(tableLayoutPanel1);
            Name = "NurseReferralMainControl";
            Size = new System.Drawing.Size(495, 276);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);

        }
    }
}
