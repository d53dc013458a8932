/*
 * Loads everything recorded for one visit into a single PatientVisitToDocumentation object from
 * one call to the stored procedure usp_getPatientVisitDocumentation. GetVisitDocumentation opens
 * the connection and reads the first row as base visit data. It then walks the procedure's result
 * sets in a fixed order, passing the shared reader to one private helper per section. Each helper
 * consumes its own result set, except getVisitAcceptedImgExams, which takes two, and
 * getVisitPrints, which takes twenty-two, so the helpers must run in the order the procedure emits
 * the sets. Some columns are decrypted here with ContextManager.DecryptString, while others are
 * stored raw in properties whose names end in Encrypted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.UIObjects;
using System.Data.SqlClient;
using System.Data;
using AlneLin.Data;
using GabinetDAO.UIObjects.Patients.Documents;
using GabinetDAO.UIObjects.Visits;

namespace GabinetDAO.DataManagers.VisitsDataManager
{
    /// <summary>
    /// Every member is static and the class declares no fields, so each call works only on the
    /// objects it creates itself.
    /// </summary>
    public class VisitDocumentationsManager
    {
        /// <summary>
        /// Returns the assembled visit for visitID, or null when any step throws. The exception is
        /// logged through SelteTix.LogError before null is returned, so null is the only failure
        /// signal the caller receives.
        /// </summary>
        public static PatientVisitToDocumentation GetVisitDocumentation(int visitID)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    // The examination preview is attached to the visit before any reading. The
                    // four exam helpers receive only preview, yet the data they fill is still
                    // reachable from visit.
                    PatientVisitToDocumentation visit = new PatientVisitToDocumentation();
                    var preview = new VisitExaminationPreview();
                    visit.Exams = preview;
                    visit.VisitID = visitID;

                    using (var connection = new SqlConnection(ContextManager.ConnectionString))
                    {
                        connection.Open();
                        // The procedure takes a single visitID parameter and returns many result
                        // sets. The reader's position is the only thing that ties each set to the
                        // helper that parses it.
                        using (var command = new SqlCommand("usp_getPatientVisitDocumentation", connection))
                        {
                            command.CommandType = CommandType.StoredProcedure;
                            command.Parameters.AddWithValue("visitID", visitID);
                            using (var reader = command.ExecuteReader())
                            {
                                // Moves onto the first row of the first result set.
                                // GetBaseVisitData reads that current row and does not call Read
                                // itself.
                                reader.Read();
                                //main visit data
                                GetBaseVisitData(reader, visit);

                                //lab exams
                                reader.NextResult();
                                getVisitDeputedLabExams(reader, preview);

                                //img exams
                                reader.NextResult();
                                getVisitDeputedImgExams(reader, preview);

                                //lab accepted
                                reader.NextResult();
                                getVisitAcceptedLabExams(reader, preview);

                                //img accepted
                                reader.NextResult();
                                // This helper advances past two result sets internally, so the
                                // following NextResult lands on the ICD-10 set.
                                getVisitAcceptedImgExams(reader, preview);

                                //icd10
                                reader.NextResult();
                                // ICD-10 must be read after GetBaseVisitData, because each code is
                                // compared against the co-existing codes that the base step stored
                                // on visit.
                                getVisitIcd10(reader, visit);

                                //Icd9
                                reader.NextResult();
                                getVisitIcd9(reader, visit);

                                //interview
                                reader.NextResult();
                                getVisitInterview(reader, visit);

                                //notes
                                reader.NextResult();
                                getVisitNotes(reader, visit);

                                //physical exam
                                reader.NextResult();
                                getVisitPhysExam(reader, visit);

                                //diseases for prescription
                                reader.NextResult();
                                getVisitDiseasesForPrescription(reader, visit);

                                //prints
                                reader.NextResult();
                                // getVisitPrints consumes twenty-two consecutive result sets
                                // internally. Adding or removing a set in the procedure would
                                // shift every later section onto the wrong data.
                                getVisitPrints(reader, visit);

                                //recomendation
                                reader.NextResult();
                                getVisitRecomendation(reader, visit);

                                //prescriptions
                                reader.NextResult();
                                getVisitPrescriptions(reader, visit);

                                //surgery
                                reader.NextResult();
                                getVisitSurgery(reader, visit);

                                //voice messages
                                reader.NextResult();
                                getInterviewVoiceMessages(reader, visit);

                                reader.Close();
                            }
                        }
                        connection.Close();
                    }

                    return visit;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in VisitsManager.GetVisitDocumentation()");
                return null;
            }
        }

        /// <summary>
        /// Builds a new Diseases list with one entry per row. DISEASEIDX is read as a 16-bit value
        /// and passed through the DiseaseSetter property of a fresh PatientDisease.
        /// </summary>
        private static void getVisitDiseasesForPrescription(SqlDataReader reader, PatientVisitToDocumentation visit)
        {
            visit.Diseases = new AdvancedList<VisitDisease>();
            while (reader.Read())
            {
                visit.Diseases.Add(new VisitDisease{
                    Name = reader.GetStringValue("NAME"), 
                    VisitDiseaseId = reader.GetInt32Value("ID"),
                    PatientDisease = new PatientDisease{
                        DiseaseSetter = reader.GetInt16Value("DISEASEIDX")
                    }
                });
            }
        }

        /// <summary>
        /// Collects one VoiceMessage per row. The added-by name, file name and description text are
        /// decrypted, while IDs, date and flags are copied directly. An empty set yields an empty
        /// list rather than leaving the property unassigned.
        /// </summary>
        private static void getInterviewVoiceMessages(SqlDataReader reader, PatientVisitToDocumentation visit)
        {
            var list = new AdvancedList<VoiceMessage>();
            while (reader.Read())
            {
                var item = new VoiceMessage();

                item.AddedBy = ContextManager.DecryptString(reader.GetStringValue("ADDEDBYNAME"));
                item.AddedDate = reader.GetDateTimeValue("ADDEDDATE");
                item.IsTextTranslated = reader.GetBoolValue("TEXTTRANSLATED");
                item.IsWave = reader.GetBoolValue("ISWAVE");
                item.Name = ContextManager.DecryptString(reader.GetStringValue("NAME"));
                item.Text = ContextManager.DecryptString(reader.GetStringValue("DESCRIPTION"));
                item.VisitVoiceMessageId = reader.GetInt32Value("VISITVOICEID");
                item.VoiceMessageId = reader.GetInt32Value("VOICEMESSAGEID");

                list.Add(item);
            }
            visit.InterviewVoiceMessages = list;
        }

        /// <summary>
        /// Rebuilds a three-level tree from flat joined rows: each prescription, its items, and
        /// each item's own elements. It compares each row's IDs only with the previous row's, so
        /// all rows of one prescription, and of one item, must arrive next to each other. Example:
        /// rows (P1,I1,elem A), (P1,I1,elem B), (P1,I2,no elem), (P2,I3,no elem) give P1 holding I1
        /// (with A and B) and I2, then P2 holding I3.
        /// </summary>
        private static void getVisitPrescriptions(SqlDataReader reader, PatientVisitToDocumentation visit)
        {
            var prescriptions = new List<VisitPrescriptionPreview>();

            // Both trackers start at -1, so the first row always opens a new prescription and a
            // new item.
            long lastID = -1;
            long lastItemPrescID = -1;
            VisitPrescriptionPreview prescription = null;
            VisitPrescriptionPreview.PrescriptionItemPreview prescriptionItem = null;

            while(reader.Read())
            {
                long ID = reader.GetInt64Value("PRESCRIPTIONID");
                long itemPrescID = reader.GetInt64Value("ITEMPRESCID");

                // A change of PRESCRIPTIONID starts a new prescription. Its header columns come
                // from this first row only; the same columns repeated on later rows are ignored.
                if (lastID != ID)
                {
                    prescription = new VisitPrescriptionPreview();
                    prescription.CreateDate = reader.GetDateTimeValue("CREATEDDATE");
                    prescription.ImplDate = reader.GetDateTimeValue("IMPLDATE");
                    prescription.Number = reader.GetStringValue("NUMBER");
                    prescription.Ct = reader.GetBoolValue("CT");
                    prescription.Nz = reader.GetBoolValue("NZ");
                    prescription.Refund = reader.GetBoolValue("REFUND");
                    prescription.ItemsList = new List<VisitPrescriptionPreview.PrescriptionItemPreview>();
                    lastID = ID;

                    prescriptions.Add(prescription);
                }

                // A change of ITEMPRESCID starts a new item under the current prescription. The
                // item's text columns are decrypted, while REFUNDLEVEL is kept as a plain string.
                if (lastItemPrescID != itemPrescID)
                {
                    prescriptionItem = new VisitPrescriptionPreview.PrescriptionItemPreview();
                    
                    prescriptionItem.Dosage = ContextManager.DecryptString(reader.GetStringValue("ITEMDOSAGE"));
                    prescriptionItem.Dose = ContextManager.DecryptString(reader.GetStringValue("ITEMDOSE"));
                    prescriptionItem.Form = ContextManager.DecryptString(reader.GetStringValue("ITEMFORM"));
                    prescriptionItem.Lag = ContextManager.DecryptString(reader.GetStringValue("ITEMLAG"));
                    prescriptionItem.Pack = ContextManager.DecryptString(reader.GetStringValue("ITEMPACK"));
                    prescriptionItem.TradeName = ContextManager.DecryptString(reader.GetStringValue("ITEMNAME"));
                    prescriptionItem.RefundAsString = reader.GetStringValue("REFUNDLEVEL");
                    prescriptionItem.ItemID = reader.GetInt64Value("ITEMPRESCID");

                    prescription.ItemsList.Add(prescriptionItem);

                    lastItemPrescID = itemPrescID;
                }

                // A row carries an own element only when ELEMENTNAME is not NULL. The list is
                // created on first use, so OwnElements stays null for items with no elements.
                if (reader["ELEMENTNAME"] != DBNull.Value)
                {
                    if(prescriptionItem.OwnElements == null)
                        prescriptionItem.OwnElements = new List<VisitPrescriptionPreview.PrescriptionOwnItemPreview>();
                    
                    var ownElement = new VisitPrescriptionPreview.PrescriptionOwnItemPreview()
                    {
                        Name = ContextManager.DecryptString(reader.GetStringValue("ELEMENTNAME")),
                        Value = ContextManager.DecryptString(reader.GetStringValue("ELEMENTNUMBER"))
                    };

                    prescriptionItem.OwnElements.Add(ownElement);
                }
            }

            visit.PrescList = prescriptions;
        }

        /// <summary>
        /// Reads at most the first row and stores the value undecrypted. When the set is empty,
        /// RecomendationEncrypt keeps whatever value it already had.
        /// </summary>
        private static void getVisitRecomendation(SqlDataReader reader, PatientVisitToDocumentation visit)
        {
            if (reader.Read())
            {
                //recomendation
                visit.RecomendationEncrypt = reader.GetStringValue("RECOMMENDATION");
            }
        }

        /// <summary>
        /// Turns each issued printout into one readable line in Prints. It reads twenty-two result
        /// sets back to back, one per printout type, with NextResult between them but not after the
        /// last, so the caller's next NextResult reaches the recommendation set. Each row adds one
        /// line and an empty set adds nothing. Most lines are fixed text; a few append a column
        /// value.
        /// </summary>
        private static void getVisitPrints(SqlDataReader reader, PatientVisitToDocumentation visit)
        {
            visit.Prints = new List<string>();
            while (reader.Read())
            {                
                // The first three sets and the final one decrypt a column and append it to the
                // fixed text.
                visit.Prints.Add("Wydano skierowanie do szpitala: " + ContextManager.DecryptString(reader.GetStringValue("TARGET")));
            }
            reader.NextResult();

            while (reader.Read())
            {
                visit.Prints.Add("Wydano skierowanie do specjalisty: " + ContextManager.DecryptString(reader.GetStringValue("UNIT")));
            }
            reader.NextResult();

            while (reader.Read())
            {
                visit.Prints.Add("Wydano skierowanie na transport do: " + ContextManager.DecryptString(reader.GetStringValue("TO1")));
            }
            reader.NextResult();
            
            while (reader.Read())
            {                
                visit.Prints.Add("Wydano informację dla lekarza kierującego");
            }
            reader.NextResult();
            
            while (reader.Read())
            {                
                visit.Prints.Add("Wydano zaświadczenie lekarskie");
            }
            reader.NextResult();
            
            while (reader.Read())
            {                
                visit.Prints.Add("Wydano zlecenie dla pielęgniarki");
            }
            reader.NextResult();
            
            while (reader.Read())
            {                
                visit.Prints.Add("Wydano zaświadczenie o stanie zdrowia");
            }
            reader.NextResult();
            
            while (reader.Read())
            {                
                visit.Prints.Add("Wydano zaświadczenie lekarskie");
            }
            reader.NextResult();
            
            while (reader.Read())
            {                
                visit.Prints.Add("Wydano odmowę pacjenta");
            }
            reader.NextResult();
            
            while (reader.Read())
            {                
                visit.Prints.Add("Wydano orzeczenie lekarskie dot. kształcenia i nauki zawodu");
            }
            reader.NextResult();
            
            while (reader.Read())
            {                
                visit.Prints.Add("Wydano zgłoszenie zachorowania/podejrzenia zachorowania na chorobę zakaźną");
            }
            reader.NextResult();
            
            while (reader.Read())
            {                
                visit.Prints.Add("Wydano skierowanie do pracowni diagnostycznej");
            }
            reader.NextResult();
            
            while (reader.Read())
            {                
                visit.Prints.Add("Wydano skierowanie do sanatorium");
            }
            reader.NextResult();
            
            while (reader.Read())
            {                
                visit.Prints.Add("Wydano skierowanie na zabiegi fizjoterapeutyczne");
            }
            reader.NextResult();
            
            while (reader.Read())
            {                
                visit.Prints.Add("Wydano zlecenie na zaopatrzenie w wyroby medyczne będące przedmiotami ortopedycznymi i środki pomocnicze");
            }
            reader.NextResult();
            
            while (reader.Read())
            {                
                visit.Prints.Add("Wydano zlecenie na zaopatrzenie w wyroby medyczne");
            }
            reader.NextResult();
            
            while (reader.Read())
            {                
                visit.Prints.Add("Wydano zlecenie na zaopatrzenie w środki pomocnicze przysługujące comiesięcznie");
            }
            reader.NextResult();
            
            while (reader.Read())
            {                
                visit.Prints.Add("Wydano skierowanie do szpitala psychiatrycznego");
            }
            reader.NextResult();
            
            while (reader.Read())
            {                
                visit.Prints.Add("Wydano skierowanie na transport sanitarny w POZ (na odległość tam i z powrotem, powyżej 120km)");
            }
            reader.NextResult();
            
            while (reader.Read())
            {                
                // FROM and TO are formatted with ToShortDateString, so the text follows the
                // current culture's short date format.
                visit.Prints.Add(string.Format("Wydano zwolnienie lekarskie od {0} do {1}", reader.GetDateTimeValue("FROM").ToShortDateString(), reader.GetDateTimeValue("TO").ToShortDateString()));
            }
            reader.NextResult();

            while (reader.Read())
            {
                // CUSTOMNAME is inserted as read, without the decryption applied to NAME in the
                // final set.
                visit.Prints.Add(string.Format("Wydano: {0}", reader.GetStringValue("CUSTOMNAME")));
            }
            reader.NextResult();

            while (reader.Read())
            {
                visit.Prints.Add(string.Format("Wydano {0}", ContextManager.DecryptString(reader.GetStringValue("NAME"))));
            }
        }

        /// <summary>
        /// Fills the vital-sign fields from the first row, decrypting only NOTE. If the set is
        /// empty, every field is set to string.Empty, so all seven are assigned on both paths.
        /// </summary>
        private static void getVisitPhysExam(SqlDataReader reader, PatientVisitToDocumentation visit)
        {
            if (reader.Read())
            {
                //physex
                visit.PhysBp1 = reader.GetStringValue("BP1");
                visit.PhysBp2 = reader.GetStringValue("BP2");
                visit.PhysHeight = reader.GetStringValue("HEIGHT");
                visit.PhysNote = ContextManager.DecryptString(reader.GetStringValue("NOTE"));
                visit.PhysPulse = reader.GetStringValue("PULSE");
                visit.PhysTemp = reader.GetStringValue("TEMPR");
                visit.PhysWeigth = reader.GetStringValue("WEIGHT");
            } else {
                visit.PhysBp1 = string.Empty;
                visit.PhysBp2 = string.Empty;
                visit.PhysHeight = string.Empty;
                visit.PhysNote = string.Empty;
                visit.PhysPulse = string.Empty;
                visit.PhysTemp = string.Empty;
                visit.PhysWeigth = string.Empty;
            }
            
        }

        /// <summary>
        /// Adds one VisitNote per row, with note text and staff name stored raw. -1 is the fallback
        /// passed for STAFFIDX and VISITNOTEID.
        /// </summary>
        private static void getVisitNotes(SqlDataReader reader, PatientVisitToDocumentation visit)
        {
            visit.Notes = new List<VisitNote>();
            while (reader.Read())
            {                
                visit.Notes.Add(new VisitNote
                {
                    Date = reader.GetDateTimeValue("DATE"),
                    NotEncrypted = reader.GetStringValue("NOTE"),
                    StaffIDX = reader.GetInt32WithDefaultValue("STAFFIDX", -1),
                    StaffNameEncrypted = reader.GetStringValue("STAFFNAME"),
                    VisitNoteID = reader.GetInt32WithDefaultValue("VISITNOTEID", -1)
                });
            }
        }

        /// <summary>
        /// Reads only the first row and leaves the value encrypted. An empty set leaves
        /// InterviewEncrypted untouched.
        /// </summary>
        private static void getVisitInterview(SqlDataReader reader, PatientVisitToDocumentation visit)
        {
            if (reader.Read())
            {                
                visit.InterviewEncrypted = reader.GetStringValue("INTERVIEW");
            }
        }

        /// <summary>
        /// Same pattern as the interview: first row only, value kept encrypted, and the property is
        /// untouched when the set is empty.
        /// </summary>
        private static void getVisitSurgery(SqlDataReader reader, PatientVisitToDocumentation visit)
        {
            if (reader.Read())
            {
                visit.SurgeryEncrypted = reader.GetStringValue("SURGERY");
            }
        }

        /// <summary>
        /// ICD-9 code and name are stored raw through the Encrypted properties. Icd9List is
        /// replaced even when the set is empty.
        /// </summary>
        private static void getVisitIcd9(SqlDataReader reader, PatientVisitToDocumentation visit)
        {
            var icd9List = new List<VisitIcd9Preview>();
            while (reader.Read())
            {
                var icd9 = new VisitIcd9Preview();
                icd9.CodeEncrypted = reader.GetStringValue("CODE");
                icd9.NameEncrypted = reader.GetStringValue("NAME");
                icd9List.Add(icd9);
            }
            visit.Icd9List = icd9List;
        }

        private static void getVisitIcd10(SqlDataReader reader, PatientVisitToDocumentation visit)
        {
            var icd10List = new List<VisitIcd10Preview>();
            while (reader.Read())
            {                
                var icd10 = new VisitIcd10Preview();                                
                icd10.CodeEncrypted = reader.GetStringValue("ICD10CODE");
                // IsCoexisting is computed from Code right after CodeEncrypted is assigned, so
                // that assignment must stay first. The three CoExistingIcd values come from
                // GetBaseVisitData, which runs earlier.
                icd10.IsCoexisting = icd10.Code == visit.CoExistingIcd1 || icd10.Code == visit.CoExistingIcd2 || icd10.Code == visit.CoExistingIcd3;
                icd10.FromDate = reader.GetNullableDateTimeValue("ICDDATE");
                icd10.IcdKindCode = reader.GetStringValue("ICD10KINDCODE");
                icd10.NameEncrypted = reader.GetStringValue("ICDNAME");
                icd10.ToDate = reader.GetNullableDateTimeValue("DATETO");
                icd10.Type = reader.GetStringValue("ICD10KINDNAME");
                icd10.VisitIcd10ID = reader.GetInt64WithDefaultValue("VISITICD10ID", -1);
                
                icd10List.Add(icd10);
            }
            visit.Icd10List = icd10List;
        }
        
        /// <summary>
        /// Deputed lab exams are kept only as decrypted names, one string per row.
        /// </summary>
        private static void getVisitDeputedLabExams(SqlDataReader reader, VisitExaminationPreview preview)
        {            
            preview.DeputedLabExams = new List<string>();
            while (reader.Read())
            {
                preview.DeputedLabExams.Add(ContextManager.DecryptString(reader.GetStringValue("NAME")));
            }
        }

        /// <summary>
        /// Deputed imaging exams are stored the same way, as one decrypted name per row.
        /// </summary>
        private static void getVisitDeputedImgExams(SqlDataReader reader, VisitExaminationPreview preview)
        {
            preview.DeputedImgExams = new List<string>();
            while (reader.Read())
            {
                preview.DeputedImgExams.Add(ContextManager.DecryptString(reader.GetStringValue("NAME")));
            }
        }

        /// <summary>
        /// Each accepted lab result gets a decrypted name and unit and the raw VALUE string. Its
        /// Norm comes from getNorm, called with NORMMIN and NORMMAX and with -1 as the fallback for
        /// either bound.
        /// </summary>
        private static void getVisitAcceptedLabExams(SqlDataReader reader, VisitExaminationPreview preview)
        {            
            
            preview.AcceptedLabExams = new List<VisitExaminationPreview.LabExamPreview>();
            while (reader.Read())
            {
                var exam = new VisitExaminationPreview.LabExamPreview();
                
                exam.Name = ContextManager.DecryptString(reader.GetStringValue("NAME"));
                exam.Norm = exam.getNorm(reader.GetDecimalWithDefaultValue("NORMMIN", -1), reader.GetDecimalWithDefaultValue("NORMMAX", -1));
                exam.Value = reader.GetStringValue("VALUE");
                exam.Unit = ContextManager.DecryptString(reader.GetStringValue("UNIT"));

                preview.AcceptedLabExams.Add(exam);
            }
        }

        /// <summary>
        /// Reads two result sets: first the accepted imaging exams, then the file names attached to
        /// them.
        /// </summary>
        private static void getVisitAcceptedImgExams(SqlDataReader reader, VisitExaminationPreview preview)
        {           
            preview.AcceptedImgExams = new List<VisitExaminationPreview.ImgExamPreview>();
            while (reader.Read())
            {
                var exam = new VisitExaminationPreview.ImgExamPreview();
                exam.Description = ContextManager.DecryptString(reader.GetStringValue("DESCRIPTION"));
                exam.Name = ContextManager.DecryptString(reader.GetStringValue("NAME"));
                exam.ExamDate = reader.GetNullableDateTimeValue("EXAMDATE");
                // FileNames starts empty so the second pass can append to it without a null check.
                exam.FileNames = new List<string>();
                exam.VisitImgExaminationID = reader.GetInt64WithDefaultValue("ID", -1);

                preview.AcceptedImgExams.Add(exam);
            }
            // The second set links files to exams by VISIMGID; rows with -1 or with no matching
            // exam are dropped. With exams 7 and 9, rows (7,a), (7,b), (12,c) give exam 7 files a
            // and b, exam 9 none, and c is discarded.
            reader.NextResult();
            while (reader.Read())
            {
                var vID = reader.GetInt32WithDefaultValue("VISIMGID", -1);
                if (vID != -1)
                {
                    // Searches the list linearly for each file row. If exam IDs repeat, only the
                    // first match receives the file.
                    var exam = preview.AcceptedImgExams.Where(v => v.VisitImgExaminationID == vID).FirstOrDefault();
                    if (exam != null)
                    {
                        exam.FileNames.Add(ContextManager.DecryptString(reader.GetStringValue("FILENAME")));
                    }
                }
            }
        }

        /// <summary>
        /// Reads the current row only, so the caller must call Read first. Patient name, surname
        /// and doctor name stay in their Encrypted properties. File ID, PESEL, cell name, the
        /// co-existing ICD-10 codes and the RES codes are decrypted here.
        /// </summary>
        private static void GetBaseVisitData(SqlDataReader reader, PatientVisitToDocumentation visit)
        {                    
            visit.PatientID = reader.GetInt32WithDefaultValue("PATIENTIDX", -1);            
            visit.PatientNameEncrypted = reader.GetStringValue("PATIENTNAME");
            visit.PatientSurnameEncrypted = reader.GetStringValue("PATIENTSURNAME");
            visit.StaffCellID = reader.GetInt64WithDefaultValue("STAFFCELLIDX", -1);
            visit.DoctorNameEncrypted = reader.GetStringValue("DOCTORNAME");
            visit.VisitDate = reader.GetDateTimeValueWithMIN("VISITDATE");
            visit.VisitType = reader.GetStringValue("VISITKINDNAME");
            visit.IsClosed = reader.GetBoolValue("ISCLOSED");
            visit.MainIcd10Setter = reader.GetStringValue("ICD10");
            visit.PatientFileID = ContextManager.DecryptString(reader.GetStringValue("PATIENTFILEID"));
            visit.PatientPesel = ContextManager.DecryptString(reader.GetStringValue("PATIENTPESEL"));
            visit.PatientBirthDate = reader.GetNullableDateTimeValue("PATIENTBIRTHDATE");
            visit.VisitEnd = reader.GetDateTimeValue("VISITEND");
            visit.CellName = ContextManager.DecryptString(reader.GetStringValue("CELLNAME"));

            // Each co-existing code is assigned only when its decrypted value is non-empty, so an
            // empty column leaves the property at its prior value. getVisitIcd10 later compares
            // every ICD-10 code against these three properties.
            var v = string.Empty;
            v = ContextManager.DecryptString(reader.GetStringValue("ICD10COEXISTING1"));
            if (!string.IsNullOrEmpty(v))
            {
                visit.CoExistingIcd1 = v;
            }
            v = ContextManager.DecryptString(reader.GetStringValue("ICD10COEXISTING2"));
            if (!string.IsNullOrEmpty(v))
            {
                visit.CoExistingIcd2 = v;
            }
            v = ContextManager.DecryptString(reader.GetStringValue("ICD10COEXISTING3"));
            if (!string.IsNullOrEmpty(v))
            {
                visit.CoExistingIcd3 = v;
            }            

            // The three RES columns are decrypted unconditionally, unlike the co-existing codes
            // above.
            visit.ResCode5 = ContextManager.DecryptString(reader.GetStringValue("RES5"));
            visit.ResCode7 = ContextManager.DecryptString(reader.GetStringValue("RES7"));
            visit.ResCode8 = ContextManager.DecryptString(reader.GetStringValue("RES8"));
        }
    }
}
