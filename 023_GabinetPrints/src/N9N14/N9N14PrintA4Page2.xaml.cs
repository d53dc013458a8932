/*
 * Lays out the second page of the N9/N14 print. SetPreview sets page padding from the millimetre
 * margins and calls ReloadPreview, which fills the result, assessment, transport and attachment
 * areas and the signature across the usable width. It then picks the footer text by form type.
 * Document exposes this control's own flow document directly, with no header added.
 */
using GabinetDAO.UIObjects.Visits;
using GabinetPrints;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;


namespace N9N14
{
    /// <summary>
    /// Interaction logic for N9N14PrintA4Page2.xaml
    /// </summary>
    public partial class N9N14PrintA4Page2 : UserControl
    {

        public N9N14PrintA4Page2()
        {
            InitializeComponent();
        }
        public FlowDocument Document
        {
            get { return flowDocument; }

            set { flowDocument = value; }
        }
        public void ReloadPreview(PrintN9N14 direc)
        {

            // Usable width is the page width minus the left and right padding, truncated. For
            // example, 794 minus 37.8 on each side gives 718.
            int width = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);
            PrintsGenerator.StretchLine(Line1, width);

            // FindResource throws if the key cannot be found.
            Style style = (Style)reader.FindResource("Times15");
            // The text areas chain through the containers MainCanvas, toMove1, toMove2, toMove3
            // and toMove4, with each call's fifth argument becoming the next call's first. The
            // separator lines are stretched between the sections.
            PrintsGenerator.GenerateTextBlock(MainCanvas, AddLabel, Add, style, toMove1, null, 12, 13, direc.Result, width);

            PrintsGenerator.StretchLine(Line2, width);

            PrintsGenerator.GenerateTextBlock(toMove1, ResultsLabel, Results, style, toMove2, null, 3, 4, direc.Assesement, width);

            PrintsGenerator.StretchLine(Line3, width);

            PrintsGenerator.GenerateTextBlock(toMove2, AbilityLabel, Ability, style, toMove3, null, 1, 1, direc.Transport, width);

            PrintsGenerator.StretchLine(Line4, width);

            PrintsGenerator.GenerateTextBlock(toMove3, EncloseLabel, Enclose, style, toMove4, null, 4, 5, direc.Attachements, width);
            // The signature area is built from the doctor's stamp and staff ID.
            PrintsGenerator.GenerateSign(LabelSign, Dots16, stamp, direc.DoctorStamp, width, direc.StaffID );



            // When N9 is false the KRUS N-14 footer text is used; when it is true, the N-9 text is
            // used. The text must be assigned before GenerateMainHeader, which is passed
            // Bottom.Text.
            if (!direc.N9)
            {
                this.Bottom.Text = "KRUS N-14 Zaświadczenie o stanie zdrowia* wydane ubezpieczonej(emu) na jej(ego) życzenie przez świadczeniodawcę - na podstawie art.16.ust.1 pkt 1 z dnia 27.08.2004 r. o świadczeniach\r\n                      opieki zdrowotnej finansowanych ze środków publicznych w związku z ubieganiem sie o świadczenie z ubezpieczenia społecznego rolników.";
            }
            else
            {
                this.Bottom.Text = "N - 9 Zaświadczenie o stanie zdrowia do celów świadczeń z ubezpieczenia społecznego wydawane przez lekarza prowadzącego leczenie";
            }
            PrintsGenerator.GenerateMainHeader(Bottom, Bottom.Text, width);
        }
        public void SetPreview(PrintN9N14 direc, GabinetDAO.UIObjects.PrintSetting setting)
        {
            // Converts millimetre margins with 96 units per inch over 25.4 mm per inch, so 10 mm
            // is about 37.8. It runs before ReloadPreview because the width calculation there
            // reads this padding.
            flowDocument.PagePadding = new System.Windows.Thickness(
                setting.PrintLeftMargin * 96 / 25.4,
                 setting.PrintTopMargin * 96 / 25.4,
                  setting.PrintRightMargin * 96 / 25.4,
                   setting.PrintBottomMargin * 96 / 25.4);

            ReloadPreview(direc);
        }
    }
}
