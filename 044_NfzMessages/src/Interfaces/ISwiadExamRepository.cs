using System.Collections.Generic;
using NfzMessages.Contracts;
using NfzMessages.SwiadExams;

namespace NfzMessages.Interfaces
{
    /// <summary>
    /// Operacje na danych SWiAD
    /// </summary>
    public interface ISwiadExamRepository
    {
        /// <summary>
        /// Odczyt istniejących danych SWiAD dla kontraktu
        /// </summary>
        /// <param name="contract">Kontrakt, dla którego mają być zwrócone wszystkie badania</param>
        /// <returns>Lista badań SWiAD dla wszystkich pacjentów w danym kontrakcie</returns>
        List<Icd9ExamMessageModel> ReadExistingExams(NfzContractInDB contract);
    }

}
