/*
 * A laboratory result attached to a visit, adding a numeric value, a norm range, a unit and a note
 * to the shared exam state. Stored data use -1 for "no value" in the result and both norm bounds;
 * the setters and the entity mapper turn -1 into null, so the rest of the class only sees null.
 * LabExaminationObject copies a visit_lab_examination entity into the object, loading related
 * references first. GetNewVisitLabExam creates an unsaved order from a lab catalogue entry, and
 * Norm and ToString turn the numbers into display text.
 */
using System;
using GabinetDAO.UIObjects;
using GabinetDAO.Common;
using System.Drawing;
using GabinetDAO.DataManagers;
using GabinetDAO.DataManagers.StafDataManagers;

namespace GabinetDAO.UIObjects
{
    public class VisitLabExam:VisitExamBase
    {

        #region Public Properties

        public long LabExaminationID
        {
            get
            {
                return _labExaminationID;
            }
            set
            {
                _labExaminationID = value;
            }
        }

        private decimal? _normMin;

        public decimal? NormMin
        {
            get { return _normMin; }
            // Assigning -1 stores null, while 0 or 4.2 are kept as given; NormMax and Value follow
            // the same rule.
            set { _normMin = value == -1 ? null : value; }
        }

        private decimal? _normMax;

        public decimal? NormMax
        {
            get { return _normMax; }
            set { _normMax = value == -1 ? null : value; }
        }

        private decimal? _value;

        public decimal? Value
        {
            get { return _value; }
            set { _value = value == -1 ? null : value; }
        }

        public string ValueText
        {
            // Empty for a missing result, otherwise the decimal in the current culture's number
            // format.
            get { return  _value == null ? string.Empty : _value.Value.ToString(); }
        }

        /// <summary>
        /// Four cases: both bounds give "min - max" (3.5 and 5 yield "3.5 - 5"), only a maximum
        /// gives " &lt; max", only a minimum gives " &gt; min", and no bounds give an empty string.
        /// The leading space in the one-sided forms is part of the result.
        /// </summary>
        public string Norm
        {
            get 
            {
                string norm = string.Empty;

                if ((NormMin!=null)||(_normMax!=null))
            {
                if ((NormMin != null) && (_normMax != null))
                {
                    norm = string.Format("{0} - {1}", NormMin.Value, NormMax.Value);
                }
                else if (_normMax != null)
                {
                    norm = string.Format(" < {0}", NormMax.Value);
                }
                else
                {
                    norm = string.Format(" > {0}", NormMin.Value);
                }
            }
                return norm; 
            }
        }
        
        private string _unit;

        public string UnitEncrypted
        {
            set { _unit = ContextManager.DecryptString(value); }
        }
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        #endregion Public Properties

        #region Internal Properties

        /// <summary>
        /// Write-only mapper from the database entity. If the entity is not in Added state, each of
        /// the visits, deputedBy, filledBy and acceptedBy references is loaded on first use; an
        /// Added entity skips loading and relies on references already attached. visits and
        /// deputedBy are read without a null test, so the entity must have both. filledBy and
        /// acceptedBy are optional, and their dates are copied only when the person exists.
        /// </summary>
        internal GabinetDB.visit_lab_examination LabExaminationObject
        {
            set
            { 
                // The same -1 sentinel as in the public setters is applied here directly to the
                // fields.
                _normMax= value.norm_max == -1 ? null : (decimal?)value.norm_max;
                _normMin = value.norm_min == -1 ? null : (decimal?)value.norm_min;
                
                _unit = ContextManager.DecryptString(value.unit);
                _value = value.value == -1 ? null : (decimal?)value.value;
                
                _labExaminationID = value.visit_lab_examination_id;
                
                Name = ContextManager.DecryptString(value.name);
                IsFilled = value.is_filled;
                IsAccepted = value.is_accepted;

                _note = ContextManager.DecryptString(value.note);
                if(value.EntityState != System.Data.EntityState.Added && !value.visitsReference.IsLoaded)
                value.visitsReference.Load();
                VisitID = value.visits.visit_id;

                IsThisInstitute = value.is_this_institute;
               

                if (value.EntityState != System.Data.EntityState.Added && !value.deputedByReference.IsLoaded)
                {
                    value.deputedByReference.Load();

                }
                DeputedByID = value.deputedBy.person_id;
                DeputedByName = value.deputed_by_name;
                    DeputedDate = value.deputed_when;

                    ExaminationDate = value.examination_date;

                    

                    
                    // These decrypted names replace the raw deputed_by_name copied just above, so
                    // DeputedByName ends up decrypted.
                    AcceptedByName = ContextManager.DecryptString(value.accepted_by_name);
                    DeputedByName = ContextManager.DecryptString(value.deputed_by_name);
                    FilledByName = ContextManager.DecryptString(value.filled_by_name);

                    if (value.EntityState != System.Data.EntityState.Added && !value.filledByReference.IsLoaded)
                {
                    value.filledByReference.Load();
                }

                    if (value.filledBy != null)
                    {
                        FilledBy = value.filledBy.person_id;
                        FilledDate = value.filled_date;
                    }

                    if (value.EntityState != System.Data.EntityState.Added && !value.acceptedByReference.IsLoaded)
                {
                    value.acceptedByReference.Load();

                }

                    // When an accepting person is linked, AcceptedByName is rebuilt from that
                    // staff record through StaffManager.GetFullName, overriding the stored name
                    // decrypted above. AcceptedBy and AcceptedDate are set only here.
                    if (value.acceptedBy != null)
                    {
                        AcceptedBy = value.acceptedBy.person_id;
                        AcceptedByName = StaffManager.GetFullName(value.acceptedBy);
                        AcceptedDate = value.accepted_date;

                    }

            }
        }

        #endregion Internal Properties

        #region Public Properties

        private string _note;

        public string NoteEncrypted
        {
            set { _note = ContextManager.DecryptString(value); }
        }
        public string Note
        {

            get { return _note; }
            set { _note = value; }
        }

        #endregion Public Properties

        #region Private Fields

        private int _visitID;
        private long _labExaminationID;
        #endregion Private Fields

        #region Public Properties

       
        /// <summary>
        /// Gets the icon of visit lab examination.
        /// </summary>
        /// <value>The icon.</value>
        public Image Icon
        {
            get { return renneMex.Resources.Properties.Resources.Labs16  ; }
        }

        #endregion Public Properties

        #region Pubic Methods

        /// <summary>
        /// "Wynik" prints Value and Unit side by side, with the value blank for a missing result.
        /// "Data badania" shows DeputedDate, and the Norm text is used as built. Placeholder {7}
        /// appears before {6}, so keep argument positions when editing.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Nazwa :{0}\nData badania :{1}\nWynik : {2} {3}\nNorma : {4} \nOdebrano :{5}\nZlecono w placówce :{7}\nNotatka :\n{6}",
                Name,
                DeputedDate,
                Value,
                Unit,
                Norm,
                IsAccepted ? "TAK" : "NIE",
                Note, 
                IsThisInstitute? "TAK" : "NIE");
        }

        #endregion Pubic Methods

        #region Public Properties

       
        public int VisitID
        {
            get
            {
                return _visitID;
            }
            set
            {
                _visitID = value;
            }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Needs GabinetCurrent.CurrentStaff for the orderer id and stamps the local current time.
        /// Norm bounds are copied from the catalogue entry through the setters, so a -1 bound there
        /// becomes null. Value stays null until a result is entered.
        /// </summary>
        public static VisitLabExam GetNewVisitLabExam(LabSet.Lab lab)
        {

            VisitLabExam visitLabExam = new VisitLabExam();
            visitLabExam.DeputedByID = GabinetCurrent.CurrentStaff.StaffID;
            visitLabExam.DeputedDate = DateTime.Now;
           
            visitLabExam.LabID = lab.LabID;
            visitLabExam.Name = lab.Name;

            if (lab.NormMax != null) visitLabExam.NormMax = lab.NormMax.Value;
            else visitLabExam.NormMax = null;

            if (lab.NormMin != null) visitLabExam.NormMin = lab.NormMin.Value;
            else visitLabExam.NormMin = null;

            visitLabExam.IsThisInstitute = true;

            return visitLabExam;
        }

        #endregion Public Methods

    }
}
