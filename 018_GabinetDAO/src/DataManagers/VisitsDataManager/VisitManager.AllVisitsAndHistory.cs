/*
 * Reads a patient's visit data: which patient a visit belongs to, a filtered list of visits with
 * their NFZ settlement-set state, and the patient's ICD9 codes and interview notes across visits.
 * The ICD9 and interview histories and the patient lookup use a context from ContextManager,
 * disposed at the end of each call. GetAllVisits instead runs the usp_getVisits procedure over a
 * raw SqlConnection and reads its result sets in a fixed order, each later set updating objects
 * built from the first. No state is shared between calls. Each method catches every exception,
 * logs it and returns -1 or null rather than throwing, so callers must check for those values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using GabinetDB;
using GabinetDAO.Common;
using SelteTix;
using GabinetDAO.UIObjects;
using AlneLin.Data;
using NfzMessages.Settlements;
using GabinetDAO.UIObjects.Visits;

namespace GabinetDAO.DataManagers.VisitsDataManager
{
    public partial class VisitManager
    {
        /// <summary>
        /// Returns the patient id of a visit, 0 for a negative visitID without querying, and -1 on
        /// any exception, including when no visit has that id.
        /// </summary>
        public static int GetPatientId(int visitID)
        {
            try
            {
                using (gabonetEntities context = ContextManager.GetContext())
                {
                    // Zero is still queried; only negative ids skip the database.
                    if (visitID >= 0)
                    {
                        // First throws InvalidOperationException on an empty sequence, so an
                        // unknown visit id reaches the catch and yields -1, not 0.
                        return (from v in context.visits.Include("patients") where (v.visit_id == visitID) select v.patients.patient_id).First();
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in VisitManager.GetPatientTermsAndVisits");
                return -1;
            }
        }

        /// <summary>
        /// Passes the filters to usp_getVisits and returns one preview per row, or null if anything
        /// fails. Each comparison filter is sent as operator text plus a value, and
        /// EqualityEnum.none sends both as DBNull.
        /// </summary>
        public static List<PatientVisitPreview> GetAllVisits(int patientID, long staffCellID, DateTime startDate, EqualityEnum equalityVal, bool onlyNotClosed, bool withoutIcd, int nfzVisitSetID, EqualityEnum equalityVisitSetID, bool withoutVisitSet, bool nfzWittSettlementErrors)
        {
            try
            {
                List<PatientVisitPreview> retVal;
                using (SqlConnection conn = SQLConnectionManager.GetGabonetConnection())
                {
                    using (SqlCommand cmd = SQLConnectionManager.GetSqlProcedureCommand("usp_getVisits", conn))
                    {
                        // Raises the limit to 120 seconds from SqlCommand's default of 30.
                        cmd.CommandTimeout = 120;

                        // Zero or negative ids are sent as DBNull rather than as the number.
                        if (patientID <= 0)
                        {
                            cmd.Parameters.AddWithValue("patientID", DBNull.Value);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("patientID", patientID);
                        }

                        if (staffCellID <= 0L)
                        {
                            cmd.Parameters.AddWithValue("staffCellID", DBNull.Value);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("staffCellID", staffCellID);
                        }

                        // Turns the enum into SQL operator text passed as a parameter value. For
                        // example, greaterOrEqual with a start date sends operator ">=" and that
                        // date.
                        switch (equalityVal)
                        {
                            case EqualityEnum.greater:
                                cmd.Parameters.AddWithValue("operator", ">");
                                break;

                            case EqualityEnum.lesser:
                                cmd.Parameters.AddWithValue("operator", "<");
                                break;

                            case EqualityEnum.lesserOrEqual:
                                cmd.Parameters.AddWithValue("operator", "<=");
                                break;

                            case EqualityEnum.equal:
                                cmd.Parameters.AddWithValue("operator", "=");
                                break;

                            case EqualityEnum.greaterOrEqual:
                                cmd.Parameters.AddWithValue("operator", ">=");
                                break;
                        }

                        // The switch adds no operator for none, so it is added here as DBNull, and
                        // each handled case ends up with exactly one operator parameter.
                        if (equalityVal == EqualityEnum.none)
                        {
                            cmd.Parameters.AddWithValue("operator", DBNull.Value);
                            cmd.Parameters.AddWithValue("startDate", DBNull.Value);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("startDate", startDate);
                        }

                        // The same setting decides below whether three more result sets are read,
                        // so the procedure's output must match it.
                        cmd.Parameters.AddWithValue("useNfz", CommonGabinetSettings.UseNfz);
                        cmd.Parameters.AddWithValue("onlyNotClosed", onlyNotClosed);
                        cmd.Parameters.AddWithValue("withoutICD", withoutIcd);
                        cmd.Parameters.AddWithValue("withoutVisitSet", withoutVisitSet);

                        // Same operator mapping as above, applied to the visit-set id filter.
                        switch (equalityVisitSetID)
                        {
                            case EqualityEnum.greater:
                                cmd.Parameters.AddWithValue("visitSetOperator", ">");
                                break;

                            case EqualityEnum.lesser:
                                cmd.Parameters.AddWithValue("visitSetOperator", "<");
                                break;

                            case EqualityEnum.lesserOrEqual:
                                cmd.Parameters.AddWithValue("visitSetOperator", "<=");
                                break;

                            case EqualityEnum.equal:
                                cmd.Parameters.AddWithValue("visitSetOperator", "=");
                                break;

                            case EqualityEnum.greaterOrEqual:
                                cmd.Parameters.AddWithValue("visitSetOperator", ">=");
                                break;
                        }

                        if(equalityVisitSetID == EqualityEnum.none)
                        {
                            cmd.Parameters.AddWithValue("visitSetOperator", DBNull.Value);
                            cmd.Parameters.AddWithValue("visitSetID", DBNull.Value);
                        }
                        else
                        {
                            // nfzVisitSetID is ignored unless a set comparison was chosen.
                            cmd.Parameters.AddWithValue("visitSetID", nfzVisitSetID);
                        }

                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // tempRes keeps every row in procedure order, while the dictionary
                            // gives keyed access to the same objects by NFZ set id. This lets the
                            // later result sets update entries already in the list.
                            List<PatientVisitPreview> tempRes = new List<PatientVisitPreview>();
                            Dictionary<int, PatientVisitPreview> tempResSetIdDict = new Dictionary<int, PatientVisitPreview>();
                            while (reader.Read())
	                        {
                                PatientVisitPreview retItem = new PatientVisitPreview();
                                retItem.IsClosed = reader.GetBoolValue("CLOSED");
                                retItem.PatientID = reader.GetInt32Value("PATIENTID");
                                retItem.PatientNameEncrypted = reader.GetStringValue("PATIENTNAME");
                                retItem.PatientSurnameEncrypted = reader.GetStringValue("PATIENTSURNAME");
                                // A missing staff cell or staff yields -1 instead of an exception.
                                retItem.StaffCellID = reader.GetInt64WithDefaultValue("STAFFCELLID", -1L);
                                retItem.StaffID = reader.GetInt32WithDefaultValue("STAFFID", -1);
                                retItem.VisitDate = reader.GetDateTimeValue("ViSITSTART");
                                retItem.VisitID = reader.GetInt32Value("VISITID");
                                retItem.DoctorNameEncrypted = reader.GetStringValue("DOCTORNAME");
                                retItem.VisitSetId = reader.GetNullableInt32Value("NFZVISITSSETID");

                                // Visits with no settlement set are kept in the list but never
                                // indexed, so later result sets cannot touch them.
                                if(retItem.VisitSetId != null)
                                {
                                    // Dictionary.Add throws on a repeated set id, which would send
                                    // the whole call to the catch and return null, so set ids must
                                    // be unique across rows.
                                    tempResSetIdDict.Add((int)retItem.VisitSetId, retItem);
                                }

                                tempRes.Add(retItem);
	                        }

                            // The second result set holds each set's own state. Writing the same
                            // values to both the current and Last fields means Last equals current
                            // unless the third set supplies a newer version.
                            if (CommonGabinetSettings.UseNfz)
                            {
                                reader.NextResult();
                                while(reader.Read())
                                {
                                    int visitSetId = reader.GetInt32Value("NFZVISITSSETID");

                                    // Rows for sets not in the first result set are skipped.
                                    if (tempResSetIdDict.ContainsKey(visitSetId))
                                    {
                                        tempResSetIdDict[visitSetId].LastVisitSetVersion = tempResSetIdDict[visitSetId].VisitSetVersion = reader.GetInt32Value("VISITSETVERSION");
                                        tempResSetIdDict[visitSetId].CurrentSettlementStatus = tempResSetIdDict[visitSetId].LastSettlementStatus = (VisitSettlement.SettlementStatusses)reader.GetInt32Value("NFZVISITSSETSTATUS");
                                        tempResSetIdDict[visitSetId].LastVisitSetPositionsVersion = tempResSetIdDict[visitSetId].VisitSetPositionsVersion = reader.GetInt32Value("VISITSETPOSITIONSVERSION");
                                        tempResSetIdDict[visitSetId].PreviousVisitSetId = reader.GetNullableInt32Value("PREVIOUSVISITID");
                                        
                                        // PREVIOUSSTATUS is read only when a predecessor set
                                        // exists; otherwise PreviousSettlementStatus keeps its
                                        // default.
                                        if(tempResSetIdDict[visitSetId].PreviousVisitSetId != null)
                                        {
                                            tempResSetIdDict[visitSetId].PreviousSettlementStatus = (VisitSettlement.SettlementStatusses)reader.GetInt32Value("PREVIOUSSTATUS");
                                        }
                                    }
                                }

                                // The third result set lists newer sets keyed by the set they
                                // replace. It overwrites only the Last fields, leaving
                                // VisitSetVersion and CurrentSettlementStatus as read above. For
                                // example, set 10 at version 1 with a row for original 10, set 15,
                                // version 3 ends with VisitSetVersion 1, LastVisitSetVersion 3 and
                                // LastVisitSetId 15.
                                reader.NextResult();
                                while (reader.Read())
                                {
                                    int nfzOrigSetId = reader.GetInt32Value("NFZORIGINALSETID");

                                    if (tempResSetIdDict.ContainsKey(nfzOrigSetId))
                                    {
                                        // If several rows name the same original set, the last row
                                        // read wins.
                                        tempResSetIdDict[nfzOrigSetId].LastVisitSetVersion = reader.GetInt32Value("VISITSETVERSION");
                                        tempResSetIdDict[nfzOrigSetId].LastSettlementStatus = (VisitSettlement.SettlementStatusses)reader.GetInt32Value("NFZVISITSSETSTATUS");
                                        tempResSetIdDict[nfzOrigSetId].LastVisitSetPositionsVersion = reader.GetInt32Value("VISITSETPOSITIONSVERSION");
                                        // LastVisitSetId is assigned only here, so it keeps its
                                        // default for sets with no newer version.
                                        tempResSetIdDict[nfzOrigSetId].LastVisitSetId = reader.GetInt32Value("NFZVISITSSETID");
                                        // This replaces the predecessor read from the second
                                        // result set with the newer set's predecessor.
                                        tempResSetIdDict[nfzOrigSetId].PreviousVisitSetId = reader.GetNullableInt32Value("PREVIOUSVISITID");

                                        if (tempResSetIdDict[nfzOrigSetId].PreviousVisitSetId != null)
                                        {
                                            tempResSetIdDict[nfzOrigSetId].PreviousSettlementStatus = (VisitSettlement.SettlementStatusses)reader.GetInt32Value("PREVIOUSSTATUS");
                                        }
                                    }
                                }

                                // The fourth result set lists removed set ids grouped by the
                                // current set id.
                                reader.NextResult();
                                while (reader.Read())
                                {
                                    int currentSetId = reader.GetInt32Value("CURRENTSETID");

                                    if (tempResSetIdDict.ContainsKey(currentSetId))
                                    {
                                        // The list is created only on the first match, so
                                        // RemovedNFZVisitSetIds stays null for sets with nothing
                                        // removed and callers must handle null.
                                        if (tempResSetIdDict[currentSetId].RemovedNFZVisitSetIds == null)
                                        {
                                            tempResSetIdDict[currentSetId].RemovedNFZVisitSetIds = new List<int>();
                                        }

                                        tempResSetIdDict[currentSetId].RemovedNFZVisitSetIds.Add(reader.GetInt32Value("SETID"));
                                    }
                                }
                            }

                            if (CommonGabinetSettings.UseNfz)
                            {
                                // Filtering happens only when NFZ is enabled and settlement errors
                                // are requested; it works on the fields filled in by the three
                                // extra result sets.
                                if (nfzWittSettlementErrors)
                                {
                                    // Keeps a visit if its latest set status is an error-type
                                    // status, or if its predecessor set failed with a set, visit
                                    // or positions error. Only this branch sorts by visit
                                    // date descending; the other branches keep the procedure's row
                                    // order.
                                    retVal = (from v in tempRes where (v.LastSettlementStatus == VisitSettlement.SettlementStatusses.ReadyForEditLastSetError 
                                                                        || v.LastSettlementStatus == VisitSettlement.SettlementStatusses.ReadyForEditLastVisitError 
                                                                        || v.LastSettlementStatus == VisitSettlement.SettlementStatusses.ReadyForEditLastPositionsError 
                                                                        || v.LastSettlementStatus == VisitSettlement.SettlementStatusses.Timeout 
                                                                        || v.LastSettlementStatus == VisitSettlement.SettlementStatusses.Rejected 
                                                                        || (v.PreviousVisitSetId != null && (v.PreviousSettlementStatus == VisitSettlement.SettlementStatusses.ReadyForEditLastSetError 
                                                                            || v.PreviousSettlementStatus == VisitSettlement.SettlementStatusses.ReadyForEditLastVisitError 
                                                                            || v.PreviousSettlementStatus == VisitSettlement.SettlementStatusses.ReadyForEditLastPositionsError))) orderby v.VisitDate descending select v).ToList();
                                }
                                else
                                {
                                    // Unfiltered results return tempRes itself, in the procedure's
                                    // order.
                                    retVal = tempRes;
                                }
                            }
                            else
                            {
                                // Without NFZ only the first result set was read, so the
                                // settlement fields keep their defaults.
                                retVal = tempRes;
                            }
                        }
                    }
                }

                return retVal;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in VisitsManager.GetAllVisits()");
                return null;
            }
        }

        /// <summary>
        /// Returns one entry per ICD9 row across all of the patient's visits, newest visit first. A
        /// non-positive patientID returns an empty list without a query, and any failure returns
        /// null.
        /// </summary>
        public static AdvancedList<VisitIcd9> GetICD9History(int patientID)
        {
            try
            {
                // Keeps zero and negative ids from reaching the database; they are treated as
                // having no history.
                if (patientID > 0)
                {
                    using (gabonetEntities context = ContextManager.GetContext())
                    {
                        // The projection runs inside the query, so staff and visit fields are read
                        // from joined rows, and ToList completes before the context is disposed.
                        return new AdvancedList<VisitIcd9>((from v in context.visit_icd9.Include("visits1").Include("visits1.patients").Include("visits1.staff_cells").Include("visits1.staff_cells.staff") where
                            v.visits1.patients.patient_id == patientID
                            orderby v.visits1.vbegin descending
                            select new VisitIcd9()
                            {
                                // The same icd9_code value fills both CodeEncrypted and
                                // Icd9ToLoadEncrypted.
                                CodeEncrypted = v.icd9_code,
                                DateAdd = v.visits1.vbegin,
                                StaffID = v.visits1.staff_cells.staff.person_id,
                                Icd9ToLoadEncrypted = v.icd9_code,
                                NameEncrypted = v.name,
                                StaffNameEncrypted = v.visits1.staff_cells.staff.name,
                                StaffSurnameEncrypted = v.visits1.staff_cells.staff.surname,
                                VisitIcd9ID = v.visit_icd9_id
                            }).ToList());
                    }
                }
                else
                {
                    // An empty list, not null, so callers can tell "no patient" from a failure.
                    return new AdvancedList<VisitIcd9>();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in VisitManager.GetICD9History()");
                return null;
            }
        }

        /// <summary>
        /// Returns the interview texts for a patient, newest visit first, keeping only rows where
        /// both the interview and its visit are active. Unlike GetICD9History, any patientID is
        /// queried, and a non-matching id simply yields an empty list.
        /// </summary>
        public static List<InterviewHistory> GetInterviewHistoryList(int patientID)
        {
            try
            {

                // ToList runs inside the using block so results are materialized before the
                // context is disposed.
                using (gabonetEntities context = ContextManager.GetContext())
                {
                    return (from vp in context.visit_interview.Include("visits").Include("visits.patients") where
                        vp.visits.patients.patient_id == patientID &&
                        vp.active &&
                        vp.visits.active
                        orderby vp.visits.vbegin descending
                        select new InterviewHistory()
                        {
                            BeginDate = vp.visits.vbegin,
                            TextEncrypted = vp.text,
                            VisitID = vp.visits.visit_id
                        }).ToList();
                }
            }
            catch (Exception ex)
            {
                // Null here means failure; a patient with no interviews gets an empty list
                // instead.
                SelteTix.SelteTix.LogError(ex, "Error in VisitManager.GetInterviewHistoryList()");
                return null;
            }
        }
    }
}
