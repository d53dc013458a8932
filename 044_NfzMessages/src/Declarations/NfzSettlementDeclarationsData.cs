using System;
using System.Collections.Generic;
using NfzMessages.Invoices;

namespace NfzMessages.Declarations
{
    /// <summary>
    /// The fund's settlement template of a month's declarations (element "szablon-rach-dekl-poz").
    /// </summary>
    public class NfzSettlementDeclarationsData : NfzTemplateBase
    {
        public NfzSettlementDeclarationsData()
        {
            TemplateType = NfzTemplateBaseType.Declaration;
        }

        public string ContractCode { get; set; }
        public string AnnexCode { get; set; }
        public DateTime TemplateGenDate { get; set; }

        /// <summary>
        /// The month's earlier settlement templates; the list is made here and filled by the reader.
        /// </summary>
        public List<NfzSettlementDeclarationsData> Previous { get; } = new List<NfzSettlementDeclarationsData>();
    }

    /// <summary>
    /// The counts of a settled position by one criterion (element "stat-rach-poz", attribute
    /// "kryterium").
    /// </summary>
    public class NfzSettlementDeclarationStat
    {
        public int ID { get; set; }
        public string Kind { get; set; }
        public List<NfzSettlementDeclarationStatPosition> Positions { get; set; }

        /// <summary>
        /// The criterion as the message and the database write it.
        /// </summary>
        public static string GetKind(string code)
        {
            return code;
        }

        public static string GetCode(string kind)
        {
            return kind;
        }
    }

    /// <summary>
    /// The count of one category of a criterion (element "stat-rach-poz-kateg").
    /// </summary>
    public class NfzSettlementDeclarationStatPosition
    {
        public int ID { get; set; }
        public string CategoryValue { get; set; }
        public int Value { get; set; }
    }
}
