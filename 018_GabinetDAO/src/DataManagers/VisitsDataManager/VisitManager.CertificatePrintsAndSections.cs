/*
 * Turns database rows for a visit into printable documents, attached files, invoices, interview
 * text and surgery text, and loads one spa-treatment referral print by id. Each private helper
 * takes a SqlDataReader the caller has already placed on the right result set and reads it to its
 * end, or reads only its first row for the interview and surgery. Rows are turned into objects
 * that go either into the caller's List<PrintBase> or onto the VisitEdit. Most text columns go
 * through ContextManager.DecryptString, while some are passed on as stored. GetSingleSanat is the
 * one public method: it opens its own entity context and reads a single print_sanat row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using GabinetDB;
using GabinetObjects;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using AlneLin.Data;
using GabinetCustomPrints;

namespace GabinetDAO.DataManagers.VisitsDataManager
{
    public partial class VisitManager
    {      
        /// <summary>
        /// Adds one PrintInformationForDoctor to list for every remaining row in the reader's
        /// current result set. If the set is empty, list stays unchanged. The caller owns the list
        /// and may call other helpers with it, so the prints from all helpers build up in one
        /// collection. PatientID is taken from visit, not from the row, so every print matches the
        /// visit being loaded.
        /// </summary>
        private static void getVisitPrints_InformationForDoctor(SqlDataReader reader, VisitEdit visit, List<PrintBase> list)
        {
            while (reader.Read())
            {
                PrintInformationForDoctor printInformationForDoctor = new PrintInformationForDoctor();
                printInformationForDoctor.PrintName = "Informacja dla lekarza kierującego";
                // The print id falls back to -1 when the column gives no value. Use that -1 to
                // tell such rows apart from stored ones.
                printInformationForDoctor.InformationID = reader.GetInt32WithDefaultValue("PRINTID", -1);
                printInformationForDoctor.PatientAddress = ContextManager.DecryptString(reader.GetStringValue("PATIENTADDRESS"));
                printInformationForDoctor.PatientAge = ContextManager.DecryptString(reader.GetStringValue("PATIENTAGE"));
                printInformationForDoctor.Date = reader.GetDateTimeValue("PRINTDATE");
                printInformationForDoctor.DescriptionOriginal = ContextManager.DecryptString(reader.GetStringValue("DESCRIPTION"));
                printInformationForDoctor.PatientBirth = ContextManager.DecryptString(reader.GetStringValue("PATIENTBIRTH"));
                printInformationForDoctor.PatientName = ContextManager.DecryptString(reader.GetStringValue("PATIENTNAME"));
                printInformationForDoctor.PatientPesel = ContextManager.DecryptString(reader.GetStringValue("PATIENTPESEL"));
                printInformationForDoctor.PatientPhone = ContextManager.DecryptString(reader.GetStringValue("PATIENTPHONE"));
                // RECOMENDATION is the one text column here that is not passed through
                // DecryptString. Its stored text goes to RecomendationOriginal as it is.
                printInformationForDoctor.RecomendationOriginal = reader.GetStringValue("RECOMENDATION");
                printInformationForDoctor.Unit = ContextManager.DecryptString(reader.GetStringValue("UNIT"));
                printInformationForDoctor.IcdCodeOriginal = ContextManager.DecryptString(reader.GetStringValue("ICDCODE"));
                printInformationForDoctor.RecomendationDetailsOriginal = ContextManager.DecryptString(reader.GetStringValue("RECOMENDATIONDETAILS"));
                // CHOSEN falls back to 0 and NEWVER falls back to false. A row without these
                // values therefore loads as option 0 on the older layout.
                printInformationForDoctor.ChosenOption = reader.GetInt32WithDefaultValue("CHOSEN", 0);
                printInformationForDoctor.NeedTreatOrig = ContextManager.DecryptString(reader.GetStringValue("NEEDTREAT"));
                printInformationForDoctor.DoNotNeedOriginal = ContextManager.DecryptString(reader.GetStringValue("DONOTNEED"));
                printInformationForDoctor.DiagOriginal = ContextManager.DecryptString(reader.GetStringValue("DIAG"));
                printInformationForDoctor.FarmaOriginal = ContextManager.DecryptString(reader.GetStringValue("FARM"));
                printInformationForDoctor.OthersOriginal = ContextManager.DecryptString(reader.GetStringValue("OTHERS"));
                printInformationForDoctor.NewVer = reader.GetBoolWithDefaultValue("NEWVER", false);
                printInformationForDoctor.PatientID = visit.PatientID;
                list.Add(printInformationForDoctor);
            }
        }
        /// <summary>
        /// Works like the information-for-doctor loader: one PrintMedicalCertificate per remaining
        /// row, appended to the caller's list, with PatientID copied from visit.
        /// </summary>
        private static void getVisitPrints_MedicalCertificate(SqlDataReader reader, VisitEdit visit, List<PrintBase> list)
        {
            while (reader.Read())
            {
                PrintMedicalCertificate printMedicalCertificate = new PrintMedicalCertificate();
                printMedicalCertificate.PrintName = "Zaświadczenie lekarskie";
                printMedicalCertificate.PatientAddress = ContextManager.DecryptString(reader.GetStringValue("PATIENTADDRESS"));
                printMedicalCertificate.PatientAge = ContextManager.DecryptString(reader.GetStringValue("PATIENTAGE"));
                printMedicalCertificate.Date = reader.GetDateTimeValue("PRINTDATE");
                // ICD and TARGET are read without DecryptString, while the patient and unit
                // columns around them are decrypted.
                printMedicalCertificate.IcdOriginal = reader.GetStringValue("ICD");
                printMedicalCertificate.PatientName = ContextManager.DecryptString(reader.GetStringValue("PATIENTNAME"));
                printMedicalCertificate.PatientPesel = ContextManager.DecryptString(reader.GetStringValue("PATIENTPESEL"));
                printMedicalCertificate.PatientPhone = ContextManager.DecryptString(reader.GetStringValue("PATIENTPHONE"));
                printMedicalCertificate.TargetOriginal = reader.GetStringValue("TARGET");
                printMedicalCertificate.Unit = ContextManager.DecryptString(reader.GetStringValue("UNIT"));
                // The certificate id falls back to -1 when the column gives no value.
                printMedicalCertificate.PrintMedicalCertificateID = reader.GetInt32WithDefaultValue("PRINTID", -1);
                printMedicalCertificate.PatientID = visit.PatientID;
                list.Add(printMedicalCertificate);
            }
        }

        /// <summary>
        /// Reads the print_sanat row whose print_sanat_id equals id and maps every column onto a
        /// new PrintSanat, decrypting most of the text fields. The row must exist. If it does not,
        /// FirstOrDefault returns null and the first member access throws NullReferenceException.
        /// All values are copied out before the using block disposes the context, so the returned
        /// object does not depend on it.
        /// </summary>
        public static PrintSanat GetSingleSanat(int id)
        {
            using (gabonetEntities cont = ContextManager.GetContext())
            {
                var item = cont.print_sanat.FirstOrDefault(c => c.print_sanat_id == id);
                var printSanat = new PrintSanat();
                printSanat.PrintName = "Skierowanie  na leczenie uzdrowiskowe";
                // SanatId is taken from the row, so it equals the id argument.
                printSanat.SanatId = item.print_sanat_id;
                printSanat.Unit = ContextManager.DecryptString(item.unit);
                // date, pt_self_move and pt_selfability are read through .Value. A row where any
                // of them is null throws InvalidOperationException here.
                printSanat.Date = item.date.Value;
                printSanat.City = ContextManager.DecryptString(item.city);
                printSanat.PatientName = ContextManager.DecryptString(item.pt_name);
                printSanat.PatientPesel = ContextManager.DecryptString(item.pt_pesel);
                printSanat.DoctorStamp = ContextManager.DecryptString(item.dct_stamp);
                printSanat.TutorNameOriginal = ContextManager.DecryptString(item.pt_tutor);
                printSanat.TutorPeselOriginal = ContextManager.DecryptString(item.pt_tutor_pesel);
                printSanat.TreatTypeOriginal = ContextManager.DecryptString(item.treat_type);
                printSanat.UrinaryOriginal = ContextManager.DecryptString(item.pt_urinary);
                printSanat.SkinOriginal = ContextManager.DecryptString(item.pt_skin);
                printSanat.SelfMoveOriginal = item.pt_self_move.Value;
                printSanat.SelfAbilityOriginal = item.pt_selfability.Value;
                // is_rehab, can_use_natural, ver and pt_oncological_treatment are copied as
                // stored, with no DecryptString.
                printSanat.IsRehabOriginal = item.is_rehab;
                printSanat.CanUseNaturalOriginal = item.can_use_natural;
                printSanat.SanatTypeOriginal = ContextManager.DecryptString(item.sanat_type);
                printSanat.ResortHistoryOriginal = ContextManager.DecryptString(item.resort_history);
                printSanat.ReasonOriginal = ContextManager.DecryptString(item.reason);
                printSanat.PatientWeightOriginal = ContextManager.DecryptString(item.pt_weight);
                printSanat.PatientHeightOriginal = ContextManager.DecryptString(item.pt_height);
                printSanat.BreathNyhaOriginal = ContextManager.DecryptString(item.pt_breath_nyha);
                printSanat.BreathOriginal = ContextManager.DecryptString(item.pt_breath);
                printSanat.DigestiveOriginal = ContextManager.DecryptString(item.pt_digestive);
                printSanat.ExamOriginal = ContextManager.DecryptString(item.exam);
                printSanat.IcdCodeMainOriginal = ContextManager.DecryptString(item.icd_code_main);
                printSanat.IcdCodeOther1Original = ContextManager.DecryptString(item.icd_code_other_1);
                printSanat.IcdCodeOther2Original = ContextManager.DecryptString(item.icd_code_other_2);
                printSanat.IcdMainOriginal = ContextManager.DecryptString(item.icd_main);
                printSanat.IcdOther1Original = ContextManager.DecryptString(item.icd_other_1);
                printSanat.IcdOther2Original = ContextManager.DecryptString(item.icd_other_2);
                printSanat.InoculationOriginal = ContextManager.DecryptString(item.inoculation);
                printSanat.MotionOriginal = ContextManager.DecryptString(item.pt_motion);
                printSanat.MoveSupportOriginal = ContextManager.DecryptString(item.pt_move_support);
                printSanat.NervousOriginal = ContextManager.DecryptString(item.pt_nervous);
                printSanat.PatientMorfOriginal = ContextManager.DecryptString(item.pt_morf);
                printSanat.PatientEkgOriginal = ContextManager.DecryptString(item.pt_ekg);
                printSanat.PatientObOriginal = ContextManager.DecryptString(item.pt_ob);
                printSanat.PatientRr1Original = ContextManager.DecryptString(item.pt_rr1);
                printSanat.PatientRr2Original = ContextManager.DecryptString(item.pt_rr2);
                printSanat.PatientRtgChestOriginal = ContextManager.DecryptString(item.pt_rtg_chest);
                printSanat.PatientSchoolOriginal = ContextManager.DecryptString(item.pt_school);
                printSanat.PatientUrinExamOriginal = ContextManager.DecryptString(item.pt_urin_exam);
                // The columns ending in _forw and _2 fill a second set of address fields (street,
                // house, flat, zip code, city), separate from the patient's main address below.
                printSanat.PatientAddressForw = ContextManager.DecryptString(item.pt_address_forw);
                printSanat.PatientAddress = ContextManager.DecryptString(item.pt_address);
                printSanat.PatientPhone = ContextManager.DecryptString(item.pt_phone);
                printSanat.PatientFirstName = ContextManager.DecryptString(item.pt_first_name);
                printSanat.DoctorFirstName = ContextManager.DecryptString(item.doctor_name);
                printSanat.DoctorSurname = ContextManager.DecryptString(item.doctor_surname);
                printSanat.NfzIntituteCode = ContextManager.DecryptString(item.ins_nfz_code);
                printSanat.NfzPayerCode = ContextManager.DecryptString(item.payer_code);
                printSanat.TutorFirstNameOriginal = ContextManager.DecryptString(item.tutor_first_name);
                printSanat.TutorSurnameOriginal = ContextManager.DecryptString(item.tutor_surname);
                printSanat.PatientTeryt = ContextManager.DecryptString(item.pt_teryt);
                printSanat.PatientSex = ContextManager.DecryptString(item.pt_sex);
                // The decrypted birth date is parsed with DateTime.Parse, which uses the current
                // culture. A value that does not parse throws FormatException and no PrintSanat is
                // returned.
                printSanat.PatientBirthDateOriginal = DateTime.Parse(ContextManager.DecryptString(item.pt_birth_date));
                printSanat.PatientSurnameOriginal = ContextManager.DecryptString(item.pt_surname);
                printSanat.PatientStreet = ContextManager.DecryptString(item.pt_street);
                printSanat.PatientHouseNumber = ContextManager.DecryptString(item.pt_house_number);
                printSanat.PatientFlatNumber = ContextManager.DecryptString(item.pt_flat_number);
                printSanat.PatientTranscode = ContextManager.DecryptString(item.pt_zip_code);
                printSanat.DoctorIdOriginal = ContextManager.DecryptString(item.doctor_id);
                printSanat.PatientCity = ContextManager.DecryptString(item.pt_city);
                printSanat.PatientStreetForw = ContextManager.DecryptString(item.pt_street_2);
                printSanat.PatientHouseForw = ContextManager.DecryptString(item.pt_house_number_2);
                printSanat.PatientFlatForw = ContextManager.DecryptString(item.pt_flat_number_2);
                printSanat.PatientTranscodeForw = ContextManager.DecryptString(item.pt_zip_code_2);
                printSanat.PatientCityForw = ContextManager.DecryptString(item.pt_city_2);
                printSanat.PrintVersion = item.ver;
                printSanat.PatientOtherOriginal= ContextManager.DecryptString(item.pt_other);
                printSanat.OncologicalTreatmentOriginal = item.pt_oncological_treatment;
                return printSanat;
            }
        }
        /// <summary>
        /// Adds one PrintZusZla to list for every remaining row, with PatientID copied from visit.
        /// Several values go to properties ending in OriginalSetter or Setter, fed with raw column
        /// values, while the company, institute, doctor and patient text columns are decrypted
        /// first.
        /// </summary>
        private static void getVisitPrints_ZUSZLA(SqlDataReader reader, VisitEdit visit, List<PrintBase> list)
        {
            while (reader.Read())
            {
                PrintZusZla printZusZla = new PrintZusZla();
                // AFFINITYLEVEL is read as a short and falls back to -1 when the column gives no
                // value.
                printZusZla.AffinitiLevelOriginalSetter = reader.GetInt16WithDefaultValue("AFFINITYLEVEL", (short)-1);
                printZusZla.ChargeBirthOriginal = reader.GetNullableDateTimeValue("CHARGEBIRTHDAY");
                printZusZla.CodesOriginalSetter = reader.GetStringValue("CODES");
                // DOCUMENTDATE is read twice. It fills both DocumentDateOriginal and the base
                // Date, so the two start out equal.
                printZusZla.DocumentDateOriginal = reader.GetDateTimeValue("DOCUMENTDATE");
                printZusZla.Date = reader.GetDateTimeValue("DOCUMENTDATE");
                printZusZla.CompanyName = ContextManager.DecryptString(reader.GetStringValue("COMPANYNAME"));
                printZusZla.CompanyNip = ContextManager.DecryptString(reader.GetStringValue("COMPANYNIP"));
                // DAYS and HOSPITALDAYS fall back to 0.
                printZusZla.DaysOriginal = reader.GetInt16WithDefaultValue("DAYS", (short)0);
                printZusZla.HospitalDaysOriginal = reader.GetInt16WithDefaultValue("HOSPITALDAYS", (short)0);
                // DOCUMENTTYPE and DOCTORINDICATION are read with the plain getters, which have no
                // default, unlike the columns around them.
                printZusZla.DocumentTypeOriginalSetter = reader.GetInt32Value("DOCUMENTTYPE");
                printZusZla.DocumentSerie = ContextManager.DecryptString(reader.GetStringValue("DOCUMENTSERIE"));
                printZusZla.InstituteNip = ContextManager.DecryptString(reader.GetStringValue("INSTITUTENIP"));
                // INSURANCEINA falls back to 0 when the column gives no value.
                printZusZla.PatientInsuranceInOriginalSetter = reader.GetInt32WithDefaultValue("INSURANCEINA", 0);
                printZusZla.PatientBirthDateOriginal = reader.GetDateTimeValue("PATIENTBIRTHDAY");
                printZusZla.PatientCity = ContextManager.DecryptString(reader.GetStringValue("PATIENTCITY"));
                printZusZla.PatientFlatNumber = ContextManager.DecryptString(reader.GetStringValue("PATIENTFLATNUMBER"));
                printZusZla.PatientHouseNumber = ContextManager.DecryptString(reader.GetStringValue("PATIENTHOUSENUMBER"));
                printZusZla.DoctorId = ContextManager.DecryptString(reader.GetStringValue("DOCTORID"));
                printZusZla.DoctorName = ContextManager.DecryptString(reader.GetStringValue("DOCTORNAME"));
                printZusZla.DoctorSurname = ContextManager.DecryptString(reader.GetStringValue("DOCTORSURNAME"));
                printZusZla.DoctorIndicationsSetter = reader.GetInt16Value("DOCTORINDICATION");
                // PATIENTNAME fills PatientFirstName. The surname comes separately from
                // PATIENTSURNAME.
                printZusZla.PatientFirstName = ContextManager.DecryptString(reader.GetStringValue("PATIENTNAME"));
                printZusZla.PatientStreet = ContextManager.DecryptString(reader.GetStringValue("PATIENTSTREET"));
                printZusZla.PatientSurname = ContextManager.DecryptString(reader.GetStringValue("PATIENTSURNAME"));
                printZusZla.PatientTranscode = ContextManager.DecryptString(reader.GetStringValue("PATIENTTRANSCODE"));
                printZusZla.PatientPesel = ContextManager.DecryptString(reader.GetStringValue("PATIENTPESEL"));
                printZusZla.ToOriginal = reader.GetDateTimeValue("TODATE");
                printZusZla.FromOriginal = reader.GetDateTimeValue("FROMDATE");
                // CODES and DISEASEID are passed on without DecryptString.
                printZusZla.DiseaseIdOriginal = reader.GetStringValue("DISEASEID");
                printZusZla.PrintID = reader.GetInt32WithDefaultValue("PRINTZUSZLAID", -1);
                // The print name is not a fixed string as in the other loaders. It is read from
                // the object's own PrintNameText, after all the other fields are loaded.
                printZusZla.PrintName = printZusZla.PrintNameText;
                printZusZla.PatientID = visit.PatientID;
                list.Add(printZusZla);
            }
        }
        /// <summary>
        /// Adds one PrintTemplate per remaining row to list, with PatientID copied from visit. The
        /// template name is decrypted, but TEXT goes to TextOriginal as stored.
        /// </summary>
        private static void getVisitPrints_Templates(SqlDataReader reader, VisitEdit visit, List<PrintBase> list)
        {
            while (reader.Read())
            {
                PrintTemplate printTemplate = new PrintTemplate();
                printTemplate.PrintName = ContextManager.DecryptString(reader.GetStringValue("PRINTNAME"));
                // The template id falls back to -1 when the column gives no value.
                printTemplate.PrintTemplateID = reader.GetInt32WithDefaultValue("PRINTTEMPLATEID", -1);
                printTemplate.TextOriginal = reader.GetStringValue("TEXT");
                printTemplate.PatientID = visit.PatientID;
                list.Add(printTemplate);
            }
        }

        /// <summary>
        /// Builds the visit's file list from every remaining row and replaces visit.FilesList with
        /// a new AddRemoveList wrapping those rows. The extension, file name and description are
        /// stored in the properties ending in Encrypted as read, with no DecryptString in this
        /// method.
        /// </summary>
        private static void getVisitFiles(SqlDataReader reader, VisitEdit visit)
        {
            List<FileInVisit> files = new List<FileInVisit>();
            while (reader.Read())
            {
                FileInVisit file = new FileInVisit();
                file.ExtensionEncrypted = reader.GetStringValue("EXTENSION");
                // FILEID and VISITFILEID are read as 64-bit values and fall back to -1.
                file.FileID = reader.GetInt64WithDefaultValue("FILEID", -1);
                file.FileNameEncrypted = reader.GetStringValue("FILENAME");
                file.VisitFileID = reader.GetInt64WithDefaultValue("VISITFILEID", -1);
                // ISFILE is read with the plain bool getter, which has no default.
                file.IsFile = reader.GetBoolValue("ISFILE");
                file.DescriptionEncrypted = reader.GetStringValue("DESCRIPTION");
                files.Add(file);
            }
            // A new AddRemoveList is made on every call, so loading again drops the old list and
            // whatever it tracked instead of merging.
            visit.FilesList = new AddRemoveList<FileInVisit>(files);
            // IsFileVisible is derived from the new list: with two rows, Count is 2 and the flag
            // is true; with no rows it is false.
            visit.IsFileVisible = visit.FilesList.CurrentList.Count > 0;
        }

        /// <summary>
        /// Rebuilds an invoice-and-items tree from a flat join in which each row carries both
        /// invoice columns and one item's columns. Rows are grouped by VISITINVOICEID, and a new
        /// InvoiceObject starts whenever the id differs from the previous row's. So rows must
        /// arrive with each invoice's items next to each other. For example, ids 5, 5, 7 give
        /// invoice 5 with two items and invoice 7 with one. The ids 5, 7, 5 would give three
        /// invoices, two of them with id 5.
        /// </summary>
        private static void getVisitInvoices(SqlDataReader reader, VisitEdit visit)
        {
            List<InvoiceObject> invoices = new List<InvoiceObject>();
            // actVisitId, actInvoice and actList hold the invoice currently being filled. They
            // change together whenever a new id appears.
            int actVisitId = -1;
            InvoiceObject actInvoice = default(InvoiceObject);
            List<InvoiceObject.InvoiceItem> actList = null;
            while (reader.Read())
            {
                int id = reader.GetInt32WithDefaultValue("VISITINVOICEID", -1);
                if (id != actVisitId)
                {
                    // Before a new invoice is started, the finished one gets its gathered items
                    // and is added to the result. On the first group actInvoice is still null, so
                    // nothing is added.
                    if (actInvoice != null)
                    {
                        actInvoice.InvoiceItems = new AddRemoveList<InvoiceObject.InvoiceItem>(actList);
                        invoices.Add(actInvoice);
                    }


                    actInvoice = new InvoiceObject();
                    actList = new List<InvoiceObject.InvoiceItem>();
                    actVisitId = id;

                    actInvoice.InvoiceID = id;
                    actInvoice.Customer = ContextManager.DecryptString(reader.GetStringValue("CUSTOMER"));
                    actInvoice.InvDate = ContextManager.DecryptString(reader.GetStringValue("INVDATE"));
                    actInvoice.InvDate = ContextManager.DecryptString(reader.GetStringValue("INVDATE"));
                    actInvoice.PayDate = ContextManager.DecryptString(reader.GetStringValue("INVPAYDATE"));
                    actInvoice.InvSoldDate = ContextManager.DecryptString(reader.GetStringValue("INVSOLDDATE"));
                    actInvoice.PayForm = ContextManager.DecryptString(reader.GetStringValue("INVPAYFORM"));
                    actInvoice.IsReceipt = reader.GetBoolValue("ISRECEIPT");
                    actInvoice.Printed = reader.GetBoolValue("PRINTED");
                    actInvoice.Remarks = ContextManager.DecryptString(reader.GetStringValue("REMARKS"));
                    // INVNUMBER is read as an int and kept on the invoice as a string.
                    actInvoice.InvNumber = reader.GetInt32Value("INVNUMBER").ToString();
                    // INVYEAR falls back to the current year from the machine clock, read at load
                    // time, when the column gives no value.
                    actInvoice.Year = reader.GetInt16WithDefaultValue("INVYEAR", (short)DateTime.Now.Year);
                    actInvoice.InvSerie = ContextManager.DecryptString(reader.GetStringValue("INVSERIE"));
                    actInvoice.IsInvoice = reader.GetBoolValue("INSISINVOICE");
                    actInvoice.Unit = ContextManager.DecryptString(reader.GetStringValue("INVUNIT"));
                }

                // Every row adds an item to the current invoice, including the row that opened it.
                // An invoice read from n rows therefore has n items.
                InvoiceObject.InvoiceItem actItem = new InvoiceObject.InvoiceItem();
                actItem.Code = ContextManager.DecryptString(reader.GetStringValue("ITEMCODE"));
                actItem.Name = ContextManager.DecryptString(reader.GetStringValue("ITEMNAME"));
                // The amounts fall back to 0 and the item id falls back to -1. The item code's
                // source column is ITEMSWW, and it fills Pkwiu.
                actItem.NetPrice = reader.GetDecimalWithDefaultValue("ITEMNETPRICE", 0);
                actItem.Pkwiu = ContextManager.DecryptString(reader.GetStringValue("ITEMSWW"));
                actItem.NetValue = reader.GetDecimalWithDefaultValue("ITEMNETVALUE", 0);
                actItem.Quantity = reader.GetInt32WithDefaultValue("ITEMCOUNT", 0);
                actItem.Vat = reader.GetInt32WithDefaultValue("ITEMVAT", 0);
                actItem.InvItemID = reader.GetInt64WithDefaultValue("ITEMID", -1);

                actList.Add(actItem);
            }
            // The loop only saves an invoice when the id changes, so the last group is saved here.
            // With no rows at all, actInvoice is still null and the list stays empty.
            if (actInvoice != null)
            {
                actInvoice.InvoiceItems = new AddRemoveList<InvoiceObject.InvoiceItem>(actList);
                invoices.Add(actInvoice);
            }

            // Like the file list, the visit's invoice list is replaced, not merged.
            // IsInvoiceVisible is true only when at least one invoice was built.
            visit.InvoicesList = new AddRemoveList<InvoiceObject>(invoices);
            visit.IsInvoiceVisible = invoices.Count > 0;
        }

        /// <summary>
        /// Reads at most the first row of the interview result set. Any further rows are left
        /// unread. With a row, a new VisitInterview is made and the interview is marked visible.
        /// With no row, only the flag is cleared, and any earlier InterviewObject and Interview
        /// values on visit are left as they were.
        /// </summary>
        private static void getVisitInterview(SqlDataReader reader, VisitEdit visit)
        {
            if (reader.Read())
            {
                visit.InterviewObject = new VisitInterview();
                // The stored text goes to OrgTextEncrypted as read, with no DecryptString here.
                // visit.Interview is filled from the object's Text only after that assignment, so
                // these lines must keep their order.
                visit.InterviewObject.OrgTextEncrypted = reader.GetStringValue("INTERVIEW");
                // The interview id falls back to -1 when the column gives no value.
                visit.InterviewObject.VisitInterviewID = reader.GetInt32WithDefaultValue("VISITINTERVIEWID", -1);
                visit.Interview  = visit.InterviewObject.Text;
                visit.IsInterviewVisible = true;
            }
            else { visit.IsInterviewVisible = false; }
        }


        /// <summary>
        /// Has the same structure as the interview loader, for the SURGERY and VISITSURGERYID
        /// columns. Only the first row is used, Surgery is read from the object's Text after
        /// OrgTextEncrypted is set, and with no row only IsSurgeryVisible is cleared.
        /// </summary>
        private static void getSurgeryList(SqlDataReader reader, VisitEdit visit)
        {
            if (reader.Read())
            {
                visit.SurgeryObject = new VisitSurgery();
                visit.SurgeryObject.OrgTextEncrypted = reader.GetStringValue("SURGERY");
                visit.SurgeryObject.VisitSurgeryID = reader.GetInt32WithDefaultValue("VISITSURGERYID", -1);
                visit.Surgery = visit.SurgeryObject.Text;
                visit.IsSurgeryVisible = true;

            }
            else { visit.IsSurgeryVisible = false; }
        }


    }
}
