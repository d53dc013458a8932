/*
 * Fills the second page of an A5 N-9 / N-14 health certificate from PrintN9N14. ReloadPreview
 * stretches separator lines and sizes the result, assessment, transport and attachment text blocks
 * to the printable width. It then fills the signature area and a footer whose text depends on the
 * N9 flag. SetPreview applies the print margins first so those widths reflect them.
 */
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using System.Windows.Controls;
using System.Windows.Documents;

namespace N9N14
{
    /// <summary>
    /// Interaction logic for N9N14PrintA5Page2.xaml
    /// </summary>
    public partial class N9N14PrintA5Page2 : UserControl
    {
        public N9N14PrintA5Page2()
        {
            InitializeComponent();
        }

        public FlowDocument Document
        {
            get
            {
                // Returns the form's own document directly, without the page-break wrapper that
                // the other prints add.
                return this.flowDocument;
            }
            set
            {
                this.flowDocument = value;
            }
        }
        public void ReloadPreview(PrintN9N14 direc)
        {
            // Printable width is the page width minus left and right padding, truncated to an int
            // for every generator call.
            var width = this.flowDocument.PageWidth - this.flowDocument.PagePadding.Left - this.flowDocument.PagePadding.Right;
            GabinetPrints.PrintsGenerator.StretchLine(this.Line1, (int)width);
            var style = (System.Windows.Style)this.reader.FindResource("Times15");

            // The text block calls are chained: each call is passed a toMove element, and the next
            // call takes that element as its container, running top to bottom in this order.
            GabinetPrints.PrintsGenerator.GenerateTextBlock(this.MainCanvas, this.AddLabel, this.Add, style, this.toMove1, null, 9, 12, direc.Result, (int)width);

            GabinetPrints.PrintsGenerator.StretchLine(this.Line2, (int)width);
            GabinetPrints.PrintsGenerator.GenerateTextBlock(this.toMove1, this.ResultsLabel, this.Results, style, this.toMove2, null, 2, 3, direc.Assesement, (int)width);

            GabinetPrints.PrintsGenerator.StretchLine(this.Line3, (int)width);
            GabinetPrints.PrintsGenerator.GenerateTextBlock(this.toMove2, this.AbilityLabel, this.Ability, style, this.toMove3, null, 1, 1, direc.Transport, (int)width);
            GabinetPrints.PrintsGenerator.StretchLine(this.Line4, (int)width);
            GabinetPrints.PrintsGenerator.GenerateTextBlock(this.toMove3, this.EncloseLabel, this.Enclose, style, this.toMove4, null, 3, 4, direc.Attachements, (int)width);

            GabinetPrints.PrintsGenerator.GenerateSign(this.LabelSign, this.Dots16, this.stamp, direc.DoctorStamp, (int)width, direc.StaffID);

            // A false N9 selects the KRUS N-14 footer and a true one selects the N-9 footer.
            if (!direc.N9)
            {
                this.Bottom.Text = "KRUS N-14 Zaświadczenie o stanie zdrowia* wydane ubezpieczonej(emu) na jej(ego) życzenie przez świadczeniodawcę - na podstawie art.16.ust.1 pkt 1 z dnia 27.08.2004 r. o świadczeniach\r\n                      opieki zdrowotnej finansowanych ze środków publicznych w związku z ubieganiem sie o świadczenie z ubezpieczenia społecznego rolników.";
            }
            else
            {
                this.Bottom.Text = "N - 9 Zaświadczenie o stanie zdrowia do celów świadczeń z ubezpieczenia społecznego wydawane przez lekarza prowadzącego leczenie";
            }
            // The chosen footer text is then laid out at the printable width like a header.
            GabinetPrints.PrintsGenerator.GenerateMainHeader(this.Bottom, this.Bottom.Text, (int)width);
        }

        public void SetPreview(PrintN9N14 direc, PrintSetting setting)
        {
            // setting is read without a null check, so callers must pass one. Millimetres times 96
            // / 25.4 give WPF units.
            this.flowDocument.PagePadding = new System.Windows.Thickness(
                setting.PrintLeftMargin * 96 / 25.4,
                setting.PrintTopMargin * 96 / 25.4,
                setting.PrintRightMargin * 96 / 25.4,
                setting.PrintBottomMargin * 96 / 25.4);
            // Reloads after the padding changes so all widths follow the new margins.
            this.ReloadPreview(direc);
        }
    }
}
