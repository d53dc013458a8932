/*
 * Fills the second page of a sanatorium referral from a PrintSanat object. Most text goes through
 * PrintsGenerator helpers, which size labels, dotted lines and text blocks to the usable page
 * width. Yes/no pairs are marked with "X". Three canvas lines are repositioned depending on
 * whether the referral is for rehabilitation. SetPreview sets the page padding and then calls
 * ReloadPreview. The order matters, because ReloadPreview derives its width from that padding.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using GabinetPrints;

namespace SanatPrint
{
    public partial class SanatPrintA4v2Page2 : UserControl
    {
        public SanatPrintA4v2Page2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Dokument prezentacji
        /// </summary>
        public System.Windows.Documents.FlowDocument Document
        {
            get { return flowDocument; }
            set { flowDocument = value; }
        }

        public void ReloadPreview(PrintSanat direc)
        {
            // The usable width is the page width minus the left and right padding, truncated to an
            // int. For example, 793.7 − 2 × 37.795 gives 718.1, so the width is 718. Every
            // generator call below receives this value.
            var fullWidth = (int)(flowDocument.PageWidth - flowDocument.PagePadding.Left - flowDocument.PagePadding.Right);

            // FindResource throws if no "Times15" style can be resolved from the reader element,
            // so the page depends on that resource being defined.
            Style TxtLabelAdd = (Style)(reader.FindResource("Times15"));

            PrintsGenerator.GenerateTextBlock(nervousCanvas, Label23, nervous, TxtLabelAdd, null, null, 0, 0, direc.Nervous, fullWidth);//Stan neurologiczny
            PrintsGenerator.GenerateTwoFieldInLine(null, dots33, null, icdCodeName, labelIcdCome, dotsIcdMain, null, icdCodeMain, direc.IcdMain, direc.IcdCodeMain, fullWidth);//ICD główne rozpoznanie
            
            // The comparison "== true" sends a false value, or a null one if the property is
            // nullable, into the else branch, which marks the "no" box. Both false branches write
            // MoveSupport into the same ptMoveSupport control.
            if (direc.SelfAbility == true)
            {
                this.selfAbleTrue.Text = "X";
                this.selfAbleFalse.Text = string.Empty;
            }
            else
            {
                this.selfAbleTrue.Text = string.Empty;
                this.selfAbleFalse.Text = "X";
                this.ptMoveSupport.Content = direc.MoveSupport;
            }

            if (direc.SelfMove == true)
            {
                this.selfMoveAble.Text = "X";
                this.selfMoveDisable.Text = string.Empty;
            
            }
            else
            {
                this.selfMoveAble.Text = string.Empty;
                this.selfMoveDisable.Text = "X";
                this.ptMoveSupport.Content = direc.MoveSupport;
            }

            if (direc.CanUseNatural == true)
            {
                this.contraindicationsTrue.Text = "X";
                this.contraindicationsFalse.Text = string.Empty;
            }
            else
            {
                this.contraindicationsFalse.Text = "X";
                this.contraindicationsTrue.Text = string.Empty;
            }

            // These fixed offsets and end points move and resize line1 to line3 on the canvas.
            // Each line's Canvas.Left and X2 change together, so editing one without the other
            // misplaces the line.
            if (direc.IsRehab == true)
            {
                Canvas.SetLeft(line1, 150);
                line1.X2 = 115;

                Canvas.SetLeft(line2, 252);
                line2.X2 = 170;

                Canvas.SetLeft(line3, 235);
                line3.X2 = 170;
            }
            else
            {
                Canvas.SetLeft(line1, 265);
                line1.X2 = 140;

                Canvas.SetLeft(line2, 428);
                line2.X2 = 204;

                Canvas.SetLeft(line3, 408);
                line3.X2 = 204;
            }

            PrintsGenerator.GenerateTwoFieldInLine(Label1, Dots1, null, icdOther1, Label2, Dots2, null, icdCodeOther1, direc.IcdOther1, direc.IcdCodeOther1, fullWidth);//ICD inne rozpoznanie
            // The second "other" diagnosis text is assigned directly. Only its code goes through
            // GenerateDotsWithField to size the dots and field.
            this.icdOther2.Content = direc.IcdOther2;
            PrintsGenerator.GenerateDotsWithField(Dots3, null, Label3, Dots4, null, icdCodeOther2, direc.IcdCodeOther2, fullWidth);//ICD inne rozpoznanie kod

            PrintsGenerator.GenerateTextBlock(addCanvas, Label4, reason, TxtLabelAdd, null, null, 1, 1, direc.Reason, fullWidth);//Uzasadnienie

            PrintsGenerator.GenerateTwoFieldInLine(Label6, Dots6, null, this.ptOb, Label7, Dots7, null, this.ptMorf, direc.PatientOb, direc.PatientMorf, fullWidth);//Ob i mocz

            PrintsGenerator.GenearateSingleField(Label8, Dots8, null, this.ptUrinExam, fullWidth, direc.PatientUrinExam);//Inne badania

            PrintsGenerator.GenerateTextBlock(addCanvas, Label9, rtg, TxtLabelAdd, null, null, 0, 0, direc.PatientRtgChest, fullWidth);//RTG
            PrintsGenerator.GenerateTextBlock(addCanvas, Label10, ekg, TxtLabelAdd, null, null, 0, 0, direc.PatientEkg, fullWidth);//EKG
            PrintsGenerator.GenerateTextBlock(addCanvas, Label11, other, TxtLabelAdd, null, null, 0, 0, direc.PatientOther, fullWidth);//Inne

            PrintsGenerator.GenerateSign(signInfo, signDots, Sign, direc.DoctorStamp, fullWidth, direc.StaffID);//Podpis
        }

        public void SetPreview(PrintSanat sanat, PrintSetting setting)
        {
            // The padding is 37.795… device-independent pixels on every side, which is 1 cm at 96
            // units per inch. It must be set before ReloadPreview, which reads it to compute the
            // usable width.
            flowDocument.PagePadding = new Thickness(37.795275590551185, 37.795275590551185, 37.795275590551185, 37.795275590551185);

            ReloadPreview(sanat);
        }




    }
}
