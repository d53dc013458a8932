/*
 * Keeps six text fields of a certificate print, each with a baseline, and reports through
 * IsChanged whether any differs from it. The *Original setters store the given value unchanged as
 * both baseline and current text, and edits go through the plain properties.
 */
using GabinetCustomPrints;

namespace GabinetDAO.UIObjects.Visits
{
    public class PrintExtCert : PrintBase
    {
        /// <summary>
        /// All fields start null, so with nothing loaded and ExtCertId 0, every pair is null ==
        /// null and IsChanged is false.
        /// </summary>
        private int _extCertId;

        public int ExtCertId
        {
            get { return _extCertId; }
            set { _extCertId = value; }
        }

        private string _icd = null;

        public string Icd
        {
            get { return _icd; }
            set { _icd = value; }
        }


        private string _icdOriginal = null;

        public string IcdOriginal
        {
            get { return _icdOriginal; }
            // The chained assignment stores value in _icd and then in _icdOriginal, so both hold
            // the same string.
            set { _icdOriginal = _icd = value; }
        }

        private string _meds = null;

        public string Meds
        {
            get { return _meds; }
            set { _meds = value; }
        }

        private string _medsOriginal = null;

        public string MedsOriginal
        {
            get { return _medsOriginal; }
            set
            {
                _medsOriginal = _meds = value;
            }
        }

        private string _allergies = null;

        public string Allergies
        {
            get { return _allergies; }
            set { _allergies = value; }
        }


        private string _allergiesOriginal = null;

        public string AllergiesOriginal
        {
            get { return _allergiesOriginal; }
            set { _allergiesOriginal = _allergies = value; }
        }

        private string _carrier = null;

        public string Carrier
        {
            get { return _carrier; }
            set { _carrier = value; }
        }

        private string _carrierOriginal = null;

        public string CarrierOriginal
        {
            get { return _carrierOriginal; }
            set { _carrierOriginal = _carrier = value; }
        }

        private string _addictions = null;

        public string Addictions
        {
            get { return _addictions; }
            set { _addictions = value; }
        }

        private string _addictionsOriginal = null;

        public string AddictionsOriginal
        {
            get { return _addictionsOriginal; }
            set
            {
                // Same effect as the chained assignments above, written as two statements.
                _addictionsOriginal = value;
                _addictions = value;
            }
        }

        private string _notes = null;

        public string Notes
        {
            get { return _notes; }
            set { _notes = value; }
        }

        private string _notesOriginal = null;

        public string NotesOriginal
        {
            get { return _notesOriginal; }
            set
            {
                _notesOriginal = value;
                _notes = value;
            }
        }

        #region IsChanged


        private bool isChanged
        {
            get
            {
                // A negative ExtCertId always counts as changed. From 0 upward, any one of the six
                // pairs differing gives true, for example Notes loaded as "a" and edited to "b".
                if (ExtCertId < 0)
                {
                    return true;
                }
                else
                {
                    // Compares through the public properties. String != compares values, and a
                    // null baseline against an empty current string counts as a change.
                    return IcdOriginal != Icd ||
                 MedsOriginal != Meds ||
                 AllergiesOriginal != Allergies ||
                 CarrierOriginal != Carrier ||
                 AddictionsOriginal != Addictions ||
                 NotesOriginal != Notes;
                }
               

            }
        }

        public override bool IsChanged()
        {
            // Exposes the private isChanged through the PrintBase override.
            return isChanged;
        }

        #endregion
    }
}
