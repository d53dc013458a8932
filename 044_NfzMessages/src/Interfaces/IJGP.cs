using System.Collections.Generic;
using NfzMessages.Jgp;
using NfzMessages.Settlements;

namespace NfzMessages.Interfaces
{
    /// <summary>
    /// definiuje Jedno Grupowy świadczeniodawca
    /// </summary>
    public interface IJGP
    {
        /// <summary>
        /// Pobieranie wszystkich JGP
        /// </summary>
        /// <returns>Lista JGP</returns>
        List<NfzJgp> GetAll();

        /// <summary>
        /// Walidacja wizyty względem wybranego JGP
        /// </summary>
        /// <param name="visit"></param>
        /// <param name="nfzJgp"></param>
        /// <returns></returns>
        string Validate(VisitSettlement visit, NfzJgp nfzJgp);
    }
}
