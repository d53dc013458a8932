/*
 * Wraps a patients_icd10 row for export, exposing its dates, suspicion flag and decrypted note
 * directly. The ICD-10 code and name, the kind, the visit, the staff member and the cure visit
 * come from related entities, each loaded on first read. IsPast, IsChronic and IsFamily are
 * derived only from the kind code, so they query the kind reference when first read.
 */
using System;
using System.Linq;

using GabinetDB;
using GabinetExport.Extensions;
using GabinetExport.EntityReaders.Base;

namespace GabinetExport.EntityReaders.Patient
{
    public class PatientDiagnosisModel : DiagnosisBase
    {
        private patients_icd10 _icds;

        public int Id
        {
            get { return _icds.patients_icd101; }
        }

        public PatientDiagnosisModel(patients_icd10 icds)
        {
            _icds = icds;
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
                // Icd10KindCode and Icd10KindName share this reference, so only the first read of
                // either queries it.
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
                var kind = this.Icd10KindCode;
                // Code 2 also counts as chronic below, so a diagnosis of kind 2 is both past and
                // chronic.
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
                if (!_icds.icd10Reference.IsLoaded)
                {
                    _icds.icd10Reference.Load();
                }
                // The stored code is reformatted with ToEdmCode, so "J450" is returned as "J45.0".
                return _icds.icd10.code.ToEdmCode();
            }
        }

        public string Icd10Name
        {
            get
            {
                if (!_icds.icd10Reference.IsLoaded)
                {
                    _icds.icd10Reference.Load();
                }

                return _icds.icd10.name;
            }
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

        public DateTime? CureVisitStartDate
        {
            get
            {
                // Loads the visit_icd10 rows tied to this diagnosis and takes the last one, in
                // collection order, that has date_to set; for rows whose date_to is null, set and
                // set, the third is used.
                if (!_icds.visit_icd10.IsLoaded)
                {
                    _icds.visit_icd10.Load();
                }

                if(_icds.visit_icd10.Any())
                {
                    var cureVisit = _icds.visit_icd10.LastOrDefault(v => v.date_to != null);
                    if (cureVisit != null)
                    {
                        if (!cureVisit.visitsReference.IsLoaded)
                        {
                            cureVisit.visitsReference.Load();
                        }
                        var visitModel = new VisitModel(cureVisit.visits);
                        // Date drops the time of day, so only the calendar date of that visit's
                        // start is returned.
                        return visitModel.StartDate.Date;
                    }
                }
                // Null when no linked row has date_to set.
                return null;
            }
        }

        public UserBaseModel User
        {
            get
            {
                if (!_icds.staffReference.IsLoaded)
                {
                    _icds.staffReference.Load();
                }

                // A new wrapper around the linked staff entity is created on each read.
                return new UserBaseModel(_icds.staff);
            }
        }
    }
}
