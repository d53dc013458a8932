/*
 * Builds the pieces of a printed visit record as WPF flow-document blocks: a header, a signed
 * footer, a doctor stamp, and one section for each part of a visit (interview, physical exam,
 * ICD-9 and ICD-10 codes, prescribed drugs, reimbursement diagnoses, prints, recommendations,
 * surgery, accepted and ordered exams, notes). Most section methods take a
 * PatientVisitToDocumentation and return null when that part of the visit has nothing to print.
 * Otherwise they fill a fresh template control's title and content through XamlManager and return
 * that template's blocks or paragraphs. The methods keep no state of their own, so the caller
 * picks the order and must skip null results. The footer reads the signed-in staff from
 * GabinetCurrent, and the physical-exam and recommendation sections change with the
 * "gabinetPrintFormated" profile setting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Documents;
using AlneLin.FlowDocuments;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients.Documents;
using GabinetDAO.UIObjects.Visits;
using GabinetModule.UI.Controls.Prints.VisitDocumentationComponents;
using GabinetModule.UI.Dialogs.Visits;
using PluginBase;
using GabinetDAO.DataManagers.VisitsDataManager;
using System.Windows;
using System.Windows.Media;
using System.Text.RegularExpressions;

namespace GabinetModule.Managers
{
    public class VisitDocumentationManager
    {
        #region header

        /// <summary>
        /// Bolds the patient and visit headings into a new header template and returns its header
        /// table and header block. The visit is passed back into its own header getters as their
        /// argument.
        /// </summary>
        public static List<Block> GetHeader(GabinetDAO.UIObjects.PatientVisitToDocumentation visit)
        {
            VisitDocumentationHeader results = new VisitDocumentationHeader();

            XamlManager.SetBoldText(results.patientData, visit.GetPatientHeader(visit));
            XamlManager.SetBoldText(results.visitData, visit.GetVisitHeader(visit));
            return GetBlocks(results);
        }

        /// <summary>
        /// Works like the one-argument overload and also fills the right-hand cell. When isTemp is
        /// true it gets "WYDRUK PRÓBNY"; otherwise it gets two spaces rather than an empty string.
        /// </summary>
        public static List<Block> GetHeader(GabinetDAO.UIObjects.PatientVisitToDocumentation visit, bool isTemp)
        {
            VisitDocumentationHeader results = new VisitDocumentationHeader();

            XamlManager.SetBoldText(results.patientData, visit.GetPatientHeader(visit));
            XamlManager.SetBoldText(results.visitData, visit.GetVisitHeader(visit));
            XamlManager.SetBoldText(results.rightData, isTemp ? "WYDRUK PRÓBNY" : "  ");
            return GetBlocks(results);
        }

        /// <summary>
        /// Builds one right-aligned 10 pt Times New Roman line naming the current staff member. The
        /// lead-in text depends on isTemp. For example, isTemp false, no title, name "A B" and no
        /// work number give "Sporządził: A B".
        /// </summary>
        public static Paragraph GetFooter(bool isTemp)
        {
            StringBuilder prefixPostfix = new StringBuilder();

            prefixPostfix.Append(isTemp ? "Wydruk próbny sporządził: " : "Sporządził: ");

            // The prefix title is added only when a staff cell is set and the staff group is "1"
            // or "5"; every other group prints the bare name.
            if (GabinetCurrent.CurrentStaffCell != null)
            {
                if (GabinetCurrent.CurrentStaffType.StaffGroup == "1" || GabinetCurrent.CurrentStaffType.StaffGroup == "5")
                {
                    prefixPostfix.Append(GabinetCurrent.CurrentStaff.PrefixTitle);
                }
            }

            // This is read outside the CurrentStaffCell check, so CurrentStaff must be set
            // whenever a footer is built.
            prefixPostfix.Append(GabinetCurrent.CurrentStaff.FirstLastName);

            // The work number is looked up by staff ID and appended with its " NPWZ: " label only
            // when the lookup returns non-empty text.
            string nwpz = StaffManager.GetStaffWorkNumber(GabinetCurrent.CurrentStaff.StaffID);

            if (!string.IsNullOrEmpty(nwpz))
            {
                prefixPostfix.Append(" NPWZ: " + nwpz);
            }

            Paragraph footer = new Paragraph(new Run(prefixPostfix.ToString()))
            {
                FontFamily = new FontFamily("Times New Roman"),
                FontSize = 10,
                TextAlignment = TextAlignment.Right
            };

            return footer;
        }

        #endregion header

        /// <summary>
        /// Puts the header table first and the header paragraph second, so a caller adding the list
        /// in order gets the table on top.
        /// </summary>
        public static List<Block> GetBlocks(VisitDocumentationHeader itv)
        {
            return new List<Block>
            {
                itv.headerTable,
                itv.header
            };
        }

        #region interview

        /// <summary>
        /// Returns null when Interview is null, empty or only whitespace. The RTF is converted to
        /// plain text, and when the visit has voice messages their references are replaced in that
        /// text. The result goes into the template's run. Null is also returned when the conversion
        /// yields an empty string, even if the raw RTF was not blank.
        /// </summary>
        public static List<Paragraph> GetInterview(GabinetDAO.UIObjects.PatientVisitToDocumentation visit)
        {
            if (string.IsNullOrEmpty(visit.Interview) || string.IsNullOrEmpty(visit.Interview.Trim()))
            {
                return null;
            }

            VisitDocumentationText dt = new VisitDocumentationText();
            // The interview, recommendation and surgery sections use an indent of 15; the physical
            // exam and ICD sections use 0.
            dt.content.TextIndent = 15d;

            XamlManager.SetBoldText(dt.title, "Wywiad lekarski:");
            string results = XamlManager.ConvertRtfToText(visit.Interview);

            if (visit.InterviewVoiceMessages != null && visit.InterviewVoiceMessages.Count > 0)
            {
                results = VoiceMessagesManager.ReplaceVoiceMessagesInText(results, visit.InterviewVoiceMessages);
            }

            XamlManager.SetRunText(dt.interview, results);

            if (!string.IsNullOrEmpty(results))
            {
                return VisitDocumentationText.GetParagraphs(dt);
            }
            return null;
        }

        #endregion interview

        #region physicalExam

        /// <summary>
        /// Has two branches chosen by the "gabinetPrintFormated" setting. When the setting is
        /// false, the exam note is printed and counts toward the emptiness test. When it is true,
        /// PhysNote is ignored entirely and the temperature unit is printed as "C" instead of "°C".
        /// Both branches list the measurements in the same order: height, weight, BMI, BP, pulse,
        /// temperature.
        /// </summary>
        public static List<Paragraph> GetPhysExam(GabinetDAO.UIObjects.PatientVisitToDocumentation visit)
        {
            VisitDocumentationText dt;
            if (!ProfileSettings.GetBool("gabinetPrintFormated"))
            {
                // The section is dropped only when all six measurement strings are empty and
                // IsEmptyRtf reports the note as empty.
                if (string.IsNullOrEmpty(visit.PhysBp1) && string.IsNullOrEmpty(visit.PhysBp2) && string.IsNullOrEmpty(visit.PhysHeight) && string.IsNullOrEmpty(visit.PhysPulse) && string.IsNullOrEmpty(visit.PhysTemp) && string.IsNullOrEmpty(visit.PhysWeigth) && XamlManager.IsEmptyRtf(visit.PhysNote))
                {
                    return null;
                }
                dt = new VisitDocumentationText();
                dt.content.TextIndent = 0d;
                XamlManager.SetBoldText(dt.title, "Badanie fizykalne:");

                // Each value present is appended with a trailing ", ", which is trimmed once after
                // all values are added.
                StringBuilder results = new StringBuilder();
                if (!string.IsNullOrEmpty(visit.PhysHeight))
                {
                    results.Append(string.Format("Wzrost {0}cm, ", visit.PhysHeight));
                }

                if (!string.IsNullOrEmpty(visit.PhysWeigth))
                {
                    results.Append(string.Format("Waga {0}kg, ", visit.PhysWeigth));
                }

                // BMI is computed from the raw height and weight strings and printed only when
                // CalculateBMI returns non-empty text.
                string bmi = PhysicalExamHistory.CalculateBMI(visit.PhysHeight, visit.PhysWeigth);
                if (!string.IsNullOrEmpty(bmi))
                {
                    results.Append(string.Format("(BMI {0}kg/m2), ", bmi));
                }

                // BP is printed only when both PhysBp1 and PhysBp2 are set. A visit with just one
                // of them still passes the emptiness test above, so its section can come out with
                // a title and no measurement text.
                if (!string.IsNullOrEmpty(visit.PhysBp1) && !string.IsNullOrEmpty(visit.PhysBp2))
                {
                    results.Append(string.Format("BP - {0}/{1}mmHg, ", visit.PhysBp1, visit.PhysBp2));
                }

                if (!string.IsNullOrEmpty(visit.PhysPulse))
                {
                    results.Append(string.Format("HR -  {0}/min, ", visit.PhysPulse));
                }

                if (!string.IsNullOrEmpty(visit.PhysTemp))
                {
                    results.Append(string.Format("Temp {0} °C, ", visit.PhysTemp));
                }

                // Removes the last separator. For example, height 180 and weight 80 with no BMI
                // build "Wzrost 180cm, Waga 80kg, ", which becomes "Wzrost 180cm, Waga 80kg".
                if (results.ToString().EndsWith(", "))
                {
                    results = new StringBuilder(results.ToString().Substring(0, results.Length - 2));
                }

                // The note is converted from RTF and appended on a new line only if it has at
                // least one non-whitespace character. Whitespace is stripped only for that test;
                // the note itself is appended unchanged.
                if (!string.IsNullOrEmpty(visit.PhysNote))
                {
                    string note = XamlManager.ConvertRtfToText(visit.PhysNote);
                    string empty = Regex.Replace(note, @"\s", "");
                    if (!string.IsNullOrEmpty(empty))
                    {
                        results.Append("\n");
                        results.Append(note);
                    }
                }

                XamlManager.SetRunText(dt.interview, results.ToString());
                return VisitDocumentationText.GetParagraphs(dt);
            }
            // Formatted branch: the note is not part of this test, so a visit with only a note
            // yields no section.
            if (string.IsNullOrEmpty(visit.PhysBp1) && string.IsNullOrEmpty(visit.PhysBp2) && string.IsNullOrEmpty(visit.PhysHeight) && string.IsNullOrEmpty(visit.PhysPulse) && string.IsNullOrEmpty(visit.PhysTemp) && string.IsNullOrEmpty(visit.PhysWeigth))
            {
                return null;
            }
            dt = new VisitDocumentationText();
            dt.content.TextIndent = 0d;
            XamlManager.SetBoldText(dt.title, "Badanie fizykalne:");

            StringBuilder stringBuilder = new StringBuilder();
            if (!string.IsNullOrEmpty(visit.PhysHeight))
            {
                stringBuilder.Append(string.Format("Wzrost {0}cm, ", visit.PhysHeight));
            }

            if (!string.IsNullOrEmpty(visit.PhysWeigth))
            {
                stringBuilder.Append(string.Format("Waga {0}kg, ", visit.PhysWeigth));
            }

            string bmiValue = PhysicalExamHistory.CalculateBMI(visit.PhysHeight, visit.PhysWeigth);
            if (!string.IsNullOrEmpty(bmiValue))
            {
                stringBuilder.Append(string.Format("(BMI {0}kg/m2), ", bmiValue));
            }

            if (!string.IsNullOrEmpty(visit.PhysBp1) && !string.IsNullOrEmpty(visit.PhysBp2))
            {
                stringBuilder.Append(string.Format("BP - {0}/{1}mmHg, ", visit.PhysBp1, visit.PhysBp2));
            }

            if (!string.IsNullOrEmpty(visit.PhysPulse))
            {
                stringBuilder.Append(string.Format("HR -  {0}/min, ", visit.PhysPulse));
            }

            if (!string.IsNullOrEmpty(visit.PhysTemp))
            {
                // This branch uses "C" without the degree sign, unlike the unformatted branch.
                stringBuilder.Append(string.Format("Temp {0} C, ", visit.PhysTemp));
            }

            if (stringBuilder.ToString().EndsWith(", "))
            {
                stringBuilder = new StringBuilder(stringBuilder.ToString().Substring(0, stringBuilder.Length - 2));
            }

            XamlManager.SetRunText(dt.interview, stringBuilder.ToString());
            return VisitDocumentationText.GetParagraphs(dt);
        }

        /// <summary>
        /// Builds one prescription line in this order: trade name, refund code in parentheses,
        /// form, dose, "DS:" dosage, pack, and Lag. Parts that are null or empty are skipped along
        /// with their leading ", ".
        /// </summary>
        private static string getItemHeader(GabinetDAO.UIObjects.Visits.VisitPrescriptionPreview.PrescriptionItemPreview i)
        {
            StringBuilder results = new StringBuilder();
            results.Append(i.TradeName);
            if (!string.IsNullOrEmpty(i.RefundAsString))
            {
                string refund = string.Empty;
                string key;
                // Maps the refund key to a short code; for example, "Percent50" prints " (50%)".
                // Any other key leaves refund empty, so no parentheses are printed.
                if ((key = i.RefundAsString) != null)
                {
                    if (key == "FullPrice")
                    {
                        refund = "100%";
                    }
                    else if (key == "LumpSum")
                    {
                        refund = "R";
                    }
                    else if (key == "Percent50")
                    {
                        refund = "50%";
                    }
                    else if (key == "Percent30")
                    {
                        refund = "30%";
                    }
                    else if (key == "Free")
                    {
                        refund = "B";
                    }
                }
                if (!string.IsNullOrEmpty(refund))
                {
                    results.Append(string.Format(" ({0})", refund));
                }
            }

            if (!string.IsNullOrEmpty(i.Form))
            {
                results.Append(string.Format(", {0}", i.Form));
            }

            if (!string.IsNullOrEmpty(i.Dose))
            {
                results.Append(string.Format(", {0}", i.Dose));
            }

            if (!string.IsNullOrEmpty(i.Dosage))
            {
                results.Append(string.Format(", DS: {0}", i.Dosage));
            }

            // Pack is left out when Lag, lower-cased, starts with "no"; for example, Lag "No"
            // drops the pack and appends ", No". Lag itself is appended whenever it is non-empty.
            if (string.IsNullOrEmpty(i.Lag) || !i.Lag.ToLower().StartsWith("no"))
            {
                if (!string.IsNullOrEmpty(i.Pack))
                {
                    results.Append(string.Format(", {0}", i.Pack));
                }
            }

            if (!string.IsNullOrEmpty(i.Lag))
            {
                results.Append(string.Format(", {0}", i.Lag));
            }
            return results.ToString();
        }

        #endregion physicalExam

        #region diagnosis

        /// <summary>
        /// Adds one bullet per ICD-9 entry as "Code Name", in list order.
        /// </summary>
        public static List<Block> GetIcd9(GabinetDAO.UIObjects.PatientVisitToDocumentation visit)
        {
            if (visit.Icd9List == null || visit.Icd9List.Count == 0)
            {
                return null;
            }

            VisitDocumentationBulletedList dbl = new VisitDocumentationBulletedList();
            dbl.header.TextIndent = 0d;
            XamlManager.SetBoldText(dbl.title, "Procedury ICD-9:");

            // The template's list is cleared before filling so that it holds only the entries
            // added here.
            dbl.items.ListItems.Clear();

            foreach (VisitIcd9Preview icd9 in visit.Icd9List)
            {
                dbl.items.ListItems.Add(new ListItem(new Paragraph(new Run(string.Format("{0} {1}", icd9.Code, icd9.Name)))));
            }

            return VisitDocumentationBulletedList.GetParagraphs(dbl);
        }

        /// <summary>
        /// Lists the main diagnosis first, then the entries whose IcdKindCode is "9", then "0",
        /// then "1". Entries of any other kind code are printed only if they are the main one.
        /// Every entry must have a non-null IcdKindCode, because Equals is called on it.
        /// </summary>
        public static List<Block> GetIcd10(GabinetDAO.UIObjects.PatientVisitToDocumentation visit)
        {
            if (visit.Icd10List == null || visit.Icd10List.Count == 0)
            {
                return null;
            }

            VisitDocumentationBulletedList dbl = new VisitDocumentationBulletedList();
            dbl.header.TextIndent = 0d;
            XamlManager.SetBoldText(dbl.title, "Rozpoznania ICD-10:");

            dbl.items.ListItems.Clear();

            if (!string.IsNullOrEmpty(visit.MainIcd10))
            {
                // When several entries share the MainIcd10 code, only the first is printed as
                // main. When no entry matches, no main line appears and the groups still print.
                // When MainIcd10 is set, every entry's Code must be non-null for this Equals call.
                var mains = visit.Icd10List.Where(i => i.Code.Equals(visit.MainIcd10));
                if (mains.Count() > 0)
                {
                    // Format is "Code (Name) - Type" followed by "(główne)". The main line never
                    // gets the coexisting tag, even when IsCoexisting is true.
                    dbl.items.ListItems.Add(new ListItem(new Paragraph(new Run(string.Format("{0} ({1}) - {2}{3}", mains.First().Code, mains.First().Name, mains.First().Type, "(główne)")))));
                }
            }

            var others = visit.Icd10List.Where(i => i.IcdKindCode.Equals("9"));
            if (others.Count() > 0)
            {
                foreach (var o in others)
                {
                    // Skips the main code so that it is not listed a second time inside its group.
                    if (visit.MainIcd10 == o.Code) 
                    {
                        continue;
                    }
                    // Non-main entries get "(współistniejące)" appended straight after Type when
                    // IsCoexisting is true.
                    dbl.items.ListItems.Add(new ListItem(new Paragraph(new Run(string.Format("{0} ({1}) - {2}{3}", o.Code, o.Name, o.Type, o.IsCoexisting ? "(współistniejące)" : string.Empty)))));
                }
            }

            var czop = visit.Icd10List.Where(i => i.IcdKindCode.Equals("0"));

            if (czop.Count() > 0)
            {
                foreach (var c in czop)
                {
                    if (visit.MainIcd10 == c.Code)
                    {
                        continue;
                    }
                    dbl.items.ListItems.Add(new ListItem(new Paragraph(new Run(string.Format("{0} ({1}) - {2}{3}", c.Code, c.Name, c.Type, c.IsCoexisting ? "(współistniejące)" : string.Empty)))));
                }
            }

            var zewn = visit.Icd10List.Where(i => i.IcdKindCode.Equals("1"));

            if (zewn.Count() > 0)
            {
                foreach (var c in zewn)
                {
                    if (visit.MainIcd10 == c.Code)
                    {
                        continue;
                    }
                    dbl.items.ListItems.Add(new ListItem(new Paragraph(new Run(string.Format("{0} ({1}) - {2}{3}", c.Code, c.Name, c.Type, c.IsCoexisting ? "(współistniejące)" : string.Empty)))));
                }
            }

            return VisitDocumentationBulletedList.GetParagraphs(dbl);
        }

        #endregion diagnosis

        #region prescriptions

        /// <summary>
        /// Flattens the items of every prescription into one bullet list, one line per item built
        /// by getItemHeader. Each prescription's ItemsList must be non-null. If every prescription
        /// has no items, the section holds only its title.
        /// </summary>
        public static List<Block> GetPrescs(GabinetDAO.UIObjects.PatientVisitToDocumentation visit)
        {
            if (visit.PrescList == null || visit.PrescList.Count == 0)
            {
                return null;
            }

            VisitDocumentationBulletedList dbl = new VisitDocumentationBulletedList();
            XamlManager.SetBoldText(dbl.title, "Przepisane leki:");

            dbl.items.ListItems.Clear();

            foreach (VisitPrescriptionPreview p in visit.PrescList)
            {
                foreach (VisitPrescriptionPreview.PrescriptionItemPreview i in p.ItemsList)
                {
                    dbl.items.ListItems.Add(new ListItem(new Paragraph(new Run(getItemHeader(i)))));
                }
            }
            return VisitDocumentationBulletedList.GetParagraphs(dbl);
        }

        /// <summary>
        /// Printed only when the visit has both prescriptions and diseases; each disease
        /// contributes one bullet showing only its name.
        /// </summary>
        public static List<Block> GetDiseasesForPresc(GabinetDAO.UIObjects.PatientVisitToDocumentation visit)
        {
            if (visit.PrescList == null || visit.PrescList.Count == 0 || visit.Diseases == null || visit.Diseases.Count == 0)
            {
                return null;
            }

            VisitDocumentationBulletedList vdbl = new VisitDocumentationBulletedList();
            XamlManager.SetBoldText(vdbl.title, "Rozpoznania uprawniające do refundacji leków:");

            vdbl.items.ListItems.Clear();
            foreach (var d in visit.Diseases)
            {
                vdbl.items.ListItems.Add(new ListItem(new Paragraph(new Run(d.Name))));
            }

            return VisitDocumentationBulletedList.GetParagraphs(vdbl);
        }

        #endregion prescriptions

        #region prints

        /// <summary>
        /// Each print name becomes one bullet, in list order.
        /// </summary>
        public static List<Block> GetPrints(GabinetDAO.UIObjects.PatientVisitToDocumentation visit)
        {
            if (visit.Prints == null || visit.Prints.Count == 0)
            {
                return null;
            }

            VisitDocumentationBulletedList dbl = new VisitDocumentationBulletedList();
            XamlManager.SetBoldText(dbl.title, "Druki:");

            dbl.items.ListItems.Clear();

            foreach (string p in visit.Prints)
            {
                dbl.items.ListItems.Add(new ListItem(new Paragraph(new Run(p))));
            }
            return VisitDocumentationBulletedList.GetParagraphs(dbl);
        }

        #endregion prints

        #region doctorstamp

        /// <summary>
        /// Takes the stamp text from StaffManager for the given staff ID and sets it in 8 pt
        /// centered Times New Roman. The 250-unit left margin narrows the box, so the text is
        /// centered in the space to the right of it.
        /// </summary>
        public static Paragraph GetDoctorStamp(int staffId)
        {
            StringBuilder stamp = new StringBuilder();
            
            stamp.Append(StaffManager.GetStaffStampByID(staffId));

            Paragraph stampParagraph = new Paragraph(new Run(stamp.ToString()))
            {
                FontFamily = new FontFamily("Times New Roman"),
                FontSize = 8,
                TextAlignment = TextAlignment.Center,
                Margin = new Thickness(250, 0, 0, 0)
            };
            return stampParagraph;
        }

        #endregion doctorstamp

        #region recomendation

        /// <summary>
        /// Returns null when Recomendation is blank. With the setting false, the RTF is loaded into
        /// the run and the section is returned only if SetRunRtf reports a size above zero. With
        /// the setting true, only the template's header paragraph is returned, and the
        /// recommendation text is not placed in it here.
        /// </summary>
        public static List<Paragraph> GetRecomendations(GabinetDAO.UIObjects.PatientVisitToDocumentation visit)
        {
            if (string.IsNullOrEmpty(visit.Recomendation) || string.IsNullOrEmpty(visit.Recomendation.Trim()))
            {
                return null;
            }

            VisitDocumentationText dt = new VisitDocumentationText();
            dt.content.TextIndent = 15d;

            XamlManager.SetBoldText(dt.title, "Zalecenia:");

            if (!ProfileSettings.GetBool("gabinetPrintFormated"))
            {
                int size = XamlManager.SetRunRtf(dt.interview, visit.Recomendation);

                if (size > 0)
                {
                    return VisitDocumentationText.GetParagraphs(dt);
                }
                return null;
            }
            else
            { 
                return new List<Paragraph>() { dt.header };
            }
        }

        #endregion recomendation

        /// <summary>
        /// Works like the unformatted recommendation path, with no dependence on the profile
        /// setting. A blank field or an RTF load reporting size 0 gives null.
        /// </summary>
        public static List<Paragraph> GetSurgery(GabinetDAO.UIObjects.PatientVisitToDocumentation visit)
        {
            if (string.IsNullOrEmpty(visit.Surgery) || string.IsNullOrEmpty(visit.Surgery.Trim()))
            {
                return null;
            }

            VisitDocumentationText dt = new VisitDocumentationText();
            dt.content.TextIndent = 15d;

            XamlManager.SetBoldText(dt.title, "Zabiegi:");

            int size = XamlManager.SetRunRtf(dt.interview, visit.Surgery);

            if (size > 0)
            {
                return VisitDocumentationText.GetParagraphs(dt);
            }
            return null;
        }

        /// <summary>
        /// Builds "Name: Value Unit" and adds "(N: Norm)" directly after it when a norm exists. For
        /// example, Hb, 14, g/dl and norm 12-16 give "Hb: 14 g/dl(N: 12-16)".
        /// </summary>
        private static string getAcceptedLabExams(GabinetDAO.UIObjects.Visits.VisitExaminationPreview.LabExamPreview item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format("{0}: ", item.Name));
            sb.Append(string.Format("{0} {1}", item.Value, item.Unit));

            if (!string.IsNullOrEmpty(item.Norm))
            {
                sb.Append(string.Format("(N: {0})", item.Norm));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Builds "Name: ", then an optional "(dd.MM.yyyy r.)" date, then " - " and the description
        /// converted from RTF.
        /// </summary>
        private static string getAcceptedImgExams(GabinetDAO.UIObjects.Visits.VisitExaminationPreview.ImgExamPreview item)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format("{0}: ", item.Name));
            if (item.ExamDate.HasValue)
            {
                sb.Append(string.Format("({0} r.)", item.ExamDate.Value.ToString("dd.MM.yyyy")));
            }

            string res = AlneLin.FlowDocuments.XamlManager.ConvertRtfToText(item.Description);
            // Spaces are swapped for a marker, every other whitespace character is removed, and
            // the spaces are put back. As a result, a description of only spaces counts as
            // non-empty, while one of only line breaks or tabs counts as empty. The converted text
            // is appended unmodified.
            string empty = Regex.Replace(res.Replace(" ", "<<<>>>"), @"\s", "").Replace("<<<>>>", " ");

            if (!string.IsNullOrEmpty(empty) && !string.IsNullOrEmpty(item.Description))
            {
                sb.Append(string.Format(" - {0}", res));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns null when Exams is null or when both accepted lists are null or empty. A list
        /// that has items is filled and shown. A list with no items has its block and label removed
        /// from the template's flow document, and its Show flag is cleared.
        /// </summary>
        public static List<Block> GetAcceptedExams(PatientVisitToDocumentation visit)
        {
            if (visit.Exams == null)
            {
                return null;
            }

            if ((visit.Exams.AcceptedLabExams == null || visit.Exams.AcceptedLabExams.Count == 0) && (visit.Exams.AcceptedImgExams == null || visit.Exams.AcceptedImgExams.Count == 0))
            {
                return null;
            }

            VisitDocumentationAcceptedExams vdbl = new VisitDocumentationAcceptedExams();
            XamlManager.SetBoldText(vdbl.title, "Odebrane wyniki badań:");

            if (visit.Exams.AcceptedLabExams != null && visit.Exams.AcceptedLabExams.Count > 0)
            {
                vdbl.labs.ListItems.Clear();
                // Clears the list padding so that the bullets line up with the section text.
                vdbl.labs.Padding = new Thickness(0);
                foreach (VisitExaminationPreview.LabExamPreview item in visit.Exams.AcceptedLabExams)
                {
                    vdbl.labs.ListItems.Add(new ListItem(new Paragraph(new Run(getAcceptedLabExams(item)))));
                }
                vdbl.ShowLabs = true;
            }
            else
            {
                // The block and its label are both removed, so that no heading is left without its
                // list.
                vdbl.flowDocument.Blocks.Remove(vdbl.labs);
                vdbl.flowDocument.Blocks.Remove(vdbl.labsLabel);
                vdbl.ShowLabs = false;
            }

            if (visit.Exams.AcceptedImgExams != null && visit.Exams.AcceptedImgExams.Count > 0)
            {
                vdbl.imgs.ListItems.Clear();
                vdbl.imgs.Padding = new Thickness(0);
                foreach (VisitExaminationPreview.ImgExamPreview item in visit.Exams.AcceptedImgExams)
                {
                    vdbl.imgs.ListItems.Add(new ListItem(new Paragraph(new Run(getAcceptedImgExams(item)))));
                }
                vdbl.ShowImgs = true;
            }
            else
            {
                vdbl.flowDocument.Blocks.Remove(vdbl.imgs);
                vdbl.flowDocument.Blocks.Remove(vdbl.imgsLabel);
                vdbl.ShowImgs = false;
            }

            return VisitDocumentationAcceptedExams.GetBlocks(vdbl);
        }

        /// <summary>
        /// Returns null when there are no ordered exams of either kind. Each kind is joined into
        /// one run, with "; " after every name, including the last; for example, A and B give "A;
        /// B; ". A kind with no entries has its paragraph removed from the template and its Show
        /// flag cleared.
        /// </summary>
        public static List<Paragraph> GetDeputedExams(PatientVisitToDocumentation visit)
        {
            if (visit.Exams == null)
            {
                return null;
            }

            if ((visit.Exams.DeputedLabExams == null || visit.Exams.DeputedLabExams.Count == 0) && (visit.Exams.DeputedImgExams == null || visit.Exams.DeputedImgExams.Count == 0))
            {
                return null;
            }

            VisitDocumentationDeputedExams vdbl = new VisitDocumentationDeputedExams();
            XamlManager.SetBoldText(vdbl.title, "Zlecone badania dodatkowe:");

            if (visit.Exams.DeputedLabExams != null && visit.Exams.DeputedLabExams.Count > 0)
            {
                StringBuilder dep = new StringBuilder();
                foreach (string item in visit.Exams.DeputedLabExams)
                {
                    dep.Append(item + "; ");
                }
                XamlManager.SetRunText(vdbl.labs, dep.ToString());
                vdbl.ShowLabs = true;
            }
            else
            {
                vdbl.flowDocument.Blocks.Remove(vdbl.labP);
                vdbl.ShowLabs = false;
            }

            if (visit.Exams.DeputedImgExams != null && visit.Exams.DeputedImgExams.Count > 0)
            {
                StringBuilder dep = new StringBuilder();
                foreach (string item in visit.Exams.DeputedImgExams)
                {
                    dep.Append(item + "; ");
                }
                XamlManager.SetRunText(vdbl.imgs, dep.ToString());
                vdbl.ShowImgs = true;
            }
            else
            {
                vdbl.flowDocument.Blocks.Remove(vdbl.imgP);
                vdbl.ShowImgs = false;
            }

            return VisitDocumentationDeputedExams.GetParagraphs(vdbl);
        }

        /// <summary>
        /// Returns null when the visit has no notes; otherwise the notes template loads them from
        /// the visit and returns its paragraphs.
        /// </summary>
        internal static List<Block> GetNotes(PatientVisitToDocumentation visit)
        {
            if (visit.Notes == null || visit.Notes.Count == 0)
            {
                return null;
            }

            VisitNotesDocumentation n = new VisitNotesDocumentation();
            n.LoadNotes(visit);
            return VisitNotesDocumentation.GetParagraphs(n);
        }
    }
}
