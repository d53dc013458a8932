/*
 * A patient's addiction flags with matching free-text comments and smoking details.
 */
using System;

namespace Import.Structure.PatientData
{
    public abstract class PatientAddictions
    {
        public abstract bool IsSmokingCigarettes { get; }
        public abstract bool HasStoppedSmokingCigarettes { get; }
        public abstract bool IsDrinkingAlcohol { get; }
        public abstract bool IsDoingDrugs { get; }
        public abstract bool HasOtherAddictions { get; }
        public abstract string CigarettesComment { get; }
        public abstract string AlcoholComment { get; }
        public abstract string DrugsComment { get; }
        public abstract string OtherAddictionsComment { get; }
        /// <summary>
        /// Plain int, so a missing count reads as 0 rather than null.
        /// </summary>
        public abstract int CigarettesPerDay { get; }
        /// <summary>
        /// Nullable dates bounding the smoking period.
        /// </summary>
        public abstract DateTime? SmokingStart { get; }
        public abstract DateTime? SmokingEnd { get; }
    }
}
