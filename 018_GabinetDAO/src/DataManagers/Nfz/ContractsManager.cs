using System;
using System.Collections.Generic;
using Nfz;
using AlneLin.Data;
using NfzMessages.Contracts;
using NfzMessages.Jgp;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Data.Common;
using GabinetDB;
using GabinetDAO.UIObjects.Nfz;


namespace GabinetDAO.DataManagers.Nfz
{
    /// <summary>
    /// Thin wrapper that passes contract calls to the fund library and logs any failure through
    /// SelteTix.
    /// </summary>
    public class ContractsManager
    {
        /// <summary>
        /// Pobranie kontraktu dla pojedynczej instytucji
        /// </summary>
        /// <param name="instituteID">ID instytucji</param>
        /// <param name="pr">lista produktów</param>
        /// <returns></returns>
        public static AdvancedList<NfzContractInDB> GetContractLists(int instituteID, List<NfzProductUnit> pr, List<NfzJgp> groupes)
        {
            try
            {
                // Errors are logged and then rethrown, so callers still get the original exception
                // and stack trace.
                return NfzContractsManager.GetContractLists(instituteID, pr, groupes);
            }
            catch (Exception Error)
            {
                SelteTix.SelteTix.LogError(Error);
                throw;
            }
        }



        public static List<NfzSwiad> GetNfzSwiad(int instituteID)
        {
            throw new Exception();
        }



        public static NfzMessages.Contracts.NfzContractImport ReadContract(string filePath)
        {
            try
            {
                // Unlike GetContractLists, a failure while reading the file is logged and turned
                // into null, so callers must check for null.
                return NfzContractsManager.ReadContract(filePath);
            }
            catch (Exception Error)
            {
                SelteTix.SelteTix.LogError(Error);
                return null;
            }
        }

    }
}
