/*
 * Holds the fields of an information-for-doctor print: an ICD code, a chosen option, several text
 * sections and a NewVer flag. Each editable field is paired with a baseline, and the *Original and
 * NeedTreatOrig setters store the value unchanged as both baseline and current value. Edits go to
 * the plain properties. IsChanged compares ten pairs and also reports prints whose ID is 0 or
 * below.
 */
using GabinetCustomPrints;

namespace GabinetDAO.UIObjects.Visits
{
    public class PrintInformationForDoctor : PrintBase
    {
        /// <summary>
        /// With InformationID above 0 and nothing loaded, every pair compares null with null or 0
        /// with 0, so IsChanged is false.
        /// </summary>
        private int _informationID;

        public int InformationID
        {
            get { return _informationID; }
            set { _informationID = value; }
        }


        private string _icdCode = null;

        public string IcdCode
        {
            get { return _icdCode; }
            set { _icdCode = value; }
        }

        private string _icdCodeOriginal = null;

        public string IcdCodeOriginal
        {
            get { return _icdCodeOriginal; }
            set
            {
                _icdCodeOriginal = value;
                // Copies into the current code, so a freshly loaded print stays unchanged until
                // IcdCode is edited.
                _icdCode = _icdCodeOriginal;
            }
        }


        /// <summary>
        /// ChosenOption is a plain int compared numerically with its baseline.
        /// </summary>
        private int _chosenOption;

        public int ChosenOption
        {
            get { return _chosenOption; }
            set { _chosenOption = value; }
        }

        private int _chosenOptionOriginal;

        public int ChosenOptionOriginal
        {
            get { return _chosenOptionOriginal; }
            set {
                _chosenOptionOriginal = value;
                // Setting ChosenOption before ChosenOptionOriginal loses the edit, since the
                // baseline setter overwrites the current value; the same holds for every pair.
                _chosenOption = value;

            }
        }


        private string _needTreat;

        public string NeedTreat
        {
            get { return _needTreat; }
            set { _needTreat = value; }
        }


        private string _needTreatOrig;

        public string NeedTreatOrig
        {
            get { return _needTreatOrig; }
            // Named NeedTreatOrig, but behaves like the other baseline setters.
            set { _needTreatOrig = value;
            _needTreat = _needTreatOrig;
            }
        }
        

        private string _doNotNeed;

        public string DoNotNeed
        {
            get { return _doNotNeed; }
            set { _doNotNeed = value; }
        }

        private string _doNotNeedOriginal;

        public string DoNotNeedOriginal
        {
            get { return _doNotNeedOriginal; }
            set
            {
                _doNotNeedOriginal = value;
                _doNotNeed = _doNotNeedOriginal;
            }
        }

        private string _diag;

        public string Diag
        {
            get { return _diag; }
            set { _diag = value; }
        }

        private string _diagOriginal;

        public string DiagOriginal
        {
            get { return _diagOriginal; }
            set
            {
                _diagOriginal = value;
                _diag = _diagOriginal;
            }
        }


        private string _farma;

        public string Farma
        {
            get { return _farma; }
            set { _farma = value; }
        }

        private string _farmaOriginal;

        public string FarmaOriginal
        {
            get { return _farmaOriginal; }
            set { 
                _farmaOriginal = value;
                _farma = _farmaOriginal;
            }
        }




        private string _others;

        public string Others
        {
            get { return _others; }
            set { _others = value; }
        }


        /// <summary>
        /// NewVer has no baseline and is left out of the comparison, so toggling it alone leaves
        /// isChanged false.
        /// </summary>
        private bool _nerVer;

        public bool NewVer
        {
            get { return _nerVer; }
            set { _nerVer = value; }
        }

        private string _othersOriginal;

        public string OthersOriginal
        {
            get { return _othersOriginal; }
            set {
                _othersOriginal = value;
                _others = _othersOriginal;
            }
        }

        /// <summary>
        /// Description, Recomendation and RecomendationDetails start null explicitly, and the other
        /// text fields start null by default.
        /// </summary>
        private string _description = null;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        private string _descriptionOriginal = null;

        public string DescriptionOriginal
        {
            get { return _descriptionOriginal; }
            set
            {
                _descriptionOriginal = value;
                _description = _descriptionOriginal;
            }
        }



        private string _recomendationDetails = null;

        public string RecomendationDetails
        {
            get { return _recomendationDetails; }
            set { _recomendationDetails = value; }
        }

        private string _recomendationDetailsOriginal = null;

        public string RecomendationDetailsOriginal
        {
            get { return _recomendationDetailsOriginal; }
            set
            {
                _recomendationDetailsOriginal = value;
                _recomendationDetails = _recomendationDetailsOriginal;
            }
        }



        private string _recomendation = null;

        public string Recomendation
        {
            get { return _recomendation; }
            set { _recomendation = value; }
        }


        private string _recomendationOriginal = null;

        public string RecomendationOriginal
        {
            get { return _recomendationOriginal; }
            set
            {
                _recomendationOriginal = value;
                _recomendation = _recomendationOriginal;
            }
        }


        #region IsChanged

        public bool isChanged
        {
            get
            {
                // An InformationID of 0 or below always counts as changed.
                if (_informationID <= 0)
                {
                    return true;
                }


                // True as soon as any of the ten pairs differs. With ID 7, ChosenOptionOriginal 1
                // and ChosenOption then set to 2, the result is true even when every text matches;
                // writing some pairs current-first does not affect ==.
                return !(_descriptionOriginal == _description &&
                _recomendationOriginal == _recomendation &&
                _recomendationDetailsOriginal == _recomendationDetails &&
                _icdCode == _icdCodeOriginal &&
                _chosenOption == _chosenOptionOriginal &&
                _needTreatOrig == _needTreat &&
                _doNotNeed == _doNotNeedOriginal &&
                _diagOriginal == _diag &&
                _farmaOriginal == _farma &&
                _others == _othersOriginal);
            }
        }

        public override bool IsChanged()
        {

            // Exposes the public isChanged property through the PrintBase override.
            return isChanged;
        }

        #endregion
    }
}
