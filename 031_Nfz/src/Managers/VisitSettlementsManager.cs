/*
 * Prepares a visit settlement for editing and reads the data around it. InitializeVisit picks the
 * message-version manager from the version stored for the visit, or else the one valid on the
 * visit date. It then loads or creates the settlement and attaches the Jgp groups and contracts in
 * force on that date. For a new settlement it applies the schema's defaults and positions, and it
 * returns the settlement together with the manager's control. The other methods list visits
 * awaiting settlement through a stored procedure, pass through confirm-message lookups and write
 * or read a contract with BinaryFormatter on a fixed file path.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using NfzMessages;
using NfzMessages.Contracts;
using AlneLin.Data;
using NfzMessages.Settlements;
using NfzMessages.Interfaces;
using NfzMessages.Patients;
using GabinetObjects.Base;
using NfzSwiad_Common;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Nfz.Managers
{
    /// <summary>
    /// All members are static and share no fields, so calls need no order; each database method
    /// opens and disposes its own connection.
    /// </summary>
    public class VisitSettlementsManager
    {
        /// <summary>
        /// Writes the first contract of the given list to the fixed file. FileMode.Create truncates
        /// any earlier content, and a null argument writes nothing and leaves the file untouched.
        /// </summary>
        public static void Serialize(object obj)
        {
            if (obj != null)
            {
                using (var stream = new FileStream(@"c:\data\contract2015_01.bin", FileMode.Create))
                {
                    var formatter = new BinaryFormatter();

                    AdvancedList<NfzContractInDB> advList =
                        obj as AdvancedList<NfzContractInDB>;
                    NfzContractInDB[] items = advList.ToArray();
                    formatter.Serialize(stream, items[0]);
                }
            }
        }

        /// <summary>
        /// Reads back the single object that Serialize writes and wraps it in a new list.
        /// FileMode.Open throws when the file does not exist, and an object of another type is
        /// added as null because of the `as` cast.
        /// </summary>
        public static AdvancedList<NfzContractInDB> Deserialize()
        {
            AdvancedList<NfzContractInDB> advList = new AdvancedList<NfzContractInDB>();
            using (var stream = new FileStream(@"c:\data\contract2015_01.bin", FileMode.Open))
            {
                var formatter = new BinaryFormatter();

                object obj = formatter.Deserialize(stream);
                advList.Add(obj as NfzContractInDB);
            }
            return advList;
        }

        /// <summary>
        /// Returns the one-contract list produced by Deserialize.
        /// </summary>
        public static AdvancedList<NfzContractInDB> GetContracts(int instituteID, 
            int? cellID,
            List<NfzProductUnit> productUnitsDict,
            List<NfzMessages.Jgp.NfzJgp> groupes,
            VisitSettlement settlement,
            int year)
        {

            AdvancedList<NfzContractInDB> advList = new AdvancedList<NfzContractInDB>();

            advList = Deserialize();

            return advList;
        }

        /// <summary>
        /// Returns a NoDll result when no message-version manager can be found and null when the
        /// settlement cannot be loaded or any step throws. Otherwise it returns the settlement, the
        /// manager and the control the manager builds for that settlement.
        /// </summary>
        public static SettlementInitializationResult InitializeVisit(
            int patientID, 
            DateTime visitDate, 
            int schemaId, int staffId, 
            int cellId, int visitId, long termId,
            int? settlementID)
        {
            // Every exception below is logged and turned into null, so callers must handle a null
            // result as well as a NoDll result.
            try
            {
                ISwiadManager iSwiadManager = null;
                // A visit id of 0 or less skips the database lookup and goes straight to the
                // date-based choice. For an existing visit, the version stored with its NFZ record
                // wins over the one valid on the visit date.
                if (visitId > 0)
                {
                    iSwiadManager = getISwiadInterfaceByVisitID(visitId);
                }

                if (iSwiadManager == null)
                {
                    iSwiadManager = MessageVersionsManager.GetSwiadInterface(visitDate);
                }

                if (iSwiadManager == null)
                {
                    return new SettlementInitializationResult { InitializationResult = SettlementInitializationResult.InitResult.NoDll };
                }

                SettlementInitializationResult result = new SettlementInitializationResult();

                VisitSettlement settlement = null;
                // With an id, the stored settlement set is reloaded; without one, a new settlement
                // is built from the patient, date, schema, staff, cell, visit and term.
                if (settlementID.HasValue)
                {
                    settlement = NfzVisitsDBReader.InitializeExistingVisitSet(settlementID.Value, true);
                }
                else
                {
                    settlement = NfzVisitsDBReader.InitializeVisit(patientID, visitDate, schemaId, staffId, cellId, visitId, termId);
                }

                if (settlement == null)
                {
                    return null;
                }


                // The handle is attached here and assigned again just before returning.
                settlement.ISwiadManagerHandle = iSwiadManager;

                settlement.IJgp = MessageVersionsManager.GetJgpInterface(visitDate);
                List<NfzMessages.Jgp.NfzJgp> jgpList = settlement.IJgp.GetAll();

                // Compares date parts only. A group is kept when it started on or before the visit
                // day and either has no end or ends on or after that day: a group with no DateTo
                // that started two days before the visit is kept. A group with no DateFrom throws
                // here, and the outer catch turns that into null.
                settlement.JgpList = jgpList.Where(gr => (gr.DateFrom.Value <= visitDate.Date) && (!gr.DateTo.HasValue || gr.DateTo.Value >= visitDate.Date)).ToList();

                // The institute comes from the current context rather than from a parameter, and
                // the contracts are narrowed by cell, product units, the filtered groups and the
                // visit year.
                settlement.Contracts = NfzContractsManager.
                    GetContractLists(NfzContextManager.CurrentInstituteId,
                    settlement.CellId, settlement.ProductUnitsDict, settlement.JgpList, visitDate.Year);

                // Schema defaults apply only to a new settlement, whose set id is 0; a reloaded
                // set keeps its stored values.
                if (settlement.VisitSettlementSetId == 0)
                {
                    // Export first reflects whether any contract was found, and a schema's own
                    // Export value overrides it below.
                    settlement.Export = settlement.Contracts.Any();

                    if (settlement.Schema != null)
                    {
                        if (!string.IsNullOrEmpty(settlement.Schema.ContractCode))
                        {
                            // When no contract code matches, SelectedContract stays null and may
                            // still be filled from the stored ContractId further down.
                            settlement.SelectedContract = settlement.Contracts.FirstOrDefault(c => c.Code == settlement.Schema.ContractCode);
                        }

                        settlement.Export = settlement.Schema.Export;
                        settlement.SaveLife = settlement.Schema.SaveLife;
                        
                        if (!string.IsNullOrEmpty(settlement.Schema.AdmissionModeCode))
                        {
                            settlement.AdmissionMode = settlement.AdmissionModes.NfzAdmissionModesInDb.FirstOrDefault(c => c.Code == settlement.Schema.AdmissionModeCode);
                        }

                        if (!string.IsNullOrEmpty(settlement.Schema.VisitCode))
                        {
                            settlement.VisitCode = settlement.VisitCodes.AllVisitCodesInDB.FirstOrDefault(c => c.Code == settlement.Schema.VisitCode);
                        }

                        if (settlement.Schema.ContinuationCode.HasValue)
                        {
                            settlement.ContinuationCode = settlement.Schema.ContinuationCode;
                        }

                        // The newest referral by Date is attached only when the patient has
                        // referrals and the schema flag is true; a null or false flag leaves
                        // Referral unset.
                        if (settlement.Patient.Referrals.Any())
                        {
                            if (settlement.Schema.AddLastReferral.HasValue)
                            {
                                if (settlement.Schema.AddLastReferral.Value)
                                {
                                    settlement.Referral = settlement.Patient.Referrals.OrderByDescending(r => r.Date).First();
                                }
                            }
                        }
                    }
                }

                settlement.Assemblies = MessageVersionsManager.GetSwiadsInfo();

                if (settlement.SelectedContract == null)
                {
                    // First throws when the stored contract id is not among the loaded contracts,
                    // which ends in a null result. SetPositions is called only on this branch,
                    // where the contract came from the stored id.
                    if (settlement.ContractId.HasValue)
                    {
                        settlement.SelectedContract = settlement.Contracts.First(c => c.ID == settlement.ContractId);
                        iSwiadManager.SetPositions(settlement);
                    }
                }


                // Positions whose settlement set id is still 0 are matched by product unit code
                // against the contract's possible positions for the visit date. A match copies the
                // set, plan position, package and contract onto the position. Positions without a
                // match keep id 0. The possible positions are recomputed for each position that
                // passes the check.
                foreach (var position in settlement.Positions.CurrentList)
                {
                    if (settlement.SelectedContract != null && position.SettlementsSet.ID == 0)
                    {
                        AdvancedList<NfzPossiblePosition> possiblePositions = NfzVisitsManager.GetPossiblePositions(settlement,
                                                                                                                                  settlement.
                                                                                                                                      SelectedContract.
                                                                                                                                      GetDataByDate(
                                                                                                                                          visitDate));

                        var posFromPossible = possiblePositions.FirstOrDefault(po => po.ProductUnitCode == position.ProductUnitCode);

                        if (posFromPossible != null)
                        {
                            position.SettlementsSet.ID = posFromPossible.SettlementsSet.ID;
                            
                            position.SettlementsSet.Name = posFromPossible.SettlementsSet.Name;
                            position.PositionOfPlan = posFromPossible.PositionOfPlan;
                            position.Package = posFromPossible.Package;
                            position.ContractId = settlement.SelectedContract.ID;
                            // The settlement type id is resolved from the type's code; First
                            // throws when the code is not among SettlementTypes.
                            position.SettlementType.ID = settlement.SettlementTypes.First(st => st.Code == position.SettlementType.Code).ID;
                        }
                    }
                }

                settlement.Cell = settlement.GetNfzCell();

                if (settlement.Cell == null)
                {
                    result.InitializationResult = SettlementInitializationResult.InitResult.NoContractForCell;
                }


                // Schema positions are added only to a new settlement that has a selected
                // contract.
                if (settlement.SelectedContract != null && settlement.VisitSettlementSetId == 0)
                {
                    if (settlement.Schema != null && settlement.Schema.Positions != null && settlement.Schema.Positions.Any())
                    {
                        AdvancedList<NfzPossiblePosition> possiblePositionList =
                            NfzVisitsManager.GetPossiblePositions(settlement, settlement.SelectedContract.GetDataByDate(visitDate));

                        if (settlement.Positions == null)
                        {
                            settlement.Positions =
                                new AddRemoveList<NfzSettlementPosition>(new List<NfzSettlementPosition>());
                        }

                        // Without a default entitlement on the settlement date, none of the schema
                        // positions is added.
                        var entitlement = settlement.Patient.GetDefaultEntitlement(settlement.DateToSettlement);

                        // Schema positions whose product unit code has no possible position are
                        // skipped silently.
                        foreach (var pos in settlement.Schema.Positions)
                        {
                            var posFromPossible =
                                possiblePositionList.FirstOrDefault(pp => pp.ProductUnitCode == pos.ProductUnitCode);
                            if (posFromPossible != null)
                            {
                                if (entitlement != null)
                                {
                                    // Each new position counts one unit with settlement type "N"
                                    // and runs from StartDate to EndDate, or to StartDate when
                                    // there is no end. Value takes the product unit weight, or 0
                                    // when there is none. Tariff takes that weight only for
                                    // AOSGrouper units, so a weight of 2.5 gives Value 2.5 and,
                                    // for a grouper, Tariff 2.5; a null weight gives Value 0 and
                                    // Tariff null.
                                    NfzSettlementPosition position = new NfzSettlementPosition
                                    {
                                        Export = true,

                                        DateFrom = settlement.StartDate,
                                        DateTo = settlement.EndDate ?? settlement.StartDate,
                                        ContractId = settlement.SelectedContract.ID,
                                        PatientEntitlement = entitlement,
                                        PositionOfPlan = posFromPossible.PositionOfPlan,
                                        SettlementType = settlement.SettlementTypes.First(st => st.Code == "N"),
                                        NfzProductUnit = posFromPossible.ProductUnit,
                                        SettlementsSet = posFromPossible.SettlementsSet,
                                        Package = posFromPossible.Package,
                                        Weight = posFromPossible.PackagePosition.EffectiveWeight,
                                        Tariff = posFromPossible.ProductUnit.Type == NfzProductUnit.ProductUnitType.AOSGrouper
                                                     ? posFromPossible.ProductUnitWeight
                                                     : null,
                                        ValidationText = posFromPossible.ValidationText,
                                        Price = posFromPossible.ProductUnitPrice,
                                        Version = 1,
                                        Value = posFromPossible.ProductUnitWeight ?? 0.0M,
                                        Quantity = 1,
                                        QuantityReal = 1
                                    };
                                    settlement.Positions.AddObject(position);
                                }
                            }
                        }
                    }
                }


                // The previous settlement is loaded after all position changes, and the manager
                // builds its control from the finished settlement. PatientId is set from the
                // argument even when the settlement was reloaded by id.
                settlement.LoadPreviousSettlement();
                result.ISwiadControl = iSwiadManager.GetSwiadControl(settlement);
                result.IswiadManager = iSwiadManager;
                settlement.ISwiadManagerHandle = iSwiadManager;
                settlement.PatientId = patientID;
                result.VisitSettlement = settlement;
                result.InitializationResult = SettlementInitializationResult.InitResult.OK;
                return result;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns the manager for the message version stored on the visit's NFZ record, or null
        /// when there is no row or the column is NULL, so the caller falls back to the date-based
        /// choice.
        /// </summary>
        private static ISwiadManager getISwiadInterfaceByVisitID(int visitId)
        {
            using (var sqlConn = NfzContextManager.GetConnection())
            {
                using (var cmd = new SqlCommand(@"select top 1 msg_version_idx 
from nfz_visit
join visits on visits.visit_id = nfz_visit.visit_idx
where visit_id = @visitID", sqlConn))
                {
                    cmd.Parameters.AddWithValue("visitID", visitId);
                    object obj = cmd.ExecuteScalar();
                    if (obj != null)
                    {
                        if (!Equals(obj, DBNull.Value))
                        {
                            // The direct cast requires the column to come back as an int; any
                            // other type throws, and InitializeVisit's catch turns that into null.
                            int msgVersionIDx = (int)obj;

                            return MessageVersionsManager.GetSwiadInterface(msgVersionIDx);

                        }
                    }
                    return null;
                }
            }
        }

        /// <summary>
        /// Runs the stored procedure with the institute, contract and date, and maps each row's
        /// DATE and ID columns to a visit entry. No rows give an empty list, while a database error
        /// is logged and gives null.
        /// </summary>
        public static List<VisitToSettlementBase> GetVisitsToSettlement(int instituteID, int contractID, DateTime date)
        {
            try
            {
                using (var sqlConnection = NfzContextManager.GetConnection())
                {
                    using (var cmd = new SqlCommand(@"usp_getVisitsToSettlement", sqlConnection))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("instituteID", instituteID);
                        cmd.Parameters.AddWithValue("contractID", contractID);
                        cmd.Parameters.AddWithValue("date", date);

                        using (var reader = cmd.ExecuteReader())
                        {
                            var advlist = new List<VisitToSettlementBase>();
                            while (reader.Read())
                            {
                                advlist.Add(new VisitToSettlementBase
                                {
                                    Date = reader.GetDateTimeValue("DATE"),
                                    VisitSetId = reader.GetInt32Value("ID")
                                });
                            }

                            return advlist;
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
        /// Hands the message id and the optional visit set id straight to the database reader and
        /// returns its result unchanged.
        /// </summary>
        public static NfzSettlementConfirmResult GetVisitsConfirmMessage(int messageID, int? visitSetID)
        {
            return NfzVisitsDBReader.GetVisitsConfirmMessage(messageID, visitSetID);
        }
    }
}
