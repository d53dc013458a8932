/*
 * Holds the first page of the N9/N14 certificate form: three multiline text fields for main
 * disease, coexisting diseases and history, a shorter assessment field, and a pair of radio
 * buttons that choose between N9 and N14. GeneratePrintData copies these controls into a
 * PrintN9N14 object, and SetPreviewForPrintData copies the object's values back into the controls.
 * The "dalej" button asks the owning control to switch to page 2. The "+" button on the
 * main-disease box appends ICD text taken from GetChronicIcd, first borrowing PatientEdit from the
 * owner if this page has none.
 */
using System;
using System.Collections.Generic;
using renneMex.Controls;

namespace GabinetPrints.Forms
{
    public class N9N14FirstPage : PrintBaseData
    {
        /// <summary>
        /// Owning control used for page switching and as the source of PatientEdit; the next button
        /// does nothing while it is null.
        /// </summary>
        private N9N14MainControl _parent;
        private List<string> _chronic;
        private System.ComponentModel.IContainer components;
        private renneMex.Controls.Controls.DefaultButton defaultButton1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultTextBox defaultTextBox2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultTextBox defaultTextBox1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel10;
        private renneMex.Controls.Controls.DefaultTextBox tbChemSubst;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel8;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultTextBox defaultTextBox4;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton1;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton2;

        public List<string> Chronic
        {
            get { return _chronic; }
            set { _chronic = value; }
        }

        public N9N14FirstPage(N9N14MainControl parent)
        {
            InitializeComponent();
            _parent = parent;
        }

        /// <summary>
        /// Returns quietly when no owner was given; otherwise the owner hides this page and shows
        /// page 2.
        /// </summary>
        private void defaultButton1_Click(object sender, EventArgs e)
        {
            if (_parent == null)
            {
                return;
            }
            _parent.ShowPage(2);
        }

        public void GeneratePrintData(GabinetDAO.UIObjects.Visits.PrintN9N14 data)
        {
            data.MainDisease = tbChemSubst.Text;
            data.OtherDisease = defaultTextBox1.Text;
            data.History = defaultTextBox2.Text;
            data.Assesement = defaultTextBox4.Text;
            // Stores true only while the N9 radio button is checked; any other state is written as
            // false.
            data.N9 = defaultRadioButton2.Checked;
        }

        public void SetPreviewForPrintData(GabinetDAO.UIObjects.Visits.PrintN9N14 data)
        {

            tbChemSubst.Text = data.MainDisease;
            defaultTextBox1.Text = data.OtherDisease;
            defaultTextBox2.Text = data.History;
            defaultTextBox4.Text = data.Assesement;
            // Only the N9 radio button is set here, from the stored flag.
            defaultRadioButton2.Checked = data.N9;
        }

        private void buttonSpecAny1_Click(object sender, EventArgs e)
        {
            try
            {
                // PatientEdit is copied from the owner only when it is still null, so a value
                // already set on this page is kept.
                if (PatientEdit == null)
                    PatientEdit = _parent.PatientEdit;

                string icds = GetChronicIcd();
                // The ICD text is appended to whatever is already typed, so repeated clicks add it
                // again; a null result leaves the text unchanged.
                if (icds != null)
                    tbChemSubst.Text += icds;
            }
            catch (Exception ex)
            {
                // Any exception is reported through ControlsManager with a message instead of
                // leaving the click handler.
                ControlsManager.CatchException(ex, "Błąd podczas dodawania rozpoznania");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.defaultButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultTextBox2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultTextBox1 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbChemSubst = new renneMex.Controls.Controls.DefaultTextBox();
            this.buttonSpecAny1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultTextBox4 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultRadioButton1 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton2 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.SuspendLayout();
            // 
            // defaultButton1
            // 
            this.defaultButton1.ControlCode = null;
            this.defaultButton1.Location = new System.Drawing.Point(596, 470);
            this.defaultButton1.Name = "defaultButton1";
            this.defaultButton1.Size = new System.Drawing.Size(90, 25);
            this.defaultButton1.TabIndex = 4;
            this.defaultButton1.Values.Text = "dalej >";
            this.defaultButton1.Click += new System.EventHandler(this.defaultButton1_Click);
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(1, 235);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(495, 20);
            this.defaultLabel6.TabIndex = 36;
            this.defaultLabel6.Values.Text = "szpitalu, sanatorium, ośrodku rehabilitacji, dłuższe okresy czasowej niezdolności do pracy";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(0, 219);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(700, 20);
            this.defaultLabel2.TabIndex = 35;
            this.defaultLabel2.Values.Text = "Opis przebiegu choroby i dotychczasowego leczenia - uwzględnić od kiedy i z jakiego powodu prowadzono leczenie, pobyty w";
            // 
            // defaultTextBox2
            // 
            this.defaultTextBox2.AlwaysActive = false;
            this.defaultTextBox2.ControlCode = null;
            this.defaultTextBox2.IsRequired = false;
            this.defaultTextBox2.Location = new System.Drawing.Point(3, 261);
            this.defaultTextBox2.MaxLength = 480;
            this.defaultTextBox2.Multiline = true;
            this.defaultTextBox2.Name = "defaultTextBox2";
            this.defaultTextBox2.Size = new System.Drawing.Size(685, 71);
            this.defaultTextBox2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultTextBox2.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultTextBox2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox2.StateCommon.Border.Rounding = 2;
            this.defaultTextBox2.StateCommon.Border.Width = 1;
            this.defaultTextBox2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.defaultTextBox2.TabIndex = 2;
            this.defaultTextBox2.ToolTip = "";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(3, 126);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(202, 20);
            this.defaultLabel1.TabIndex = 33;
            this.defaultLabel1.Values.Text = "Choroby (kalectwo) współistniejące";
            // 
            // defaultTextBox1
            // 
            this.defaultTextBox1.AlwaysActive = false;
            this.defaultTextBox1.ControlCode = null;
            this.defaultTextBox1.IsRequired = false;
            this.defaultTextBox1.Location = new System.Drawing.Point(3, 147);
            this.defaultTextBox1.MaxLength = 480;
            this.defaultTextBox1.Multiline = true;
            this.defaultTextBox1.Name = "defaultTextBox1";
            this.defaultTextBox1.Size = new System.Drawing.Size(685, 71);
            this.defaultTextBox1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultTextBox1.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultTextBox1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox1.StateCommon.Border.Rounding = 2;
            this.defaultTextBox1.StateCommon.Border.Width = 1;
            this.defaultTextBox1.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.defaultTextBox1.TabIndex = 1;
            this.defaultTextBox1.ToolTip = "";
            // 
            // defaultLabel10
            // 
            this.defaultLabel10.ControlCode = null;
            this.defaultLabel10.Location = new System.Drawing.Point(3, 24);
            this.defaultLabel10.Name = "defaultLabel10";
            this.defaultLabel10.Size = new System.Drawing.Size(683, 20);
            this.defaultLabel10.TabIndex = 31;
            this.defaultLabel10.Values.Text = "Choroba podstawowa (kalectwo) - główny problem zdrowotny, powód upośledzenia sprawności (niewydolności) organizmu";
            // 
            // tbChemSubst
            // 
            this.tbChemSubst.AlwaysActive = false;
            this.tbChemSubst.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny1});
            this.tbChemSubst.ControlCode = null;
            this.tbChemSubst.IsRequired = false;
            this.tbChemSubst.Location = new System.Drawing.Point(3, 50);
            this.tbChemSubst.MaxLength = 480;
            this.tbChemSubst.Multiline = true;
            this.tbChemSubst.Name = "tbChemSubst";
            this.tbChemSubst.Size = new System.Drawing.Size(685, 71);
            this.tbChemSubst.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbChemSubst.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbChemSubst.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbChemSubst.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbChemSubst.StateCommon.Border.Rounding = 2;
            this.tbChemSubst.StateCommon.Border.Width = 1;
            this.tbChemSubst.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbChemSubst.TabIndex = 0;
            this.tbChemSubst.ToolTip = "";
            // 
            // buttonSpecAny1
            // 
            this.buttonSpecAny1.Text = "+";
            this.buttonSpecAny1.UniqueName = "D66C3A89FB704AF99C843BECF024651C";
            this.buttonSpecAny1.Click += new System.EventHandler(this.buttonSpecAny1_Click);
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.ControlCode = null;
            this.defaultLabel8.Location = new System.Drawing.Point(0, 344);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new System.Drawing.Size(698, 20);
            this.defaultLabel8.TabIndex = 39;
            this.defaultLabel8.Values.Text = "Ocena wyników leczenia i rokowania (określić obecny stan zdrowia, prognozę przebiegu choroby, wskazania odnosnie leczenia";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(0, 360);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(83, 20);
            this.defaultLabel5.TabIndex = 38;
            this.defaultLabel5.Values.Text = "i rehabilitacji)";
            // 
            // defaultTextBox4
            // 
            this.defaultTextBox4.AlwaysActive = false;
            this.defaultTextBox4.ControlCode = null;
            this.defaultTextBox4.IsRequired = false;
            this.defaultTextBox4.Location = new System.Drawing.Point(3, 386);
            this.defaultTextBox4.MaxLength = 240;
            this.defaultTextBox4.Multiline = true;
            this.defaultTextBox4.Name = "defaultTextBox4";
            this.defaultTextBox4.Size = new System.Drawing.Size(682, 41);
            this.defaultTextBox4.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultTextBox4.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox4.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultTextBox4.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox4.StateCommon.Border.Rounding = 2;
            this.defaultTextBox4.StateCommon.Border.Width = 1;
            this.defaultTextBox4.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.defaultTextBox4.TabIndex = 3;
            this.defaultTextBox4.ToolTip = "";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(3, 3);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(39, 20);
            this.defaultLabel3.TabIndex = 40;
            this.defaultLabel3.Values.Text = "Druk:";
            // 
            // defaultRadioButton1
            // 
            this.defaultRadioButton1.Location = new System.Drawing.Point(208, 3);
            this.defaultRadioButton1.Name = "defaultRadioButton1";
            this.defaultRadioButton1.Size = new System.Drawing.Size(45, 20);
            this.defaultRadioButton1.TabIndex = 41;
            this.defaultRadioButton1.Values.Text = "N14";
            // 
            // defaultRadioButton2
            // 
            this.defaultRadioButton2.Checked = true;
            this.defaultRadioButton2.Location = new System.Drawing.Point(135, 3);
            this.defaultRadioButton2.Name = "defaultRadioButton2";
            this.defaultRadioButton2.Size = new System.Drawing.Size(38, 20);
            this.defaultRadioButton2.TabIndex = 42;
            this.defaultRadioButton2.Values.Text = "N9";
            // 
            // N9N14FirstPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.defaultRadioButton1);
            this.Controls.Add(this.defaultRadioButton2);
            this.Controls.Add(this.defaultLabel3);
            this.Controls.Add(this.defaultLabel8);
            this.Controls.Add(this.defaultLabel5);
            this.Controls.Add(this.defaultTextBox4);
            this.Controls.Add(this.defaultLabel6);
            this.Controls.Add(this.defaultLabel2);
            this.Controls.Add(this.defaultTextBox2);
            this.Controls.Add(this.defaultLabel1);
            this.Controls.Add(this.defaultTextBox1);
            this.Controls.Add(this.defaultLabel10);
            this.Controls.Add(this.tbChemSubst);
            this.Controls.Add(this.defaultButton1);
            this.Name = "N9N14FirstPage";
            this.Size = new System.Drawing.Size(694, 503);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
