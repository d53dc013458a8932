/*
 * Wraps a visit_icd10 row, a diagnosis recorded on a single visit, together with a visit date
 * supplied by the caller. Dates, suspicion flag and note come straight from the row. The kind code
 * is loaded from a related entity, while the ICD-10 code and name are decrypted from the row's own
 * columns rather than taken from a dictionary entry. IsPast, IsChronic and IsFamily use the same
 * code sets as the patient-level diagnosis model.
 */
using System;

using GabinetDB;
using GabinetExport.Extensions;
using GabinetExport.EntityReaders.Base;

namespace GabinetExport.EntityReaders.Patient
{
    public class PatientVisitDiagnosisModel : DiagnosisBase
    {
        private visit_icd10 _icds;
        /// <summary>
        /// Set once by the constructor, so reading VisitDate needs no database load; PatientModel
        /// passes the visit's vbegin.
        /// </summary>
        private DateTime _visitDate;

        public long Id
        {
            get { return _icds.visit_icd10_id; }
        }

        public PatientVisitDiagnosisModel(visit_icd10 icds, DateTime visitDate)
        {
            _icds = icds;
            _visitDate = visitDate;
        }

        public DateTime VisitDate
        {
            get { return _visitDate; }
        }

        public string Comment
        {
            get { return _icds.notes.Decrypt(); }
        }

        public DateTime? StartDate
        {
            get { return _icds.date; }
        }

        public bool IsSuspiction
        {
            get { return _icds.is_suspicion; }
        }

        public DateTime? EndDate
        {
            get { return _icds.date_to; }
        }

        public string Icd10KindCode
        {
            get
            {
                // Both kind getters share this reference, so only the first read of either queries
                // it.
                if (!_icds.icd10_kindReference.IsLoaded)
                {
                    _icds.icd10_kindReference.Load();
                }

                return _icds.icd10_kind.code;
            }
        }

        public string Icd10KindName
        {
            get
            {
                if (!_icds.icd10_kindReference.IsLoaded)
                {
                    _icds.icd10_kindReference.Load();
                }

                return _icds.icd10_kind.name;
            }
        }

        public bool IsPast
        {
            get
            {
                // Kind codes 2 and 3 are past, and code 2 is also chronic below.
                var kind = this.Icd10KindCode;
                return kind == "2" || kind == "3";
            }
        }

        public bool IsChronic
        {
            get
            {
                var kind = this.Icd10KindCode;
                // Any other code, including null, gives false.
                return kind == "0" || kind == "1" || kind == "2";
            }
        }

        public bool IsFamily
        {
            get
            {
                var kind = this.Icd10KindCode;
                // Codes 4 to 7 never overlap the past or chronic sets.
                return kind == "4" || kind == "5" || kind == "6" || kind == "7";
            }
        }

        public string Icd10Code
        {
            get
            {
                // The code is decrypted from the row's own icd10 column and then dotted by
                // ToEdmCode, so "J450" becomes "J45.0".
                return _icds.icd10.Decrypt().ToEdmCode();
            }
        }

        public string Icd10Name
        {
            get { return _icds.name.Decrypt(); }
        }

        public VisitModel Visit
        {
            get
            {
                if (!_icds.visitsReference.IsLoaded)
                {
                    _icds.visitsReference.Load();
                }
                // Null when the row has no linked visit; otherwise a new wrapper is built on each
                // read.
                if (_icds.visits == null)
                    return null;
                else
                    return new VisitModel(_icds.visits);
            }
        }
    }
}
