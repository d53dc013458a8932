/*
 * Reads smoking, drinking, drug and other-addiction data from a patients entity, mapping null
 * flags to false, a null cigarette count to 0 and decrypting the notes. SmokingEnd and
 * SmokingStart turn stored year counts into dates: SmokingEnd counts back from the archive row
 * where the current years-since-quitting value was entered, and SmokingStart counts back from the
 * earliest archived smoker row. SmokingStart calls SmokingEnd, and both load patient_archive on
 * first need.
 */
using System;
using System.Linq;

using GabinetDB;
using GabinetExport.Extensions;
using GabinetExport.EntityReaders.Base;

namespace GabinetExport.EntityReaders.Patient
{
    public class PatientAddictionsModel
    {
        private GabinetDB.patients _p;

        public PatientAddictionsModel(GabinetDB.patients _p)
        {
            this._p = _p;
        }

        public string AlcoholComment
        {
            get { return _p.drinking_note.Decrypt(); }
        }

        public string CigarettesComment
        {
            get
            {
                return _p.smoke_note.Decrypt();
            }
        }

        public int CigarettesPerDay
        {
            get
            {
                if (_p.smoke_per_day == null)
                    return 0;
                return _p.smoke_per_day.Value;
            }
        }

        public string DrugsComment
        {
            get { return _p.drug_note.Decrypt(); }
        }

        public bool HasOtherAddictions
        {
            get
            {
                // True only for a non-empty decrypted note; a null or empty note gives false.
                return OtherAddictionsComment != null && OtherAddictionsComment.Length > 0;
            }
        }

        public bool HasStoppedSmokingCigarettes
        {
            get
            {
                // Needs a positive years-since-quitting count and a recorded smoking duration; a
                // null not_smoking_from fails the comparison because a lifted > on null yields
                // false.
                return (_p.not_smoking_from > 0 && _p.not_smoking_from != null && _p.smoking_time != null);
            }
        }

        public bool IsDoingDrugs
        {
            get
            {
                if (_p.isnarco == null)
                    return false;
                return _p.isnarco.Value;
            }
        }

        public bool IsDrinkingAlcohol
        {
            get
            {
                if (_p.isdrinking == null)
                    return false;
                return _p.isdrinking.Value;
            }
        }

        public bool IsSmokingCigarettes
        {
            get
            {
                if (_p.issmoker == null)
                    return false;
                return _p.issmoker.Value;
            }
        }

        public string OtherAddictionsComment
        {
            get { return _p.other_note.Decrypt(); }
        }

        public DateTime? SmokingEnd
        {
            get
            {
                // Passing this check guarantees not_smoking_from has a value, which the fallback
                // at the end relies on.
                if (!HasStoppedSmokingCigarettes)
                {
                    return null;
                }

                if (!_p.patient_archive.IsLoaded)
                {
                    _p.patient_archive.Load();
                }

				if (_p.patient_archive != null)
				{
					// Each archive row becomes a change carrying its not_smoking_from and archive
					// date, in the collection's enumeration order; GetLastChange then picks the
					// row where the final value first appeared.
					var not_smoking_from_changes = _p.patient_archive.Select(pa => new ExportChangingInfo<int?>(pa.not_smoking_from, null, pa.archive_date)).ToArray();

					var notSmokingFromValue = not_smoking_from_changes.GetLastChange();
					if (notSmokingFromValue != null && notSmokingFromValue.Value != null)
					{
						// Example: value 3 entered on a row archived five years ago gives an end
						// eight years before now.
						return notSmokingFromValue.ChangingDate.AddYears(-notSmokingFromValue.Value.Value);
					}
				}
                
				// Counts back from the current time when no archive row holds a usable value, so
				// the result moves with the clock.
				return DateTime.Now.AddYears(-_p.not_smoking_from.Value);
            }
        }

        public int? SmokingYears
        {
            get
            {
                if (_p.smoking_time == null)
                    return null;
                else
                    return (int)_p.smoking_time;
            }
        }

        public int? NotSmokingYears
        {
            get
            {
                return _p.not_smoking_from;
            }
        }

        public DateTime? SmokingStart
        {
            get
            {
                // A null or zero smoking_time fails this comparison, so no start is computed
                // without a positive duration.
                if (_p.smoking_time > 0)
                {
                    if (!_p.patient_archive.IsLoaded)
                    {
                        _p.patient_archive.Load();
                    }
                    if (_p.patient_archive != null)
                    {
                        // The lowest archive id recorded as a smoker is treated as the first
                        // version where smoking was noted.
                        var earliestVersion = _p.patient_archive
                            .Where(pa => pa.issmoker == true)
                            .OrderBy(chp => chp.patient_archive_id)
                            .FirstOrDefault();

                        if (earliestVersion != null)
                        {
                            // Years elapsed from that archive entry to the end of smoking, plus the
                            // smoking duration recorded in it, are subtracted from the end of
                            // smoking, or from now if still smoking.
                            DateTime dtEnd = this.SmokingEnd ?? DateTime.Now;
                            // Only calendar years are subtracted, ignoring months: with an end of
                            // now, a smoker row archived 4 years ago and smoking_time 10, yearDef
                            // is 14 and the start is 14 years before now.
                            int yearDef = dtEnd.Year - earliestVersion.archive_date.Year;

                            //if patient has smoked - set Start to the time when he started
                            if (earliestVersion.smoking_time != null)
                            {
                                yearDef += earliestVersion.smoking_time.Value;
                            }

                            //calculate time when patient started smoking
                            return dtEnd.AddYears(-yearDef);
                        }
                    }
                }
                // Reached with no positive duration or no archived smoker row.
                return null;
            }
        }

    }
}
