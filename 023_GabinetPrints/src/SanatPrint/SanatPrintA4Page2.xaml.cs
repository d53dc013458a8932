/*
 * Fills a printed A4 page from a PrintSanat object. SetPreview sets a fixed page padding on the
 * flow document and then calls ReloadPreview. ReloadPreview derives the usable text width from
 * that padding and passes it to PrintsGenerator helpers, which lay out labels, dotted leaders and
 * values. Mark boxes get "x" or an empty string from boolean flags or from keyword matches. Two
 * canvas lines are moved and resized depending on IsRehab.
 */
using GabinetCustomPrints;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using GabinetPrints;
using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Windows.Documents.Serialization;
using ErrorLogger;
using renneMex.Controls;
using System.IO.Packaging;
using System.Windows.Annotations.Storage;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using System.Windows.Xps.Serialization;
using System.Windows.Annotations;

namespace SanatPrint
{
    /// <summary>
    /// Interaction logic for SanatPrintA4Page2.xaml
    /// </summary>
    public partial class SanatPrintA4Page2 : UserControl
    {
        public SanatPrintA4Page2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Exposes the flowDocument field. A document set here is the one ReloadPreview measures
        /// and SetPreview pads.
        /// </summary>
        public FlowDocument Document
        {
            get { return this.flowDocument; }
            set { flowDocument = value; }
        }

        public void ReloadPreview(PrintSanat direc)
        {
            // Usable width is the page width minus the left and right padding, truncated to int.
            // For example, a PageWidth of 800 with 37.8 padding on each side gives 724.4, which
            // becomes 724. Every helper call below receives this value.
            int whiteSpaceLarge = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);

            // FindResource throws if no resource named "Times15" is reachable from reader, so the
            // layout stops here in that case.
            Style styleTimes15 = (Style)reader.FindResource("Times15");
            PrintsGenerator.GenerateTextBlock(
                MainCanvas,
                Label23, nervous,
                styleTimes15, null,
                null, 0, 0,
                direc.Nervous,
                whiteSpaceLarge);

            PrintsGenerator.GenerateTwoFieldInLine(null, dots33, null, icdCodeName, labelIcdCome, dotsIcdMain,
                    null, icdCodeMain, direc.IcdMain, direc.IcdCodeMain, whiteSpaceLarge);

            // Exactly one of the two boxes is marked. The other is cleared, so reloading with the
            // opposite value leaves no old mark behind.
            if (direc.CanUseNatural)
            {
                selfAble.Text = "x";
                selfDisable.Text = "";
            }
            else
            {
                selfDisable.Text = "x";
                selfAble.Text = "";
            }

            // Canvas.SetLeft moves each line and X2 sets its end point. With IsRehab, line1 sits
            // at 180 with X2 135 rather than at 330 with 165, and line2 sits at 402 with X2 70
            // rather than at 482 with 100.
            if (direc.IsRehab)
            {
                Canvas.SetLeft(line1, 180);
                line1.X2 = 135;

                Canvas.SetLeft(line2, 402);
                line2.X2 = 70;
            }
            else
            {
                Canvas.SetLeft(line1, 330);
                line1.X2 = 165;

                Canvas.SetLeft(line2, 482);
                line2.X2 = 100;
            }

            PrintsGenerator.GenerateTwoFieldInLine(Label1, Dots1,
                    null, icdOther1, Label2, Dots2, null, icdCodeOther1,
                    direc.IcdOther1, direc.IcdCodeOther1, whiteSpaceLarge);


            // The description is written straight into the icdOther2 content.
            // GenerateDotsWithField receives only the code value.
            icdOther2.Content = direc.IcdOther2;
            PrintsGenerator.GenerateDotsWithField(Dots3,
                    null, Label3, Dots4, null, icdCodeOther2,
                    direc.IcdCodeOther2, whiteSpaceLarge);


            PrintsGenerator.GenerateTextBlock(
                    addCanvas,
                    Label4, reason,
                    styleTimes15, null,
                    null, 1, 1,
                    direc.Reason,
                    whiteSpaceLarge);

            PrintsGenerator.GenerateTwoFieldInLine(Label6, Dots6,
                    null, ptOb, Label7, Dots7,
                    null, ptMorf, direc.PatientOb,
                    direc.PatientMorf, whiteSpaceLarge);

            PrintsGenerator.GenearateSingleField(Label8, Dots8,
                    null, ptUrinExam, whiteSpaceLarge,
                    direc.PatientUrinExam);

            // new int() is 0, the same as the zeros passed for the nervous block and unlike the 1,
            // 1 passed for the reason block.
            PrintsGenerator.GenerateTextBlock(
                    addCanvas, Label9, rtg, styleTimes15,
                    null, null, new int(), new int(),
                    direc.PatientRtgChest,
                    whiteSpaceLarge);
            PrintsGenerator.GenerateTextBlock(
                    addCanvas, Label10, ekg, styleTimes15,
                    null, null, new int(), new int(),
                    direc.PatientEkg,
                    whiteSpaceLarge);
            PrintsGenerator.GenerateTextBlock(
                    addCanvas, Label11, other, styleTimes15,
                    null, null, new int(), new int(),
                    direc.PatientOther,
                    whiteSpaceLarge);

            // A null TreatType leaves every place box unticked. The checks use Contains, so
            // a value holding several keywords ticks several boxes. Matching is case-sensitive.
            sanat_1.Text = sanat_2.Text = sanat_3.Text = sanat_4.Text = "";
            if (direc.TreatType != null)
            {
                // miejsce leczenia sanatoryjnego
                if (direc.TreatType.Contains("nadmorskie"))
                {
                    sanat_1.Text = "x";
                }
                if (direc.TreatType.Contains("nizinne"))
                {
                    sanat_2.Text = "x";
                }
                if (direc.TreatType.Contains("podgórskie"))
                {
                    sanat_3.Text = "x";
                }
                // "podgórskie" is removed first because it also contains "górskie", so
                // Contains alone would tick this box too.
                if (direc.TreatType.Replace("podgórskie", "").Contains("górskie"))
                {
                    sanat_4.Text = "x";
                }
            }

            // These boxes follow the same pattern as the place boxes: they are cleared, left blank
            // on null, and each keyword is tested on its own. A single value can therefore tick
            // several boxes.
            treat_1.Text = treat_2.Text = treat_3.Text = treat_4.Text = treat_5.Text = "";
            if (direc.SanatType != null)
            {
                // rodzaj rehabilitacji
                if (direc.SanatType.Contains("szpitalne"))
                {
                    treat_1.Text = "x";
                }
                if (direc.SanatType.Contains("sanatoryjne"))
                {
                    treat_2.Text = "x";
                }
                if (direc.SanatType.Contains("ambulatoryjne"))
                {
                    treat_3.Text = "x";
                }
                if (direc.SanatType.Contains("szpitalu"))
                {
                    treat_4.Text = "x";
                }
                if (direc.SanatType.Contains("sanatorium"))
                {
                    treat_5.Text = "x";
                }
            }

            // Only this signature receives the doctor stamp. The two further signature blocks pass
            // null for both the image and the stamp and reuse the same StaffID.
            PrintsGenerator.GenerateSign(signInfo, signDots, Sign,
                    direc.DoctorStamp, whiteSpaceLarge, direc.StaffID);

            PrintsGenerator.GenerateSign(AddLabel2, AddDots2,
                    null, null, whiteSpaceLarge, direc.StaffID);
            PrintsGenerator.GenerateSign(AddLabel3, AddDots3,
                    null, null, whiteSpaceLarge, direc.StaffID);

            // AddTB2 is stretched to the full usable width computed above.
            AddTB2.Width = whiteSpaceLarge;
        }

        public void SetPreview(PrintSanat sanat, PrintSetting setting)
        {
            // 3.7795275590551185 equals 96 / 25.4, the number of device-independent units per
            // millimetre. This gives a 10 mm padding on every side, about 37.8 units each.
            flowDocument.PagePadding = new Thickness(10*3.7795275590551185, 10*3.7795275590551185,
            10*3.7795275590551185, 10*3.7795275590551185);
            // Runs after the padding is set, because ReloadPreview reads the padding to compute
            // its width.
            ReloadPreview(sanat);
        }
    }
}
