/*
 * Edits and prints a physiotherapy referral. SetPrint copies a PrintPhysioData into the diagnosis,
 * ICD-10 and aim boxes and up to three procedure slots, and SetChanges reads the form back into
 * the same object. GetPrint and GetPreview both call SetChanges first, so output always reflects
 * the current form. Each slot's checkbox enables its panel, and only checked slots are saved.
 * ConvertToOne merges the generated preview documents into one FlowDocument, with each on its own
 * page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using ErrorLogger;
using renneMex.Controls;
using GabinetCustomPrints;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Visits;

namespace GabinetPrints.Forms
{
    public partial class PrintPhysioControl : PrintBaseData
    {
        /// <summary>
        /// Assigned by SetPrint, or created by the first SetChanges. GetPrint hands out this same
        /// instance, so later edits change the object already returned.
        /// </summary>
        private PrintPhysioData _printData;
        public PrintPhysioControl()
        {
            InitializeComponent();
        }
        public override PrintBase GetPrint()
        {
            // Runs first so that _printData exists and holds the form's current values before it
            // is passed on.
            SetChanges();
            SetPrintPreviewObject(_printData);
            _printData.PrintName = "Skierowanie na zabiegi fizjoterapeutyczne";
            return _printData;
        }
        public override String ValidateData()
        {
            // Only the ICD-10 field is checked. An empty result means no warning; otherwise the
            // string is the message shown.
            if (!String.IsNullOrEmpty(tbIcdCode.Text))
                return String.Empty;
            else
                return "Nie wprowadzono kodu ICD-10. Druk może być niekompletny.";
        }

        public static FlowDocument ConvertToOne(List<FlowDocument> docs, PrintSetting setting)
        {
            // Because this constant is true, the two branches below together cover both values of
            // CustomPrintA5, so the page size is always set.
            const bool printA5INA4 = true;
            var toDocx = new FlowDocument();
            toDocx.TextAlignment = TextAlignment.Left;
            const double A5_WIDTH = 374.08;
            const double A5_HEIGHT = 264.64;
            // Vertical orientation swaps the base sides. Horizontal without CustomPrintA5 gives a
            // width of 374.08 × 3 = 1122.24 and a height of 264.64 × 3 = 793.92; with
            // CustomPrintA5 the factor is 2, giving 748.16 × 529.28.
            double STANDARD_WIDTH = setting.PrintVerticalOrientation ? A5_HEIGHT : A5_WIDTH;
            double STANDARD_HEIGHT = setting.PrintVerticalOrientation ? A5_WIDTH : A5_HEIGHT;

            if(!setting.CustomPrintA5)
            {
                toDocx.PageHeight = STANDARD_HEIGHT * 3;
                toDocx.PageWidth = STANDARD_WIDTH * 3;
            }
            else if(setting.CustomPrintA5 == printA5INA4)
            {
                toDocx.PageHeight = STANDARD_HEIGHT * 2;
                toDocx.PageWidth = STANDARD_WIDTH * 2;
            }
            // Margins in millimetres become WPF units of 1/96 inch: a 10 mm margin gives 10 × 96 /
            // 25.4 ≈ 37.8.
            if (setting != null)
                toDocx.PagePadding = new Thickness(setting.PrintLeftMargin * 96 / 25.4, setting.PrintTopMargin * 96 / 25.4, setting.PrintRightMargin * 96 / 25.4, setting.PrintBottomMargin * 96 / 25.4);

               
            // Each source document becomes a Section that starts on a new page. ToList copies its
            // block list before the blocks are added to the section.
            foreach (FlowDocument doc in docs)
            {
                var sec = new Section();
                sec.BreakPageBefore = true;
                sec.Blocks.AddRange(doc.Blocks.ToList());
                toDocx.Blocks.Add(sec);
            }
            return toDocx;
        }

        /// <summary>
        /// The contract code is set on the print before the manager generates its list of
        /// documents, which are then merged into one.
        /// </summary>
        public override FlowDocument GetPreview(PrintSetting setting, string nfzContractCode)
        {
            var print = GetPrint();
            var printReferal = (PrintPhysioData)print;
            printReferal.NfzContractNumber = nfzContractCode;
            return ConvertToOne(GabonetPrintsManager.GeneratePreview(printReferal, setting), setting);
        }

        public override void SetChanges()
        {
            // Null only when SetPrint has not run yet.
            if (_printData == null)
                _printData = new PrintPhysioData();
            _printData.Diagnosis = tbDiagnosis.Text;
            _printData.Icd10 = tbIcdCode.Text;
            _printData.AimOfProcedure = tbAim.Text;
            // Unchecked slots are dropped and the rest close up. With only slots 1 and 3 checked,
            // the array has two entries, and a later SetPrint shows them in slots 1 and 2.
            var procs = new List<PrintPhysioData.SingleProcedure>();
            if (cbFirst.Checked)
                procs.Add(new PrintPhysioData.SingleProcedure()
                              {Kind = tbKind1.Text, NumberOrRepeats = tbRepeats1.Text, Parameters = tbParameters1.Text, Body = tbBody1.Text});
            if (cbSecond.Checked)
                procs.Add(new PrintPhysioData.SingleProcedure()
                              {Kind = tbKind2.Text, NumberOrRepeats = tbRepeats2.Text, Parameters = tbParameters2.Text, Body = tbBody2.Text});
            if (cbThird.Checked)
                procs.Add(new PrintPhysioData.SingleProcedure()
                              {Kind = tbKind3.Text, NumberOrRepeats = tbRepeats3.Text, Parameters = tbParameters3.Text, Body = tbBody3.Text});
            _printData.Procedures = procs.ToArray();
        }

        /// <summary>
        /// Throws InvalidCastException if print is not a PrintPhysioData.
        /// </summary>
        public override void SetPrint(GabinetCustomPrints.PrintBase print)
        {
            _printData = (PrintPhysioData)print;
            tbDiagnosis.Text = _printData.Diagnosis;
            tbIcdCode.Text = _printData.Icd10;
            tbAim.Text = _printData.AimOfProcedure;
            // Entries fill slots 1 to 3 by index. Each checkbox is set by whether its slot has an
            // entry; the fields of unused slots are left as they were.
            var procCount = _printData.Procedures != null ? _printData.Procedures.Count() : 0;
            // Setting Checked raises CheckedChanged when the value changes, which enables or
            // disables the matching panel.
            cbFirst.Checked = procCount > 0;
            cbSecond.Checked = procCount > 1;
            cbThird.Checked = procCount > 2;
            if (_printData.Procedures != null)
            {
                if (_printData.Procedures.Count() > 0)
                {
                    var proc = _printData.Procedures[0];
                    tbKind1.Text = proc.Kind;
                    tbBody1.Text = proc.Body;
                    tbParameters1.Text = proc.Parameters;
                    tbRepeats1.Text = proc.NumberOrRepeats;
                }
                if (_printData.Procedures.Count() > 1)
                {
                    var proc = _printData.Procedures[1];
                    tbKind2.Text = proc.Kind;
                    tbBody2.Text = proc.Body;
                    tbParameters2.Text = proc.Parameters;
                    tbRepeats2.Text = proc.NumberOrRepeats;
                }
                if (_printData.Procedures.Count() > 2)
                {
                    var proc = _printData.Procedures[2];
                    tbKind3.Text = proc.Kind;
                    tbBody3.Text = proc.Body;
                    tbParameters3.Text = proc.Parameters;
                    tbRepeats3.Text = proc.NumberOrRepeats;
                }

            }
            else
                _printData.Procedures = new PrintPhysioData.SingleProcedure[3];
        }

        /// <summary>
        /// In the designer, slot 1 starts checked with its panel enabled, while slots 2 and 3 start
        /// disabled. These handlers keep each panel in step with its box.
        /// </summary>
        private void cbFirst_CheckedChanged(object sender, EventArgs e)
        {
            pnFirst.Enabled = cbFirst.Checked;
        }

        private void cbSecond_CheckedChanged(object sender, EventArgs e)
        {
            pnSecond.Enabled = cbSecond.Checked;
        }

        private void cbThird_CheckedChanged(object sender, EventArgs e)
        {
            pnThird.Enabled = cbThird.Checked;
        }

        /// <summary>
        /// GetIcd returns null when nothing is chosen, and then nothing changes. Otherwise the name
        /// goes into the diagnosis and the code into the ICD field, each joined with ", " when the
        /// field is not empty: "A01" plus "B02" gives "A01, B02". Exceptions are passed to
        /// ControlsManager.CatchException.
        /// </summary>
        private void addIcdSpecAny_Click(object sender, EventArgs e)
        {
            try
            {
                var icd = GetIcd();
                if (icd != null)
                {
                    if (!String.IsNullOrEmpty(tbDiagnosis.Text))
                        tbDiagnosis.Text += ", ";
                    tbDiagnosis.Text += icd.Icd10Name;

                    if (!String.IsNullOrEmpty(tbIcdCode.Text))
                        tbIcdCode.Text += ", ";
                    tbIcdCode.Text += icd.Icd10Code;
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas dodawania rozpoznania");
            }
        }

        /// <summary>
        /// Has the same body as addIcdSpecAny_Click, so both buttons update both fields.
        /// </summary>
        private void addIcdCodeSpecAny_Click(object sender, EventArgs e)
        {
            try
            {
                var icd = GetIcd();
                if (icd != null)
                {
                    if (!String.IsNullOrEmpty(tbDiagnosis.Text))
                        tbDiagnosis.Text += ", ";
                    tbDiagnosis.Text += icd.Icd10Name;

                    if (!String.IsNullOrEmpty(tbIcdCode.Text))
                        tbIcdCode.Text += ", ";
                    tbIcdCode.Text += icd.Icd10Code;
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas dodawania rozpoznania");
            }
        }
    }
}
