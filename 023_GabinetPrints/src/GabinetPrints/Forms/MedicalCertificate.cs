/*
 * A user control edits the two fields of a medical certificate print: a diagnosis text, which the
 * "+" button can extend with ICD-10 entries, and a purpose text. GetPrint builds a new
 * PrintMedicalCertificate from both boxes, and GetPreview adds the contract code to it and hands
 * it to the preview generator. SetPrint loads an existing certificate into the boxes and keeps it
 * in _medCert. SetChanges later copies the box text back into that same object, so SetPrint must
 * run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using renneMex.Controls.Controls;
using GabinetCustomPrints;
using GabinetDAO.UIObjects;
using SelteTix;
using GabinetDAO.UIObjects.Visits;
using GabinetDAO.UIObjects.Patients;

namespace GabinetPrints.Forms
{
    public class MedicalCertificate : PrintBaseData
    {

        /// <summary>
        /// Certificate last loaded by SetPrint; SetChanges writes into it, and it stays null until
        /// SetPrint runs.
        /// </summary>
        PrintMedicalCertificate _medCert;

        public MedicalCertificate()
        {
            InitializeComponent();
        }

        public override string ValidateData()
        {
            return String.Empty;
        }

        public override System.Windows.Documents.FlowDocument GetPreview(PrintSetting setting, string nfzContractCode)
        {
            try
            {
                PrintBase print = GetPrint();
                if (print == null) return null;
                // GetPrint in this class always builds a PrintMedicalCertificate, so this cast
                // holds unless a subclass overrides GetPrint.
                PrintMedicalCertificate printObject = (PrintMedicalCertificate)print;
                printObject.NfzContractNumber = nfzContractCode;
                return GabonetPrintsManager.GeneratePreview(printObject, setting);
            }
            catch(Exception exc)
            {
                // Any failure, whether in building the print or in generating the preview, is
                // logged and turned into a null result, the same value returned when there is no
                // print.
                SelteTix.SelteTix.LogError(exc, "Error in DirectionHospital.GetPreview()");
                return null; 
            }
        }


        public override PrintBase GetPrint()
        {
            PrintMedicalCertificate printMedCert = new PrintMedicalCertificate();
            printMedCert.PrintName = "Zaświadczenie lekarskie";
            // The new object goes to the base class before the certificate-specific Target and Icd
            // fields are set.
            this.SetPrintPreviewObject((PrintBase)printMedCert);
            printMedCert.Target = this.targetTextBox.Text;
            printMedCert.Icd = this.icdTextBox.Text;
            return printMedCert;
        }

        public override void SetPrint(GabinetCustomPrints.PrintBase print)
        {
            _medCert = (PrintMedicalCertificate)print;
            this.targetTextBox.Text = _medCert.Target;
            this.icdTextBox.Text = _medCert.Icd;
        }

        public override void SetChanges()
        {
            _medCert.Target = this.targetTextBox.Text;
            _medCert.Icd = this.icdTextBox.Text;
        }

        private void addSpecAny_Click_1(object sender, EventArgs e)
        {
            PatientIcd10Preview icd = this.GetIcd();
            if (icd != null)
            {
                // A separator is added only when the box already has text. For example, "X" plus a
                // picked entry becomes "X, code - name", while an empty box gets just "code -
                // name".
                if (!String.IsNullOrEmpty(this.icdTextBox.Text)) this.icdTextBox.Text += ", ";
                this.icdTextBox.Text += String.Format("{0} - {1}", icd.Icd10Code, icd.Icd10Name);
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.targetTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.icdTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.addSpecAny = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.SuspendLayout();

            this.targetTextBox.AlwaysActive = false;
            this.targetTextBox.ControlCode = null;
            this.targetTextBox.IsRequired = false;
            this.targetTextBox.Location = new System.Drawing.Point(99, 92);
            this.targetTextBox.MaxLength = 600;
            this.targetTextBox.Multiline = true;
            this.targetTextBox.Name = "targetTextBox";
            this.targetTextBox.Size = new System.Drawing.Size(534, 70);
            this.targetTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.targetTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.targetTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.targetTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.targetTextBox.StateCommon.Border.Rounding = 2;
            this.targetTextBox.StateCommon.Border.Width = 1;
            this.targetTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.targetTextBox.TabIndex = 1;
            this.targetTextBox.ToolTip = "";

            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(3, 3);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(83, 20);
            this.defaultLabel1.TabIndex = 4;
            this.defaultLabel1.Values.Text = "Rozpoznanie:";

            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(3, 92);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(78, 20);
            this.defaultLabel2.TabIndex = 5;
            this.defaultLabel2.Values.Text = "Cel wydania:";

            this.icdTextBox.AlwaysActive = false;
            this.icdTextBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.addSpecAny});
            this.icdTextBox.ControlCode = null;
            this.icdTextBox.IsRequired = false;
            this.icdTextBox.Location = new System.Drawing.Point(99, 3);
            this.icdTextBox.MaxLength = 380;
            this.icdTextBox.Multiline = true;
            this.icdTextBox.Name = "icdTextBox";
            this.icdTextBox.Size = new System.Drawing.Size(534, 82);
            this.icdTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.icdTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.icdTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.icdTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.icdTextBox.StateCommon.Border.Rounding = 2;
            this.icdTextBox.StateCommon.Border.Width = 1;
            this.icdTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.icdTextBox.TabIndex = 0;
            this.icdTextBox.ToolTip = "";

            this.addSpecAny.Text = "+";
            this.addSpecAny.UniqueName = "FD9393C2FAEE4C44FD9393C2FAEE4C44";
            this.addSpecAny.Click += new System.EventHandler(this.addSpecAny_Click_1);


            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.targetTextBox);
            this.Controls.Add(this.defaultLabel1);
            this.Controls.Add(this.defaultLabel2);
            this.Controls.Add(this.icdTextBox);
            this.Name = "MedicalCertificate";
            this.Size = new System.Drawing.Size(636, 315);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private renneMex.Controls.Controls.DefaultTextBox targetTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        /// <summary>
        /// Diagnosis box; InitializeComponent attaches its "+" button spec, which runs
        /// addSpecAny_Click_1.
        /// </summary>
        private renneMex.Controls.Controls.DefaultTextBox icdTextBox;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny addSpecAny;
    }
}
