using System;

namespace NfzMessages.Contracts
{
    /// <summary>
    /// Klasa przechowująca dane o stopniu wykonania planu
    /// </summary>
    [Serializable]
    public class CurrentExecutionPlanItem
    {
        /// <summary>
        /// This item identifies one cell, product group and settlement set for a given month and
        /// year of a contract.
        /// </summary>
        private int _contractID;
        private string _settlementSetCode;
        private string _productUnitCode;
        private int _discriminant;
        private int _cellID;
        /// <summary>
        /// Month and Year are stored separately and not range-checked here. Callers rely on Month
        /// being 1 to 12.
        /// </summary>
        private int _month;
        private int _year;
        /// <summary>
        /// The point total for that month and combination. It is decimal so that fractional points
        /// add up without binary rounding.
        /// </summary>
        private decimal _pointsSum;

        /// <summary>
        /// Identyfikator kontraktu
        /// </summary>
        public int ContractId { get { return _contractID; } set { _contractID = value; } }

        /// <summary>
        /// Kod zestawu rozliczeniowego
        /// </summary>
        public string SettlementSetCode { get { return _settlementSetCode; } set { _settlementSetCode = value; } }

        /// <summary>
        /// Gabinetowy kod grupy z kolekcji NFZ
        /// </summary>
        public string ProductUnitCode { get { return _productUnitCode; } set { _productUnitCode = value; } }

        /// <summary>
        /// Identyfikator grupy produktów z NFZ
        /// </summary>
        public int Discriminant { get { return _discriminant; } set { _discriminant = value; } }

        /// <summary>
        /// Identyfikator miejsca wykonania
        /// </summary>
        public int CellId { get { return _cellID; } set { _cellID = value; } }

        /// <summary>
        /// Miesiąc wykonania
        /// </summary>
        public int Month { get { return _month; } set { _month = value; } }

        /// <summary>
        /// Rok wykonania
        /// </summary>
        public int Year { get { return _year; } set { _year = value; } }

        /// <summary>
        /// Predefiniowana suma punktów
        /// </summary>
        public decimal PointsSum { get { return _pointsSum; } set { _pointsSum = value; } }
    }
}
