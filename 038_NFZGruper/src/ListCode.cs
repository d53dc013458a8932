using System.Collections.Generic;

namespace NFZGruper
{
    /// <summary>
    /// Groups the visit's procedures by the code list they belong to, so a list's count can be
    /// taken over all its procedures.
    /// </summary>
    class ListCode
    {
        /// <summary>
        /// Kod listy.
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Lista procedur icd9 danej listy.
        /// </summary>
        public List<ICD9> Icd9List = new List<ICD9>();
    }

    /// <summary>
    /// One distinct procedure code, how many times it was given, and which lists contain it.
    /// </summary>
    public class ICD9
    {
        /// <summary>
        /// Kod procedury.
        /// </summary>
        public string ProcCode { get; set; }

        /// <summary>
        /// Ilość procedur.
        /// </summary>
        public int Amount { get; set; }

        /// <summary>
        /// Lista kodów list, do których należy procedura.
        /// </summary>
        public List<string> ListCode = new List<string>();
    }
}
