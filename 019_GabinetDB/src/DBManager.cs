/*
 * Builds placeholder entity objects for the settlement and contract model, and opens a data
 * context from a connection string. Each EntitiesFactory method passes fixed default values to the
 * matching entity type's static Create method: -1 for the key, empty strings for text, zero
 * decimals, false flags and the current local time for dates. The two classes share no state and
 * need no call order. The factory never uses DBManager, so building an entity and opening a
 * context are separate steps.
 */
using System;

namespace GabinetDB
{
    /// <summary>
    /// Callers get objects whose required fields already hold values, and they must overwrite these
    /// placeholders before the object carries real data.
    /// </summary>
    public static class EntitiesFactory
    {
        public static global::GabinetDB.nfz_settlement_set GetNfzSettlementSet()
        {
            // Arguments are positional, so their order must match the Create signature. If that
            // signature gains or reorders a parameter, a string default can land in the wrong
            // field.
            return global::GabinetDB.nfz_settlement_set.Createnfz_settlement_set(-1, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
        }

        public static global::GabinetDB.nfz_settlement_kind GetNfzSettlementKinds()
        {
            return global::GabinetDB.nfz_settlement_kind.Createnfz_settlement_kind(-1, string.Empty, string.Empty);
        }

        public static global::GabinetDB.nfz_unit_of_account GetNfzUnitOfAccount()
        {
            return global::GabinetDB.nfz_unit_of_account.Createnfz_unit_of_account(-1, string.Empty, string.Empty, false, false);
        }

        public static global::GabinetDB.nfz_cell GetNfzCell()
        {
            // Unlike the other numeric defaults, the second argument here is -1m rather than 0m.
            return global::GabinetDB.nfz_cell.Createnfz_cell(-1, -1m, string.Empty, string.Empty, string.Empty, string.Empty);
        }

        public static global::GabinetDB.nfz_institute GetNfzInstitute()
        {
            return global::GabinetDB.nfz_institute.Createnfz_institute(-1, string.Empty, string.Empty, string.Empty);
        }

        public static global::GabinetDB.nfz_contract GetNfzContract()
        {
            // DateTime.Now is read three separate times, so the three dates can differ by a few
            // ticks and should not be expected to be equal. All three are local time, not UTC.
            return global::GabinetDB.nfz_contract.Createnfz_contract(-1, string.Empty, string.Empty, DateTime.Now, DateTime.Now, DateTime.Now, string.Empty, string.Empty);
        }

        public static global::GabinetDB.nfz_product_unit GetNfzProductUnit()
        {
            return global::GabinetDB.nfz_product_unit.Createnfz_product_unit(-1, string.Empty, string.Empty, false, false);
        }

        public static global::GabinetDB.nfz_product_unit_month GetNfzProductUnitMonth()
        {
            return global::GabinetDB.nfz_product_unit_month.Createnfz_product_unit_month(-1, 0m, string.Empty);
        }

        public static global::GabinetDB.nfz_packages GetNfzPackage()
        {
            return global::GabinetDB.nfz_packages.Createnfz_packages(-1, 0m);
        }

        public static global::GabinetDB.nfz_package_position GetNfzPackagePosition()
        {
            return global::GabinetDB.nfz_package_position.Createnfz_package_position(-1, 0m, 0m, 0m);
        }

        public static global::GabinetDB.nfz_treatment_regimen GetTreatmentRegimen()
        {
            return global::GabinetDB.nfz_treatment_regimen.Createnfz_treatment_regimen(-1, 0m, string.Empty, string.Empty, string.Empty, false, false, 0m);
        }

        public static global::GabinetDB.nfz_contract_input GetNfzContractInput()
        {
            // The last argument is the literal 2000, unlike the key, zero and time defaults used
            // elsewhere.
            return global::GabinetDB.nfz_contract_input.Createnfz_contract_input(-1, 0m, DateTime.Now, 2000);
        }

        public static global::GabinetDB.nfz_contract_data GetContractData()
        {
            return global::GabinetDB.nfz_contract_data.Createnfz_contract_data(-1, DateTime.Now, DateTime.Now, DateTime.Now, string.Empty);
        }

        public static global::GabinetDB.nfz_contract_month_param GetNfzContractMonthParam()
        {
            return global::GabinetDB.nfz_contract_month_param.Createnfz_contract_month_param(-1, 0m);
        }

        public static global::GabinetDB.nfz_contract_period_of_settlement GetNfzContractPeriods()
        {
            return global::GabinetDB.nfz_contract_period_of_settlement.Createnfz_contract_period_of_settlement(-1);
        }

        public static global::GabinetDB.nfz_contract_poz_group GetNfzContractPOZGroup()
        {
            // 0L fills a long parameter, while most other numeric defaults here are decimals.
            return global::GabinetDB.nfz_contract_poz_group.Createnfz_contract_poz_group(-1, 0L);
        }

        public static global::GabinetDB.nfz_contract_plan_position GetContractPlanPositions()
        {
            // The third argument is a plain int 0, not a decimal like the zero defaults in the
            // neighbouring methods.
            return global::GabinetDB.nfz_contract_plan_position.Createnfz_contract_plan_position(-1, string.Empty, 0, string.Empty, string.Empty);
        }

        public static global::GabinetDB.nfz_contract_blocked_product_unit GetNfzBlockedProductUnit()
        {
            // Both dates come from separate reads of the clock, so the second can be a few ticks
            // later than the first.
            return global::GabinetDB.nfz_contract_blocked_product_unit.Createnfz_contract_blocked_product_unit(-1, DateTime.Now, DateTime.Now);
        }

        public static global::GabinetDB.nfz_contract_contract_with_subcontractor GetNfzContractWithSubcontractor()
        {
            return global::GabinetDB.nfz_contract_contract_with_subcontractor.Createnfz_contract_contract_with_subcontractor(-1, 0m, string.Empty, DateTime.Now, DateTime.Now);
        }

        public static global::GabinetDB.nfz_contract_subcontractor_place GetNfzSubcontractorPlace()
        {
            return global::GabinetDB.nfz_contract_subcontractor_place.Createnfz_contract_subcontractor_place(-1, 0m, string.Empty, string.Empty, string.Empty);
        }

        public static global::GabinetDB.nfz_contract_plan_position_cell GetNfzPlanPositionCell()
        {
            return global::GabinetDB.nfz_contract_plan_position_cell.Createnfz_contract_plan_position_cell(-1, DateTime.Now, DateTime.Now);
        }

        public static global::GabinetDB.nfz_contract_plan_position_month GetNfzContractPlanPositionMonth()
        {
            return global::GabinetDB.nfz_contract_plan_position_month.Createnfz_contract_plan_position_month(-1, 0m);
        }

        /// <summary>
        /// Despite the method name, this builds an nfz_contract_plan_position_current.
        /// </summary>
        public static global::GabinetDB.nfz_contract_plan_position_current GetNfzContractPlanMonthCellCurrent()
        {
            return global::GabinetDB.nfz_contract_plan_position_current.Createnfz_contract_plan_position_current(-1, 0m);
        }

        public static global::GabinetDB.nfz_contract_annex GetNfzAnnex()
        {
            return global::GabinetDB.nfz_contract_annex.Createnfz_contract_annex(-1, string.Empty, DateTime.Now, DateTime.Now, DateTime.Now);
        }
    }

    /// <summary>
    /// Holds no connection or other state and only wraps construction of the context.
    /// </summary>
    public class DBManager
    {
        /// <summary>
        /// Each call constructs a new gabonetEntities and passes the connection string to its
        /// constructor unchanged. Nothing is cached, so two calls yield two separate contexts.
        /// </summary>
        public static gabonetEntities GetEntity(string connectionString)
        {
            return new gabonetEntities(connectionString);
        }
    }
}
