/*
 * Fills the second page of the psychological form from a PrintPsychoData object. ReloadPreview
 * computes the usable width, lays out four text sections in a chain and shows the marker for the
 * final conclusion code. It adds a reason block only for code 0 and ends with the signature.
 * SetPreview sets equal padding first and then calls ReloadPreview.
 */
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using System.Windows.Controls;

namespace GabinetPrints.Prints
{
    /// <summary>
    /// Interaction logic for PrintPsychoA4Page2.xaml
    /// </summary>
    public partial class PrintPsychoA4Page2 : UserControl
    {
        public PrintPsychoA4Page2()
        {
            InitializeComponent();

        }
        public void ReloadPreview(PrintPsychoData direc)
        {
            var p_w = flowDocument.PageWidth;
            var p_p_l = flowDocument.PagePadding.Left;
            var p_p_r = flowDocument.PagePadding.Right;

            int width = (int)(p_w - p_p_l - p_p_r);

            var style = (System.Windows.Style)reader.FindResource("Times15");

            // Each call takes, as its first argument, the toMove element passed to the previous
            // call, which chains the four sections in this order.
            PrintsGenerator.GenerateTextBlock(MainCanvas, Label1, FamilyInterview, style, toMove1, null, 3, 4, direc.FamilyInterview, width);
            PrintsGenerator.GenerateTextBlock(toMove1, Label2, PhysicalState, style, toMove2, null, 3, 4, direc.PhysicalState, width);
            PrintsGenerator.GenerateTextBlock(toMove2, Label3, MentalState, style, toMove3, null, 3, 4, direc.MentalState, width);
            PrintsGenerator.GenerateTextBlock(toMove3, Label4, Initial, style, toMove4, null, 3, 4, direc.InitialDiagnosis, width);
            // Reset so a reload leaves only the current conclusion marked; values other than 0, 1
            // or 2 leave all three markers hidden.
            elOne.Visibility = elTwo.Visibility = elThree.Visibility = System.Windows.Visibility.Hidden;
            switch (direc.FinalConclusion)
            {
                case 0: elOne.Visibility = System.Windows.Visibility.Visible; break;
                case 1: elTwo.Visibility = System.Windows.Visibility.Visible; break;
                case 2: elThree.Visibility = System.Windows.Visibility.Visible; break;
            }
            // Only conclusion code 0 gets a reason block, chained from toMove4; for other codes
            // this step is skipped.
            if (direc.FinalConclusion == 0) PrintsGenerator.GenerateTextBlock(toMove4, Label7, Reason, style, toMove45, null, 1, 2, direc.FinalConlusionReason, width);

            PrintsGenerator.GenerateSign(LabelSign, Dots16, stamp, direc.DoctorStamp, width, direc.StaffID);
        }

        public void SetPreview(PrintPsychoData sanat, PrintSetting setting)
        {
            // Padding must be set before ReloadPreview, which derives the width from it; the
            // setting argument is not read.
            flowDocument.PagePadding = new System.Windows.Thickness(37.795275590551185, 37.795275590551185, 37.795275590551185, 37.795275590551185);
            ReloadPreview(sanat);
        }

    }
}
