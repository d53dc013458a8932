/*
 * Edits and previews a monthly-supply order print. SetPrint loads a PrintMonthlyDeliveryData into
 * the boxes, splitting its hyphen-joined code across three code fields. SetChanges writes the
 * boxes back into the same shared _printData, creating it on first use, and GetPrint calls
 * SetChanges before returning that object with a fixed print name. GetPreview adds the contract
 * number and merges the generated preview pages through ConvertToOne, while the two button
 * handlers fill the ICD and product fields from lookup dialogs.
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
using GabinetDAO.UIObjects.Patients;
using renneMex.Controls;

namespace GabinetPrints.Forms
{
    public partial class MonthlyDeliveryControl : PrintBaseData
    {
        /// <summary>
        /// Shared by SetPrint, SetChanges and GetPrint; null until one of the first two runs.
        /// </summary>
        private PrintMonthlyDeliveryData _printData;

        public MonthlyDeliveryControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only checks that the ICD box is non-empty; any text passes, and an empty result means no
        /// warning.
        /// </summary>
        public override string ValidateData()
        {
            if (!string.IsNullOrEmpty(this.tbIcdCode.Text))
            {
                return string.Empty;
            }
            else
            {
                return "Nie wprowadzono kodu ICD-10. Druk może być niekompletny.";
            }
        }


        /// <summary>
        /// Page size comes from a base height and width, swapped for horizontal orientation, then
        /// scaled by 2 when CustomPrintA5 is true and by 3 when false. Example: vertical with
        /// CustomPrintA5 true gives 529.28 wide by 748.16 high. Each source document then becomes
        /// one Section that starts on a new page.
        /// </summary>
        public static FlowDocument ConvertToOne(List<FlowDocument> docs, PrintSetting setting)
        {
            bool IS_NORMAL = true;

            FlowDocument toRet = new FlowDocument();
            toRet.TextAlignment = TextAlignment.Left;
            double H = setting.PrintVerticalOrientation ? 374.08 : 264.64;
            double W = setting.PrintVerticalOrientation ? 264.64 : 374.08;

            if (setting.CustomPrintA5 == !IS_NORMAL)
            {
                toRet.PageHeight = H * 3;
                toRet.PageWidth = W * 3;
            }else if (setting.CustomPrintA5 == IS_NORMAL)
            {
                toRet.PageHeight = H * 2.0;
                toRet.PageWidth = W * 2.0;
            }
            
            if (setting != null)
            {
                // Margins are in millimetres and become device-independent pixels at 96 per inch,
                // so 10 mm gives about 37.8.
                toRet.PagePadding = new Thickness(setting.PrintLeftMargin * 96d / 25.4, setting.PrintTopMargin * 96d / 25.4, setting.PrintRightMargin * 96d / 25.4, setting.PrintBottomMargin * 96d / 25.4);
            }

            if (setting.CustomPrintA5 != IS_NORMAL)
            {
                foreach (FlowDocument doc in docs)
                {
                    Section sPart = new Section();
                    sPart.BreakPageBefore = true;
                    // ToList takes a snapshot of the source blocks before they are added to the
                    // new section.
                    sPart.Blocks.AddRange(doc.Blocks.ToList());
                    toRet.Blocks.Add(sPart);
                }
            }
            else
            {
                foreach (FlowDocument doc in docs)
                {
                   Section sPart = new Section();
                   sPart.BreakPageBefore = true;
                   sPart.Blocks.AddRange(doc.Blocks.ToList());
                   toRet.Blocks.Add(sPart);
                }
            }

            return toRet;
        }
        
        /// <summary>
        /// GetPrint returns _printData itself, so the contract number set here stays on the stored
        /// object.
        /// </summary>
        public override FlowDocument GetPreview(PrintSetting setting, string nfzContractCode)
        {
            var tmpPrint = GetPrint();
            PrintMonthlyDeliveryData data = (PrintMonthlyDeliveryData)tmpPrint;
            data.NfzContractNumber = nfzContractCode;
            return ConvertToOne(GabonetPrintsManager.GeneratePreview(data, setting), setting);
        }

        public override PrintBase GetPrint()
        {
            SetChanges();
            SetPrintPreviewObject(_printData);
            _printData.PrintName = "Zlecenie na zaopatrzenie w środki pomocnicze przysługujące comiesięcznie";            

            return _printData;
        }

        public override void SetPrint(PrintBase print)
        {
            _printData = (PrintMonthlyDeliveryData)print;

            // Split always yields at least one element, so tbCode1 is always set. "1234-56-78"
            // fills all three boxes, while "1234-56" leaves tbCode3 with its previous text.
            var codeTab = _printData.Code.Split("-".ToCharArray());
            if (codeTab.Count() > 0)
            {
                this.tbCode1.Text = codeTab[0];
            }
            if (codeTab.Count() > 1)
            {
                this.tbCode2.Text = codeTab[1];
            }
            if (codeTab.Count() > 2)
            {
                this.tbCode3.Text = codeTab[2];
            }
            

            this.tbNumberOfItems.Text = _printData.NumberOfParts;
            this.tbName.Text = _printData.Name;
            this.tbAdditional.Text = _printData.AdditionalInfo;
            this.tbIcdCode.Text = _printData.IcdCode;

            // The stored month is the list index, 0 for January; -1 leaves nothing selected.
            this.cbMonth.SelectedIndex= _printData.Month;
        }

        /// <summary>
        /// Empty code boxes still produce "--", which SetPrint splits back into three empty parts.
        /// </summary>
        public override void SetChanges()
        {
            if (_printData == null)
            {
                _printData = new PrintMonthlyDeliveryData();
            }

            _printData.Code = string.Format("{0}-{1}-{2}",this.tbCode1.Text,this.tbCode2.Text,this.tbCode3.Text);
            _printData.NumberOfParts = this.tbNumberOfItems.Text;
            _printData.Name = this.tbName.Text;
            _printData.AdditionalInfo = this.tbAdditional.Text;
            _printData.IcdCode = this.tbIcdCode.Text;
            _printData.Month = cbMonth.SelectedIndex;
        }

        #region Events
        /// <summary>
        /// Each picked ICD-10 code is appended, with ", " added first when the box already has
        /// text. Any exception is reported through CatchException instead of propagating.
        /// </summary>
        private void addIcdCodeSpecAny_Click(object sender, EventArgs e)
        {
            try
            {
                var icd = GetIcd();
                if (icd != null)
                {
                    if (!string.IsNullOrEmpty(this.tbIcdCode.Text))
                    {
                        this.tbIcdCode.Text += ", ";
                    }
                    this.tbIcdCode.Text += icd.Icd10Code;
                }
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Błąd podczas dodawania rozpoznania");
            }
        }
        #endregion

        /// <summary>
        /// The picker's code uses dots, not hyphens. "12.34.56" fills the three boxes, and
        /// SetChanges later stores it as "12-34-56". A shorter code leaves the remaining boxes
        /// unchanged, and the name box is overwritten with the selected entry's value.
        /// </summary>
        private void defaultButton6_Click(object sender, EventArgs e)
        {
            using (FindOrtoProduct findOrto = new FindOrtoProduct())
            {
                var res = findOrto.ShowOtherStuffDialog();
                if (res == DialogResult.OK)
                {
                    var selectedCode = findOrto.SelectedCode.Key;

                    var tab = selectedCode.Split(".".ToCharArray()).ToList();
                    if (tab.Count() > 0)
                    {
                        this.tbCode1.Text = tab[0];
                    }
                    if (tab.Count() > 1)
                    {
                        this.tbCode2.Text = tab[1];
                    }
                    if (tab.Count() > 2)
                    {
                        this.tbCode3.Text = tab[2];
                    }

                    this.tbName.Text = findOrto.SelectedCode.Value;
                }
            }
        }
    }

    

}
