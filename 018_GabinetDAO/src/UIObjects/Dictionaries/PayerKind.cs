/*
 * Dictionary entry that maps its Code to a PayerKindTypes value.
 */
using System;
using GabinetObjects.Base;
using SelteTix;
namespace GabinetDAO.UIObjects.Dictionaries
{
    public class PayerKind : BaseDictionaryData
    {
        /// <summary>
        /// typ platnika
        /// </summary>
        public PayerKindTypes PayerKindType
        {
            get
            {
                try
                {
                    // Matches exactly and case-sensitively on three codes; "cm" or an empty code
                    // falls through to default.
                    switch (base.Code)
                    {
                        case "NFZM":
                            return PayerKindTypes.NfzOrMinistry;
                        case "CM":
                            return PayerKindTypes.Commune;
                        case "CI":
                            return PayerKindTypes.CompetentInstitution;
                        default:
                            // An unknown code raises an error instead of returning a fallback
                            // value.
                            throw new InvalidOperationException("Unknown Payer's kind code");
                    }
                }
                catch (Exception err)
                {
                    // Logs the failing code and rethrows, so every read of an unknown code logs
                    // and throws again.
                    SelteTix.SelteTix.LogError(err, string.Format("Exception in PayerKind.PayerKindTypes property, Code: {0}",Code));
                    throw;
                }
            }
        }
    }
}
