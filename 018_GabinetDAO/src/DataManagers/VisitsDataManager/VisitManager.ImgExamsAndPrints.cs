/*
 * Turns the rows of a SqlDataReader into the imaging examinations and the printable forms attached
 * to a VisitEdit. getVisitImgExams reads one flat result set in which an examination can span
 * several rows, one per attached file, and groups consecutive rows by examination ID.
 * getVisitPrints walks a fixed sequence of result sets. Each set goes to one per-form reader, and
 * all of them append to one shared list, with NextResult called between them. The order of these
 * calls must therefore match the order in which the query returns its result sets. Several text
 * columns go through DecryptString, while others are stored exactly as read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using GabinetDAO.UIObjects.Visits;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects;
using AlneLin.Data;
using GabinetCustomPrints;

namespace GabinetDAO.DataManagers.VisitsDataManager
{
    public partial class VisitManager
    {
          #region predefinedValues

        #region VisItimgExams

        /// <summary>
        /// Builds visit.ImgExaminations from the current result set. Grouping only compares each
        /// row's VISITIMGID with the previous row's, so all rows of one examination must arrive
        /// next to each other. For example, IDs 5,5,7 give two exams, but 5,7,5 gives three, with
        /// exam 5 appearing twice.
        /// </summary>
        private static void getVisitImgExams(SqlDataReader reader, VisitEdit visit)
        {
            List<VisitImgExam> imgExams = new List<VisitImgExam>();
            VisitImgExam previousExam = null;
            // -1 means no examination has been started yet, so the first row with a real ID always
            // opens a new exam.
            int previousExamID = -1;
            // Collects the documents of the exam currently being built; a new list is created each
            // time a new exam starts.
            List<PatientDocument> files = null;

            while (reader.Read())
            {
                int examId = reader.GetInt32WithDefaultValue("VISITIMGID", -1);

                // A change of ID closes the previous exam: its collected files are wrapped and the
                // exam is added before a fresh exam and file list are started.
                if (examId != previousExamID)
                {
                    // On the first row there is no previous exam to close.
                    if (previousExam != null)
                    {
                        previousExam.Files = new AddRemoveList<PatientDocument>(files);
                        imgExams.Add(previousExam);
                    }

                    previousExam = new VisitImgExam();
                    previousExamID = examId;
                    files = new List<PatientDocument>();

                    // Header columns are read only from the first row of each exam. Later rows of
                    // the same exam repeat them and contribute only their file columns. Name,
                    // description and the three person names are decrypted here.
                    previousExam.Description = reader.GetStringValue("DESCRIPTION").DecryptString();
                    previousExam.VisitImgExaminationID = reader.GetInt64Value("VISITIMGID");
                    previousExam.Name = reader.GetStringValue("NAME").DecryptString();
                    previousExam.IsFilled = reader.GetBoolValue("ISFILLED");
                    previousExam.IsAccepted = reader.GetBoolValue("ISACCEPTED");
                    previousExam.IsThisInstitute = reader.GetBoolValue("ISTHISINSTITUTE");
                    // The deputing person falls back to 0 when missing, whereas the filling and
                    // accepting persons stay nullable.
                    previousExam.DeputedByID = reader.GetInt32WithDefaultValue("DEPUTEDBYIDX", 0);
                    previousExam.DeputedDate = reader.GetNullableDateTimeValue("DEPUTEDDATE");
                    previousExam.ExaminationDate = reader.GetNullableDateTimeValue("EXAMINATIONDATE");
                    previousExam.VisitID = reader.GetInt32Value("VISITID");
                    previousExam.FilledBy = reader.GetNullableInt32Value("FILLEDBYIDX");
                    previousExam.FilledDate = reader.GetNullableDateTimeValue("FILLEDDATE");
                    previousExam.AcceptedBy = reader.GetNullableInt32Value("ACCEPTEDBYIDX");
                    previousExam.AcceptedDate = reader.GetNullableDateTimeValue("ACCEPTEDDATE");
                    previousExam.AcceptedByName = reader.GetStringValue("ACCEPTEDBYNAME").DecryptString();
                    previousExam.DeputedByName = reader.GetStringValue("DEPUTEDBYNAME").DecryptString();
                    previousExam.FilledByName = reader.GetStringValue("FILLEDBYNAME").DecryptString();
                }

                // A row with a null VISITIMGFILEID adds no document, so an exam whose rows all
                // have it null ends with an empty file list.
                long? fieldId = reader.GetNullableInt64Value("VISITIMGFILEID");

                if (fieldId.HasValue)
                {
                    PatientDocument doc = new PatientDocument();

                    // File description, extension and name are kept as read in the Encrypted
                    // properties, while the name of the person who added the file is decrypted
                    // immediately.
                    doc.DescriptionEncrypted = reader.GetStringValue("FILEDESCRIPTION");
                    doc.AddedDate = reader.GetDateTimeValue("FILEADDEDDATE");
                    doc.AddedByName = reader.GetStringValue("FILEADDEDBYNAME").DecryptString();
                    doc.AddedByID = reader.GetInt32Value("FILEADDEDBYIDX");
                    doc.ExtensionEncrypted = reader.GetStringValue("FILEEXTENSION");
                    doc.FileID = reader.GetInt32Value("FILEID");
                    doc.FileNameEncrypted = reader.GetStringValue("FILENAME");
                    doc.PatientFileID = reader.GetInt64Value("VISITIMGFILEID");
                    doc.IsFile = reader.GetBoolValue("ISFILE");

                    files.Add(doc);
                }
            }
            // Inside the loop an exam is only closed when the ID changes, so the last one is added
            // here. With no rows at all, previousExam stays null and the visit gets an empty list.
            if (previousExam != null)
            {
                previousExam.Files = new AddRemoveList<PatientDocument>(files);
                imgExams.Add(previousExam);
            }

            visit.ImgExaminations = new AddRemoveList<VisitImgExam>(imgExams);
            // The examination section is flagged visible only when at least one exam was read.
            visit.IsExaminationVisible = visit.ImgExaminations.CurrentList.Count > 0;
        }

        #endregion

        #region Prints

      

        /// <summary>
        /// Each helper drains its result set with a Read loop, and NextResult then moves to the
        /// next set. Adding, removing or reordering a helper therefore needs the same change in the
        /// order of the query's result sets, or a helper would read another form's columns. No
        /// NextResult follows the last call.
        /// </summary>
        private static void getVisitPrints(SqlDataReader reader, VisitEdit visit)
        {
            // One list shared by all helpers, so prints end up grouped by form type in the order
            // of the calls below.
            List<PrintBase> prints = new List<PrintBase>();

            getVisitPrints_DirectionHospital(reader, visit, prints);
            reader.NextResult();

            getVisitPrints_DirectionSpec(reader, visit, prints);
            reader.NextResult();

            getVisitPrints_DirectionTransport(reader, visit, prints);
            reader.NextResult();

            getVisitPrints_InformationForDoctor(reader, visit, prints);
            reader.NextResult();

            getVisitPrints_MedicalCertificate(reader, visit, prints);
            reader.NextResult();

            getVisitPrints_Commision(reader, visit, prints);
            reader.NextResult();

            getVisitPrints_Statement(reader, visit, prints);
            reader.NextResult();

            getVisitPrints_Prefuse(reader, visit, prints);
            reader.NextResult();

            getVisitPrints_N9N14(reader, visit, prints);
            reader.NextResult();

            getVisitPrints_XRay(reader, visit, prints);
            reader.NextResult();

            getVisitPrints_SanInfect(reader, visit, prints);
            reader.NextResult();

            getVisitPrints_ExtCert(reader, visit, prints);
            reader.NextResult();

            getVisitPrints_Sanat(reader, visit, prints);
            reader.NextResult();

            getVisitPrints_Physio(reader, visit, prints);
            reader.NextResult();
            
            getVisitPrints_Orto(reader, visit, prints);
            reader.NextResult();

            getVisitPrints_MedDelivery(reader, visit, prints);
            reader.NextResult();

            getVisitPrints_Monthly(reader, visit, prints);
            reader.NextResult();

            getVisitPrints_Psycho(reader, visit, prints);
            reader.NextResult();

            getVisitPrints_FarTransport(reader, visit, prints);
            reader.NextResult();

            getVisitPrints_ZUSZLA(reader, visit, prints);
            reader.NextResult();

            getVisitPrints_Templates(reader, visit, prints);
            reader.NextResult();

            getVisitPrints_CustomPrints(reader, visit, prints);

            visit.Prints = new AddRemoveList<PrintBase>(prints);
            // The prints section is flagged visible only when any helper produced at least one
            // print.
            visit.IsPrintsVisible = prints.Count > 0;
        }
       
        /// <summary>
        /// Adds one PrintOrtoDeliveryData per row of the current result set. Properties ending in
        /// Original receive the raw column text, while the patient and unit fields are decrypted.
        /// </summary>
        private static void getVisitPrints_Orto(SqlDataReader reader, VisitEdit visit, List<PrintBase> list)
        {
            while (reader.Read())
            {
                PrintOrtoDeliveryData print = new PrintOrtoDeliveryData();




                // The form title is a fixed literal, not taken from the row.
                print.PrintName = "Zlecenie na zaopatrzenie w wyroby medyczne będące przedmiotami ortopedycznymi i środki pomocnicze";

                print.PrintId = reader.GetInt32Value("PID");
                // The patient comes from the visit being loaded, while the visit ID below comes
                // from the row's PVISID column.
                print.PatientID = visit.PatientID;
                print.CodeOriginal = reader.GetStringValue("PORTOCODE");
                print.NumberOfPartsOriginal = reader.GetStringValue("PORTONUMBER");
                print.NameOriginal = reader.GetStringValue("PROTONAME");
                print.AddotionalInfoOriginal = reader.GetStringValue("PADDIT");
                print.IcdCodeOriginal = reader.GetStringValue("PICD");
                // The permanent and side flags are read independently; nothing here keeps right,
                // left and both mutually exclusive.
                print.IsPermament = reader.GetBoolValue("PISPERM");
                print.IsRightSide = reader.GetBoolValue("PISRIGHT");
                print.IsLeftSide = reader.GetBoolValue("PISLEFT");
                print.IsBothSides = reader.GetBoolValue("PISBOTH");
                // Far and near values for each eye (cylinder, axis, prism, sphere) and the two
                // distances are kept as strings, with no numeric parsing.
                print.FarRightCylinderOriginal = reader.GetStringValue("PFARRIGHTCYL");
                print.FarRightOsOriginal = reader.GetStringValue("PFARRIGHTAXIS");
                print.FarRightPrismOriginal = reader.GetStringValue("PFARRIGHTPRISM");
                print.FarRightSphereOriginal = reader.GetStringValue("PFARRIGHTSPHERE");
                print.FarLeftCylinderOriginal = reader.GetStringValue("PFARLEFTCYL");
                print.FarLeftOsOriginal = reader.GetStringValue("PFARLEFTAXIS");
                print.FarLeftPrismOriginal = reader.GetStringValue("PFARLEFTPRISM");
                print.FarLeftSphereOriginal = reader.GetStringValue("PFARLEFTSPHERE");
                print.FarDistanceOriginal = reader.GetStringValue("PFAR");


                print.NearRightCylinderOriginal = reader.GetStringValue("PNEARRIGHTCYL");
                print.NearRightOsOriginal = reader.GetStringValue("PNEARRIGHTAXIS");
                print.NearRightPrismOriginal = reader.GetStringValue("PNEARRIGHTPRISM");
                print.NearRightSphereOriginal = reader.GetStringValue("PNEARRIGHTSPHERE");
                print.NearLeftCylinderOriginal = reader.GetStringValue("PNEARLEFTCYL");
                print.NearLeftOsOriginal = reader.GetStringValue("PNEARLEFTAXIS");
                print.NearLeftPrismOriginal = reader.GetStringValue("PNEARLEFTPRISM");
                print.NearLeftSphereOriginal = reader.GetStringValue("PNEARLEFTSPHERE");
                print.NearDistanceOriginal = reader.GetStringValue("PNEAR");

                print.PatientFirstName = reader.GetStringValue("PATFIRST").DecryptString();
                print.PatientSurname = reader.GetStringValue("PATSURNAME").DecryptString();
                print.PatientPesel = reader.GetStringValue("PATPESEL").DecryptString();
                print.PatientTranscode = reader.GetStringValue("PATTRANS").DecryptString();
                print.PatientCity = reader.GetStringValue("PATCITY").DecryptString();
                print.PatientStreet = reader.GetStringValue("PATSTREET").DecryptString();
                print.DocumentSerie = reader.GetStringValue("PATDOCKIND").DecryptString();
                print.DocumentNumber = reader.GetStringValue("PATDOCNUMBER").DecryptString();
                print.PatientHouseNumber = reader.GetStringValue("PATHOUSE").DecryptString();
                print.PatientFlatNumber = reader.GetStringValue("PATFLAT").DecryptString();
                print.Unit = reader.GetStringValue("PUNIT").DecryptString();
                print.Date = reader.GetDateTimeValue("PDATE");

                // The birth date arrives as text and is parsed with DateTime.TryParse under the
                // current culture. If it is empty or cannot be parsed, PatientBirthDateOriginal is
                // left as the new object set it.
                string bd = reader.GetStringValue("PATBIRTH");
                DateTime o;
                if (DateTime.TryParse(bd, out o))
                {
                   print.PatientBirthDateOriginal  = o;
                }
                print.VisitID = reader.GetInt32Value("PVISID");
                list.Add(print);
            }
        }

        /// <summary>
        /// Reads the same columns as getVisitPrints_Orto, into PrintMedDeliveryData, plus three
        /// month columns and a monthly flag. It also sets the same fixed form title.
        /// </summary>
        private static void getVisitPrints_MedDelivery(SqlDataReader reader, VisitEdit visit, List<PrintBase> list)
        {
            while (reader.Read())
            {
                PrintMedDeliveryData print = new PrintMedDeliveryData();
                print.PrintName = "Zlecenie na zaopatrzenie w wyroby medyczne będące przedmiotami ortopedycznymi i środki pomocnicze";

                print.PrintId = reader.GetInt32Value("PID");
                print.PatientID = visit.PatientID;
                print.CodeOriginal = reader.GetStringValue("PORTOCODE");
                print.NumberOfPartsOriginal = reader.GetStringValue("PORTONUMBER");
                print.NameOriginal = reader.GetStringValue("PROTONAME");
                print.AddotionalInfoOriginal = reader.GetStringValue("PADDIT");
                print.IcdCodeOriginal = reader.GetStringValue("PICD");
                print.IsPermament = reader.GetBoolValue("PISPERM");
                print.IsRightSide = reader.GetBoolValue("PISRIGHT");
                print.IsLeftSide = reader.GetBoolValue("PISLEFT");
                print.IsBothSides = reader.GetBoolValue("PISBOTH");
                print.FarRightCylinderOriginal = reader.GetStringValue("PFARRIGHTCYL");
                print.FarRightOsOriginal = reader.GetStringValue("PFARRIGHTAXIS");
                print.FarRightPrismOriginal = reader.GetStringValue("PFARRIGHTPRISM");
                print.FarRightSphereOriginal = reader.GetStringValue("PFARRIGHTSPHERE");
                print.FarLeftCylinderOriginal = reader.GetStringValue("PFARLEFTCYL");
                print.FarLeftOsOriginal = reader.GetStringValue("PFARLEFTAXIS");
                print.FarLeftPrismOriginal = reader.GetStringValue("PFARLEFTPRISM");
                print.FarLeftSphereOriginal = reader.GetStringValue("PFARLEFTSPHERE");
                print.FarDistanceOriginal = reader.GetStringValue("PFAR");


                print.NearRightCylinderOriginal = reader.GetStringValue("PNEARRIGHTCYL");
                print.NearRightOsOriginal = reader.GetStringValue("PNEARRIGHTAXIS");
                print.NearRightPrismOriginal = reader.GetStringValue("PNEARRIGHTPRISM");
                print.NearRightSphereOriginal = reader.GetStringValue("PNEARRIGHTSPHERE");
                print.NearLeftCylinderOriginal = reader.GetStringValue("PNEARLEFTCYL");
                print.NearLeftOsOriginal = reader.GetStringValue("PNEARLEFTAXIS");
                print.NearLeftPrismOriginal = reader.GetStringValue("PNEARLEFTPRISM");
                print.NearLeftSphereOriginal = reader.GetStringValue("PNEARLEFTSPHERE");
                print.NearDistanceOriginal = reader.GetStringValue("PNEAR");

                print.PatientFirstName = reader.GetStringValue("PATFIRST").DecryptString();
                print.PatientSurname = reader.GetStringValue("PATSURNAME").DecryptString();
                print.PatientPesel = reader.GetStringValue("PATPESEL").DecryptString();
                print.PatientTranscode = reader.GetStringValue("PATTRANS").DecryptString();
                print.PatientCity = reader.GetStringValue("PATCITY").DecryptString();
                print.PatientStreet = reader.GetStringValue("PATSTREET").DecryptString();
                print.DocumentSerie = reader.GetStringValue("PATDOCKIND").DecryptString();
                print.DocumentNumber = reader.GetStringValue("PATDOCNUMBER").DecryptString();
                print.PatientHouseNumber = reader.GetStringValue("PATHOUSE").DecryptString();
                print.PatientFlatNumber = reader.GetStringValue("PATFLAT").DecryptString();
                print.Unit = reader.GetStringValue("PUNIT").DecryptString();
                print.Date = reader.GetDateTimeValue("PDATE");

                // Collects up to three month values in column order.
                List<int?> months = new List<int?>();
                months.Add(reader.GetNullableInt32Value("PMONTH"));
                months.Add(reader.GetNullableInt32Value("PMONTH2"));
                months.Add(reader.GetNullableInt32Value("PMONTH3"));

                // Missing months are dropped and the order is kept. For example, PMONTH=3, PMONTH2
                // null and PMONTH3=5 give [3, 5]. All three null gives an empty list.
                print.MonthNewOriginal = months.Where(m => m.HasValue).Select(m => m.Value).ToList();

                // The monthly flag comes from its own column and is not derived from, or checked
                // against, the month list.
                print.isMonthly = reader.GetBoolValue("PISMONTH");

                // Same birth-date handling as in the orthopaedic reader: an unparsable value
                // leaves the property untouched.
                string bd = reader.GetStringValue("PATBIRTH");
                DateTime o;
                if (DateTime.TryParse(bd, out o))
                {
                    print.PatientBirthDateOriginal = o;
                }
                print.VisitID = reader.GetInt32Value("PVISID");
                list.Add(print);
            }
        }
        #endregion
        #endregion
    }
}
