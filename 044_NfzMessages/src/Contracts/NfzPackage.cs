/*
 * Describes one package: an external NfzID, code, name and kind, its list of positions, the
 * settlement set it belongs to, an internal Id and the database entity in NfzDb. Every property is
 * a plain get/set. The position list and the settlement set start null and are never built here,
 * so a caller assembling a package must assign them.
 */
using System;
using System.Collections.Generic;
using GabinetDB;

namespace NfzMessages.Contracts
{
    [Serializable]
    public class NfzPackage
    {
        /// <summary>
        /// NfzID is a long held separately from the int Id; this class does not tie the two
        /// together.
        /// </summary>
        private long _nfzID;
        private string _code;
        private string _name;
        private string _kind;
        private List<NfzPackagePosition> _nfzPackagePositions;

        private nfz_packages _nfzDB;
        private int _id;
        /// <summary>
        /// Kept as a reference, so serializing a package also serializes the linked
        /// NfzSettlementsSet and everything it reaches.
        /// </summary>
        private NfzSettlementsSet _settlementSet;

        public long NfzID
        {
            get
            {
                return _nfzID;
            }
            set
            {
                _nfzID = value;
            }
        }

        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public string Kind
        {
            get
            {
                return _kind;
            }
            set
            {
                _kind = value;
            }
        }

        public List<NfzPackagePosition> NfzPackagePositions
        {
            get
            {
                return _nfzPackagePositions;
            }
            set
            {
                _nfzPackagePositions = value;
            }
        }

        public nfz_packages NfzDb
        {
            get
            {
                return _nfzDB;
            }
            set
            {
                _nfzDB = value;
            }
        }

        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        public NfzSettlementsSet SettlementSet
        {
            get { return _settlementSet; }
            set { _settlementSet = value; }
        }
    }
}
