/*
 * Loads visit settlements and their confirmation results from SQL Server stored procedures,
 * turning readers that return several result sets into VisitSettlement and
 * NfzSettlementConfirmResult objects. InitializeVisit chooses between a fresh settlement built by
 * InitializeNewVisit and a stored one loaded by InitializeExistingVisit, and
 * InitializeExistingVisitSet loads a stored one by set id. Both stored paths share ReadSettlement,
 * which walks a fixed sequence of result sets and must advance the reader in exactly the order the
 * procedure emits them. GetVisitsDataBySetID reads many sets in one call and joins child rows to
 * their parents by set id, while GetVisitsConfirmMessage builds a tree of sets, visits and
 * positions with errors at each level. Most public methods log failures and return null, but
 * InitializeExistingVisit rethrows.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using NfzMessages.Contracts;
using NfzMessages.Commons;
using AlneLin.Data;
using System.Data;
using GabinetObjects;
using NfzMessages.Settlements;
using NfzMessages.Messages;
using GabinetObjects.Dictionaries;
using NfzMessages.Patients;
using NfzMessages.Interfaces;
using NfzMessages.Queues;

namespace NfzMessages
{
    /// <summary>
    /// The class has no fields and every method is static. It shares state only through static
    /// members of other types, such as NfzCorrectingFactor.ValueDict and CachedData._surveyResults.
    /// </summary>
    public class NfzVisitsDBReader
    {
        /// <summary>
        /// Builds one VisitSettlement from a reader positioned before a fixed chain of result sets,
        /// in this order: a header row, the main settlement row, ICD9 rows, survey rows, positions,
        /// staff, cells, patients, nine dictionary sets, the exam list and, when readHistoryNFZ is
        /// true, the history. Each NextResult call moves to the next set, so adding, removing or
        /// reordering a read here must match the stored procedure exactly. It returns null for an
        /// EMPTY header or for missing staff or patient, and it throws when the header has no row.
        /// </summary>
        private static VisitSettlement ReadSettlement(SqlDataReader reader, bool readHistoryNFZ)
        {
            // An empty first result set means the requested id matched nothing. The exception
            // reaches the callers, which log it.
            if (!reader.Read())
            {
                throw new InvalidOperationException("Niepoprawny identyfikator wizyty!!!");
            }
            // A header that carries a column named EMPTY makes the method return null before any
            // other result set is read. That null lets InitializeVisit fall back to
            // InitializeNewVisit through its null-coalescing call.
            if (reader.HasColumn("EMPTY"))
            {
                return null;
            }

            // LATEST_ORIGINAL_ID comes from the header row, which is why it is read before the
            // first NextResult.
            VisitSettlement visitSettlement =
                new VisitSettlement {
                    LatestOriginalId = reader.GetNullableInt32Value("LATEST_ORIGINAL_ID")
                };

            // This moves to the main settlement row. The result of Read is not checked, so the
            // getters below assume a row exists whenever the header had one.
            reader.NextResult();
            reader.Read();

            visitSettlement.VisitSettlementSetVersion = reader.GetInt32Value("VISITSETVERSION");
            visitSettlement.VisitSettlementsPositionsVersion = reader.GetInt32Value("VISITSETPOSITIONSVERSION");
            visitSettlement.Export = reader.GetBoolValue("SETEXPORT");
            visitSettlement.ContractId = reader.GetInt32Value("CONTRACTID");
            visitSettlement.StartDate = reader.GetDateTimeValue("NFZFROMDATE");
            // When NFZTODATE is NULL, EndDate keeps the value it already had on the new object
            // instead of being overwritten.
            visitSettlement.EndDate = reader.GetNullableDateTimeValue("NFZTODATE") ?? visitSettlement.EndDate;
            visitSettlement.PatientId = reader.GetInt32Value("PATIENTID");
            visitSettlement.SettlementId = reader.GetInt32Value("NFZVISITID");
            // The stored integer is cast straight to the enum. C# accepts numbers that have no
            // named member, so such a value passes through unchanged.
            visitSettlement.SettlementStatus = (VisitSettlement.SettlementStatusses)(reader.GetInt32Value("SETTLEMENTSTATUS"));
            visitSettlement.VisitSettlementSetId = reader.GetInt32Value("NFZVISITSETID");
            visitSettlement.CellId = reader.GetInt32Value("CELLID");
            visitSettlement.SaveLife = reader.GetBoolValue("SAVELIFE");
            visitSettlement.OriginalVisitSettlementId = reader.GetNullableInt32Value("NFZMESSAGEORIGINALIDX");
            visitSettlement.PreviousVisitSettlementId = reader.GetNullableInt32Value("NFZVISITSSETPREVIOUSIDX");
            visitSettlement.VisitId = reader.GetInt32Value("VISITID");
            // SettlementRegisterDate is taken from VISITDATE here, whereas GetVisitsDataBySetID
            // fills it from VISITSETDATE.
            visitSettlement.SettlementRegisterDate = reader.GetDateTimeValue("VISITDATE");
            visitSettlement.ForceUpdate = reader.GetBoolValue("FORCEUPDATE");
            visitSettlement.Removed = reader.GetBoolValue("REMOVED");
            // Casting the nullable int keeps a NULL as a null ContinuationCode, and a number
            // becomes the matching enum value.
            visitSettlement.ContinuationCode = (VisitSettlement.ContinuationCodes?)(reader.GetNullableInt32Value("CONTINUATION"));
            visitSettlement.IsPaperPrescription = reader.GetNullableBoolValue("ISPAPERPRESCRIPTION");
            visitSettlement.IsFirstVisit = reader.GetBoolValue("ISFIRST");
            // The four ICD10 columns are decrypted one by one. An entry is created only when the
            // decrypted text is neither null nor empty, so a missing diagnosis stays null rather
            // than becoming an object with a blank code.
            string icd = NfzContextManager.Decrypt(reader.GetStringValue("MAINICD10"));
            if (!string.IsNullOrEmpty(icd))
            {
                visitSettlement.Icd10Main = new NfzIcd10 { Code = icd };
            }
            icd = NfzContextManager.Decrypt(reader.GetStringValue("ICD101"));
            if (!string.IsNullOrEmpty(icd))
            {
                visitSettlement.Icd10Coexisting1 = new NfzIcd10 { Code = icd };
            }
            icd = NfzContextManager.Decrypt(reader.GetStringValue("ICD102"));
            if (!string.IsNullOrEmpty(icd))
            {
                visitSettlement.Icd10Coexisting2 = new NfzIcd10 { Code = icd };
            }
            icd = NfzContextManager.Decrypt(reader.GetStringValue("ICD103"));
            if (!string.IsNullOrEmpty(icd))
            {
                visitSettlement.Icd10Coexisting3 = new NfzIcd10 { Code = icd };
            }
            // Each joined dictionary entry is built only when its id column is not NULL, and the
            // rest of its columns are read only in that case. The same pattern repeats below for
            // the exam code, statistical code, admission mode and referral.
            if (reader.GetNullableInt32Value("VCID") != null)
            {
                visitSettlement.VisitCode = new NfzVisitCode();
                visitSettlement.VisitCode.ID = reader.GetInt32Value("VCID");
                visitSettlement.VisitCode.Name = reader.GetStringValue("VCNAME");
                visitSettlement.VisitCode.Code = reader.GetStringValue("VCCODE");
                visitSettlement.VisitCode.FromDate = reader.GetNullableDateTimeValue("VCFROMDATE");
                visitSettlement.VisitCode.ToDate = reader.GetNullableDateTimeValue("VCTODATE");
                visitSettlement.VisitCode.DictFromDate = reader.GetNullableDateTimeValue("VCDICTFROMDATE");
                visitSettlement.VisitCode.DictToDate = reader.GetNullableDateTimeValue("VCTODATE");
            }
            if (reader.GetNullableInt32Value("VCEID") != null)
            {
                visitSettlement.VisitCodeExam = new NfzVisitCodeExam();
                visitSettlement.VisitCodeExam.ID = reader.GetInt32Value("VCEID");
                visitSettlement.VisitCodeExam.Name = reader.GetStringValue("VCENAME");
                visitSettlement.VisitCodeExam.Code = reader.GetStringValue("VCECODE");
                visitSettlement.VisitCodeExam.FromDate = reader.GetNullableDateTimeValue("VCEFROMDATE");
                visitSettlement.VisitCodeExam.ToDate = reader.GetNullableDateTimeValue("VCETODATE");
                visitSettlement.VisitCodeExam.DictFromDate = reader.GetNullableDateTimeValue("VCEDICTFROMDATE");
                visitSettlement.VisitCodeExam.DictToDate = reader.GetNullableDateTimeValue("VCETODATE");
                visitSettlement.VisitCodeExam.ExamType = NfzVisitCodeExam.GetExamType(reader.GetStringValue("VCECODETYPE"));
                visitSettlement.VisitCodeExam.ParentId = reader.GetNullableInt32Value("VCEPARENTIDX");
                // Any positive VCESELECTABLE counts as selectable; zero or a negative number gives
                // false.
                visitSettlement.VisitCodeExam.Selectable = reader.GetInt32Value("VCESELECTABLE") > 0;
                visitSettlement.VisitCodeExam.VisitCodeIdx = reader.GetNullableInt32Value("VCEVISITCODEIDX");
            }
            if (reader.GetNullableInt32Value("VCSID") != null)
            {
                // The statistical code type is converted to its enum by NfzVisitCodeStat.GetType,
                // a static method of that class that takes the stored string, not object.GetType.
                visitSettlement.VisitCodeStat = new NfzVisitCodeStat {
                    ID = reader.GetInt32Value("VCSID"),
                    Code = reader.GetStringValue("VCSCODE"),
                    Name = reader.GetStringValue("VCSNAME"),
                    Type = NfzVisitCodeStat.GetType(reader.GetStringValue("VCSTYPE"))
                };
            }
            if (reader.GetNullableInt32Value("AMID") != null)
            {
                // The admission mode is copied in full here, including its validity dates and the
                // referral requirement, unlike the shorter copy made in GetVisitsDataBySetID.
                visitSettlement.AdmissionMode = new AdmissionMode {
                    ID = reader.GetInt32Value("AMID"),
                    Name = reader.GetStringValue("AMNAME"),
                    Code = reader.GetStringValue("AMCODE"),
                    Type = reader.GetStringValue("AMTYPE"),
                    FromDate = reader.GetNullableDateTimeValue("AMFROMDATE"),
                    ToDate = reader.GetNullableDateTimeValue("AMTODATE"),
                    DictFromDate = reader.GetNullableDateTimeValue("AMDICTFROMDATE"),
                    DictToDate = reader.GetNullableDateTimeValue("AMTODATE"),
                    ReplacedByIDX = reader.GetNullableInt32Value("AMREPLACEDBY"),
                    RequiresReferral = reader.GetBoolValue("AMREFERRALREQUIRED")
                };
            }
            if (reader.GetNullableInt32Value("REFID") != null)
            {
                visitSettlement.Referral = new NfzReferral();
                visitSettlement.Referral.ReferralId = reader.GetInt32Value("REFID");
                visitSettlement.Referral.Type = NfzContextManager.Decrypt(reader.GetStringValue("REFTYPE"));
                visitSettlement.Referral.ID = NfzContextManager.Decrypt(reader.GetStringValue("REFNUMBER"));
                visitSettlement.Referral.Date = reader.GetDateTimeValue("REFDATE");
                visitSettlement.Referral.Type = reader.GetInt32Value("REFINSTYPE") == 1 ? "S" : "I";
                visitSettlement.Referral.InstituteIsMed = reader.GetInt32Value("REFINSTYPE") == 1;
                // Most referral text fields pass through Decrypt, but ResCode8 and
                // StaffWorkGroupCode are read as stored.
                visitSettlement.Referral.InstituteRegon = NfzContextManager.Decrypt(reader.GetStringValue("REFINSREGON"));
                visitSettlement.Referral.InstituteResCode1 = NfzContextManager.Decrypt(reader.GetStringValue("REFINSRES1"));
                visitSettlement.Referral.OtherInstituteName = NfzContextManager.Decrypt(reader.GetStringValue("REFINSNAME"));
                visitSettlement.Referral.ResCode7 = NfzContextManager.Decrypt(reader.GetStringValue("REFCELLRES7"));
                visitSettlement.Referral.ResCode8 = reader.GetStringValue("REFCELLRESCODE8");
                visitSettlement.Referral.StaffWorkGroupCode = reader.GetStringValue("REFSTAFFPROFFGROUP");
                visitSettlement.Referral.StaffWorkNumber = NfzContextManager.Decrypt(reader.GetStringValue("REFSTAFFWORKNUMBER"));
                visitSettlement.Referral.StaffPesel = NfzContextManager.Decrypt(reader.GetStringValue("REFSTAFFPESEL"));
                visitSettlement.Referral.InstId = reader.GetInt32Value("REFINSTID");
                visitSettlement.Referral.OtherInstituteMedType = NfzContextManager.Decrypt(reader.GetStringValue("RMEDTYPE"));
            }

            // The third result set holds the ICD9 procedures, one row each, with code and name
            // passed through Decrypt. An empty set yields an empty list, never null.
            reader.NextResult();
            var icdList = new List<NfzIcd9>();
            while (reader.Read())
            {
                // VisitIcd9Id is read with GetInt64Value, so that property and its column must
                // stay 64-bit while ID stays 32-bit.
                var icd9 = new NfzIcd9 {
                    ID = reader.GetInt32Value("ID"),
                    Code = NfzContextManager.Decrypt(reader.GetStringValue("CODE")),
                    Name = NfzContextManager.Decrypt(reader.GetStringValue("NAME")),
                    Quantity = reader.GetInt32Value("QUANTITY"),
                    Date = reader.GetNullableDateTimeValue("DATE"),
                    Export = reader.GetBoolValue("EXPORT"),
                    VisitIcd9Id = reader.GetInt64Value("VISITICD9ID")
                };
                icdList.Add(icd9);
            }
            visitSettlement.Icd9List = new AddRemoveList<NfzIcd9>(icdList);

            reader.NextResult();
            // Survey results are grouped by the position id they belong to, so the position loop
            // below can attach them. Each group holds only rows whose RESULTID exists in the
            // cached survey dictionary.
            var surveys = new Dictionary<int, List<SurveyResult>>();
            while (reader.Read())
            {
                int posId = reader.GetInt32Value("POSITIONID");
                // The key is added before the cache lookup. As a result, a position whose every
                // RESULTID is missing from the cache still gets an empty group and, later, a Poz
                // with an empty SurveyResults list.
                if (!surveys.ContainsKey(posId))
                {
                    surveys.Add(posId, new List<SurveyResult>());
                }

                int rID = reader.GetInt32Value("RESULTID");
                // The cached dictionary is searched linearly for each row, and rows with an
                // unknown RESULTID are skipped. For example, rows (position 7, result 3) and
                // (position 7, result 99) with only result 3 cached leave surveys[7] holding one
                // result.
                var readResult = CachedData._surveyResults.FirstOrDefault(r => r.ID == rID);
                if (readResult != null)
                {
                    // DbID and DBid both receive SURVEYID. The descriptive fields come from the
                    // cached entry rather than from the row.
                    var result = new SurveyResult {
                        DbID = reader.GetInt32Value("SURVEYID"),
                        DBid = reader.GetInt32Value("SURVEYID"),
                        ID = rID,
                        TypeCode = readResult.TypeCode,
                        Name = readResult.Name,
                        Code = readResult.Code,
                        DictFromDate = readResult.DictFromDate,
                        DictToDate = readResult.DictToDate,
                        ReplacedByIDX = readResult.ReplacedByIDX,
                        ToDate = readResult.ToDate,
                        FromDate = readResult.FromDate
                    };
                    surveys[posId].Add(result);
                }
            }

            // The fifth result set holds every settlement position, including several rows that
            // may share an OriginalId. Those rows are reduced to one after the loop.
            reader.NextResult();
            var positionsList = new List<NfzSettlementPosition>();
            while (reader.Read())
            {
                // Each row becomes a fully filled position before it is added to positionsList.
                // Filtering by OriginalId happens only once all rows are read.
                var position = new NfzSettlementPosition();
                position.Id = reader.GetInt32Value("ID");
                position.Export = reader.GetBoolValue("EXPORT");
                position.Price = reader.GetDecimalValue("PRODUCTUNITPRICE");
                position.Version = reader.GetInt32Value("VERSION");
                // Only the product unit code is known at this point. At the end of the method the
                // unit is replaced by the full dictionary entry with the same code, when one
                // exists.
                position.NfzProductUnit = new NfzProductUnit { Code = NfzContextManager.Decrypt(reader.GetStringValue("PRODUCTUNITCODE")) };
                position.SettlementsSet = new NfzSettlementsSet { Code = NfzContextManager.Decrypt(reader.GetStringValue("SETCODE")) };
                position.Discriminant = reader.GetInt32Value("DISCRIMINANT");
                // Only the entitlement id is read; the rest of NfzPatientEntitlement keeps its
                // defaults.
                position.PatientEntitlement = new NfzPatientEntitlement {
                    ID = reader.GetInt32Value("PATIENTENTITLEMENTIDX")
                };
                position.Month = reader.GetInt32Value("MONTH");
                position.Year = reader.GetInt32Value("YEAR");
                position.DateFrom = reader.GetDateTimeValue("DATEFROM");
                position.DateTo = reader.GetDateTimeValue("DATETO");
                position.Weight = reader.GetDecimalValue("WEIGHT");
                position.Value = reader.GetDecimalValue("POINTSSUM");
                position.Quantity = reader.GetDecimalValue("QUANTITY");
                position.QuantityReal = reader.GetDecimalValue("QUANTITYREAL");
                // OriginalId drives the collapsing step after the loop. Rows that share an
                // OriginalId are reduced to one, and a row with NULL is kept unconditionally.
                position.OriginalId = reader.GetNullableInt32Value("ORIGINALID");
                position.PreviousID = reader.GetNullableInt32Value("PREVIOUSID");
                position.ForceUpdate = reader.GetBoolValue("FORCEUPDATE");
                position.Tariff = reader.GetNullableDecimalValue("JGPWEIGHT");
                position.Removed = reader.GetBoolValue("REMOVED");
                position.SendToNFZ = reader.GetBoolValue("SENDTONFZ");
                position.ValidateStatus = reader.GetNullableInt32Value("VALIDATESTATUS");
                position.PreviousRemoved = reader.GetNullableBoolValue("PREVREMOVED");
                position.PreviousVersion = reader.GetNullableInt32Value("PREVVERSION");
                position.MinImportStatus = reader.GetNullableInt32Value("IMPORTSTATUS");
                position.Punctuality = reader.GetNullableBoolValue("PUNCTUALITY");
                position.DiloNumber = NfzContextManager.Decrypt(reader.GetStringValue("DILO"));
                var correctingFactorId = reader.GetNullableInt32Value("PAYMENTFACTORID");
                // The settlement date is handed to NfzCorrectingFactor before ValueDict is
                // searched, and this happens on every row even without a factor id. First throws
                // InvalidOperationException when no entry has the stored id, which ends the whole
                // read in the caller's catch.
                NfzMessages.Settlements.NfzCorrectingFactor.SetSettlementDateInValueDict(position.DateFrom);
                if (correctingFactorId != null)
                {
                    position.CorrectingPaymentFactor = NfzMessages.Settlements.NfzCorrectingFactor.ValueDict.First(f => f.ID == correctingFactorId.Value);
                }

                position.GrouperVersion = NfzContextManager.Decrypt(reader.GetStringValue("JGPVERSION"));
                position.SettlementType =
                    new NfzSettlementType {
                        Code = reader.GetStringValue("STCODE"),
                        Name = reader.GetStringValue("STNAME"),
                        Value = reader.GetInt32Value("STVALUE"),
                        ID = reader.GetInt32Value("STID")
                    };
                // The double check treats a null, empty or whitespace-only grouper version the
                // same way. A missing tariff is derived only when a real version is present.
                if (!string.IsNullOrEmpty(position.GrouperVersion) && !string.IsNullOrEmpty(position.GrouperVersion.Trim()))
                {
                    if (position.Tariff == null)
                    {
                        // When JGPWEIGHT is NULL, the tariff is the points sum per real unit; for
                        // example, POINTSSUM 120 and QUANTITYREAL 4 give 30. A zero QuantityReal
                        // skips the division, which would throw for decimal, and leaves Tariff
                        // null.
                        if (position.QuantityReal != 0)
                        {
                            position.Tariff = position.Value / position.QuantityReal;
                        }
                        else
                        {
                            position.Tariff = position.Tariff;
                        }
                    }
                }

                // Environmental care data is read only when ENVCARE is true. The Barthel survey
                // object is created only for non-empty decrypted text.
                if (reader.GetBoolValue("ENVCARE"))
                {
                    position.Poz = new NfzPOZ();
                    position.Poz.EnvCare = true;
                    position.Poz.BarthelValue = reader.GetInt32Value("BARTHEL");
                    string barthelSurvey = NfzContextManager.Decrypt(reader.GetStringValue("BARTHELSURVEY"));
                    if (!string.IsNullOrEmpty(barthelSurvey))
                    {
                        position.Poz.BarthelSurvey = new NfzBarthelResult { StringData = barthelSurvey };
                    }

                    position.Poz.Classified = reader.GetBoolValue("CLENVCARE");
                    position.Poz.ClassifiedTo = reader.GetNullableDateTimeValue("CLENVCARETO");
                }

                // Survey results can create Poz on their own, so a position that has surveys but
                // ENVCARE false gets a Poz whose EnvCare is never set here.
                if (surveys.ContainsKey(position.Id))
                {
                    if (position.Poz == null)
                    {
                        position.Poz = new NfzPOZ() ;
                    }
                    position.Poz.SurveyResults = new AddRemoveList<SurveyResult>(surveys[position.Id]);
                }

                positionsList.Add(position);
            }


            // Positions that share an OriginalId are collapsed to the one with the highest Id, and
            // all positions without an OriginalId are kept after them. For example, Id 10 and Id
            // 14 both with OriginalId 5, plus Id 12 with none, give the list 14, 12.
            List<NfzSettlementPosition> positions = new List<NfzSettlementPosition>();
            foreach (int orgId in positionsList.Where(p => p.OriginalId != null).Select(p => p.OriginalId).Distinct())
            {
                // Ordering by Id and taking Last picks the highest Id of the group. Distinct makes
                // each OriginalId produce exactly one entry.
                positions.Add(positionsList.Where(p => p.OriginalId == orgId).OrderBy(p => p.Id).Last());
            }

            positions.AddRange(positionsList.Where(p => p.OriginalId == null).ToList());

            // Rows superseded by a higher Id with the same OriginalId are no longer reachable from
            // the settlement.
            visitSettlement.Positions = new AddRemoveList<NfzSettlementPosition>(positions);

            reader.NextResult();
            // Staff is the sixth result set. A null staff makes the whole settlement null and
            // discards everything read so far; the remaining result sets go unread and close with
            // the reader in the caller's using block.
            visitSettlement.Staff = DataReaders.ReadNfzGetNfzStaff(reader);
            if (visitSettlement.Staff == null)
            {
                return null;
            }

            reader.NextResult();
            visitSettlement.Cells = DataReaders.ReadNfzCell(reader);
            // Cell is the first cell read, or null when the cell result set is empty.
            visitSettlement.Cell = visitSettlement.Cells.FirstOrDefault();
            reader.NextResult();
            // The patient collection is indexed by the PatientId from the main row, so that row
            // must be read before this lookup. A null entry makes the method return null, just as
            // missing staff does.
            visitSettlement.Patient = DataReaders.ReadNfzGetNfzPatient(reader)[visitSettlement.PatientId];
            if (visitSettlement.Patient == null)
            {
                return null;
            }

            reader.NextResult();

            // The NFzVisitCodes object created here receives AllVisitCodesInDB now and
            // LastVisitCodes further down. It must therefore be created ahead of that later read.
            visitSettlement.VisitCodes = new NFzVisitCodes();
            visitSettlement.VisitCodes.AllVisitCodesInDB = DataReaders.GetVisitCodes(reader);

            reader.NextResult();
            visitSettlement.AdmissionModes = new NfzAdmissionModes();
            visitSettlement.AdmissionModes.NfzAdmissionModesInDb = DataReaders.GetAdmissionModes(reader);

            reader.NextResult();
            // Settlement types, product units, the JGP ICD9 and ICD10 lists, and the exam and
            // statistical codes each occupy one result set, in this fixed order.
            visitSettlement.SettlementTypes = DataReaders.GetSettlementTypes(reader);

            reader.NextResult();
            visitSettlement.ProductUnitsDict = DataReaders.GetProductUnitsDict(reader);

            reader.NextResult();
            visitSettlement.JgpIcd9 = DataReaders.GetIcd9ForJgp(reader);

            reader.NextResult();
            visitSettlement.JgpIcd10 = DataReaders.GetIcd10ForJgp(reader);

            reader.NextResult();
            visitSettlement.VisitCodeExams = DataReaders.GetVisitCodeExams(reader);

            reader.NextResult();
            visitSettlement.VisitCodeStats = DataReaders.ReadNfzVisitCodeStats(reader);

            reader.NextResult();
            // LastVisitCodes goes into the same NFzVisitCodes object created above, next to
            // AllVisitCodesInDB.
            visitSettlement.VisitCodes.LastVisitCodes = DataReaders.GetLastVisitCodes(reader);

            reader.NextResult();
            // Exam rows are resolved against VisitCodeExams, which is why that dictionary must be
            // read first.
            visitSettlement.NfzVisitExamList = GetExamsList(reader, visitSettlement.VisitCodeExams);
            
            // The history result set is read only when it is requested. InitializeExistingVisitSet
            // passes the same flag to its procedure as getHistory, while InitializeExistingVisit
            // always requests history.
            if (readHistoryNFZ)
            {
                reader.NextResult();
                visitSettlement.History = DataReaders.GetSettlementHistory(reader);
            }

            // Podmieniam ProductUnitsDict - tam jest unit bez ceny. Petla dlatego, ze productunit jest na settlementset jest dereferencja
            foreach (var position in visitSettlement.Positions.CurrentList)
            {
                // The match against the dictionary is an exact, case-sensitive comparison of
                // codes. A position whose code has no entry keeps the code-only unit built in the
                // position loop.
                var checkFromDict = visitSettlement.ProductUnitsDict.FirstOrDefault(p => p.Code.Equals(position.NfzProductUnit.Code));
                if (checkFromDict != null)
                {
                    position.NfzProductUnit = checkFromDict;
                }
            }

            return visitSettlement;
        }

        /// <summary>
        /// Reads the remaining exam rows into NfzVisitExamData objects and links each one to the
        /// exam code in list whose ID equals VISITCODEEXAMID. First throws
        /// InvalidOperationException when no code matches, and an empty result set gives an empty
        /// list.
        /// </summary>
        private static List<NfzVisitExamData> GetExamsList(SqlDataReader reader, List<NfzVisitCodeExam> list)
        {
            List<NfzVisitExamData> result = new List<NfzVisitExamData>();

            while (reader.Read())
            {
                var exam = new NfzVisitExamData();
                exam.ID = reader.GetInt32Value("ID");
                var codeId = reader.GetInt32Value("VISITCODEEXAMID");
                exam.VisitCode = list.First(l => l.ID == codeId);
                exam.Quantity = reader.GetInt32Value("QUANTITY");
                result.Add(exam);
            }

            return result;
        }

        /// <summary>
        /// Returns a settlement ready for editing. It is a fresh one when visitId is zero or
        /// negative; otherwise it is the stored one, replaced by a fresh one when the stored one is
        /// missing or marked Removed. Any exception is logged and turns into null.
        /// </summary>
        public static VisitSettlement InitializeVisit(int patientID, DateTime visitDate, int schemaId, int staffId, int cellId, int visitId, long termId)
        {
            try
            {
                if (visitId <= 0)
                {
                    return InitializeNewVisit(patientID, visitDate, schemaId, staffId, cellId, termId);
                }

                // InitializeExistingVisit returns null for an EMPTY header or for missing staff or
                // patient, and in that case a new settlement is built instead. If that result is
                // null too, reading Removed throws and the catch returns null.
                var visit = InitializeExistingVisit(visitId) ?? InitializeNewVisit(patientID, visitDate, schemaId, staffId, cellId, termId);
                // A removed settlement is not edited. A new one is chained to it through
                // PreviousVisitSettlementId and PreviousSettlement and starts again at version 1.
                if (visit.Removed)
                {
                    // The replacement is built from the caller's arguments, not from the removed
                    // settlement, so only the link fields tie the two together.
                    var newEmptyVisit = InitializeNewVisit(patientID, visitDate, schemaId, staffId, cellId, termId);
                    newEmptyVisit.PreviousVisitSettlementId = visit.VisitSettlementSetId;
                    newEmptyVisit.PreviousSettlement = visit;
                    newEmptyVisit.VisitSettlementSetVersion = 1;
                    visit = newEmptyVisit;
                }
                // On this path VisitId is forced to the requested id, including for a replacement.
                // The visitId <= 0 branch above returns without setting it.
                visit.VisitId = visitId;
                return visit;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Loads the stored settlement for a visit id, together with its history. Unlike the other
        /// readers it rethrows after logging, so an unknown id, which makes ReadSettlement throw,
        /// reaches the catch in InitializeVisit.
        /// </summary>
        public static VisitSettlement InitializeExistingVisit(int visitID)
        {
            try
            {
                // The connection, command and reader are disposed by their using blocks before any
                // exception reaches the catch below.
                using (var conn = NfzContextManager.GetConnection())
                {
                    using (var cmd = new SqlCommand("usp_getExistingNfzVisitToEdit", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("visitID", visitID);
                        cmd.Parameters.AddWithValue("cryptKey", NfzContextManager.CryptKey);
                        using (var reader = cmd.ExecuteReader())
                        {
                            return ReadSettlement(reader, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                throw;
            }
        }

        /// <summary>
        /// Builds an unsaved settlement for a patient, date, staff member, cell, schema and term.
        /// It starts with status Created, Export set to true, start and end both on visitDate, and
        /// dictionaries read from the procedure's result sets. It returns null when staff or
        /// patient is missing, and it logs and returns null on any exception.
        /// </summary>
        public static VisitSettlement InitializeNewVisit(int patientID, DateTime visitDate, int schemaId, int staffId, int cellId, long termId)
        {
            try
            {
                using (var conn = NfzContextManager.GetConnection())
                {
                    using (var cmd = new SqlCommand("usp_getNewSettlementToNfz", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("patientID", patientID);
                        cmd.Parameters.AddWithValue("startDate", visitDate);
                        cmd.Parameters.AddWithValue("staffID", staffId);
                        // The institute comes from NfzContextManager, not from the caller.
                        cmd.Parameters.AddWithValue("instituteID", NfzContextManager.CurrentInstituteId);
                        cmd.Parameters.AddWithValue("cellID", cellId);
                        cmd.Parameters.AddWithValue("schemaID", schemaId);
                        cmd.Parameters.AddWithValue("termID", termId);

                        using (var reader = cmd.ExecuteReader())
                        {
                            // Staff is read from the first result set inside the initializer, so
                            // it must stay the first read on this reader.
                            VisitSettlement emptyVisitSettlement = new VisitSettlement {
                                SettlementStatus = VisitSettlement.SettlementStatusses.Created,
                                Export = true,
                                StartDate = visitDate,
                                CellId = cellId,
                                EndDate = visitDate,
                                Staff = DataReaders.ReadNfzGetNfzStaff(reader)
                            };

                            // Missing staff stops the build before cells and patients are read,
                            // and the caller gets null.
                            if (emptyVisitSettlement.Staff == null)
                            {
                                return null;
                            }

                            reader.NextResult();
                            emptyVisitSettlement.Cells = DataReaders.ReadNfzCell(reader);
                            // Each cell read gets the requested cellId written into CellId,
                            // whatever id its row carried.
                            emptyVisitSettlement.Cells.ForEach(c => c.CellId = cellId);
                            reader.NextResult();
                            // The patient is looked up by the requested patientID rather than by
                            // an id read from the rows.
                            var patients = DataReaders.ReadNfzGetNfzPatient(reader);
                            emptyVisitSettlement.Patient = patients[patientID];
                            emptyVisitSettlement.Patient.Id = patientID;
                            if (emptyVisitSettlement.Patient == null)
                            {
                                return null;
                            }

                            reader.NextResult();
                            // A single helper call returns the visit code, admission mode,
                            // settlement type, product unit, and JGP ICD9 and ICD10 dictionaries.
                            // ReadSettlement reads the same dictionaries one result set at a time.
                            var dictionaries = DataReaders.GetSettlementDictionaries(reader);
                            emptyVisitSettlement.VisitCodes = new NFzVisitCodes { AllVisitCodesInDB = dictionaries.VisitCodes };
                            emptyVisitSettlement.AdmissionModes = new NfzAdmissionModes { NfzAdmissionModesInDb = dictionaries.AdmissionModes };
                            emptyVisitSettlement.SettlementTypes = dictionaries.SettlementTypes;
                            emptyVisitSettlement.ProductUnitsDict = dictionaries.ProductUnits;
                            emptyVisitSettlement.JgpIcd9 = dictionaries.Icd9ForJgp;
                            emptyVisitSettlement.JgpIcd10 = dictionaries.Icd10ForJgp;

                            reader.NextResult();
                            // Exam codes, statistical codes and last visit codes follow the
                            // dictionaries in this order, and each NextResult must stay paired
                            // with its read.
                            emptyVisitSettlement.VisitCodeExams = DataReaders.GetVisitCodeExams(reader);

                            reader.NextResult();
                            emptyVisitSettlement.VisitCodeStats = DataReaders.ReadNfzVisitCodeStats(reader);

                            reader.NextResult();
                            emptyVisitSettlement.VisitCodes.LastVisitCodes = DataReaders.GetLastVisitCodes(reader);
                            // A new settlement has no ICD9 procedures, exams or positions yet. The
                            // collections are still created empty, so code that adds to them finds
                            // them non-null.
                            emptyVisitSettlement.Icd9List = new AddRemoveList<NfzIcd9>(new List<NfzIcd9>());
                            emptyVisitSettlement.NfzVisitExamList = new List<NfzVisitExamData>();
                            emptyVisitSettlement.Positions = new AddRemoveList<NfzSettlementPosition>(new List<NfzSettlementPosition>());

                            // The next two result sets each supply one value: the first-visit flag
                            // and then the schema XML. Read is checked for each, so an empty set
                            // leaves the default.
                            reader.NextResult();

                            if (reader.Read())
                            {
                                // ISFIRST is read with false as the given default, and only when
                                // the result set has a row.
                                emptyVisitSettlement.IsFirstVisit = reader.GetBoolWithDefaultValue("ISFIRST", false);
                            }

                            reader.NextResult();

                            if (reader.Read())
                            {
                                // The schema XML is attached only when a schema row exists;
                                // otherwise Schema stays as constructed.
                                emptyVisitSettlement.Schema = new NfzVisitSchema() { XmlData = reader.GetStringValue("SCHEMAXML") };
                            }

                            return emptyVisitSettlement;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Reads many settlements in one round trip for the ids in setsID and attaches the given
        /// ISwiadManager handle to each. Parent rows come first and are stored per
        /// VisitSettlementSetId. Later result sets add ICD9 procedures, survey results, positions
        /// and inactive positions to their set, and then patients, cells and the latest original
        /// ids are joined in. Any exception is logged and turns into null rather than a partial
        /// list.
        /// </summary>
        public static List<VisitSettlement> GetVisitsDataBySetID(List<int> setsID, ISwiadManager iswiadHandle)
        {
            try
            {
                // The dictionary is keyed by VisitSettlementSetId, and the child result sets look
                // up their parent here by VISITSETID.
                Dictionary<int, VisitSettlement> sets = new Dictionary<int, VisitSettlement>();
                using (SqlConnection conn = NfzContextManager.GetConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("usp_getVisitsDataToSettlement", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;

                        // The whole id list is sent as a single parameter named ids, built by
                        // GetIdListParameter, so one call covers all the sets.
                        cmd.Parameters.Add(setsID.GetIdListParameter("ids"));
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // Odczytujemy dane rozliczeń
                            while (reader.Read())
                            {
                                // Positions and Icd9List are created empty up front because the
                                // later result sets append to them with AddObject.
                                VisitSettlement visit = new VisitSettlement();
                                visit.ISwiadManagerHandle = iswiadHandle;
                                visit.Positions = new AddRemoveList<NfzSettlementPosition>(new List<NfzSettlementPosition>());
                                visit.Icd9List = new AddRemoveList<NfzIcd9>(new List<NfzIcd9>());
                                visit.VisitId = reader.GetInt32Value("VISITID");
                                visit.VisitSettlementSetVersion = reader.GetInt32Value("VERSION");
                                visit.VisitSettlementsPositionsVersion = reader.GetInt32Value("POSITIONSVERSION");
                                visit.SettlementRegisterDate = reader.GetDateTimeValue("VISITSETDATE");
                                visit.SettlementLastModifyDate = reader.GetDateTimeValue("VISITSETMODIFYDATE");
                                visit.PatientId = reader.GetInt32Value("PATIENTID");
                                visit.SettlementId = reader.GetInt32Value("NFZVISITID");
                                visit.NfzVisitOriginalId = reader.GetInt32Value("NFZVISITORIGINALID");
                                visit.ContractId = reader.GetNullableInt32Value("CONTRACTID");
                                visit.InstituteId = NfzContextManager.Decrypt(reader.GetStringValue("INSTITUTEID"));
                                visit.VisitSettlementSetId = reader.GetInt32Value("NFZVISITSETID");
                                visit.StartDate = reader.GetDateTimeValue("NFZFROMDATE");
                                // EndDate is taken as read, so a NULL NFZTODATE leaves EndDate
                                // null here. ReadSettlement instead keeps the previous value.
                                visit.EndDate = reader.GetNullableDateTimeValue("NFZTODATE");
                                visit.CellId = reader.GetInt32Value("CELLID");
                                visit.NfzCellId = reader.GetInt32Value("NFZCELLID");
                                visit.OriginalVisitSettlementId = reader.GetNullableInt32Value("ORIGINALSETID");
                                visit.OriginalVisitSettlementDate = reader.GetNullableDateTimeValue("ORIGINALVISITSETDATE");
                                visit.PreviousVisitSettlementId = reader.GetNullableInt32Value("PREVIOUSID");
                                visit.PreviousVisitSettlementVersion = reader.GetNullableInt32Value("PREVIOUSVERSION");
                                visit.PreviousVisitSettlementPositionsVersion = reader.GetNullableInt32Value("PREVIOUSPOSITIONSVERSION");
                                visit.Removed = reader.GetBoolValue("REMOVED");
                                // ContinuationCode is assigned only for a non-NULL value, so a
                                // NULL leaves whatever the new object holds.
                                var contCode = reader.GetNullableInt32Value("CONTINUATIONCODE");
                                if (contCode != null)
                                {
                                    visit.ContinuationCode = (VisitSettlement.ContinuationCodes?)contCode.Value;
                                }
                                visit.IsPaperPrescription = reader.GetNullableBoolValue("ISPAPERPRESCRIPTION");
                                // A queue entry is built only when ADDITIONDATE is not NULL.
                                // QUEUESTABLE true maps to Stable and false maps to NotStable.
                                if (reader.GetNullableDateTimeValue("ADDITIONDATE") != null)
                                {
                                    visit.NfzPatientQueue = new NfzPatientQueue();
                                    visit.NfzPatientQueue.ProcedureCode = reader.GetStringValue("PROCEDURECODE");
                                    visit.NfzPatientQueue.AddDate = reader.GetDateTimeValue("ADDITIONDATE");
                                    visit.NfzPatientQueue.QueueKind = reader.GetBoolValue("QUEUESTABLE") ? NfzQueueKind.Stable : NfzQueueKind.NotStable;
                                    visit.NfzPatientQueue.CellCode = NfzContextManager.Decrypt(reader.GetStringValue("QCELLRESCODE7"));
                                }
                                // QUEUEACTIVE is read with false as the given default.
                                visit.CellHasQueue = reader.GetBoolWithDefaultValue("QUEUEACTIVE", false);
                                if (reader.GetNullableInt32Value("VCEID") != null)
                                {
                                    visit.VisitCodeExam = new NfzVisitCodeExam();
                                    visit.VisitCodeExam.ID = reader.GetInt32Value("VCEID");
                                    visit.VisitCodeExam.Name = reader.GetStringValue("VCENAME");
                                    visit.VisitCodeExam.Code = reader.GetStringValue("VCECODE");
                                    visit.VisitCodeExam.FromDate = reader.GetNullableDateTimeValue("VCEFROMDATE");
                                    visit.VisitCodeExam.ToDate = reader.GetNullableDateTimeValue("VCETODATE");
                                    visit.VisitCodeExam.DictFromDate = reader.GetNullableDateTimeValue("VCEDICTFROMDATE");
                                    visit.VisitCodeExam.DictToDate = reader.GetNullableDateTimeValue("VCETODATE");
                                    visit.VisitCodeExam.ExamType = NfzVisitCodeExam.GetExamType(reader.GetStringValue("VCECODETYPE"));
                                    visit.VisitCodeExam.ParentId = reader.GetNullableInt32Value("VCEPARENTIDX");
                                    visit.VisitCodeExam.Selectable = reader.GetInt32Value("VCESELECTABLE") > 0;
                                    visit.VisitCodeExam.VisitCodeIdx = reader.GetNullableInt32Value("VCEVISITCODEIDX");
                                }
                                if (reader.GetNullableInt32Value("VCSID") != null)
                                {
                                    visit.VisitCodeStat = new NfzVisitCodeStat {
                                        ID = reader.GetInt32Value("VCSID"),
                                        Code = reader.GetStringValue("VCSCODE"),
                                        Name = reader.GetStringValue("VCSNAME"),
                                        Type = NfzVisitCodeStat.GetType(reader.GetStringValue("VCSTYPE"))
                                    };
                                }
                                string icd = NfzContextManager.Decrypt(reader.GetStringValue("MAINICD10"));
                                if (!string.IsNullOrEmpty(icd))
                                {
                                    visit.Icd10Main = new NfzIcd10 { Code = icd };
                                }
                                icd = NfzContextManager.Decrypt(reader.GetStringValue("ICD101"));
                                if (!string.IsNullOrEmpty(icd))
                                {
                                    visit.Icd10Coexisting1 = new NfzIcd10 { Code = icd };
                                }
                                icd = NfzContextManager.Decrypt(reader.GetStringValue("ICD102"));
                                if (!string.IsNullOrEmpty(icd))
                                {
                                    visit.Icd10Coexisting2 = new NfzIcd10 { Code = icd };
                                }
                                icd = NfzContextManager.Decrypt(reader.GetStringValue("ICD103"));
                                if (!string.IsNullOrEmpty(icd))
                                {
                                    visit.Icd10Coexisting3 = new NfzIcd10 { Code = icd };
                                }
                                visit.SaveLife = reader.GetBoolValue("SAVELIFE");
                                var amId = reader.GetNullableInt32Value("AMID");
                                if (amId != null)
                                {
                                    // Only the id, code, replacement id, type and referral flag
                                    // are copied. The name and validity dates stay unset, unlike
                                    // in ReadSettlement.
                                    visit.AdmissionMode = new AdmissionMode
                                    {
                                        ID = amId.Value,
                                        Code = reader.GetStringValue("AMCODE"),
                                        ReplacedByIDX = reader.GetNullableInt32Value("AMREPLACEDBY"),
                                        Type = reader.GetStringValue("AMTYPE"),
                                        RequiresReferral = reader.GetBoolValue("REFERRALREQUIRED")
                                    };
                                }
                                // The visit code copy carries the replacement id and CODEREFFOZ
                                // but no validity dates.
                                var vcId = reader.GetNullableInt32Value("VCID");
                                if (vcId != null)
                                {
                                    visit.VisitCode = new NfzVisitCode() {
                                        ID = vcId.Value,
                                        Code = reader.GetStringValue("VCCODE"),
                                        Name = reader.GetStringValue("VCNAME"),
                                        ReplacedbyIdx = reader.GetNullableInt32Value("VCREPLACEDBY"),
                                        CodeRefFoz = reader.GetStringValue("VCCODEREFFOZ"),
                                    };
                                }
                                var refId = reader.GetNullableInt32Value("REFID");
                                if (refId != null)
                                {
                                    // The referral mapping matches ReadSettlement, including the
                                    // final S or I Type derived from REFINSTYPE. However, InstId
                                    // is not read here, and the medical type comes from
                                    // REFMEDTYPE.
                                    visit.Referral = new NfzReferral();
                                    visit.Referral.ReferralId = refId.Value;
                                    visit.Referral.Type = NfzContextManager.Decrypt(reader.GetStringValue("REFTYPE"));
                                    visit.Referral.ID = NfzContextManager.Decrypt(reader.GetStringValue("REFNUMBER"));
                                    visit.Referral.Date = reader.GetDateTimeValue("REFDATE");
                                    visit.Referral.Type = reader.GetInt32Value("REFINSTYPE") == 1 ? "S" : "I";
                                    visit.Referral.InstituteIsMed = reader.GetInt32Value("REFINSTYPE") == 1;
                                    visit.Referral.InstituteRegon = NfzContextManager.Decrypt(reader.GetStringValue("REFINSREGON"));
                                    visit.Referral.InstituteResCode1 = NfzContextManager.Decrypt(reader.GetStringValue("REFINSRES1"));
                                    visit.Referral.OtherInstituteName = NfzContextManager.Decrypt(reader.GetStringValue("REFINSNAME"));
                                    visit.Referral.ResCode7 = NfzContextManager.Decrypt(reader.GetStringValue("REFCELLRES7"));
                                    visit.Referral.ResCode8 = reader.GetStringValue("REFCELLRESCODE8");
                                    visit.Referral.StaffWorkGroupCode = reader.GetStringValue("REFSTAFFPROFFGROUP");
                                    visit.Referral.StaffWorkNumber = NfzContextManager.Decrypt(reader.GetStringValue("REFSTAFFWORKNUMBER"));
                                    visit.Referral.StaffPesel = NfzContextManager.Decrypt(reader.GetStringValue("REFSTAFFPESEL"));
                                    visit.Referral.OtherInstituteMedType = NfzContextManager.Decrypt(reader.GetStringValue("REFMEDTYPE"));
                                }

                                visit.NfzVisitExamList = new List<NfzVisitExamData>();
                                // Staff is built from the settlement row itself rather than from a
                                // separate staff result set, with its identity fields passed
                                // through Decrypt.
                                visit.Staff = new NfzStaffBase();
                                visit.Staff.Pesel = NfzContextManager.Decrypt(reader.GetStringValue("STAFFPESEL"));
                                visit.Staff.Worknumber = NfzContextManager.Decrypt(reader.GetStringValue("STAFFWORKNUMBER"));
                                visit.Staff.ProfGroupValidationMethod = reader.GetStringValue("STAFFPROFVALGROUP");
                                visit.Staff.StaffProfGroup = reader.GetStringValue("STAFFPROFGROUP");
                                visit.Staff.Name = NfzContextManager.Decrypt(reader.GetStringValue("STAFFNAME"));
                                visit.Staff.Surname = NfzContextManager.Decrypt(reader.GetStringValue("STAFFSURNAME"));
                                visit.Staff.StaffPrefix = NfzContextManager.Decrypt(reader.GetStringValue("STAFFPREFIX"));
                                // One VisitSettlement is kept per set id. The first row is stored,
                                // and a later row replaces it only when its
                                // SettlementLastModifyDate is strictly later, so the first row
                                // wins on equal times.
                                if (!sets.ContainsKey(visit.VisitSettlementSetId))
                                {
                                    sets.Add(visit.VisitSettlementSetId, visit);
                                }
                                else if (sets[visit.VisitSettlementSetId].SettlementLastModifyDate < visit.SettlementLastModifyDate)
                                {
                                    sets[visit.VisitSettlementSetId] = visit;
                                }
                            }


                            // The second result set holds ICD9 rows, which are attached by
                            // VISITSETID. Rows for a set id that is not in the dictionary are
                            // dropped.
                            reader.NextResult();
                            // Odczytujemy ICD9
                            while (reader.Read())
                            {
                                // ICD9 entries built here get no name and no VisitIcd9Id, unlike
                                // in ReadSettlement.
                                NfzIcd9 icd = new NfzIcd9();
                                int visitId = reader.GetInt32Value("VISITID");
                                int setId = reader.GetInt32Value("VISITSETID");
                                icd.Code = NfzContextManager.Decrypt(reader.GetStringValue("ICDCODE"));
                                icd.Date = reader.GetNullableDateTimeValue("ICDDATE");
                                icd.Quantity = reader.GetInt32Value("ICDQUANTITY");
                                icd.Date = reader.GetNullableDateTimeValue("ICDDATE");
                                icd.Export = reader.GetBoolValue("EXPORT");
                                icd.ID = reader.GetInt32Value("ICDID");

                                if (sets.ContainsKey(setId))
                                {
                                    sets[setId].Icd9List.AddObject(icd);
                                }
                            }


                            reader.NextResult();
                            // Survey results are grouped per position as in ReadSettlement, with
                            // the same cache lookup and the same empty groups for uncached
                            // results.
                            var surveys = new Dictionary<int, List<SurveyResult>>();
                            while (reader.Read())
                            {
                                var posId = reader.GetInt32Value("POSITIONID");
                                if (!surveys.ContainsKey(posId))
                                {
                                    surveys.Add(posId, new List<SurveyResult>());
                                }

                                var rID = reader.GetInt32Value("RESULTID");
                                var readResult = CachedData._surveyResults.FirstOrDefault(r => r.ID == rID);
                                if (readResult != null)
                                {
                                    var result = new SurveyResult {
                                        DbID = reader.GetInt32Value("SURVEYID"),
                                        DBid = reader.GetInt32Value("SURVEYID"),
                                        ID = rID,
                                        TypeCode = readResult.TypeCode,
                                        Name = readResult.Name,
                                        Code = readResult.Code,
                                        DictFromDate = readResult.DictFromDate,
                                        DictToDate = readResult.DictToDate,
                                        ReplacedByIDX = readResult.ReplacedByIDX,
                                        ToDate = readResult.ToDate,
                                        FromDate = readResult.FromDate
                                    };
                                    surveys[posId].Add(result);
                                }
                            }

                            reader.NextResult();
                            // Odczytujemy Pozycje rozliczenia
                            while (reader.Read())
                            {
                                NfzSettlementPosition position = new NfzSettlementPosition();

                                int visitId = reader.GetInt32Value("VISITID");
                                int setId = reader.GetInt32Value("VISITSETID");
                                // Only rows of a known set are read further. The position is added
                                // before its fields are filled, and the later assignments still
                                // show because the list holds the same object.
                                if (sets.ContainsKey(setId))
                                {
                                    sets[setId].Positions.AddObject(position);
                                    position.Id = reader.GetInt32Value("ID");
                                    position.Version = reader.GetInt32Value("VERSION");
                                    position.Removed = reader.GetBoolValue("REMOVED");
                                    position.OriginalId = reader.GetNullableInt32Value("ORIGINALID");
                                    position.PreviousID = reader.GetNullableInt32Value("PREVIOUSID");
                                    position.PreviousRemoved = reader.GetNullableBoolValue("PREVREMOVED");
                                    position.PreviousVersion = reader.GetNullableInt32Value("PREVVERSION");
                                    position.PatientEntitlement = new NfzPatientEntitlement
                                    {
                                        ID = reader.GetInt32Value("PATIENTENTITLEMENTIDX")
                                    };
                                    position.GrouperVersion = NfzContextManager.Decrypt(reader.GetStringValue("JGPVERSION"));
                                    // Here the product unit gets its decrypted name as well as its
                                    // code, and no dictionary replacement follows, unlike in
                                    // ReadSettlement.
                                    position.NfzProductUnit = new NfzProductUnit { Code = NfzContextManager.Decrypt(reader.GetStringValue("PRODUCTUNITCODE")), Name = NfzContextManager.Decrypt(reader.GetStringValue("PRODUCTUNITNAME")) };
                                    position.SettlementsSet = new NfzSettlementsSet { Code = NfzContextManager.Decrypt(reader.GetStringValue("SETCODE")) };
                                    position.Discriminant = reader.GetInt32Value("DISCRIMINANT");
                                    // ContractCode, PatientSurcharge and Cost are read only here,
                                    // not in ReadSettlement.
                                    position.ContractCode = NfzContextManager.Decrypt(reader.GetStringValue("CONTRACTCODE"));
                                    position.Year = reader.GetInt32Value("YEAR");
                                    position.Month = reader.GetInt32Value("MONTH");
                                    position.Export = reader.GetBoolValue("EXPORT");
                                    position.SendToNFZ = reader.GetBoolValue("SENDTONFZ");
                                    position.DateFrom = reader.GetDateTimeValue("DATEFROM");
                                    position.DateTo = reader.GetDateTimeValue("DATETO");
                                    // Price is nullable here, and Tariff comes only from
                                    // JGPWEIGHT. On this path no tariff is derived from points and
                                    // quantity, and positions are not collapsed by OriginalId.
                                    position.Price = reader.GetNullableDecimalValue("PRODUCTUNITPRICE");
                                    position.Weight = reader.GetDecimalValue("WEIGHT");
                                    position.Tariff = reader.GetNullableDecimalValue("JGPWEIGHT");
                                    position.Quantity = reader.GetDecimalValue("QUANTITY");
                                    position.QuantityReal = reader.GetDecimalValue("QUANTITYREAL");
                                    // A SettlementType is created only for a non-empty STCODE, and
                                    // it carries just the code.
                                    var stCode = reader.GetStringValue("STCODE");
                                    if (!string.IsNullOrEmpty(stCode))
                                    {
                                        position.SettlementType = new NfzSettlementType { Code = stCode };
                                    }
                                    position.Value = reader.GetDecimalValue("POINTSSUM");
                                    position.PatientSurcharge = reader.GetNullableDecimalValue("PATIENTPAYMENT");
                                    position.Cost = reader.GetNullableDecimalValue("COST");
                                    position.MinImportStatus = reader.GetNullableInt32Value("IMPORTSTATUS");
                                    position.Punctuality = reader.GetNullableBoolValue("PUNCTUALITY");
                                    position.DiloNumber = NfzContextManager.Decrypt(reader.GetStringValue("DILO"));
                                    var correctingFactorId = reader.GetNullableInt32Value("PAYMENTFACTORID");
                                    // The correcting-factor lookup is the same as in
                                    // ReadSettlement. An unknown factor id throws and makes the
                                    // whole method return null.
                                    NfzMessages.Settlements.NfzCorrectingFactor.SetSettlementDateInValueDict(position.DateFrom);
                                    if (correctingFactorId != null)
                                    {
                                        position.CorrectingPaymentFactor = NfzMessages.Settlements.NfzCorrectingFactor.ValueDict.First(f => f.ID == correctingFactorId.Value);
                                    }
                                    // Environmental care and survey results are attached exactly
                                    // as in ReadSettlement.
                                    if (reader.GetBoolValue("ENVCARE"))
                                    {
                                        position.Poz = new NfzPOZ();
                                        position.Poz.EnvCare = true;
                                        position.Poz.BarthelValue = reader.GetInt32Value("BARTHEL");
                                        string barthelSurvey = NfzContextManager.Decrypt(reader.GetStringValue("BARTHELSURVEY"));
                                        if (!string.IsNullOrEmpty(barthelSurvey))
                                        {
                                            position.Poz.BarthelSurvey = new NfzBarthelResult { StringData = barthelSurvey };
                                        }

                                        position.Poz.Classified = reader.GetBoolValue("CLENVCARE");
                                        position.Poz.ClassifiedTo = reader.GetNullableDateTimeValue("CLENVCARETO");
                                    }

                                    if (surveys.ContainsKey(position.Id))
                                    {
                                        if (position.Poz == null)
                                        {
                                            position.Poz = new NfzPOZ();
                                        }
                                        position.Poz.SurveyResults = new AddRemoveList<SurveyResult>(surveys[position.Id]);
                                    }
                                }
                            }

                            reader.NextResult();
                            // Odczytujemy nieaktywne pozycje rozliczenia
                            while (reader.Read())
                            {
                                // Inactive positions of sets already read go to PositionsInactive
                                // and carry only Id, Version and OriginalId.
                                NfzSettlementPosition position = new NfzSettlementPosition();

                                int setId = reader.GetInt32Value("VISITSETID");
                                if (sets.ContainsKey(setId))
                                {
                                    sets[setId].PositionsInactive.AddObject(position);
                                    position.Id = reader.GetInt32Value("ID");
                                    position.Version = reader.GetInt32Value("VERSION");
                                    position.OriginalId = reader.GetNullableInt32Value("ORIGINALID");
                                }
                            }

                            // Patients and cells are read once for the whole batch and then shared
                            // by the sets below.
                            reader.NextResult();
                            var patients = DataReaders.ReadNfzGetNfzPatient(reader);

                            reader.NextResult();
                            var cells = DataReaders.ReadNfzCell(reader);

                            // Maps VISIT_ID to LATEST_ORIGINAL_ID. Dictionary.Add throws
                            // ArgumentException on a repeated VISIT_ID, which ends in the catch
                            // and a null result.
                            var latestOriginalId = new Dictionary<int,int>();
                            reader.NextResult();
                            while (reader.Read())
                            {
                                latestOriginalId.Add(reader.GetInt32Value("VISIT_ID"), reader.GetInt32Value("LATEST_ORIGINAL_ID"));
                            }

                            sets.Values.ToList().ForEach(s =>
                            {
                                // Each set must have an entry for its VisitId, because the
                                // Dictionary indexer throws KeyNotFoundException otherwise. Every
                                // set receives the same cells list instance, so changing one set's
                                // Cells changes them all.
                                s.LatestOriginalId = latestOriginalId[s.VisitId];
                                s.Patient = patients[s.PatientId];
                                s.Cells = cells;
                                // Cell is chosen by the settlement's own GetNfzCell after Cells is
                                // set, so the order of assignments inside the lambda matters.
                                s.Cell = s.GetNfzCell();
                            });
                        }
                    }
                }

                // The list holds one settlement per distinct set id found. It follows the
                // dictionary's enumeration, not necessarily the order of setsID.
                return sets.Values.ToList();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Loads one stored settlement by set id through ReadSettlement. readHistoryNFZ is sent to
        /// the procedure as getHistory and also passed to ReadSettlement, which reads the history
        /// result set only when it is true. Errors, including an unknown id, are logged and give
        /// null.
        /// </summary>
        public static VisitSettlement InitializeExistingVisitSet(int nfzVisitSetId, bool readHistoryNFZ)
        {
            try
            {
                using (var conn = NfzContextManager.GetConnection())
                {
                    using (var cmd = new SqlCommand("usp_getExistingSettlementToNfz", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("nfzVisitSetID", nfzVisitSetId);
                        cmd.Parameters.AddWithValue("cryptKey", NfzContextManager.CryptKey);
                        cmd.Parameters.AddWithValue("getHistory", readHistoryNFZ);
                        using (var reader = cmd.ExecuteReader())
                        {
                            return ReadSettlement(reader, readHistoryNFZ);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Builds the confirmation tree for either one visit set or one message from six result
        /// sets, in this order: sets, set errors, visits sent in them, visit errors, positions and
        /// position errors. Errors are logged and give null.
        /// </summary>
        public static NfzSettlementConfirmResult GetVisitsConfirmMessage(int messageID, int? visitSetID)
        {
            try
            {
                using (var conn = NfzContextManager.GetConnection())
                {
                    using (var cmd = new SqlCommand("usp_getVisitsConfirmData", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        // A non-null, non-negative visitSetID selects the visit path, and
                        // messageID is then ignored; a null or negative value sends messageID
                        // instead. For example, visitSetID -1 sends messageID, while 0 sends
                        // visitID 0.
                        if (visitSetID != null && visitSetID.Value >= 0)
                        {
                            cmd.Parameters.AddWithValue("visitID", visitSetID.Value);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("messageID", messageID);
                        }

                        using (var reader = cmd.ExecuteReader())
                        {
                            // Three lookups are filled while reading: sets by SETID, visits by
                            // SETID and positions by POSITIONID. Later result sets find their
                            // parents through them.
                            var result = new NfzSettlementConfirmResult();
                            var sets = new Dictionary<int, NfzConfirmSet>();
                            var visits = new Dictionary<int, NfzConfirmVisit>();
                            var positions = new Dictionary<int, NfzConfirmPosition>();

                            while (reader.Read())
                            {
                                var set = new NfzConfirmSet();
                                set.Visits = new List<NfzConfirmVisit>();
                                set.Errors = new List<NfzMessageError>();
                                set.ID = reader.GetInt32Value("ID");
                                set.OriginalSetId = reader.GetInt32Value("SETID");
                                set.VisitSetId = reader.GetInt32Value("NFZVISITSET");
                                set.Version = reader.GetInt32Value("SETVERSION");
                                set.PositionsVersion = reader.GetInt32Value("SETPOSVERSION");
                                set.RemoveVersion = reader.GetNullableInt32Value("SETREMOVEDVERSION");
                                set.PositionsVersionRemoved = reader.GetNullableInt32Value("SETPOSREMOVEDVERSION");
                                // Import and validation statuses are cast straight from the stored
                                // integers into their enums.
                                set.ImportStatus = (NfzConfirmSet.ImportStatusses)(reader.GetInt32Value("IMPORTSTATUS"));
                                set.ValidationResult = (NfzConfirmSet.ValidationResults)(reader.GetInt32Value("VALIDATIONSTATUS"));
                                // Sets are keyed by SETID, which is stored as OriginalSetId, and a
                                // repeated SETID keeps the first row.
                                if (!sets.ContainsKey(set.OriginalSetId))
                                {
                                    sets.Add(set.OriginalSetId, set);
                                }
                            }

                            reader.NextResult();
                            // Odczytujemy błędy sety
                            while (reader.Read())
                            {
                                // Set errors attach by SETID, and rows for sets not read above are
                                // skipped.
                                int setId = reader.GetInt32Value("SETID");
                                if (sets.ContainsKey(setId))
                                {
                                    var error = new NfzMessageError();
                                    error.Code = NfzContextManager.Decrypt(reader.GetStringValue("CODE"));
                                    error.Description = NfzContextManager.Decrypt(reader.GetStringValue("DESCRIPTION"));
                                    error.ID = reader.GetInt32Value("ID");
                                    error.Weight = reader.GetStringValue("WEIGHT");

                                    sets[setId].Errors.Add(error);
                                }
                            }

                            reader.NextResult();
                            // Odczytujemy wysłane rozliczenia
                            while (reader.Read())
                            {
                                var setId = reader.GetInt32Value("SETID");
                                if (sets.ContainsKey(setId))
                                {
                                    // Every visit row is added to its set's Visits list. The
                                    // visits lookup, however, is keyed by set id and keeps only
                                    // the first visit of each set.
                                    var visit = new NfzConfirmVisit();
                                    visit.VisitId = reader.GetInt32Value("NFZVISITID");
                                    visit.Errors = new List<NfzMessageError>();
                                    visit.Positions = new List<NfzConfirmPosition>();
                                    sets[setId].Visits.Add(visit);
                                    if (!visits.ContainsKey(setId))
                                    {
                                        visits.Add(setId, visit);
                                    }
                                }
                            }

                            reader.NextResult();
                            // Odczytujemy błędy wizyt
                            while (reader.Read())
                            {
                                var nfzVisitId = reader.GetInt32Value("NFZVISITID");
                                var setId = reader.GetInt32Value("SETID");
                                // Visit errors are matched through SETID, so all of them go to the
                                // first visit stored for that set.
                                if (visits.ContainsKey(setId))
                                {
                                    var error = new NfzMessageError();
                                    error.Code = NfzContextManager.Decrypt(reader.GetStringValue("CODE"));
                                    error.Description = NfzContextManager.Decrypt(reader.GetStringValue("DESCRIPTION"));
                                    error.ID = reader.GetInt32Value("ID");
                                    error.Weight = reader.GetStringValue("WEIGHT");
                                    
                                    visits[setId].Errors.Add(error);
                                }
                            }

                            reader.NextResult();
                            // Odczytujemy wysłane pozycje
                            while (reader.Read())
                            {
                                var nfzVisitId = reader.GetInt32Value("NFZVISITID");
                                var setId = reader.GetInt32Value("SETID");
                                // Positions likewise attach to the first visit of their set. The
                                // positions lookup is keyed by POSITIONID and keeps the first row
                                // of a repeated id, so later position errors reach only that
                                // object.
                                if (visits.ContainsKey(setId))
                                {
                                    var pos = new NfzConfirmPosition();
                                    pos.Errors = new List<NfzMessageError>();
                                    // The position uses the set's ImportStatusses enum for its
                                    // import status.
                                    pos.ImportStatus = (NfzConfirmSet.ImportStatusses)(reader.GetInt32Value("IMPORTSTATUS"));
                                    pos.PositionId = reader.GetInt32Value("POSITIONID");
                                    pos.VerifyStatus = (NfzConfirmPosition.PositionVerifyStatusses)(reader.GetInt32Value("VERIFYSTATUS"));
                                    // VALIDATESTATUS is read with 99 as the given default and then
                                    // cast to the enum.
                                    pos.ValidationStatus = (NfzConfirmPosition.PositionValidationStatusses)(reader.GetInt32WithDefaultValue("VALIDATESTATUS",99));
                                    pos.Version = reader.GetInt32Value("POSVERSION");
                                    visits[setId].Positions.Add(pos);
                                    if (!positions.ContainsKey(pos.PositionId))
                                    {
                                        positions.Add(pos.PositionId, pos);
                                    }
                                }
                            }

                            reader.NextResult();
                            // Odczytujemy błędy pozycji
                            while (reader.Read())
                            {
                                var posId = reader.GetInt32Value("POSITIONID");
                                // Position errors are dropped when their POSITIONID was not read
                                // in the previous result set.
                                if (positions.ContainsKey(posId))
                                {
                                    var error = new NfzMessageError
                                    {
                                        Code = NfzContextManager.Decrypt(reader.GetStringValue("CODE")),
                                        Description = NfzContextManager.Decrypt(reader.GetStringValue("DESCRIPTION")),
                                        ID = reader.GetInt32Value("ID"),
                                        Weight = reader.GetStringValue("WEIGHT")
                                    };
                                    positions[posId].Errors.Add(error);
                                }
                            }
                            // Only the sets are returned, in the dictionary's enumeration order.
                            // Visits and positions are reachable through the sets' lists.
                            result.Sets = sets.Values.ToList();
                            
                            return result;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }
    }
}
