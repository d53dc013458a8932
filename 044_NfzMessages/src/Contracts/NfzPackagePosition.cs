/*
 * Describes one position within a package: code, three decimal weights, string schemas for
 * quantity and month, a fruition mode, the linked product unit and the database entity.
 * QuantityMode is the only computed member. It turns the raw QuantitySchema string into the
 * NfzQuantitySchema enum on every read, so the string stays the stored value.
 */
using System;
using GabinetDB;

namespace NfzMessages.Contracts
{
    [Serializable]
    public class NfzPackagePosition
    {
        private string _code;
        /// <summary>
        /// Weight, Wsp and EffectiveWeight are stored independently; none is computed from the
        /// others here.
        /// </summary>
        private decimal _weight;
        private decimal _wsp;
        private decimal _effectiveWeight;
        /// <summary>
        /// Holds the raw code read by QuantityMode. Setting it does no validation, so an unknown
        /// value only surfaces as an exception when QuantityMode is read.
        /// </summary>
        private string _quantitySchema;
        private string _monthSchema;
        private string _fruitionMode;

        private nfz_package_position _nfzDB;
        private NfzProductUnit _productUnit;
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public decimal Weight
        {
            get { return _weight; }
            set { _weight = value; }
        }

        public decimal Wsp
        {
            get { return _wsp; }
            set { _wsp = value; }
        }

        public decimal EffectiveWeight
        {
            get { return _effectiveWeight; }
            set { _effectiveWeight = value; }
        }

        [Serializable]
        public enum NfzQuantitySchema
        {
            Quantity1,
            QuantityDecimal,
            QuantityInt,
            PersonPerDayWithoutEnd,
            PersonPerDayWithEnd
        }

        /// <summary>
        /// Null, empty or whitespace-only schemas map to Quantity1. Any other value is trimmed and
        /// lowercased before matching, so " KN " becomes "kn" and yields QuantityDecimal.
        /// </summary>
        public NfzQuantitySchema QuantityMode
        {
            get
            {
                if (string.IsNullOrEmpty(_quantitySchema) || string.IsNullOrEmpty(_quantitySchema.Trim()))
                {
                    return NfzQuantitySchema.Quantity1;
                }
                switch (_quantitySchema.Trim().ToLower())
                {
                    case "k1":
                        return NfzQuantitySchema.Quantity1;
                    case "kn":
                        return NfzQuantitySchema.QuantityDecimal;
                    case "kc":
                        return NfzQuantitySchema.QuantityInt;
                    case "ob":
                        return NfzQuantitySchema.PersonPerDayWithoutEnd;
                    case "oz":
                        return NfzQuantitySchema.PersonPerDayWithEnd;
                    // Any other code throws a plain Exception whose message includes the raw,
                    // untrimmed schema text.
                    default:
                        throw new Exception(string.Format("Niepoprawny schemat krotności : {0}", _quantitySchema ?? "<<<NULL>>>"));
                }
            }
            
        }

        public string QuantitySchema
        {
            get { return _quantitySchema; }
            set { _quantitySchema = value; }
        }

        public string MonthSchema
        {
            get { return _monthSchema; }
            set { _monthSchema = value; }
        }

        public string FruitionMode
        {
            get { return _fruitionMode; }
            set { _fruitionMode = value; }
        }

        public nfz_package_position NfzDb
        {
            get { return _nfzDB; }
            set { _nfzDB = value; }
        }

        public NfzProductUnit ProductUnit
        {
            get { return _productUnit; }
            set { _productUnit = value; }
        }

    }
}
