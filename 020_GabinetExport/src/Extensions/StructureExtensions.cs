/*
 * Converts a reader bank account into the import API bank account. It returns null when there is
 * no account, no account number, or when both the cleaned number and the bank name are blank.
 */
using System;
using EDM2Export.Extensions;
using GabinetExport.EntityReaders.Base;
using EHR.Import.Api.Commons;

namespace GabinetExport.Extensions
{
    public static class StructureExtensions
    {
        public static EHR.Import.Api.Commons.BankAccount ToEDMBankAccount(this global::GabinetExport.EntityReaders.Base.BankAccount account)
        {
            if (account == null
                || account.AccountNumber == null)
            {
                return null;
            }
            EHR.Import.Api.Commons.BankAccount res = new EHR.Import.Api.Commons.BankAccount
            {
                AccountNumber = account.AccountNumber.Replace("-", string.Empty).NullIfWhiteSpace(),
                BankName = account.AccountName.NullIfWhiteSpace()
            };
            // One of the two fields alone is enough to keep the account.
            if (res.AccountNumber == null && res.BankName == null)
                return null;
            return res;
        }

    }
}
