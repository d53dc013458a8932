/*
 * Binds the fields of this control to a PrintMedDeliveryData record held in _printData. SetPrint
 * copies a record into the controls, and SetChanges copies the controls back, creating the record
 * if none was loaded. GetPrint and GetPreview call SetChanges first, so the record they hand out
 * matches what is on screen. ValidateData reports missing input as a message string, and
 * ConvertToOne is a static helper that merges several flow documents into one paged document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Documents;
using System.Windows;
using System.Windows.Forms;
using GabinetCustomPrints;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using ControlsManager = renneMex.Controls.ControlsManager;

namespace GabinetPrints.Forms
{
    public partial class MedDeliveryControl : PrintBaseData
    {
        /// <summary>
        /// Record shared by SetPrint, SetChanges and GetPrint. It is null until SetPrint or
        /// SetChanges runs, and GetPrint returns this same instance, so callers and later edits
        /// work on one object.
        /// </summary>
        PrintMedDeliveryData _printData;

        public MedDeliveryControl()
        {
            InitializeComponent();
        }

       

        /// <summary>
        /// Returns the first problem found, or an empty string when both checks pass. The ICD check
        /// runs first, so when both the code and the month are missing only the ICD message is
        /// returned.
        /// </summary>
        public override string ValidateData()
        {
            if (String.IsNullOrEmpty(tbIcdCode.Text))
            {
                return "Nie wprowadzono kodu ICD-10. Druk może być niekompletny.";
            }
            if (cbisMonthly.Checked && !cbclMonth.AnyChecked())
            {
                return "Nie wybrano miesiąca zaopatrzenia.";
            }
            return string.Empty;
        }

        /// <summary>
        /// Merges several documents into one, each starting on its own page. The base page is
        /// 374.08 x 264.64, swapped when the orientation is not vertical. It is scaled by 2 when
        /// CustomPrintA5 is set and by 3 otherwise; without a setting the page size is left as is.
        /// For example, vertical with A5 gives 748.16 high and 529.28 wide.
        /// </summary>
        public static FlowDocument ConvertToOne(List<FlowDocument> docs, PrintSetting setting)
        {
            bool isA5 = true;
            FlowDocument combined = new FlowDocument();
            combined.TextAlignment = TextAlignment.Left;
            Double fa5height = 374.08;
            Double fa5width = 264.64;
            double height = setting != null && setting.PrintVerticalOrientation
                                ? fa5height
                                : fa5width;
            double width = setting != null && setting.PrintVerticalOrientation
                               ? fa5width
                               : fa5height;
            if (setting != null && setting.CustomPrintA5 == isA5)
            {
                combined.PageHeight = height * 2;
                combined.PageWidth = width * 2;
            }
            else if(setting != null && setting.CustomPrintA5 != isA5)
            { 
                combined.PageHeight = height * 3;
                combined.PageWidth = width * 3;
            }

            if (setting != null)
            {
                // Margins from the setting are treated as millimetres and converted to 1/96-inch
                // units by multiplying by 96 and dividing by 25.4. For example, a 10 mm margin
                // becomes about 37.8.
                combined.PagePadding = new Thickness((setting.PrintLeftMargin * 96 / 25.4),
                                                       (setting.PrintTopMargin * 96 / 25.4),
                                                       (setting.PrintRightMargin * 96 / 25.4),
                                                       (setting.PrintBottomMargin * 96 / 25.4));

                
            }
                // Each source document goes into its own Section with BreakPageBefore, so it
                // starts on a new page. An empty list returns a document with no blocks but with
                // the page size and padding already set.
                foreach (FlowDocument doc in docs)
                {
                    var section = new Section();
                    section.BreakPageBefore = true;
                    // The blocks are copied into a list with ToList before AddRange, so they are
                    // enumerated from a snapshot rather than from doc.Blocks itself.
                    section.Blocks.AddRange(doc.Blocks.ToList());

                    // And add the section to another document:
                    combined.Blocks.Add(section);
                }

                return combined;
        }

        public override FlowDocument GetPreview(PrintSetting setting, string nfzContractCode)
        {
            PrintMedDeliveryData data = (PrintMedDeliveryData)GetPrint();
            // GetPrint returns the stored record, so the contract number is written onto
            // _printData itself and stays there after the preview.
            data.NfzContractNumber = nfzContractCode;
            return GabonetPrintsManager.GeneratePreview(data, setting);
        }

        public override PrintBase GetPrint()
        {
            // SetChanges must run first so that the base SetPrintPreviewObject receives the values
            // currently in the controls.
            SetChanges();
            SetPrintPreviewObject(_printData);
            _printData.PrintName = "Zlecenie na zaopatrzenie w wyroby medyczne";
            return _printData;
        }

        public override void SetPrint(PrintBase print)
        {
            _printData = (PrintMedDeliveryData)print;

            // Code is stored as two parts joined by a dash, so "A-123" fills tbCode1 with "A" and
            // tbCode2 with "123". When there is no dash, tbCode2 keeps whatever text it already
            // had. A null Code throws here.
            var codes = _printData.Code.Split("-".ToCharArray());
            if (codes.Count() > 0)
            {
                tbCode1.Text = codes[0];
            }
            if (codes.Count() > 1)
            {
                tbCode2.Text = codes[1];
            }


            tbNumberOfItems.Text = _printData.NumberOfParts;
            tbName.Text = _printData.Name;
            tbAdditional.Text = _printData.AdditionalInfo;
            tbIcdCode.Text = _printData.IcdCode;
            cbRightside.Checked = _printData.IsRightSide;
            cbLeftside.Checked = _printData.IsLeftSide;
            cbSideNotRequired.Checked = _printData.IsBothSides;

            tbFarRightCyllinder.Text = _printData.FarRightCylinder;
            tbFarRightAxis.Text = _printData.FarRightOs;
            tbFarRightPrism.Text = _printData.FarRightPrism;
            tbFarRightSphere.Text = _printData.FarRightSphere;
            tbFarLeftCyllinder.Text = _printData.FarLeftCylinder;
            tbFarLeftAxis.Text = _printData.FarLeftOs;
            tbFarLeftPrism.Text = _printData.FarLeftPrism;
            tbFarLeftSphere.Text = _printData.FarLeftSphere;
            tbFarDistance.Text = _printData.FarDistance;

            tbNearRightCyllinder.Text = _printData.NearRightCylinder;
            tbNearRightAxis.Text = _printData.NearRightOs;
            tbNearRightPrism.Text = _printData.NearRightPrism;
            tbNearRightSphere.Text = _printData.NearRightSphere;
            tbNearLeftCyllinder.Text = _printData.NearLeftCylinder;
            tbNearLeftAxis.Text = _printData.NearLeftOs;
            tbNearLeftPrism.Text = _printData.NearLeftPrism;
            tbNearLeftSphere.Text = _printData.NearLeftSphere;
            tbNearDistance.Text = _printData.NearDistance;
            // Setting Checked before the months are ticked lets cbisMonthly_CheckedChanged enable
            // or disable the month list first.
            cbisMonthly.Checked = _printData.isMonthly;
            // MonthNew holds zero-based positions in cbclMonth's 12 items. Months not listed keep
            // their current check state, and an index outside 0 to 11 throws.
            foreach (int i in _printData.MonthNew)
            {
                cbclMonth.CheckBoxItems[i].CheckState = System.Windows.Forms.CheckState.Checked;
            }
        }

        public override void SetChanges()
        {
            if (_printData == null)
            {
                _printData = new PrintMedDeliveryData();
            }

            // Two empty code boxes give "-". SetPrint later splits this back into two empty parts.
            _printData.Code = String.Format("{0}-{1}", tbCode1.Text, tbCode2.Text);
            _printData.NumberOfParts = tbNumberOfItems.Text;
            _printData.Name = tbName.Text;
            _printData.AdditionalInfo = tbAdditional.Text;
            _printData.IcdCode = tbIcdCode.Text;
            _printData.IsRightSide = cbRightside.Checked;
            _printData.IsLeftSide = cbLeftside.Checked;
            _printData.IsBothSides = cbSideNotRequired.Checked;
            _printData.FarRightCylinder = tbFarRightCyllinder.Text;
            _printData.FarRightOs = tbFarRightAxis.Text;
            _printData.FarRightPrism = tbFarRightPrism.Text;
            _printData.FarRightSphere = tbFarRightSphere.Text;
            _printData.FarLeftCylinder = tbFarLeftCyllinder.Text;
            _printData.FarLeftOs = tbFarLeftAxis.Text;
            _printData.FarLeftPrism = tbFarLeftPrism.Text;
            _printData.FarLeftSphere = tbFarLeftSphere.Text;
            _printData.FarDistance = tbFarDistance.Text;
            _printData.NearRightCylinder = tbNearRightCyllinder.Text;
            _printData.NearRightOs = tbNearRightAxis.Text;
            _printData.NearRightPrism = tbNearRightPrism.Text;
            _printData.NearRightSphere = tbNearRightSphere.Text;
            _printData.NearLeftCylinder = tbNearLeftCyllinder.Text;
            _printData.NearLeftOs = tbNearLeftAxis.Text;
            _printData.NearLeftPrism = tbNearLeftPrism.Text;
            _printData.NearLeftSphere = tbNearLeftSphere.Text;
            _printData.NearDistance = tbNearDistance.Text;
            _printData.isMonthly = cbisMonthly.Checked;
            _printData.MonthNew = new List<int>();
            // Walks all 12 month items in list order and rebuilds MonthNew from scratch. For
            // example, ticking the first and third items stores [0, 2].
            for (int i = 0; i < 12; i++)
            {
                if (cbclMonth.CheckBoxItems[i].Checked)
                {
                    _printData.MonthNew.Add(i);
                }
            }
            
        }

        private void addIcdCodeSpecAny_Click(object sender, EventArgs e)
        {
            try
            {
                PatientIcd10Preview icd = GetIcd();
                if (icd != null)
                {
                    // New codes are appended with a comma separator rather than replacing the
                    // text. For example, "A00" followed by "B01" gives "A00, B01". If GetIcd
                    // returns null, the text is left unchanged.
                    if (!String.IsNullOrEmpty(tbIcdCode.Text)) tbIcdCode.Text += ", ";
                    tbIcdCode.Text += icd.Icd10Code;
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas dodawania rozpoznania");
            }
        }

        private void defaultButton6_Click(object sender, EventArgs e)
        {
            using (FindOrtoProduct form = new FindOrtoProduct())
            {
                if (form.ShowBothDialog() == DialogResult.OK)
                {
                    // The product key is split on a dot, unlike the dash used for Code. A key such
                    // as "P.123" fills the boxes with "P" and "123", and SetChanges later stores
                    // it as "P-123".
                    var codes = form.SelectedCode.Key.Split(".".ToCharArray()).ToList();
                    if (codes.Count > 0)
                        tbCode1.Text = codes[0];
                    if (codes.Count > 1)
                        tbCode2.Text = codes[1];
                    tbName.Text = form.SelectedCode.Value;
                }
            }
        }

        private void cbisMonthly_CheckedChanged(object sender, EventArgs e)
        {
            // The month label and list are usable only while monthly supply is ticked, which
            // matches the month check in ValidateData.
            if (cbisMonthly.Checked)
            {
                defaultLabel5.Enabled = true;
                cbclMonth.Enabled = true;
            }
            else
            {
                defaultLabel5.Enabled = false;
                cbclMonth.Enabled = false;
            }
        }
    }
}
