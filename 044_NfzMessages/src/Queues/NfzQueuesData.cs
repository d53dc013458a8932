/*
 * Groups a set of queues with a version number. Queues is created empty on first read, so callers
 * can add to it directly; Version stays 0 until set.
 */
namespace NfzMessages.Queues
{
    using System;
    using System.Collections.Generic;

    public class NfzQueuesData
    {
        #region Properties

        #region Private

        private List<NfzQueue> _queues;
        private int _version;
        #endregion

        public List<NfzQueue> Queues
        {
            get
            {
                if (_queues == null)
                    _queues = new List<NfzQueue>();
                return _queues;
            }
            set { _queues = value; }
        }
        public int Version
        {
            get { return _version; }
            set { _version = value; }
        }
        #endregion
    }
}
