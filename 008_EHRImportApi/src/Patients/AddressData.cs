/*
 * Holds a patient's residence, stay and contact addresses with a homeless flag, and derives one
 * consistency check from them.
 */
using EHR.Import.Api.Commons;
using EHR.Import.Api.Validation;

namespace EHR.Import.Api.Patients
{
    public class AddressData : ImportData
    {
        public bool IsHomeles { get; set; }

        public Address ResidenceAddress { get; set; }

        public Address StayAddess { get; set; }

        public Address ContactAddress { get; set; }

        /// <summary>
        /// True only when the patient is not flagged homeless and has no residence address; the
        /// stay and contact addresses play no part in it.
        /// </summary>
        [False]
        public bool IsNotHomelessAndHasNoResidenceAddress => !IsHomeles && ResidenceAddress == null;
    }
}
