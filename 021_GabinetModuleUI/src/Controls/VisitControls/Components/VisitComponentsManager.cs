/*
 * Maps the short codes that identify visit tab components, such as "VICD10" or "VRECIP", to new
 * component controls, to their icons, and back from a control to its code. GetSchemaByVisitEdit
 * turns a VisitEdit's visibility flags into an ordered set of tab captions and codes. The
 * SetPageImage overloads then give a Krypton page one icon, or a strip of icons when a tab holds
 * several components. SetDpi rescales a button panel and its buttons against the current session
 * DPI. All members are static and hold no state. The code tables in these methods must stay in
 * step with one another.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Controls;
using renneMex.Icons;
using renneMex.Resources.Properties;
using GabinetDAO.UIObjects.Visits.VisitSchemas;
using SelteTix;
using PluginBase;
using VisitEdit = GabinetDAO.UIObjects.VisitEdit;

namespace GabinetModule.UI.Controls.VisitControls.Components
{
    public class VisitComponentsManager
    {
        #region componenet's code & image
        /// <summary>
        /// Each call returns a new control instance. An unknown code, including null, returns null,
        /// so callers must check the result.
        /// </summary>
        public static VisitComponentBase GetComponent(string code)
        {
            switch (code)
            {
                case "VICD10":
                    return new VisitPatientIcd10();
                case "VINTER":
                    return new VisitInterview();
                case "VPHEXAM":
                    return new VisitPhysicalExamination();
                case "VRECIP":
                    return new VisitRecipes();
                case "VRECOM":
                    return new VisitRecommendation();
                case "VPRINT":
                    return new VisitPrints();
                case "VEXAM":
                    return new VisitExamination();
                case "VINVO":
                    return new VisitInvoices();
                case "VICD9":
                    return new VisitICD9();
                case "VFILE":
                    return new VisitFile();
                case "VSURGE":
                    return new VisitSurgery();
                default:
                    return null;
            }
        }
        /// <summary>
        /// Uses the same eleven codes as GetComponent. Unknown codes give null, which matters to
        /// GetCombinedImage.
        /// </summary>
        public static Bitmap GetComponentsImage(string code)
        {
            switch (code)
            {
                case "VICD10":
                    return Resources.Medical_Symbol2;
                case "VINTER":
                    return Resources.Ear2;
                case "VPHEXAM":
                    return Resources.Stethoscope2;
                case "VRECIP":
                    return Resources.Allergy_Vials2;
                case "VRECOM":
                    return Resources.Medical_Report2;
                case "VPRINT":
                    return Resources.Printer4;
                case "VEXAM":
                    return Resources.Xray_Broken_Bone2;
                case "VINVO":
                    return Resources.Medical_Invoice1;
                case "VICD9":
                    return Resources.Scalpel1;
                case "VFILE":
                    return Resources.Insurance_Plan3;
                case "VSURGE":
                    return MPIcons.Heart_Donor_24;
                default:
                    return null;
            }
        }
        /// <summary>
        /// Returns the code for the first type check that matches, and string.Empty for null or an
        /// unrecognised component. Its codes mirror those of GetComponent.
        /// </summary>
        public static string GetControlCode(VisitComponentBase comp)
        {
            if (comp is VisitPatientIcd10)
                return "VICD10";
            if (comp is VisitInterview)
                return "VINTER";
            if (comp is VisitPhysicalExamination)
                return "VPHEXAM";
            if (comp is VisitRecipes)
                return "VRECIP";
            if (comp is VisitRecommendation)
                return "VRECOM";
            if (comp is VisitPrints)
                return "VPRINT";
            if (comp is VisitExamination)
                return "VEXAM";
            if (comp is VisitInvoices)
                return "VINVO";
            if (comp is VisitICD9)
                return "VICD9";
            if (comp is VisitFile)
                return "VFILE";
            if (comp is VisitSurgery)
                return "VSURGE";

            return string.Empty;
        }
        #endregion



        /// <summary>
        /// Keys are the Polish tab captions and values are component codes, added in a fixed order
        /// for each flag that is true. Every key is distinct, so Add cannot fail on a duplicate. If
        /// vEdit is null, the first property read throws inside the try, and the method returns
        /// null instead of a dictionary.
        /// </summary>
        public static Dictionary<string, string> GetSchemaByVisitEdit(VisitEdit vEdit)
        {
            try
            {
                var dict = new Dictionary<string, string>();

                if(vEdit.IsIcd10Visible)
                    dict.Add("Rozpoznania", "VICD10");
                if (vEdit.IsInterviewVisible)
                    dict.Add("Wywiad", "VINTER");
                if (vEdit.IsPhysExamVisible)
                    dict.Add("Badanie fizykalne", "VPHEXAM");
                if (vEdit.IsPrescriptionVisible)
                    dict.Add("Leki", "VRECIP");
                if (vEdit.IsRecomendationVisible)
                    dict.Add("Zalecenia", "VRECOM");
                if (vEdit.IsPrintsVisible)
                    dict.Add("Druki", "VPRINT");
                if (vEdit.IsExaminationVisible)
                    dict.Add("Badania", "VEXAM");
                if (vEdit.IsInvoiceVisible)
                    dict.Add("Faktury", "VINVO");
                if (vEdit.IsIcd9Visible)
                    dict.Add("Procedury ICD-9", "VICD9");
                if (vEdit.IsFileVisible)
                    dict.Add("Pliki", "VFILE");
                if (vEdit.IsSurgeryVisible)
                    dict.Add("Zabiegi", "VSURGE");

                return dict;
            }
            catch (Exception ex)
            {
                // Errors are logged, and callers get null rather than an exception.
                SelteTix.SelteTix.LogError(ex, "Error during reading visit's schema from visitedit object");
                return null;
            }
        }


        /// <summary>
        /// Extracts each tab control's ControlCode in list order and defers to the string-list
        /// overload.
        /// </summary>
        public static void SetPageImage(KryptonPage page, List<VisitSchema.VisitSchemaTabControl> controlses)
        {
            var sc = new List<string>();
            foreach (VisitSchema.VisitSchemaTabControl item in controlses)
                sc.Add(item.ControlCode);

            SetPageImage(page, sc);
        }

        /// <summary>
        /// Scales the panel and each DefaultButton or KryptonDropButton inside it by 96 /
        /// CurrentDPI. This is integer arithmetic, so at 120 DPI a width of 150 becomes 150 × 96 /
        /// 120 = 120, and fractions are cut off. Other control types are left unchanged.
        /// </summary>
        public static void SetDpi(KryptonGroup kryptonGroupPanel)
        {
            kryptonGroupPanel.Width = (kryptonGroupPanel.Width*96)/CommonSessionSettings.CurrentDPI;
            foreach (object ctrl in kryptonGroupPanel.Panel.Controls)
            {
                if (ctrl is DefaultButton)
                {
                    var btn = (DefaultButton) ctrl;
                    btn.Height = (btn.Height*96)/CommonSessionSettings.CurrentDPI;
                    btn.Width = (btn.Width*96)/CommonSessionSettings.CurrentDPI;
                    btn.Top = (btn.Top*96)/CommonSessionSettings.CurrentDPI;
                    // The font size also shrinks with the DPI: 816 / 96 = 8.5 points at 96 DPI,
                    // and 816 / 120 = 6.8 points at 120 DPI.
                    btn.StateCommon.Content.ShortText.Font = new Font("Microsoft Sans Serif", (float)(816d/CommonSessionSettings.CurrentDPI));
                    
                }
                if (ctrl is KryptonDropButton)
                {
                    var btn = (KryptonDropButton) ctrl;
                    btn.Height = (btn.Height*96)/CommonSessionSettings.CurrentDPI;
                    btn.Width = (btn.Width * 96) / CommonSessionSettings.CurrentDPI;
                    btn.Top = (btn.Top * 96) / CommonSessionSettings.CurrentDPI;
                    btn.StateCommon.Content.ShortText.Font = new Font("Microsoft Sans Serif", (float)(816d / CommonSessionSettings.CurrentDPI));
                }
                
            }

        }

        /// <summary>
        /// An empty list shows the empty resource image, one code shows that component's icon
        /// directly, and two or more are drawn side by side.
        /// </summary>
        public static void SetPageImage(KryptonPage page, List<string> controlses)
        {
            if (controlses.Count == 0)
                page.ImageSmall = Resources.empty;
            else if (controlses.Count == 1)
                page.ImageSmall = GetComponentsImage(controlses[0]);
            else
                page.ImageSmall = GetCombinedImage(controlses);
        }

        /// <summary>
        /// Each icon takes 24 × 24 pixels with a 2-pixel gap, so n codes need n × 24 + (n − 1) × 2
        /// pixels. For three codes that is 76 pixels, with icons drawn at x = 0, 26 and 52. An
        /// unknown code makes GetComponentsImage return null, and Graphics.DrawImage throws on a
        /// null image.
        /// </summary>
        private static Image GetCombinedImage(List<string> controlses)
        {
            var bmp = new Bitmap(controlses.Count * 24 + (controlses.Count-1) * 2, 24);
            using (Graphics gfx = Graphics.FromImage(bmp))
            {
                var x = 0;
                foreach (string controls in controlses)
                {
                    Bitmap img = GetComponentsImage(controls);
                    gfx.DrawImage(img, new Rectangle(x, 0, 24, 24));
                    // Steps past the 24-pixel icon and the 2-pixel gap.
                    x += 26;
                }
            }
            return bmp;
        }
    }
}
