/*
 * Holds one ICD-10 condition: a list code, Min and Max integers and a Same flag, all stored as
 * assigned. It is marked Serializable, and nothing here checks that Min is at most Max.
 */
using System;

namespace NfzMessages.Jgp
{
    [Serializable]
    public class NfzJgpIcd10Condition
    {
        private string _listCode;
        private int _min;
        private int _max;
        private bool _same;

        #region Properties

        public string ListCode
        {
            get { return _listCode; }
            set { _listCode = value; }
        }

        public int Min
        {
            get { return _min; }
            set { _min = value; }
        }

        public int Max
        {
            get { return _max; }
            set { _max = value; }
        }

        public bool Same
        {
            get { return _same; }
            set { _same = value; }
        }

        #endregion
    }
}
