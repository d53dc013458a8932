/*
 * Persists one imported contract message into the database inside a single transaction and reports
 * success as a boolean. SaveContract first creates the input record holding the encrypted XML,
 * then the institute and its cells, then the contract-wide dictionaries, and finally each contract
 * data block with its plans, contract row and annexes. Each save step stores the entity it creates
 * back on the message object (NfzDb, NfzBD or NfzCellDb). Later steps find those entities by code
 * with First, so the order of calls matters. Most text values pass through
 * NfzContextManager.Encrypt before they are stored.
 */
using System;
using System.Linq;
using System.Text;
using GabinetDB;
using NfzMessages;
using System.Transactions;
using NfzMessages.Contracts;

namespace NfzContract_Common
{
    public class NfzContractWriter
    {

        /// <summary>
        /// Returns true only when SaveChanges and Complete both ran. Any exception is caught,
        /// logged and turned into false. This covers a failed First lookup
        /// (InvalidOperationException when nothing matches), an NfzException about an unknown cell
        /// code, and a database error. In that case Complete is never called, so disposing the
        /// scope does not commit the transaction.
        /// </summary>
        public static Boolean SaveContract(NfzContractImport contractData)
        {
            bool result;
            try
            {
                using (gabonetEntities entity = NfzContextManager.GetContext())
                {
                    // The scope is nested inside the context, so it is disposed before the
                    // context. Rows added to the context are written only by the single
                    // SaveChanges below.
                    using (TransactionScope TransactionScope = NfzContextManager.GetNewTransaction())
                    {
                        // The input record is created first because the institute, the
                        // dictionaries, the contracts and the annexes all point to it.
                        nfz_contract_input nfzContract = SavenfzContractInput(contractData, entity);
                        nfz_institute nfzInstitute = Savenfz_institute(contractData.Contract.Institute, nfzContract, contractData.MessageHeader, entity);

                        // Cells must be saved before any contract data, because the plan cell
                        // positions and monthly plans read NfzCellDb from the same cell keys.
                        saveCells(contractData.Contract, nfzInstitute, entity);

                        // The order of these calls is required by their lookups. Units come before
                        // sets, which look up their unit by code. Sets come before packages and
                        // plan positions. Product units come before packages and blocked products.
                        // Kinds and packages come before saveContractData, which resolves them by
                        // code.
                        saveSettlementUnits(contractData.Contract, nfzContract, entity);
                        saveSettlementKinds(contractData.Contract, nfzContract, entity);
                        saveSettlementSets(contractData.Contract, nfzContract, entity);
                        saveProductUnits(contractData.Contract, nfzContract, entity);
                        savePackages(contractData.Contract, nfzContract, entity);
                        saveTreatmentRegimens(contractData.Contract, nfzContract, entity);

                        // Every contract data block receives the payer code from the message
                        // header. That code is stored, encrypted, on each new contract row.
                        foreach (var cData in contractData.Contract.ContractsData)
                        {
                            saveContractData(cData, nfzContract, contractData.Contract, entity, contractData.MessageHeader.Nfz);
                        }

                        // One SaveChanges writes the whole object graph built above. If it throws,
                        // Complete is skipped and nothing is committed.
                        entity.SaveChanges();

                        // Without Complete, disposing the scope rolls the work back even after
                        // SaveChanges succeeded.
                        TransactionScope.Complete();
                        result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so callers see only the false result.
                SelteTix.SelteTix.LogError(ex);
                result = false;
            }
            return result;
        }


        /// <summary>
        /// Builds the contract data row and its month params, groups, periods and plan positions.
        /// It then either creates a new contract row or updates an existing one, and finally adds
        /// the annexes not yet stored. The order is required: SavePOZGroups must run before
        /// SavePositionsOfPlans, because monthly plans look up groups through their NfzDb.
        /// </summary>
        static void saveContractData(NfzContractData cData, nfz_contract_input input, NfzContractFull contract, gabonetEntities entity, String nfzCode)
        {


            // The new row is kept on cData.NfzDb so every child save method can point its rows at
            // it.
            cData.NfzDb = EntitiesFactory.GetContractData();
            entity.AddTonfz_contract_data(cData.NfzDb);
            cData.NfzDb.account = NfzContextManager.Encrypt(cData.Account);
            cData.NfzDb.account_owner_city = NfzContextManager.Encrypt(cData.AccountOwnerCity);
            cData.NfzDb.account_owner_name = NfzContextManager.Encrypt(cData.AccountOwnerName);
            cData.NfzDb.account_owner_street = NfzContextManager.Encrypt(cData.AccountOwnerStreet);
            cData.NfzDb.account_owner_zipcode = NfzContextManager.Encrypt(cData.AccountOwnerZipCode);
            // The kind is matched on the plain Code held by the message objects, not on the
            // encrypted column. First throws if the code is not among the contract's kinds, and
            // the whole import then fails.
            cData.NfzDb.nfz_settlement_kind = contract.SettlementKinds.First(s => s.Code == cData.SettlementKind.Code).NfzDb;
            cData.NfzDb.date = cData.Date;
            cData.NfzDb.date_from = cData.DateFrom;
            cData.NfzDb.date_to = cData.DateTo; 
            cData.NfzDb.amount_of_the_contract = cData.AmountOfTheContract;


            cData.Contractor = cData.Contractor;

            //Okresy
            SaveMonthParams(cData, entity);


            //Grupy pozycji w umowie
            SavePOZGroups(cData, entity);

            //Okres rozliczeniowy
            SavePeriodOfSettlements(cData, entity);

            //Pozycje planu
            SavePositionsOfPlans(cData, contract, entity);



            // A new contract row is created only when ExistsContractInDb is false. Otherwise the
            // existing row is loaded and only its date_to changes. New annexes below attach to
            // whichever of the two rows was chosen.
            nfz_contract nfzContract;
            if (cData.ExistsContractInDb == false)
            {

                //Umowa

                nfzContract = EntitiesFactory.GetNfzContract();
                entity.AddTonfz_contract(nfzContract);
                nfzContract.nfz_contract_data = cData.NfzDb;
                nfzContract.nfz_contract_input = input;
                nfzContract.contract_name = NfzContextManager.Encrypt(cData.Name);
                nfzContract.institute_id = NfzContextManager.Encrypt(cData.InstituteCode);
                // The institute is resolved from the contract's InstituteId, not from the
                // encrypted InstituteCode. A missing row makes First throw.
                nfzContract.institute = entity.institute.First(i => i.institute_id == contract.Institute.InstituteId);
                nfzContract.contract_code = NfzContextManager.Encrypt(cData.Code);
                nfzContract.contract_alternative_code = NfzContextManager.Encrypt(cData.AlternativeCode);

                // nfzCode is the header's Nfz value passed from SaveContract. The same value
                // selected the payers row in SavenfzContractInput.
                nfzContract.payer_code = NfzContextManager.Encrypt(nfzCode);
                nfzContract.nfz_settlement_kind = contract.SettlementKinds.First(s => s.Code == cData.SettlementKind.Code).NfzDb;
                nfzContract.date = cData.Date;
                nfzContract.date_from = cData.DateFrom;
                nfzContract.date_to = cData.DateTo;
                nfzContract.amount_of_the_contract = cData.AmountOfTheContract;

                nfzContract.contractor = NfzContextManager.Encrypt(cData.Contractor);
                nfzContract.account = NfzContextManager.Encrypt(cData.Account);

            }
            else
            {
                // First throws when ExistingContractId matches no row, which rolls back the entire
                // import.
                nfzContract = entity.nfz_contract.First(co => co.id == cData.ExistingContractId);
                nfzContract.date_to = cData.DateTo;
            }


            //Aneksy
            foreach (var annex in cData.Annexes)
            {
                // Annexes flagged as already stored are skipped entirely. A new annex is linked to
                // the contract, this contract data and the current input.
                if (annex.ExistsInDb == false)
                {

                    nfz_contract_annex nfzAnnex = EntitiesFactory.GetNfzAnnex();
                    nfzAnnex.nfz_contract = nfzContract;
                    nfzAnnex.nfz_contract_data = cData.NfzDb;
                    nfzAnnex.nfz_contract_input = input;
                    nfzAnnex.code = NfzContextManager.Encrypt(annex.AnnexCode);
                    nfzAnnex.contract_alternative_code = NfzContextManager.Encrypt(annex.AlternativeCode);
                    nfzAnnex.date = annex.Date;
                    nfzAnnex.date_from = annex.DateFrom;
                    nfzAnnex.date_to = annex.DateTo;
                    
                }
            }



        }

        /// <summary>
        /// For each plan position, creates a row linked to the contract data and to the settlement
        /// set whose Code equals SettlementsSetCode. It then saves the position's children.
        /// saveSubcontractors runs before the cell positions and monthly plans. Those two methods
        /// fall back to NfzDb values read through plan.PlacesDict, and saveSubcontractors is where
        /// place objects get their NfzDb.
        /// </summary>
        private static void SavePositionsOfPlans(NfzContractData cData, NfzContractFull contract, gabonetEntities entity)
        {
            foreach (var plan in cData.Positions)
            {
        
                plan.NfzDb = EntitiesFactory.GetContractPlanPositions();
                entity.AddTonfz_contract_plan_position(plan.NfzDb);
                plan.NfzDb.nfz_contract_data = cData.NfzDb;
                // First throws when no settlement set carries this code, which fails the whole
                // save.
                plan.NfzDb.nfz_settlement_set = contract.SettlementsSets.First(s => s.Code == plan.SettlementsSetCode).NfzDb;
                plan.NfzDb.code = NfzContextManager.Encrypt(plan.Code);
                plan.NfzDb.discriminant = plan.Discriminant;
                plan.NfzDb.period = NfzContextManager.Encrypt(plan.Period);
                plan.NfzDb.schema = NfzContextManager.Encrypt(plan.SchemaType);

                    saveBlockedProductUnits(plan, contract, entity);

                    saveSubcontractors(plan, entity);

                    savePlanPositionsOfCells(plan, contract, entity);

                    saveMonthlyPlans(plan, cData, contract, entity);


            }
        }

        /// <summary>
        /// Creates one row per monthly plan, linked to the plan position and optionally to a
        /// package and a group. For each nested entry it adds a current-value row tied either to a
        /// contract cell or to a subcontractor place with the same code.
        /// </summary>
        private static void saveMonthlyPlans(NfzPositionOfPlan plan, NfzContractData cData, NfzContractFull contract, gabonetEntities entity)
        {
            foreach (var mP in plan.MonthlyPlans)
            {
                mP.NfzDb = EntitiesFactory.GetNfzContractPlanPositionMonth();
                entity.AddTonfz_contract_plan_position_month(mP.NfzDb);
                mP.NfzDb.month = mP.Month;
                mP.NfzDb.contract_number = mP.ContractNumber;
                mP.NfzDb.contract_price = mP.ContractPrice;


                // A null PacketId means no package link. Otherwise it must equal the NfzID of a
                // package saved earlier by savePackages.
                if (mP.PacketId != null)
                    mP.NfzDb.nfz_packages = contract.Packages.First(p => p.NfzID == mP.PacketId).NfzDb;

                // A GroupCode of null, zero or below leaves the group link empty. For example, 0
                // is skipped, while 3 links to the group whose Code is 3 from SavePOZGroups.
                if (mP.GroupCode != null && mP.GroupCode > 0)
                    mP.NfzDb.nfz_contract_poz_group = cData.GroupsOfPositions.First(p => p.Code == mP.GroupCode).NfzDb;

                mP.NfzDb.nfz_contract_plan_position = plan.NfzDb;

                // These inner entries carry per-cell values for the month and become the
                // current-value rows.
                foreach (var p in mP.MonthlyPlans)
                {
                    p.NfzDb = EntitiesFactory.GetNfzContractPlanMonthCellCurrent();
                    entity.AddTonfz_contract_plan_position_current(p.NfzDb);


                    // The cell keys are scanned linearly by Code. A match carries the NfzCellDb
                    // that saveCells set earlier.
                    NfzCell nfzCell = contract.Cells.Keys.ToList().FirstOrDefault(c => c.Code == p.CellCode);
                    if (nfzCell != null)
                    {
                        p.NfzDb.nfz_cell = nfzCell.NfzCellDb;
                    }
                    else
                    {
                        // A code that is neither a cell nor a place key throws NfzException.
                        // SaveContract catches it, returns false and commits nothing.
                        if (plan.PlacesDict.ContainsKey(p.CellCode))
                        {
                            p.NfzDb.nfz_contract_subcontractor_place = plan.PlacesDict[p.CellCode].NfzDb;
                        }
                        else
                        {
                            throw new NfzException("Brak komórki w umowie o podanym kodzie!!!");
                        }
                    }

                    p.NfzDb.nfz_contract_plan_position_month = mP.NfzDb;
                    p.NfzDb.current_value = p.CellValue;
                }
            }
        }

        /// <summary>
        /// Each cell position is resolved the same way as in saveMonthlyPlans: contract cells
        /// first, then subcontractor places, else NfzException.
        /// </summary>
        private static void savePlanPositionsOfCells(NfzPositionOfPlan plan, NfzContractFull contract, gabonetEntities entity)
        {
            foreach (var cP in plan.CellPositions)
            {
         
                cP.NfzDb = EntitiesFactory.GetNfzPlanPositionCell();
                entity.AddTonfz_contract_plan_position_cell(cP.NfzDb);
                cP.NfzDb.nfz_contract_plan_position = plan.NfzDb;


                NfzCell nfzCell = contract.Cells.Keys.ToList().FirstOrDefault(c => c.Code == cP.Code);
                if (nfzCell != null)
                {
                    cP.NfzDb.nfz_cell = nfzCell.NfzCellDb;
                }
                else
                {
                    if (plan.PlacesDict.ContainsKey(cP.Code))
                    {
                        cP.NfzDb.nfz_contract_subcontractor_place = plan.PlacesDict[cP.Code].NfzDb;
                    }
                    else
                    {
                        throw new NfzException("Brak komórki w umowie o podanym kodzie!!!");
                    }
                }


                cP.NfzDb.date_from = cP.DateFrom;
                cP.NfzDb.date_to = cP.DateTo;
                // Unlike the dates, both reserve codes are stored encrypted.
                cP.NfzDb.res_code_9 = NfzContextManager.Encrypt(cP.ResCode9);
                cP.NfzDb.res_code_10 = NfzContextManager.Encrypt(cP.ResCode10);
            }
        }


        /// <summary>
        /// Saves each subcontractor agreement under the plan position, followed by its places.
        /// </summary>
        private static void saveSubcontractors(NfzPositionOfPlan plan, gabonetEntities entity)
        {
            // Subwykonawcy

            foreach (var s in plan.Subcontractors)
            {
       
                    s.NfzDb = EntitiesFactory.GetNfzContractWithSubcontractor();
                    entity.AddTonfz_contract_contract_with_subcontractor(s.NfzDb);

                    s.NfzDb.nfz_contract_plan_position = plan.NfzDb;
                    // The payer-side identifier is stored as is, without encryption.
                    s.NfzDb.nfz_id = s.ContractPayerId;
                    s.NfzDb.subcontractor_code = NfzContextManager.Encrypt(s.SubcontractorCode);
                    s.NfzDb.date_from = s.DateFrom;
                    s.NfzDb.date_to = s.DateTo;


                          
                    // Each place keeps its new row on p.NfzDb. This is the value read later when a
                    // cell code falls back to a subcontractor place.
                    foreach (var p in s.Places)
                    {
                        p.NfzDb = EntitiesFactory.GetNfzSubcontractorPlace();
                        entity.AddTonfz_contract_subcontractor_place(p.NfzDb);

                        p.NfzDb.nfz_contract_contract_with_subcontractor = s.NfzDb;
                        p.NfzDb.nfz_id = p.Code;
                        p.NfzDb.name = NfzContextManager.Encrypt(p.Name);
                        p.NfzDb.res_code_7 = NfzContextManager.Encrypt(p.ResCode7);
                        p.NfzDb.res_code_8 = NfzContextManager.Encrypt(p.ResCode8);
                        p.NfzDb.zipcode = NfzContextManager.Encrypt(p.ZipCode);
                        p.NfzDb.teryt = NfzContextManager.Encrypt(p.Teryt);
                        p.NfzDb.teryt_city = NfzContextManager.Encrypt(p.TerytCity);
                        p.NfzDb.city = NfzContextManager.Encrypt(p.City);
                        p.NfzDb.street = NfzContextManager.Encrypt(p.Street);
                    }
                
            }
        }

        /// <summary>
        /// Each blocked product points at the product unit saved by saveProductUnits. That entity
        /// lives on NfzBD rather than NfzDb, and First throws if the code is unknown.
        /// </summary>
        private static void saveBlockedProductUnits(NfzPositionOfPlan plan, NfzContractFull contract, gabonetEntities entity)
        {
            foreach (var bl in plan.BlockedProducts)
            {
                bl.NfzDb = EntitiesFactory.GetNfzBlockedProductUnit();
                entity.AddTonfz_contract_blocked_product_unit(bl.NfzDb);

                bl.NfzDb.nfz_product_unit = contract.IndividualProducts.First(p => p.Code == bl.Code).NfzBD;
                bl.NfzDb.nfz_contract_plan_position = plan.NfzDb;
                bl.NfzDb.date_from = bl.DateFrom;
                bl.NfzDb.date_to = bl.DateTo;
            }
        }

        /// <summary>
        /// Keeps each group's entity on NfzDb so saveMonthlyPlans can link monthly plans by group
        /// code. group_code is stored unencrypted.
        /// </summary>
        private static void SavePOZGroups(NfzContractData cData, gabonetEntities entity)
        {
            foreach (var pozGroup in cData.GroupsOfPositions)
            {
                pozGroup.NfzDb = EntitiesFactory.GetNfzContractPOZGroup();
                entity.AddTonfz_contract_poz_group(pozGroup.NfzDb);
                pozGroup.NfzDb.nfz_contract_data = cData.NfzDb;
                pozGroup.NfzDb.group_code = pozGroup.Code;
            }
        }

        /// <summary>
        /// Each settlement period stores its Begin and End months as given, tied to the contract
        /// data row.
        /// </summary>
        private static void SavePeriodOfSettlements(NfzContractData cData, gabonetEntities entity)
        {
            foreach (var period in cData.Periods)
            {
                period.NfzDb = EntitiesFactory.GetNfzContractPeriods();
                entity.AddTonfz_contract_period_of_settlement(period.NfzDb);
                period.NfzDb.nfz_contract_data = cData.NfzDb;
                period.NfzDb.month_from = period.Begin;
                period.NfzDb.month_to = period.End;
            }
        }

        /// <summary>
        /// Jgp from the message is stored in the grouper_version column.
        /// </summary>
        private static void SaveMonthParams(NfzContractData cData, gabonetEntities entity)
        {
            foreach (var monthParam in cData.MonthParams)
            {
                monthParam.NfzDb = EntitiesFactory.GetNfzContractMonthParam();
                entity.AddTonfz_contract_month_param(monthParam.NfzDb);
                monthParam.NfzDb.nfz_contract_data = cData.NfzDb;
                monthParam.NfzDb.month = monthParam.Month;
                monthParam.NfzDb.grouper_version = monthParam.Jgp;
            }
        }



        /// <summary>
        /// The flags are derived with a case-insensitive match: Agreement "T" or "t" gives true,
        /// and any other value gives false. Status "A" marks the regimen active. A null Agreement
        /// or Status throws on ToUpper, and the import returns false.
        /// </summary>
        private static void saveTreatmentRegimens(NfzContractFull nfzContractFull, nfz_contract_input nfzContract, gabonetEntities entity)
        {
            foreach (var treatmentRegimen in nfzContractFull.TreatmentRegimens)
            {
                treatmentRegimen.NfzDb = EntitiesFactory.GetTreatmentRegimen();
                entity.AddTonfz_treatment_regimen(treatmentRegimen.NfzDb);
                treatmentRegimen.NfzDb.nfz_id = treatmentRegimen.NfzId;
                treatmentRegimen.NfzDb.nfz_contract_input = nfzContract;
                treatmentRegimen.NfzDb.symbol = NfzContextManager.Encrypt(treatmentRegimen.Symbol);
                treatmentRegimen.NfzDb.name = NfzContextManager.Encrypt(treatmentRegimen.Name);
                treatmentRegimen.NfzDb.type = NfzContextManager.Encrypt(treatmentRegimen.Type);
                treatmentRegimen.NfzDb.ind_agreement = treatmentRegimen.Agreement.ToUpper() == "T" ? true : false;
                treatmentRegimen.NfzDb.status_active = treatmentRegimen.Status.ToUpper() == "A" ? true : false;
                treatmentRegimen.NfzDb.days_number = treatmentRegimen.DaysNumber;
            }
        }

        /// <summary>
        /// A package's settlement set is found by matching the package's own Code against set
        /// codes. Each package position is then linked to the product unit with the same code.
        /// </summary>
        private static void savePackages(NfzContractFull nfzContractFull, nfz_contract_input nfzContract, gabonetEntities entity)
        {
            foreach (var nfzPackage in nfzContractFull.Packages)
            {
                nfzPackage.NfzDb = EntitiesFactory.GetNfzPackage();
                entity.AddTonfz_packages(nfzPackage.NfzDb);
                nfzPackage.NfzDb.nfz_id = nfzPackage.NfzID;
                nfzPackage.NfzDb.nfz_contract_input = nfzContract;
                nfzPackage.NfzDb.nfz_settlement_set = nfzContractFull.SettlementsSets.First(s => s.Code == nfzPackage.Code).NfzDb;
                nfzPackage.NfzDb.name = NfzContextManager.Encrypt(nfzPackage.Name);
                nfzPackage.NfzDb.kind = NfzContextManager.Encrypt(nfzPackage.Kind);

                foreach (var packPosition in nfzPackage.NfzPackagePositions)
                {
                    packPosition.NfzDb = EntitiesFactory.GetNfzPackagePosition();
                    entity.AddTonfz_package_position(packPosition.NfzDb);
                    packPosition.NfzDb.nfz_packages = nfzPackage.NfzDb;
                    packPosition.NfzDb.nfz_product_unit = nfzContractFull.IndividualProducts.First(p => p.Code == packPosition.Code).NfzBD;
                    // The message's Weight, Wsp and EffectiveWeight fill weight_base, rate and
                    // weight respectively.
                    packPosition.NfzDb.weight_base = packPosition.Weight;
                    packPosition.NfzDb.rate = packPosition.Wsp;
                    packPosition.NfzDb.weight = packPosition.EffectiveWeight;
                    packPosition.NfzDb.quantity_schema = NfzContextManager.Encrypt(packPosition.QuantitySchema);
                    packPosition.NfzDb.month_schema = NfzContextManager.Encrypt(packPosition.MonthSchema);
                    packPosition.NfzDb.fruition_mode = NfzContextManager.Encrypt(packPosition.FruitionMode);
                }
            }
        }

        /// <summary>
        /// Each set is tied to the unit of account whose Code equals UnitOfAccountCode.
        /// saveSettlementUnits must therefore run first, and First throws when no unit matches.
        /// </summary>
        private static void saveSettlementSets(NfzContractFull nfzContractFull, nfz_contract_input nfzContract, gabonetEntities entity)
        {
            foreach (var set in nfzContractFull.SettlementsSets)
            {
                set.NfzDb = EntitiesFactory.GetNfzSettlementSet();
                set.NfzDb.code = NfzContextManager.Encrypt(set.Code);
                set.NfzDb.name = NfzContextManager.Encrypt(set.Name);
                set.NfzDb.nfz_contract_input = nfzContract;
                set.NfzDb.nfz_unit_of_account = nfzContractFull.SettlementUnits.First(s => s.Code == set.UnitOfAccountCode).NfzDb;
                set.NfzDb.position_type = NfzContextManager.Encrypt(set.PositionType);
                set.NfzDb.verify_document_kind = NfzContextManager.Encrypt(set.DocumentKind);
                set.NfzDb.list_kind = NfzContextManager.Encrypt(set.ListKind);
                set.NfzDb.position_level = NfzContextManager.Encrypt(set.PositionLevel);
                // The hospitalisation mode is copied without encryption.
                set.NfzDb.hosp_mode = set.HospitalisationMode;
                entity.AddTonfz_settlement_set(set.NfzDb);

            }
        }
       
        /// <summary>
        /// Each kind's entity stays on NfzDb for the lookups in saveContractData.
        /// </summary>
        private static void saveSettlementKinds(NfzContractFull nfzContractFull, nfz_contract_input nfzContract, gabonetEntities entity)
        {
            foreach (var stKind in nfzContractFull.SettlementKinds)
            {
                stKind.NfzDb = EntitiesFactory.GetNfzSettlementKinds();
                entity.AddTonfz_settlement_kind(stKind.NfzDb);
                stKind.NfzDb.nfz_contract_input = nfzContract;
                stKind.NfzDb.code = NfzContextManager.Encrypt(stKind.Code);
                stKind.NfzDb.name = NfzContextManager.Encrypt(stKind.Name);
            }

        }

        /// <summary>
        /// Status "A" (in any case) sets is_active, and Costing "T" sets calculation_required. Any
        /// other value yields false, and a null throws.
        /// </summary>
        private static void saveSettlementUnits(NfzContractFull nfzContractFull, nfz_contract_input nfzContract, gabonetEntities entity)
        {


            foreach (var sUnit in nfzContractFull.SettlementUnits)
            {
                sUnit.NfzDb = EntitiesFactory.GetNfzUnitOfAccount();
                entity.AddTonfz_unit_of_account(sUnit.NfzDb);
                sUnit.NfzDb.nfz_contract_input = nfzContract;
                sUnit.NfzDb.code = NfzContextManager.Encrypt(sUnit.Code);
                sUnit.NfzDb.name = NfzContextManager.Encrypt(sUnit.Name);
                sUnit.NfzDb.is_active = sUnit.Status.ToUpper() == "A" ? true : false;
                sUnit.NfzDb.calculation_required = sUnit.Costing.ToUpper() == "T" ? true : false;
            }

        }

        /// <summary>
        /// The entity is kept on NfzBD, the property that saveBlockedProductUnits and savePackages
        /// read. Each product unit also gets one row per month with an encrypted catalog code.
        /// </summary>
        private static void saveProductUnits(NfzContractFull contract, nfz_contract_input nfzContract, gabonetEntities entity)
        {

            foreach (var pUnit in contract.IndividualProducts)
            {
                pUnit.NfzBD = EntitiesFactory.GetNfzProductUnit();
                pUnit.NfzBD.nfz_contract_input = nfzContract;
                entity.AddTonfz_product_unit(pUnit.NfzBD);
                pUnit.NfzBD.code = NfzContextManager.Encrypt(pUnit.Code);
                pUnit.NfzBD.name = NfzContextManager.Encrypt(pUnit.Name);
                // ReguireStats and SchemaStats follow the same rule: "T" in any case is true, and
                // anything else is false.
                pUnit.NfzBD.stat_report = pUnit.ReguireStats.ToUpper() == "T" ? true : false;
                pUnit.NfzBD.schema_stat = pUnit.SchemaStats.ToUpper() == "T" ? true : false;

                foreach (var pUnitMonth in pUnit.Months)
                {
                    pUnitMonth.NfzDb = EntitiesFactory.GetNfzProductUnitMonth();
                    entity.AddTonfz_product_unit_month(pUnitMonth.NfzDb);
                    pUnitMonth.NfzDb.nfz_product_unit = pUnit.NfzBD;
                    pUnitMonth.NfzDb.month = pUnitMonth.Month;
                    pUnitMonth.NfzDb.catalog_code = NfzContextManager.Encrypt(pUnitMonth.Code);
                }
            }
        }



            /// <summary>
            /// Only the keys of the Cells dictionary are saved; the values are not used here.
            /// </summary>
            private static void saveCells(NfzContractFull nfzContractFull, nfz_institute nfzInstitute, gabonetEntities entity)
        {
            foreach (var cell in nfzContractFull.Cells.Keys.ToList())
            {
                saveCell(cell, nfzInstitute, entity);
            }
        }

        /// <summary>
        /// Links the new row to the existing cells row with the same CellId, and First throws if
        /// none exists. cell_code stays plain, while the other text fields are encrypted.
        /// </summary>
        private static void saveCell(NfzCell nfzCell, nfz_institute nfzInstitute, gabonetEntities entity)
        {
            nfzCell.NfzCellDb = EntitiesFactory.GetNfzCell();
            nfzCell.NfzCellDb.nfz_institute = nfzInstitute;
            nfzCell.NfzCellDb.cells = entity.cells.First(c => c.cell_id == nfzCell.CellId);
            entity.AddTonfz_cell(nfzCell.NfzCellDb);
            nfzCell.NfzCellDb.cell_code = nfzCell.Code;
            nfzCell.NfzCellDb.name = NfzContextManager.Encrypt(nfzCell.Name);
            nfzCell.NfzCellDb.institute_code = NfzContextManager.Encrypt(nfzCell.InstituteCode);
            nfzCell.NfzCellDb.res_code_7 = NfzContextManager.Encrypt(nfzCell.ResCode7);
            nfzCell.NfzCellDb.res_code_8 = NfzContextManager.Encrypt(nfzCell.ResCode8);
            nfzCell.NfzCellDb.zipcode = NfzContextManager.Encrypt(nfzCell.ZipCode);
            nfzCell.NfzCellDb.teryt = NfzContextManager.Encrypt(nfzCell.Teryt);
            nfzCell.NfzCellDb.teryt_city = NfzContextManager.Encrypt(nfzCell.TerytCity);
            nfzCell.NfzCellDb.city = NfzContextManager.Encrypt(nfzCell.City);
            nfzCell.NfzCellDb.street = NfzContextManager.Encrypt(nfzCell.Street);
        }



        /// <summary>
        /// An Id of zero or below creates a new institute row tied to this input and to the
        /// institute with InstituteId. Otherwise the stored row with that Id is loaded, and only
        /// its fields below are overwritten. In both cases institute_code comes from the message
        /// header, not from nfzInstitute.
        /// </summary>
        private static nfz_institute Savenfz_institute(NfzInstitute nfzInstitute, nfz_contract_input nfzContract, NfzMessage header, gabonetEntities entity)
        {
            nfz_institute nfzInstituteBd;
            if (nfzInstitute.Id <= 0)
            {
                nfzInstituteBd = EntitiesFactory.GetNfzInstitute();
                nfzInstituteBd.nfz_contract_input = nfzContract;
                nfzInstituteBd.institute = entity.institute.First(i => i.institute_id == nfzInstitute.InstituteId);
                entity.AddTonfz_institute(nfzInstituteBd);
            }
            else
            {
                nfzInstituteBd = entity.nfz_institute.First(i => i.id == nfzInstitute.Id);
            }
            nfzInstituteBd.nip = NfzContextManager.Encrypt(nfzInstitute.Nip);
            nfzInstituteBd.regon = NfzContextManager.Encrypt(nfzInstitute.Regon);
            nfzInstituteBd.name = NfzContextManager.Encrypt(nfzInstitute.Name);
            nfzInstituteBd.zipcode = NfzContextManager.Encrypt(nfzInstitute.ZipCode);
            nfzInstituteBd.teryt = NfzContextManager.Encrypt(nfzInstitute.Teryt);
            nfzInstituteBd.teryt_city = NfzContextManager.Encrypt(nfzInstitute.TerytCity);
            nfzInstituteBd.city = NfzContextManager.Encrypt(nfzInstitute.City);
            nfzInstituteBd.street = NfzContextManager.Encrypt(nfzInstitute.Street);
            nfzInstituteBd.institute_code = NfzContextManager.Encrypt(header.InstituteCode);
            nfzInstituteBd.house_number = NfzContextManager.Encrypt(nfzInstitute.HouseNumber);
            nfzInstituteBd.flat_number = NfzContextManager.Encrypt(nfzInstitute.FlatNumber);




            return nfzInstituteBd;
        }

     


        /// <summary>
        /// Creates the input record and stores the whole message XML as an encrypted file row. It
        /// also fills the header data and links the record to the payer whose name_abb_sh equals
        /// the header's Nfz.
        /// </summary>
        private static nfz_contract_input SavenfzContractInput(NfzContractImport import, gabonetEntities entity)
        {
            nfz_contract_input nfzContract = EntitiesFactory.GetNfzContractInput();
            entity.AddTonfz_contract_input(nfzContract);

            // The XML is serialized with ToString and encoded as UTF-8. For example, 100 ASCII
            // characters give 100 bytes, and each Polish diacritic adds one more byte.
            byte[] xmDoc = new UTF8Encoding().GetBytes(import.XmlData.ToString());
            file xmlFile = file.Createfile(-1, string.Empty, NfzContextManager.EncryptBytes(xmDoc), 0, string.Empty, true, new byte[0], Guid.NewGuid(), true, string.Empty);
            xmlFile.extension = NfzContextManager.Encrypt("umx");
            xmlFile.name = NfzContextManager.Encrypt(import.MessageHeader.Number.ToString());
            // The size is the unencrypted byte length of the XML, not the length of the encrypted
            // content.
            xmlFile.size = xmDoc.Length;
            xmlFile.version = NfzContextManager.Encrypt("3.3");
            entity.AddTofile(xmlFile);
            nfzContract.file = xmlFile;
            nfzContract.datetime_gen = import.MessageHeader.Date;
            nfzContract.number_gen = import.MessageHeader.Number;
            // First throws when no payer has this abbreviation, which stops the import before any
            // contract data is built.
            nfzContract.payers = entity.payers.First(p => p.name_abb_sh == import.MessageHeader.Nfz);
            nfzContract.year = import.MessageHeader.Year;

            return nfzContract;
        }

    }

}
