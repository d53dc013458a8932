/*
 * Dictionary entry for an admission mode, adding a free-text type and a flag saying whether this
 * mode needs a referral.
 */
using GabinetObjects.Base;

namespace GabinetObjects.Dictionaries
{
    public class AdmissionMode : BaseDictionaryData
    {
        private string _type;
        private bool _requiresReferral;

        public bool RequiresReferral
        {
            get { return _requiresReferral; }
            set { _requiresReferral = value; }
        }

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
    }
}
