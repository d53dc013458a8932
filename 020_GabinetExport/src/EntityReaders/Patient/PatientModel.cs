/*
 * Main patient wrapper for export: personal fields are decrypted on read, while addresses,
 * addictions, diagnoses, visit diagnoses and notes are returned as further model objects built on
 * demand. Related references and collections load on first access after an IsLoaded check.
 * Diagnosis lists are deferred LINQ queries over the loaded collections, and PatientNotes is an
 * iterator, so their work happens when enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using EDM2Export.Extensions;
using GabinetDB;
using GabinetExport.Extensions;
using GabinetExport.EntityReaders.Base;

namespace GabinetExport.EntityReaders.Patient
{
    public class PatientModel
    {
        private patients _p;

        public PatientModel(patients p)
        {
            _p = p;
        }

        public DateTime AddedDate
        {
            get
            {
                // The archive row with the lowest id supplies the date; with no archive rows the
                // current time is returned, so the value differs between calls.
                if (_p.patient_archive != null && !_p.patient_archive.IsLoaded)
                {
                    _p.patient_archive.Load();
                }
                if (_p.patient_archive == null || !_p.patient_archive.Any())
                {
                    return DateTime.Now;
                }

                var earliestVersion = _p.patient_archive
                    .OrderBy(p => p.patient_archive_id)
                    .FirstOrDefault();

                return earliestVersion == null ? DateTime.Now : earliestVersion.archive_date;
            }
        }

        public string AnotherPhone
        {
            get { return _p.phone.Decrypt(); }
        }

        public string BirthPlace
        {
            get { return _p.birthplace.Decrypt(); }
        }

        public AddressModel ContactAddress
        {
            get
            {
                if (!_p.Address1Reference.IsLoaded)
                {
                    _p.Address1Reference.Load();
                }
                // Returns null only when one_address is set and Address1 exists; in every other
                // case a wrapper around Address1 is returned.
                if (_p.one_address && _p.Address1 != null)
                    return null;
                else
                    return new AddressModel(this._p.Address1);
            }
        }

        public string Email
        {
            get { return _p.email.Decrypt(); }
        }

        public string FatherName
        {
            get { return _p.father_name.Decrypt(); }
        }

        public string FileId
        {
            get { return _p.file_id.Decrypt(); }
        }

        public string GivenName
        {
            get { return _p.name.Decrypt(); }
        }

        public string FamilyName
        {
            get { return _p.surname.Decrypt(); }
        }

        public string MaidenName
        {
            get { return _p.mother_surname.Decrypt(); }
        }

        public string MotherName
        {
            get { return _p.mother_name.Decrypt(); }
        }

        public int? NumberOfChildren
        {
            get 
            {
                // A null kids value stays null; otherwise the value goes through Convert.ToInt32.
                return _p.kids != null ? (int?)Convert.ToInt32(_p.kids.Value) : (int?)null;
            }
        }

        public string PhoneNumber
        {
            get { return _p.cell_phone.Decrypt(); }
        }

        public AddressModel StayAddress
        {
            get
            {
                if (!_p.AddressReference.IsLoaded)
                {
                    _p.AddressReference.Load();
                }
                if (_p.Address == null)
                    return null;
                else
                    return new AddressModel(this._p.Address);
            }
        }

        public string Tag
        {
            get
            {
                var fileId = FileId;
                // The file id is returned only when it holds no digit: "ABC" gives "ABC", "A12"
                // gives null, and a null file id gives null.
                if (fileId == null || fileId.Any(char.IsDigit))
                {
                    return null;
                }
                return fileId;
            }
        }

        public bool IsUnknown
        {
            get
            {
                // Constant false for every patient.
                return false;
            }
        }

        public PatientAddictionsModel PatientAddictions
        {
            // Each read builds a new addictions model over the same patient entity.
            get { return new PatientAddictionsModel(_p); }
        }

        public IEnumerable<PatientDiagnosisModel> PatientDiagnoses
        {
            get
            {
                if (!_p.patients_icd10.IsLoaded)
                {
                    _p.patients_icd10.Load();
                }
                // Only active rows are kept; the query is deferred, so each enumeration filters
                // the loaded collection again.
                return _p.patients_icd10.Where(d => d.active).Select(pd => new PatientDiagnosisModel(pd));
            }
        }

        public IEnumerable<PatientVisitDiagnosisModel> PatientVisitDiagnoses
        {
            get
            {
                if(!_p.visits.IsLoaded)
                {
                    _p.visits.Load();
                }

                // Loads all visits, their visit_icd10 rows and each row's patients_icd10 reference
                // up front, so the filter below can test that reference without loading per
                // element.
                foreach (var visit in _p.visits)
                {
                    if (!visit.visit_icd10.IsLoaded)
                        visit.visit_icd10.Load();

                    foreach (var icd in visit.visit_icd10)
                    {
                        if (!icd.patients_icd10Reference.IsLoaded)
                            icd.patients_icd10Reference.Load();
                    }
                }

                // Keeps active visit diagnoses that have no linked patients_icd10 row, pairing
                // each with its visit's vbegin as the visit date.
                return _p.visits.SelectMany(v => v.visit_icd10.Where(i => i.active && i.patients_icd10 == null).Select(i => new PatientVisitDiagnosisModel(i, v.vbegin)));
            }
        }

        public IEnumerable<PatientNote> PatientNotes
        {
            get
            {
                // livecond goes through NullIfWhiteSpace before the null test, while notes is only
                // tested for null, so the two notes are filtered differently; livecond, when
                // present, is yielded first.
                var livecond = _p.livecond.Decrypt().NullIfWhiteSpace();
                if(livecond != null)
                {
                    var note = new PatientNote();
                    note.Content = livecond;
                    yield return note;
                }

                var notes = _p.notes.Decrypt();
                if (notes != null)
                {
                    var note = new PatientNote();
                    note.Content = notes;
                    yield return note;
                }

            }
        }

    }

    /// <summary>
    /// Note content with optional creation date and user id; PatientNotes fills only Content.
    /// </summary>
    public class PatientNote
    {
        public string Content { get; set; }

        public Nullable<DateTime> CreationDate { get; set; }

        public Nullable<int> UserId { get; set; }
    }
}
