/*
 * Loads healthcare-payer contracts for one institute from SQL Server and assembles them into an
 * object graph, and separately parses a contract file with the message interface valid today. The
 * GetContractLists overloads run one stored procedure and read its result sets strictly in
 * sequence. Contracts, annexes, institutes and cells come first, then contract data versions with
 * their periods, groups and plan positions, and then per-plan blocked products, subcontractors,
 * cell positions, monthly plans and package positions. Dictionaries keyed by contract ID, data ID
 * and plan ID connect later result sets to objects built earlier. After the reader closes,
 * communication settings are built for every contract. The GetByCode, cell-filtered and by-ID
 * entry points all reuse that full load and filter it in memory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using SelteTix;
using NfzMessages;
using NfzMessages.Contracts;
using NfzMessages.Interfaces;
using Nfz.Managers;
using System.Xml.Linq;
using NfzMessages.Jgp;
using AlneLin.Data;

namespace Nfz
{
    /// <summary>
    /// Stateless static facade: every method opens its own connection or reads its own file, so
    /// calls do not share state and need no particular order.
    /// </summary>
    public class NfzContractsManager
    {
        /// <summary>
        /// Returns null instead of throwing when no contract interface applies or when reading
        /// fails, so callers must check the result for null.
        /// </summary>
        public static NfzContractImport ReadContract(string path)
        {
            try
            {
                // The interface is chosen by the current clock, not by any date inside the file. A
                // file is therefore read with whichever message version is valid on the day of
                // import.
                var interf = MessageVersionsManager.GetContractInterface(DateTime.Now);
                if (interf == null)
                    return null;
                // The interface's own ReadContract parses the file. A null result from it would
                // fail on the next line, and that exception is caught below like any other.
                var contract = interf.ReadContract(path);
                // Stores the interface on the result so that later processing of this import uses
                // the same message version that parsed it.
                contract.IContract = interf;
                return contract;
            }
            catch (Exception e)
            {
                // Every exception is logged and reduced to a null return, so a caller cannot tell
                // a missing interface apart from a parse failure.
                SelteTix.SelteTix.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Pobieranie danych z bazy danych
        /// </summary>
        public static AdvancedList<NfzContractInDB> GetContractLists(int instituteID, List<NfzProductUnit> productUnitsDict, List<NfzJgp> groupes)
        {
            // Despite its name, this list holds the NfzContractInDB objects in the order the
            // procedure returns them. It is the list that is finally returned, while the
            // dictionary below only serves lookups by contract ID.
            List<NfzContractInDB> listOfAnnexes = new List<NfzContractInDB>();
            try
            {
                // Both the connection and the command are disposed when the block ends. The reader
                // is fully consumed inside, and only after that does the settings pass below run.
                using (var connection = NfzContextManager.GetConnection())
                using (var command = new SqlCommand("usp_GetContractsList", connection) { CommandType = CommandType.StoredProcedure })
                {
                    command.Parameters.AddWithValue("instituteId", instituteID);
                    // A 120-second timeout allows for the many result sets this procedure returns.
                    // The year overload sets no timeout, so it runs with the SqlCommand default of
                    // 30 seconds.
                    command.CommandTimeout = 120;
                    using (var reader = command.ExecuteReader())
                    {
                        // Keyed by CONTRACTID, so annex, institute, cell and execution-plan rows
                        // can be attached in constant time. Rows whose contract ID is not here are
                        // silently skipped.
                        Dictionary<int, NfzContractInDB> listOfContracts = new Dictionary<int, NfzContractInDB>();

                        // The first result set holds product units. It is parsed only when the
                        // caller passed null, and the parsed list is then used to enrich package
                        // positions further down.
                        if (productUnitsDict == null)
                            productUnitsDict = DataReaders.GetProductUnitsDict(reader);
                        // Advances past the product-unit set whether or not it was parsed. Without
                        // this unconditional call, every later loop would read the wrong result
                        // set when a caller supplies its own list.
                        reader.NextResult();

                        // Second result set: one row per contract. Text columns go through
                        // NfzContextManager.Decrypt, while numeric and date columns are read
                        // directly.
                        while (reader.Read())
                        {
                            NfzContractInDB item = new NfzContractInDB();
                            item.ID = reader.GetInt32Value("CONTRACTID");
                            // ContractDataIdx decides later whether ContractData is assigned at
                            // all. When it is null, the final linking pass leaves ContractData as
                            // it was after construction.
                            item.ContractDataIdx = reader.GetNullableInt32Value("CONTRACTDATAIDX");
                            item.Code = NfzContextManager.Decrypt(reader.GetStringValue("CONTRACTCODE"));
                            // The settings XML is kept as a string here and parsed only after the
                            // reader closes, when CommunicationSetting is built.
                            item.XmlSettings = NfzContextManager.Decrypt(reader.GetStringValue("SETTINGS"));
                            item.AlternativeCode = NfzContextManager.Decrypt(reader.GetStringValue("CONTRACTALTERNATIVECODE"));
                            item.AmountOfTheContract = reader.GetNullableDecimalValue("CONTRACTAMOUNT");
                            item.Name = NfzContextManager.Decrypt(reader.GetStringValue("CONTRACTNAME"));
                            item.DateFrom = reader.GetDateTimeValue("CONTRACTDATEFROM");
                            item.DateTo = reader.GetDateTimeValue("CONTRACTDATETO");
                            item.Date = reader.GetDateTimeValue("CONTRACTDATE");
                            item.SettlementKind = new NfzSettlementKind
                            {
                                Code = NfzContextManager.Decrypt(reader.GetStringValue("SETTLEMENTKINDCODE")),
                                Name = NfzContextManager.Decrypt(reader.GetStringValue("SETTLEMENTKINDNAME"))
                            };
                            // These empty lists are created up front so that the annex, cell and
                            // execution-plan loops can Add to them without null checks.
                            item.Annexes = new List<NfzAnnex>();
                            item.CurrentExecutionPlanItems = new List<CurrentExecutionPlanItem>();
                            item.Cells = new List<NfzCell>();
                            item.PayerCode = NfzContextManager.Decrypt(reader.GetStringValue("PAYERCODE"));
                            // Dictionary.Add throws on a repeated CONTRACTID. That exception
                            // reaches the outer catch, so a procedure returning the same contract
                            // twice makes the whole load fail.
                            listOfContracts.Add(item.ID, item);
                            listOfAnnexes.Add(item);
                        }

                        // Third result set: annexes. Each row names its contract through
                        // CONTRACTID.
                        reader.NextResult();
                        while (reader.Read())
                        {
                            // An annex object is created for every row, but it is filled and
                            // stored only when its contract was loaded above.
                            NfzAnnex annex = new NfzAnnex();
                            int contID = reader.GetInt32Value("CONTRACTID");
                            if (listOfContracts.ContainsKey(contID))
                            {
                                annex.Id = reader.GetInt32Value("ANNEXID");
                                // DataIdx links the annex to a contract data version. Annexes with
                                // a value get their ContractData in the final linking pass.
                                annex.DataIdx = reader.GetNullableInt32Value("CONTRACTDATAIDX");
                                annex.AnnexCode = NfzContextManager.Decrypt(reader.GetStringValue("ANNEXCODE"));
                                annex.AlternativeCode = NfzContextManager.Decrypt(reader.GetStringValue("ANNEXALTERNATIVECODE"));
                                annex.Date = reader.GetDateTimeValue("ANNEXDATE");
                                annex.DateFrom = reader.GetDateTimeValue("ANNEXDATEFROM");
                                annex.DateTo = reader.GetDateTimeValue("ANNEXDATETO");
                                listOfContracts[contID].Annexes.Add(annex);
                            }
                        }
                        reader.NextResult();
                        // Fourth result set, read by readNfzInstitute, which consumes all rows of
                        // the current set and leaves the reader on it. NextResult must come before
                        // the next set.
                        List<NfzInstitute> listOfNfzInstitutes = readNfzInstitute(reader);
                        foreach (var institute in listOfNfzInstitutes)
                        {
                            // Attaches the institute to its contract. If several rows share a
                            // CONTRACTID, the last one read wins. A contract with no row keeps a
                            // null Institute, which the linking pass dereferences.
                            if (listOfContracts.ContainsKey(institute.ContractId))
                            {
                                var contract = listOfContracts[institute.ContractId];
                                contract.Institute = institute;
                            }
                        }
                        reader.NextResult();
                        // Fifth result set: cells, appended to their contract's Cells list in the
                        // order they are returned.
                        List<NfzCell> listOfCells = readNfzCells(reader);
                        foreach (var nfzCell in listOfCells)
                        {
                            if (listOfContracts.ContainsKey(nfzCell.ContractId))
                            {
                                var contract = listOfContracts[nfzCell.ContractId];
                                contract.Cells.Add(nfzCell);
                            }
                        }

                        reader.NextResult();

                        // Contract data versions keyed by their own ID. Periods, groups and plan
                        // positions attach through DATAIDX against these keys, and contracts and
                        // annexes pick from the values at the end.
                        Dictionary<int, NfzContractData> listOfContractsData = new Dictionary<int, NfzContractData>();

                        while (reader.Read())
                        {
                            int ID = reader.GetInt32Value("ID");
                            // Works as an upsert: a repeated ID reuses the same object, so the
                            // later row's columns overwrite the earlier ones rather than throwing.
                            if (!listOfContractsData.ContainsKey(ID))
                                listOfContractsData.Add(ID, new NfzContractData());

                            var item = listOfContractsData[ID];

                            item.ID = ID;
                            item.ContractId = reader.GetInt32Value("CONTRACTID");
                            item.AnnexId = reader.GetNullableInt32Value("ANNEXID");

                            item.InputId = reader.GetInt32Value("INPUTID");
                            item.Date = reader.GetDateTimeValue("DATE");
                            item.DateFrom = reader.GetDateTimeValue("DATEFROM");
                            item.DateTo = reader.GetDateTimeValue("DATETO");
                            // A null AMOUNT becomes 0 here, whereas the contract header keeps its
                            // CONTRACTAMOUNT as nullable.
                            item.AmountOfTheContract = reader.GetDecimalWithDefaultValue("AMOUNT", 0);
                            item.Contractor = NfzContextManager.Decrypt(reader.GetStringValue("CONTRACTOR"));
                            item.Account = NfzContextManager.Decrypt(reader.GetStringValue("CONTRACTOR"));
                            item.Account = NfzContextManager.Decrypt(reader.GetStringValue("ACCOUNT"));
                            item.SettlementKind = new NfzSettlementKind
                            {
                                Code = NfzContextManager.Decrypt(reader.GetStringValue("SETTLEMENTKINDCODE")),
                                Name = NfzContextManager.Decrypt(reader.GetStringValue("SETTLEMENTKINDNAME"))
                            };
                        }

                        // Periods of settlement per data version. Rows with an unknown DATAIDX are
                        // dropped.
                        reader.NextResult();
                        while (reader.Read())
                        {
                            int DataIdx = reader.GetInt32Value("DATAIDX");
                            if (listOfContractsData.ContainsKey(DataIdx))
                            {
                                // The Periods list is created only when the first matching row
                                // arrives, so a data version with no period rows keeps whatever
                                // Periods held after construction.
                                if (listOfContractsData[DataIdx].Periods == null)
                                    listOfContractsData[DataIdx].Periods = new List<NfzPeriodOfSettlement>();
                                NfzPeriodOfSettlement period = new NfzPeriodOfSettlement();
                                // Null month bounds become 0. For example, a row with MONTHFROM
                                // null and MONTHTO 12 yields a period from 0 to 12.
                                period.Begin = reader.GetDecimalWithDefaultValue("MONTHFROM", 0);
                                period.End = reader.GetDecimalWithDefaultValue("MONTHTO", 0);
                                listOfContractsData[DataIdx].Periods.Add(period);
                            }
                        }
                        // Groups of positions per data version, created lazily in the same way as
                        // Periods. Only the numeric GROUPCODE is kept for each group.
                        reader.NextResult();
                        while (reader.Read())
                        {
                            int DataIdx = reader.GetInt32Value("DATAIDX");
                            if (listOfContractsData.ContainsKey(DataIdx))
                            {
                                if (listOfContractsData[DataIdx].GroupsOfPositions == null)
                                    listOfContractsData[DataIdx].GroupsOfPositions = new List<NfzContractPOZGroup>();
                                NfzContractPOZGroup group = new NfzContractPOZGroup();
                                group.Code = reader.GetInt64Value("GROUPCODE");
                                listOfContractsData[DataIdx].GroupsOfPositions.Add(group);
                            }
                        }
                        reader.NextResult();

                        // Plan positions keyed by their own ID across all data versions. The next
                        // five result sets find their plan through this dictionary by PLANID, not
                        // through the data version.
                        Dictionary<int, NfzPositionOfPlan> dictOfAllPlans = new Dictionary<int, NfzPositionOfPlan>();

                        while (reader.Read())
                        {
                            int DataIdx = reader.GetInt32Value("DATAIDX");
                            if (listOfContractsData.ContainsKey(DataIdx))
                            {
                                if (listOfContractsData[DataIdx].Positions == null)
                                    listOfContractsData[DataIdx].Positions = new List<NfzPositionOfPlan>();
                                NfzPositionOfPlan plan = new NfzPositionOfPlan();
                                // Builds a settlement set with its unit of account from the same
                                // row. Unit activity and the calculation flag are read as
                                // booleans.
                                plan.SettlementSet = new NfzSettlementsSet
                                {
                                    Code = NfzContextManager.Decrypt(reader.GetStringValue("SSCODE")),
                                    Name = NfzContextManager.Decrypt(reader.GetStringValue("SSNAME")),
                                    PositionLevel = NfzContextManager.Decrypt(reader.GetStringValue("POSITIONLEVEL")),
                                    ID = reader.GetInt32Value("SSID"),
                                    UnitOfAccount = new NfzUnitOfAccount
                                    {
                                        Code = NfzContextManager.Decrypt(reader.GetStringValue("UNITCODE")),
                                        Name = NfzContextManager.Decrypt(reader.GetStringValue("UNITNAME")),
                                        StatusB = reader.GetBoolValue("UNITACTIVE"),
                                        CostingB = reader.GetBoolValue("CALCULATIONREQUIRED")
                                    },

                                    PositionType = NfzContextManager.Decrypt(reader.GetStringValue("SSPOSITIONTYPE"))
                                };
                                plan.Discriminant = reader.GetInt32Value("DISCRIMINANT");
                                plan.Period = NfzContextManager.Decrypt(reader.GetStringValue("PERIOD"));
                                plan.SchemaType = NfzContextManager.Decrypt(reader.GetStringValue("SCHEMA"));
                                plan.Id = reader.GetInt32Value("ID");
                                // Add throws on a repeated plan ID. The load then fails through
                                // the outer catch instead of silently merging the two positions.
                                dictOfAllPlans.Add(plan.Id, plan);

                                listOfContractsData[DataIdx].Positions.Add(plan);
                            }
                        }

                        // Blocked product units per plan position, each with its own date range.
                        // Rows for unknown plans are skipped.
                        reader.NextResult();
                        while (reader.Read())
                        {
                            int planId = reader.GetInt32Value("PLANID");
                            if (dictOfAllPlans.ContainsKey(planId))
                            {
                                if (dictOfAllPlans[planId].BlockedProducts == null)
                                    dictOfAllPlans[planId].BlockedProducts = new List<NfzBlockedIndProduct>();
                                NfzBlockedIndProduct product = new NfzBlockedIndProduct();
                                product.Code = NfzContextManager.Decrypt(reader.GetStringValue("PRODUCTUNITCODE"));
                                product.Name = NfzContextManager.Decrypt(reader.GetStringValue("PRODUCTUNITNAME"));
                                product.DateFrom = reader.GetDateTimeValue("DATEFROM");
                                product.DateTo = reader.GetDateTimeValue("DATETO");
                                dictOfAllPlans[planId].BlockedProducts.Add(product);
                            }
                        }

                        reader.NextResult();
                        while (reader.Read())
                        {
                            int planId = reader.GetInt32Value("PLANID");
                            if (dictOfAllPlans.ContainsKey(planId))
                            {
                                if (dictOfAllPlans[planId].Subcontractors == null)
                                    dictOfAllPlans[planId].Subcontractors = new List<NfzContractWithSubcontractor>();
                                NfzContractWithSubcontractor subcontractor = new NfzContractWithSubcontractor();
                                dictOfAllPlans[planId].Subcontractors.Add(subcontractor);
                            }
                        }

                        // Cell positions per plan. The cell index and place index may be null,
                        // while NFZCELLCODE is read as a 64-bit code.
                        reader.NextResult();
                        while (reader.Read())
                        {
                            int planId = reader.GetInt32Value("PLANID");

                            if (dictOfAllPlans.ContainsKey(planId))
                            {
                                if (dictOfAllPlans[planId].CellPositions == null)
                                    dictOfAllPlans[planId].CellPositions = new List<NfzCellPosition>();
                                NfzCellPosition cell = new NfzCellPosition();
                                cell.NfzCellIdx = reader.GetNullableInt32Value("NFZCELLIDX");

                                cell.Code = reader.GetInt64Value("NFZCELLCODE");
                                cell.NfzPlaceIdx = reader.GetNullableInt32Value("NFZPLACEIDX");

                                cell.DateFrom = reader.GetDateTimeValue("DATEFROM");
                                cell.DateTo = reader.GetDateTimeValue("DATETO");
                                cell.CellName = NfzContextManager.Decrypt(reader.GetStringValue("CELLNAME"));
                                cell.ResCode9 = NfzContextManager.Decrypt(reader.GetStringValue("RESCODE9"));
                                cell.ResCode10 = NfzContextManager.Decrypt(reader.GetStringValue("RESCODE10"));

                                dictOfAllPlans[planId].CellPositions.Add(cell);
                            }
                        }

                        // Monthly plans arrive one row per combination of month and current cell.
                        // Rows are grouped by MONTHID: for example, three rows with PLANID 7 and
                        // MONTHID 3 produce one NfzMonthPlan holding up to three current entries.
                        reader.NextResult();

                        while (reader.Read())
                        {
                            int planId = reader.GetInt32Value("PLANID");

                            if (dictOfAllPlans.ContainsKey(planId))
                            {

                                if (dictOfAllPlans[planId].MonthlyPlans == null)
                                    dictOfAllPlans[planId].MonthlyPlans = new List<NfzMonthPlan>();

                                int mId = reader.GetInt32Value("MONTHID");
                                // A linear search finds an existing month for this plan.
                                // Month-level columns are read only from the first row of a
                                // MONTHID, and later rows for that month contribute current
                                // entries only.
                                NfzMonthPlan monthPlan = dictOfAllPlans[planId].MonthlyPlans.FirstOrDefault(mth => mth.ID == mId);
                                if (monthPlan == null)
                                {
                                    monthPlan = new NfzMonthPlan();
                                    monthPlan.ID = mId;
                                    monthPlan.Month = reader.GetInt32Value("MONTH");
                                    monthPlan.ContractNumber = reader.GetNullableDecimalValue("CONTRACTNUMBER");
                                    monthPlan.ContractPrice = reader.GetNullableDecimalValue("CONTRACTPRICE");
                                    int? packageIdx = reader.GetNullableInt32Value("PACKAGEIDX");
                                    // A package is attached only when PACKAGEIDX is not null. It
                                    // carries its own settlement set, read from the same SS
                                    // columns as the plan position, and an empty positions list
                                    // filled by the next result set.
                                    if (packageIdx.HasValue)
                                    {
                                        monthPlan.Package = new NfzPackage
                                        {
                                            Kind = NfzContextManager.Decrypt(reader.GetStringValue("PACKAGEKIND")),
                                            Name = NfzContextManager.Decrypt(reader.GetStringValue("PACKAGENAME")),
                                            NfzID = reader.GetInt64Value("PACKAGENFZID"),
                                            Id = packageIdx.Value,
                                            NfzPackagePositions = new List<NfzPackagePosition>(),
                                            SettlementSet = new NfzSettlementsSet
                                            {
                                                Code = NfzContextManager.Decrypt(reader.GetStringValue("SSCODE")),
                                                Name = NfzContextManager.Decrypt(reader.GetStringValue("SSNAME")),
                                                PositionType = NfzContextManager.Decrypt(reader.GetStringValue("SSPOSITIONTYPE")),
                                                PositionLevel = NfzContextManager.Decrypt(reader.GetStringValue("POSITIONLEVEL"))
                                            }
                                        };

                                    }
                                    monthPlan.GroupCode = reader.GetNullableInt64Value("GROUPIDX");
                                    // Created with the month so that the CURRENTID check below can
                                    // append to it on this row and on any later row for the same
                                    // MONTHID.
                                    monthPlan.MonthlyPlans = new List<NfzPlanMonthCellCurrent>();
                                    dictOfAllPlans[planId].MonthlyPlans.Add(monthPlan);
                                }
                                // A null CURRENTID means the row only defines the month. A
                                // non-null value adds one current cell entry, with a null
                                // CURRENTVALUE stored as 0.
                                int? currentId = reader.GetNullableInt32Value("CURRENTID");
                                if (currentId.HasValue)
                                {
                                    monthPlan.MonthlyPlans.Add(new NfzPlanMonthCellCurrent
                                    {
                                        NfzCellIdx = reader.GetNullableInt32Value("CURRENTNFZCELLIDX"),
                                        NfzPlaceIdx = reader.GetNullableInt32Value("CURRENTSPLACEIDX"),
                                        CellValue = reader.GetDecimalWithDefaultValue("CURRENTVALUE", 0)
                                    });
                                }

                            }
                        }

                        // Package positions, matched to a plan through PLANID and then to a month
                        // through MONTHID. Rows whose month was not loaded are dropped.
                        reader.NextResult();
                        while (reader.Read())
                        {
                            int planId = reader.GetInt32Value("PLANID");
                            if (dictOfAllPlans.ContainsKey(planId))
                            {
                                // This reads MonthlyPlans without a null check. It relies on the
                                // previous result set having created the list for every plan that
                                // has package-position rows.
                                var monthPlans = dictOfAllPlans[planId].MonthlyPlans;
                                // The predicate reads MONTHID from the current row for every month
                                // it compares. It is evaluated at once, before Read moves on, so
                                // it sees the correct row.
                                var monthPlan = monthPlans.FirstOrDefault(mo => mo.ID == reader.GetInt32Value("MONTHID"));
                                if (monthPlan != null)
                                {
                                    // The position's product unit holds only what this row
                                    // carries. Info, Type and Weight come from the product-unit
                                    // list just below.
                                    var pos = new NfzPackagePosition()
                                    {
                                        EffectiveWeight = reader.GetDecimalValue("WEIGHT"),
                                        FruitionMode = NfzContextManager.Decrypt(reader.GetStringValue("FRUITIONMODE")),
                                        MonthSchema =NfzContextManager.Decrypt(reader.GetStringValue("MONTHSCHEMA")),
                                        ProductUnit = new NfzProductUnit()
                                        {
                                            Code = NfzContextManager.Decrypt(reader.GetStringValue("PCODE")),
                                            Id = reader.GetInt32Value("PRODUCTUNITID"),
                                            Name = NfzContextManager.Decrypt(reader.GetStringValue("PNAME")),
                                            SchemaStatsB = reader.GetBoolValue("PSCHEMASTAT"),
                                            ReguireStatsB = reader.GetBoolValue("PSTATREPORT")
                                        },
                                        QuantitySchema = NfzContextManager.Decrypt(reader.GetStringValue("QUANTITYSCHEMA")),
                                        Weight = reader.GetDecimalValue("WEIGHTBASE"),
                                        Wsp = reader.GetDecimalValue("RATE")
                                    };

                                    // Enrichment by product-unit code: the first entry with an
                                    // equal Code supplies Info, Type and Weight. When the list is
                                    // null, or no code matches, those properties keep their
                                    // default values.
                                    if (productUnitsDict != null)
                                    {
                                        var pr = productUnitsDict.FirstOrDefault(p => p.Code == pos.ProductUnit.Code);
                                        if (pr != null)
                                        {
                                            pos.ProductUnit.Info = pr.Info;
                                            pos.ProductUnit.Type = pr.Type;
                                            pos.ProductUnit.Weight = pr.Weight;

                                            // Only AOSGrouper units receive a JGP group, namely
                                            // the first entry whose ProductUnitCode equals the
                                            // unit code. Other types, or a null group list, leave
                                            // Jgp unset.
                                            if (pr.Type == NfzProductUnit.ProductUnitType.AOSGrouper && groupes!=null)
                                            {
                                                var gr = groupes.FirstOrDefault(g => g.ProductUnitCode == pr.Code);
                                                if (gr != null)
                                                {
                                                    pos.ProductUnit.Jgp = gr;
                                                }
                                            }
                                        }
                                    }


                                    // Appends to the package created with this month. Positions
                                    // are kept in the order the procedure returns them.
                                    monthPlan.Package.NfzPackagePositions.Add(pos);
                                }
                            }

                        }

                        // The last result set in this overload holds execution totals per
                        // contract, settlement set, product, cell and month. They are appended to
                        // the contract's CurrentExecutionPlanItems.
                        reader.NextResult();
                        while (reader.Read())
                        {
                            int id = reader.GetInt32Value("CONTRACTID");
                            if (listOfContracts.ContainsKey(id))
                            {
                                CurrentExecutionPlanItem item = new CurrentExecutionPlanItem();

                                item.ContractId = id;
                                item.SettlementSetCode = NfzContextManager.Decrypt(reader.GetStringValue("SETTLEMENTSETCODE"));
                                item.ProductUnitCode = NfzContextManager.Decrypt(reader.GetStringValue("PRODUCTUNITCODE"));
                                item.Discriminant = reader.GetInt32Value("DISCRIMINANT");
                                item.CellId = reader.GetInt32Value("CELLID");
                                item.Month = reader.GetInt32Value("MONTH");
                                item.Year = reader.GetInt32Value("YEAR");
                                item.PointsSum = reader.GetDecimalValue("POINTSSUM");

                                listOfContracts[id].CurrentExecutionPlanItems.Add(item);
                            }
                        }
                        // Final linking runs only after every result set has been read, because
                        // contract data, institutes and annexes all have to be present before they
                        // can be joined.
                        foreach (var currentContract in listOfAnnexes)
                        {

                            // When ContractDataIdx is set, the data version is chosen by contract
                            // ID and the highest data ID, not by the ContractDataIdx value itself.
                            // For example, data IDs 10 and 12 for contract 5 give version 12.
                            // First throws if the contract has no data version at all.
                            if (currentContract.ContractDataIdx != null)
                                currentContract.ContractData = listOfContractsData.Values.Where(c => c.ContractId == currentContract.ID).OrderByDescending(c => c.ID).First();

                            // The institute's code and name are copied into the contract data, so
                            // a data version shared by two contracts ends up with the values of
                            // whichever contract is processed last.
                            currentContract.ContractData.InstituteCode = currentContract.Institute.Code;
                            currentContract.ContractData.InstituteName = currentContract.Institute.Name;

                            foreach (var item in currentContract.Annexes)
                            {
                                // Annexes without a DataIdx keep whatever ContractData they had
                                // after construction and receive no institute values.
                                if (item.DataIdx.HasValue)
                                {
                                    // The indexer throws KeyNotFoundException when the annex
                                    // points to a data version that the procedure did not return,
                                    // and that exception fails the whole load.
                                    item.ContractData = listOfContractsData[item.DataIdx.Value];
                                    item.ContractData.InstituteCode = currentContract.Institute.Code;
                                    item.ContractData.InstituteName = currentContract.Institute.Name;
                                }
                            }
                        }

                    }
                }
                // Runs after the reader and connection are disposed, so NfzSettingsManager can do
                // its own work without an open result set on this connection.
                foreach (NfzContractInDB contract in listOfAnnexes)
                {
                    // An empty or null settings string passes null. Otherwise the XML is parsed,
                    // and malformed XML throws an XmlException that is logged and rethrown below.
                    contract.CommunicationSetting = NfzSettingsManager.GetCommunicationSetting(string.IsNullOrEmpty(contract.XmlSettings) ? null : XElement.Parse(contract.XmlSettings), contract.PayerCode, contract.DateFrom);
                }

                // Must follow the settings loop, because it writes into the CommunicationSetting
                // that loop creates. The code is read from the data version GetContractDataByDate
                // returns for the contract's start date.
                foreach (var con in listOfAnnexes)
                {
                    // InstituteCode is available here only because the linking pass above copied
                    // it into the contract data.
                    con.CommunicationSetting.InstituteID = con.GetContractDataByDate(con.DateFrom).InstituteCode;
                }
                    return new AdvancedList<NfzContractInDB>(listOfAnnexes);
            }

            catch (Exception ex)
            {
                // Logs and rethrows with the original stack trace preserved, unlike ReadContract,
                // which swallows errors and returns null.
                SelteTix.SelteTix.LogError(ex);
                throw;
            }
        }
        
        /// <summary>
        /// Year-scoped variant: it calls usp_GetContractsListv2 with an extra year parameter and
        /// reads the same result sets up to the package positions. It has no execution-plan result
        /// set, so CurrentExecutionPlanItems stays an empty list.
        /// </summary>
        public static AdvancedList<NfzContractInDB> GetContractLists(int instituteID, List<NfzProductUnit> productUnitsDict, List<NfzJgp> groupes, int year)
        {
            List<NfzContractInDB> listOfAnnexes = new List<NfzContractInDB>();
            try
            {
                using (var connection = NfzContextManager.GetConnection())
                using (var command = new SqlCommand("usp_GetContractsListv2", connection) { CommandType = CommandType.StoredProcedure })
                {
                    command.Parameters.AddWithValue("instituteId", instituteID);
                    // The year is passed to the procedure as is, and any filtering by year happens
                    // on the server.
                    command.Parameters.AddWithValue("year", year);
                    using (var reader = command.ExecuteReader())
                    {
                        Dictionary<int, NfzContractInDB> listOfContracts = new Dictionary<int, NfzContractInDB>();

                        // As in the other overload, the product-unit set is parsed only when the
                        // caller passed null and is skipped in either case.
                        if (productUnitsDict == null)
                            productUnitsDict = DataReaders.GetProductUnitsDict(reader);
                        reader.NextResult();

                        while (reader.Read())
                        {
                            NfzContractInDB item = new NfzContractInDB();
                            item.ID = reader.GetInt32Value("CONTRACTID");
                            item.ContractDataIdx = reader.GetNullableInt32Value("CONTRACTDATAIDX");
                            item.Code = NfzContextManager.Decrypt(reader.GetStringValue("CONTRACTCODE"));
                            item.XmlSettings = NfzContextManager.Decrypt(reader.GetStringValue("SETTINGS"));
                            item.AlternativeCode = NfzContextManager.Decrypt(reader.GetStringValue("CONTRACTALTERNATIVECODE"));
                            item.AmountOfTheContract = reader.GetNullableDecimalValue("CONTRACTAMOUNT");
                            item.Name = NfzContextManager.Decrypt(reader.GetStringValue("CONTRACTNAME"));
                            item.DateFrom = reader.GetDateTimeValue("CONTRACTDATEFROM");
                            item.DateTo = reader.GetDateTimeValue("CONTRACTDATETO");
                            item.Date = reader.GetDateTimeValue("CONTRACTDATE");
                            item.SettlementKind = new NfzSettlementKind
                            {
                                Code = NfzContextManager.Decrypt(reader.GetStringValue("SETTLEMENTKINDCODE")),
                                Name = NfzContextManager.Decrypt(reader.GetStringValue("SETTLEMENTKINDNAME"))
                            };
                            item.Annexes = new List<NfzAnnex>();
                            item.CurrentExecutionPlanItems = new List<CurrentExecutionPlanItem>();
                            item.Cells = new List<NfzCell>();
                            item.PayerCode = NfzContextManager.Decrypt(reader.GetStringValue("PAYERCODE"));
                            // A repeated CONTRACTID throws here too, which aborts the load through
                            // the catch below.
                            listOfContracts.Add(item.ID, item);
                            listOfAnnexes.Add(item);
                        }

                        reader.NextResult();
                        while (reader.Read())
                        {
                            NfzAnnex annex = new NfzAnnex();
                            int contID = reader.GetInt32Value("CONTRACTID");
                            // Annexes whose contract is not in this year's contract set are
                            // skipped.
                            if (listOfContracts.ContainsKey(contID))
                            {
                                annex.Id = reader.GetInt32Value("ANNEXID");
                                annex.DataIdx = reader.GetNullableInt32Value("CONTRACTDATAIDX");
                                annex.AnnexCode = NfzContextManager.Decrypt(reader.GetStringValue("ANNEXCODE"));
                                annex.AlternativeCode = NfzContextManager.Decrypt(reader.GetStringValue("ANNEXALTERNATIVECODE"));
                                annex.Date = reader.GetDateTimeValue("ANNEXDATE");
                                annex.DateFrom = reader.GetDateTimeValue("ANNEXDATEFROM");
                                annex.DateTo = reader.GetDateTimeValue("ANNEXDATETO");
                                listOfContracts[contID].Annexes.Add(annex);
                            }
                        }
                        reader.NextResult();
                        List<NfzInstitute> listOfNfzInstitutes = readNfzInstitute(reader);
                        foreach (var institute in listOfNfzInstitutes)
                        {
                            // The last institute row for a contract wins, and a contract without
                            // one keeps a null Institute.
                            if (listOfContracts.ContainsKey(institute.ContractId))
                            {
                                var contract = listOfContracts[institute.ContractId];
                                contract.Institute = institute;
                            }
                        }
                        reader.NextResult();
                        List<NfzCell> listOfCells = readNfzCells(reader);
                        foreach (var nfzCell in listOfCells)
                        {
                            if (listOfContracts.ContainsKey(nfzCell.ContractId))
                            {
                                var contract = listOfContracts[nfzCell.ContractId];
                                contract.Cells.Add(nfzCell);
                            }
                        }

                        reader.NextResult();

                        Dictionary<int, NfzContractData> listOfContractsData = new Dictionary<int, NfzContractData>();

                        while (reader.Read())
                        {
                            int ID = reader.GetInt32Value("ID");
                            // Upsert by data ID: repeated rows overwrite the same object instead
                            // of throwing.
                            if (!listOfContractsData.ContainsKey(ID))
                                listOfContractsData.Add(ID, new NfzContractData());

                            var item = listOfContractsData[ID];

                            item.ID = ID;
                            item.ContractId = reader.GetInt32Value("CONTRACTID");
                            item.AnnexId = reader.GetNullableInt32Value("ANNEXID");

                            item.InputId = reader.GetInt32Value("INPUTID");
                            item.Date = reader.GetDateTimeValue("DATE");
                            item.DateFrom = reader.GetDateTimeValue("DATEFROM");
                            item.DateTo = reader.GetDateTimeValue("DATETO");
                            item.AmountOfTheContract = reader.GetDecimalWithDefaultValue("AMOUNT", 0);
                            item.Contractor = NfzContextManager.Decrypt(reader.GetStringValue("CONTRACTOR"));
                            item.Account = NfzContextManager.Decrypt(reader.GetStringValue("CONTRACTOR"));
                            item.Account = NfzContextManager.Decrypt(reader.GetStringValue("ACCOUNT"));
                            item.SettlementKind = new NfzSettlementKind
                            {
                                Code = NfzContextManager.Decrypt(reader.GetStringValue("SETTLEMENTKINDCODE")),
                                Name = NfzContextManager.Decrypt(reader.GetStringValue("SETTLEMENTKINDNAME"))
                            };
                        }

                        reader.NextResult();
                        while (reader.Read())
                        {
                            int DataIdx = reader.GetInt32Value("DATAIDX");
                            // Periods and groups attach by DATAIDX and are created lazily, the
                            // same as in the overload without a year.
                            if (listOfContractsData.ContainsKey(DataIdx))
                            {
                                if (listOfContractsData[DataIdx].Periods == null)
                                    listOfContractsData[DataIdx].Periods = new List<NfzPeriodOfSettlement>();
                                NfzPeriodOfSettlement period = new NfzPeriodOfSettlement();
                                period.Begin = reader.GetDecimalWithDefaultValue("MONTHFROM", 0);
                                period.End = reader.GetDecimalWithDefaultValue("MONTHTO", 0);
                                listOfContractsData[DataIdx].Periods.Add(period);
                            }
                        }
                        reader.NextResult();
                        while (reader.Read())
                        {
                            int DataIdx = reader.GetInt32Value("DATAIDX");
                            if (listOfContractsData.ContainsKey(DataIdx))
                            {
                                if (listOfContractsData[DataIdx].GroupsOfPositions == null)
                                    listOfContractsData[DataIdx].GroupsOfPositions = new List<NfzContractPOZGroup>();
                                NfzContractPOZGroup group = new NfzContractPOZGroup();
                                group.Code = reader.GetInt64Value("GROUPCODE");
                                listOfContractsData[DataIdx].GroupsOfPositions.Add(group);
                            }
                        }
                        reader.NextResult();

                        Dictionary<int, NfzPositionOfPlan> dictOfAllPlans = new Dictionary<int, NfzPositionOfPlan>();

                        while (reader.Read())
                        {
                            int DataIdx = reader.GetInt32Value("DATAIDX");
                            if (listOfContractsData.ContainsKey(DataIdx))
                            {
                                if (listOfContractsData[DataIdx].Positions == null)
                                    listOfContractsData[DataIdx].Positions = new List<NfzPositionOfPlan>();
                                NfzPositionOfPlan plan = new NfzPositionOfPlan();
                                plan.SettlementSet = new NfzSettlementsSet
                                {
                                    Code = NfzContextManager.Decrypt(reader.GetStringValue("SSCODE")),
                                    Name = NfzContextManager.Decrypt(reader.GetStringValue("SSNAME")),
                                    PositionLevel = NfzContextManager.Decrypt(reader.GetStringValue("POSITIONLEVEL")),
                                    ID = reader.GetInt32Value("SSID"),
                                    UnitOfAccount = new NfzUnitOfAccount
                                    {
                                        Code = NfzContextManager.Decrypt(reader.GetStringValue("UNITCODE")),
                                        Name = NfzContextManager.Decrypt(reader.GetStringValue("UNITNAME")),
                                        StatusB = reader.GetBoolValue("UNITACTIVE"),
                                        CostingB = reader.GetBoolValue("CALCULATIONREQUIRED")
                                    },

                                    PositionType = NfzContextManager.Decrypt(reader.GetStringValue("SSPOSITIONTYPE"))
                                };
                                plan.Discriminant = reader.GetInt32Value("DISCRIMINANT");
                                plan.Period = NfzContextManager.Decrypt(reader.GetStringValue("PERIOD"));
                                plan.SchemaType = NfzContextManager.Decrypt(reader.GetStringValue("SCHEMA"));
                                plan.Id = reader.GetInt32Value("ID");
                                // Duplicate plan IDs throw, which makes the whole year load fail.
                                dictOfAllPlans.Add(plan.Id, plan);

                                listOfContractsData[DataIdx].Positions.Add(plan);
                            }
                        }

                        reader.NextResult();
                        while (reader.Read())
                        {
                            int planId = reader.GetInt32Value("PLANID");
                            if (dictOfAllPlans.ContainsKey(planId))
                            {
                                if (dictOfAllPlans[planId].BlockedProducts == null)
                                    dictOfAllPlans[planId].BlockedProducts = new List<NfzBlockedIndProduct>();
                                NfzBlockedIndProduct product = new NfzBlockedIndProduct();
                                product.Code = NfzContextManager.Decrypt(reader.GetStringValue("PRODUCTUNITCODE"));
                                product.Name = NfzContextManager.Decrypt(reader.GetStringValue("PRODUCTUNITNAME"));
                                product.DateFrom = reader.GetDateTimeValue("DATEFROM");
                                product.DateTo = reader.GetDateTimeValue("DATETO");
                                dictOfAllPlans[planId].BlockedProducts.Add(product);
                            }
                        }

                        // Subcontractor rows matched by PLANID, in the same order and with the
                        // same handling as in the overload without a year.
                        reader.NextResult();
                        while (reader.Read())
                        {
                            int planId = reader.GetInt32Value("PLANID");
                            if (dictOfAllPlans.ContainsKey(planId))
                            {
                                if (dictOfAllPlans[planId].Subcontractors == null)
                                    dictOfAllPlans[planId].Subcontractors = new List<NfzContractWithSubcontractor>();
                                NfzContractWithSubcontractor subcontractor = new NfzContractWithSubcontractor();
                                dictOfAllPlans[planId].Subcontractors.Add(subcontractor);
                            }
                        }

                        reader.NextResult();
                        while (reader.Read())
                        {
                            int planId = reader.GetInt32Value("PLANID");

                            if (dictOfAllPlans.ContainsKey(planId))
                            {
                                if (dictOfAllPlans[planId].CellPositions == null)
                                    dictOfAllPlans[planId].CellPositions = new List<NfzCellPosition>();
                                NfzCellPosition cell = new NfzCellPosition();
                                cell.NfzCellIdx = reader.GetNullableInt32Value("NFZCELLIDX");

                                cell.Code = reader.GetInt64Value("NFZCELLCODE");
                                cell.NfzPlaceIdx = reader.GetNullableInt32Value("NFZPLACEIDX");

                                cell.DateFrom = reader.GetDateTimeValue("DATEFROM");
                                cell.DateTo = reader.GetDateTimeValue("DATETO");
                                cell.CellName = NfzContextManager.Decrypt(reader.GetStringValue("CELLNAME"));
                                cell.ResCode9 = NfzContextManager.Decrypt(reader.GetStringValue("RESCODE9"));
                                cell.ResCode10 = NfzContextManager.Decrypt(reader.GetStringValue("RESCODE10"));

                                dictOfAllPlans[planId].CellPositions.Add(cell);
                            }
                        }

                        reader.NextResult();

                        while (reader.Read())
                        {
                            // Month rows are grouped by MONTHID within a plan. Month fields come
                            // from the first row, and each row with a CURRENTID adds one current
                            // cell entry.
                            int planId = reader.GetInt32Value("PLANID");

                            if (dictOfAllPlans.ContainsKey(planId))
                            {

                                if (dictOfAllPlans[planId].MonthlyPlans == null)
                                    dictOfAllPlans[planId].MonthlyPlans = new List<NfzMonthPlan>();

                                int mId = reader.GetInt32Value("MONTHID");
                                NfzMonthPlan monthPlan = dictOfAllPlans[planId].MonthlyPlans.FirstOrDefault(mth => mth.ID == mId);
                                if (monthPlan == null)
                                {
                                    monthPlan = new NfzMonthPlan();
                                    monthPlan.ID = mId;
                                    monthPlan.Month = reader.GetInt32Value("MONTH");
                                    monthPlan.ContractNumber = reader.GetNullableDecimalValue("CONTRACTNUMBER");
                                    monthPlan.ContractPrice = reader.GetNullableDecimalValue("CONTRACTPRICE");
                                    int? packageIdx = reader.GetNullableInt32Value("PACKAGEIDX");
                                    // A month without a PACKAGEIDX gets no package, so any
                                    // package-position row for it in the next set would have
                                    // nothing to attach to.
                                    if (packageIdx.HasValue)
                                    {
                                        monthPlan.Package = new NfzPackage
                                        {
                                            Kind = NfzContextManager.Decrypt(reader.GetStringValue("PACKAGEKIND")),
                                            Name = NfzContextManager.Decrypt(reader.GetStringValue("PACKAGENAME")),
                                            NfzID = reader.GetInt64Value("PACKAGENFZID"),
                                            Id = packageIdx.Value,
                                            NfzPackagePositions = new List<NfzPackagePosition>(),
                                            SettlementSet = new NfzSettlementsSet
                                            {
                                                Code = NfzContextManager.Decrypt(reader.GetStringValue("SSCODE")),
                                                Name = NfzContextManager.Decrypt(reader.GetStringValue("SSNAME")),
                                                PositionType = NfzContextManager.Decrypt(reader.GetStringValue("SSPOSITIONTYPE")),
                                                PositionLevel = NfzContextManager.Decrypt(reader.GetStringValue("POSITIONLEVEL"))
                                            }
                                        };

                                    }
                                    monthPlan.GroupCode = reader.GetNullableInt64Value("GROUPIDX");
                                    monthPlan.MonthlyPlans = new List<NfzPlanMonthCellCurrent>();
                                    dictOfAllPlans[planId].MonthlyPlans.Add(monthPlan);
                                }
                                int? currentId = reader.GetNullableInt32Value("CURRENTID");
                                if (currentId.HasValue)
                                {
                                    monthPlan.MonthlyPlans.Add(new NfzPlanMonthCellCurrent
                                    {
                                        NfzCellIdx = reader.GetNullableInt32Value("CURRENTNFZCELLIDX"),
                                        NfzPlaceIdx = reader.GetNullableInt32Value("CURRENTSPLACEIDX"),
                                        CellValue = reader.GetDecimalWithDefaultValue("CURRENTVALUE", 0)
                                    });
                                }

                            }
                        }

                        reader.NextResult();
                        while (reader.Read())
                        {
                            int planId = reader.GetInt32Value("PLANID");
                            if (dictOfAllPlans.ContainsKey(planId))
                            {
                                var monthPlans = dictOfAllPlans[planId].MonthlyPlans;
                                // MONTHID is taken from the current row inside the predicate, and
                                // the first month with that ID is the one that receives the
                                // position.
                                var monthPlan = monthPlans.FirstOrDefault(mo => mo.ID == reader.GetInt32Value("MONTHID"));
                                if (monthPlan != null)
                                {
                                    var pos = new NfzPackagePosition()
                                    {
                                        EffectiveWeight = reader.GetDecimalValue("WEIGHT"),
                                        FruitionMode = NfzContextManager.Decrypt(reader.GetStringValue("FRUITIONMODE")),
                                        MonthSchema =NfzContextManager.Decrypt(reader.GetStringValue("MONTHSCHEMA")),
                                        ProductUnit = new NfzProductUnit()
                                        {
                                            Code = NfzContextManager.Decrypt(reader.GetStringValue("PCODE")),
                                            Id = reader.GetInt32Value("PRODUCTUNITID"),
                                            Name = NfzContextManager.Decrypt(reader.GetStringValue("PNAME")),
                                            SchemaStatsB = reader.GetBoolValue("PSCHEMASTAT"),
                                            ReguireStatsB = reader.GetBoolValue("PSTATREPORT")
                                        },
                                        QuantitySchema = NfzContextManager.Decrypt(reader.GetStringValue("QUANTITYSCHEMA")),
                                        Weight = reader.GetDecimalValue("WEIGHTBASE"),
                                        Wsp = reader.GetDecimalValue("RATE")
                                    };

                                    // Fills Info, Type and Weight from the product-unit list by
                                    // code, and attaches a JGP group only to AOSGrouper units when
                                    // a group list was supplied.
                                    if (productUnitsDict != null)
                                    {
                                        var pr = productUnitsDict.FirstOrDefault(p => p.Code == pos.ProductUnit.Code);
                                        if (pr != null)
                                        {
                                            pos.ProductUnit.Info = pr.Info;
                                            pos.ProductUnit.Type = pr.Type;
                                            pos.ProductUnit.Weight = pr.Weight;

                                            if (pr.Type == NfzProductUnit.ProductUnitType.AOSGrouper && groupes != null)
                                            {
                                                var gr = groupes.FirstOrDefault(g => g.ProductUnitCode == pr.Code);
                                                if (gr != null)
                                                {
                                                    pos.ProductUnit.Jgp = gr;
                                                }
                                            }
                                        }
                                    }


                                    monthPlan.Package.NfzPackagePositions.Add(pos);
                                }
                            }

                        }

                        // The linking pass starts right after package positions. Without an
                        // execution-plan set, contracts reach it with only their header, annexes,
                        // institute, cells and data versions.
                        foreach (var currentContract in listOfAnnexes)
                        {

                            // Picks the data version with the highest ID for the contract, and
                            // throws if none exists while ContractDataIdx is set.
                            if (currentContract.ContractDataIdx != null)
                                currentContract.ContractData = listOfContractsData.Values.Where(c => c.ContractId == currentContract.ID).OrderByDescending(c => c.ID).First();

                            currentContract.ContractData.InstituteCode = currentContract.Institute.Code;
                            currentContract.ContractData.InstituteName = currentContract.Institute.Name;

                            foreach (var item in currentContract.Annexes)
                            {
                                if (item.DataIdx.HasValue)
                                {
                                    item.ContractData = listOfContractsData[item.DataIdx.Value];
                                    item.ContractData.InstituteCode = currentContract.Institute.Code;
                                    item.ContractData.InstituteName = currentContract.Institute.Name;
                                }
                            }
                        }

                    }
                }
                // Settings are parsed after the reader is closed, exactly as in the overload
                // without a year.
                foreach (NfzContractInDB contract in listOfAnnexes)
                {
                    contract.CommunicationSetting = NfzSettingsManager.GetCommunicationSetting(string.IsNullOrEmpty(contract.XmlSettings) ? null : XElement.Parse(contract.XmlSettings), contract.PayerCode, contract.DateFrom);
                }

                foreach (var con in listOfAnnexes)
                {
                    // Depends on the loop above having created CommunicationSetting and on the
                    // linking pass having copied InstituteCode.
                    con.CommunicationSetting.InstituteID = con.GetContractDataByDate(con.DateFrom).InstituteCode;
                }
                return new AdvancedList<NfzContractInDB>(listOfAnnexes);
            }

            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                throw;
            }
        }

        /// <summary>
        /// Shorthand with null product-unit and group lists. The procedure's own product-unit set
        /// is then used for enrichment, and no JGP groups are attached.
        /// </summary>
        public static NfzContractInDB GetByCode(string code, int instituteID)
        {
            return GetByCode(code, instituteID, null, null);
        }
        public static NfzContractInDB GetByCode(string code, int instituteID, List<NfzProductUnit> productUnitsDict, List<NfzJgp> groupes)
        {
            // Loads every contract of the institute and compares codes after they have passed
            // through Decrypt. It returns the first match in procedure order, or null when none
            // matches.
            return GetContractLists(instituteID, productUnitsDict, groupes).Where(c => c.Code == code).FirstOrDefault();
        }

        /// <summary>
        /// Filters the full load by cell. A contract stays only if GetNfzCell finds the cell for
        /// the current moment.
        /// </summary>
        public static AdvancedList<NfzContractInDB> GetContractLists(int instituteID, int? cellID, List<NfzProductUnit> productUnitsDict, List<NfzJgp> groupes)
        {
            var contracts = GetContractLists(instituteID, productUnitsDict,groupes);
            
            // A null cellID returns the unfiltered list itself. A value produces a new list, which
            // may be empty if no contract has that cell today.
            if (cellID.HasValue)
                return new AdvancedList<NfzContractInDB>(contracts.Where((c)=>c.GetNfzCell(cellID.Value, DateTime.Now) != null).ToList());
            else
                 return contracts;
        }
        
        /// <summary>
        /// The same cell filter applied to the year-scoped load. The cell check still uses
        /// DateTime.Now rather than the requested year.
        /// </summary>
        public static AdvancedList<NfzContractInDB> GetContractLists(int instituteID, int? cellID, List<NfzProductUnit> productUnitsDict, List<NfzJgp> groupes, int year)
        {
            var contracts = GetContractLists(instituteID, productUnitsDict, groupes, year);

            if (cellID.HasValue)
                return new AdvancedList<NfzContractInDB>(contracts.Where((c) => c.GetNfzCell(cellID.Value, DateTime.Now) != null).ToList());
            else
                return contracts;
        }

        /// <summary>
        /// Reads every remaining row of the current result set. The caller must call NextResult
        /// before reading the next set.
        /// </summary>
        private static List<NfzCell> readNfzCells(SqlDataReader reader)
        {
            List<NfzCell> listOfCells = new List<NfzCell>();
            while (reader.Read())
            {
                NfzCell cell = new NfzCell();
                // INPUTIDX, NFZINSTITUTEID, CONTRACTID, ID and CELLIDX are read as 32-bit
                // integers. ContractId is the key the caller uses to attach the cell to its
                // contract.
                cell.InputId = reader.GetInt32Value("INPUTIDX");
                cell.NfzInstituteId = reader.GetInt32Value("NFZINSTITUTEID");
                cell.ContractId = reader.GetInt32Value("CONTRACTID");
                cell.NfzCellId = reader.GetInt32Value("ID");
                cell.CellId = reader.GetInt32Value("CELLIDX");
                // A null CELLCODE becomes 0 and is stored as a decimal.
                cell.Code = reader.GetDecimalWithDefaultValue("CELLCODE", 0);
                cell.Name = NfzContextManager.Decrypt(reader.GetStringValue("CELLNAME"));
                cell.InstituteCode = NfzContextManager.Decrypt(reader.GetStringValue("CELLINSTITUTECODE"));
                cell.ResCode7 = NfzContextManager.Decrypt(reader.GetStringValue("CELLRESCODE7"));
                cell.ResCode8 = NfzContextManager.Decrypt(reader.GetStringValue("CELLRESCODE8"));
                cell.ZipCode = NfzContextManager.Decrypt(reader.GetStringValue("CELLZIPCODE"));
                cell.Teryt = NfzContextManager.Decrypt(reader.GetStringValue("CELLTERYT"));
                cell.TerytCity = NfzContextManager.Decrypt(reader.GetStringValue("CELLTERYTCITY"));
                cell.City = NfzContextManager.Decrypt(reader.GetStringValue("CELLCITY"));
                cell.Street = NfzContextManager.Decrypt(reader.GetStringValue("CELLSTREET"));
                // TOKOLCE is read as a boolean together with the decrypted address columns of the
                // cell.
                cell.ToKolce = reader.GetBoolValue("TOKOLCE");

                listOfCells.Add(cell);
            }
            return listOfCells;
        }

        /// <summary>
        /// Like readNfzCells, this drains the current result set and leaves the reader positioned
        /// on it.
        /// </summary>
        private static List<NfzInstitute> readNfzInstitute(SqlDataReader reader)
        {
            List<NfzInstitute> listOfInstitutes = new List<NfzInstitute>();
            while (reader.Read())
            {
                NfzInstitute institute = new NfzInstitute();
                // NFZINSTITUTEID is read as a 16-bit value here, while readNfzCells reads the
                // column of the same name as a 32-bit integer.
                institute.Id = reader.GetInt16Value("NFZINSTITUTEID");
                institute.InputId = reader.GetInt32Value("INPUTIDX");
                institute.InstituteId = reader.GetInt32Value("INSTITUTEIDX");
                // ContractId is what the caller uses to assign this institute to a contract, and
                // if several rows share it the last one read wins.
                institute.ContractId = reader.GetInt32Value("CONTRACTID");
                // Code and Name are later copied into contract and annex data by the linking pass,
                // and Code also feeds CommunicationSetting.InstituteID.
                institute.Code = NfzContextManager.Decrypt(reader.GetStringValue("INSTITUTECODE"));
                institute.Nip = NfzContextManager.Decrypt(reader.GetStringValue("INSTITUTENIP"));
                institute.Regon = NfzContextManager.Decrypt(reader.GetStringValue("INSTITUTEREGON"));
                institute.Name = NfzContextManager.Decrypt(reader.GetStringValue("INSTITUTENAME"));
                institute.ZipCode = NfzContextManager.Decrypt(reader.GetStringValue("INSTITUTEZIPCODE"));
                institute.Teryt = NfzContextManager.Decrypt(reader.GetStringValue("INSTITUTETERYT"));
                institute.TerytCity = NfzContextManager.Decrypt(reader.GetStringValue("INSTITUTETERYTCITY"));
                institute.City = NfzContextManager.Decrypt(reader.GetStringValue("INSTITUTECITY"));
                institute.Street = NfzContextManager.Decrypt(reader.GetStringValue("INSTITUTESTREET"));
                listOfInstitutes.Add(institute);
            }

            return listOfInstitutes;
        }



        /// <summary>
        /// Resolves a single contract by loading the institute's full contract list. The cost is
        /// the same as the full load, and the result is null when the ID is absent.
        /// </summary>
        public static NfzContractInDB GetContractInDBByID(int _contractID, int instituteID)
        {
            // The null cell ID matches the overload that takes a cellID and returns the list
            // unfiltered. The null product-unit list makes the procedure's own product-unit set be
            // used.
            AdvancedList<NfzContractInDB> allContracts = NfzContractsManager.GetContractLists(instituteID, null, null, null);
            // Contract IDs are unique within a load, since duplicates throw during loading, so
            // FirstOrDefault finds at most one match.
            return allContracts.FirstOrDefault(c => c.ID == _contractID);
        }
    }
}
