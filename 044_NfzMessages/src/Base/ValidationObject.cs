/*
 * Holds one validation result for a named field with nested results; Status is either assigned or
 * derived from those results.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NfzMessages.Base{
   /// <summary>
    /// obiekt walidacji
    /// </summary>
    public class ValidationObject{
        /// <summary>
        /// Stays null until Status is assigned; while null, each read recomputes from InnerResults.
        /// </summary>
        private Nullable<NfzValidationEntryStatus> _status; 

        /// <summary>
        /// wewnętrzne obiekty walidacji
        /// </summary>
        public IEnumerable<ValidationObject> InnerResults { get; set; }
        
        /// <summary>
        ///  nazwa walidowanego pola
        /// </summary>
        public string Name { get; set; }
        
        /// <summary>
        ///  komunikat błędu
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// stan rezultatu
        /// </summary>
        public NfzValidationEntryStatus Status { 
            get
            {
                if (_status.HasValue) return _status.Value;
                // ERROR outranks WARNING: inner VALID, WARNING, ERROR give ERROR. Needs
                // InnerResults non-null.
                var unValid = InnerResults.FirstOrDefault(s => s.Status == NfzValidationEntryStatus.ERROR) ?? InnerResults.FirstOrDefault(s => s.Status == NfzValidationEntryStatus.WARNING);
                // With no ERROR or WARNING inside, including an empty list, the result is VALID.
                return unValid != null ? unValid.Status : NfzValidationEntryStatus.VALID;
            }
            set { _status = value; } 
        }
    }
}
