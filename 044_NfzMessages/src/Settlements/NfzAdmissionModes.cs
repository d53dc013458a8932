/*
 * Holds a list of admission modes. Both properties return the same list object, so AdmissionModes
 * is a read-only name for what NfzAdmissionModesInDb sets, and changes made through one show in
 * the other.
 */
namespace NfzMessages.Settlements
{
    using System.Collections.Generic;
    using GabinetObjects.Dictionaries;

    public class NfzAdmissionModes
    {
        #region Private

        private List<AdmissionMode> _nfzAdmissionModesInDB;
        #endregion

        public List<AdmissionMode> NfzAdmissionModesInDb
        {
            get { return _nfzAdmissionModesInDB; }
            set { _nfzAdmissionModesInDB = value; }
        }

        public List<AdmissionMode> AdmissionModes
        {
            get { return _nfzAdmissionModesInDB; }
        }
    }
}
