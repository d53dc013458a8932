/*
 * Describes a settlement set: code and name, unit of account (by code and by object), position
 * type, document and list kinds, and position level. It also holds an optional hospitalisation
 * mode, its individual product units, an ID and the database entity. CodeName is the only computed
 * member and builds a display string from Code and Name. The rest are plain get/set, and
 * UnitOfAccountCode is not linked to UnitOfAccount.
 */
using System;
using System.Collections.Generic;
using GabinetDB;

namespace NfzMessages.Contracts
{
    [Serializable]
    public class NfzSettlementsSet
    {
        private int _iD;
        private string _code;
        private string _name;
        private string _unitOfAccountCode;
        private string _positionType;
        private string _documentKind;
        private string _listKind;
        /// <summary>
        /// Backs PositionLevel; the field and property names differ.
        /// </summary>
        private string _positionUnitKind;
        /// <summary>
        /// Nullable decimal, so an unset mode (null) stays distinct from 0.
        /// </summary>
        private decimal? _hospitalisationMode;
        /// <summary>
        /// Not created here, so IndividualProducts is null until assigned.
        /// </summary>
        private List<NfzProductUnit> _individualProducts;

        private nfz_settlement_set _nfzDB;
        private NfzUnitOfAccount _unitOfAccount;

        #region Properties

        /// <summary>
        /// Formatted as "{Code} - {Name}" on every read, so Code "A1" and Name "Test" give "A1 -
        /// Test". A null part is formatted as empty text, giving "A1 - " when Name is null.
        /// </summary>
        public string CodeName
        {
            get
            {
                return String.Format("{0} - {1}", Code, Name);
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

        public string UnitOfAccountCode
        {
            get
            {
                return _unitOfAccountCode;
            }
            set
            {
                _unitOfAccountCode = value;
            }
        }

        public string PositionType
        {
            get
            {
                return _positionType;
            }
            set
            {
                _positionType = value;
            }
        }

        public string DocumentKind
        {
            get
            {
                return _documentKind;
            }
            set
            {
                _documentKind = value;
            }
        }

        public string ListKind
        {
            get
            {
                return _listKind;
            }
            set
            {
                _listKind = value;
            }
        }

        public string PositionLevel
        {
            get
            {
                return _positionUnitKind;
            }
            set
            {
                _positionUnitKind = value;
            }
        }

        public decimal? HospitalisationMode
        {
            get
            {
                return _hospitalisationMode;
            }
            set
            {
                _hospitalisationMode = value;
            }
        }

        public List<NfzProductUnit> IndividualProducts
        {
            get { return _individualProducts; }
            set { _individualProducts = value; }
        }

        public nfz_settlement_set NfzDb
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

        public NfzUnitOfAccount UnitOfAccount
        {
            get { return _unitOfAccount; }
            set { _unitOfAccount = value; }
        }

        public int ID
        {
            get
            {
                return _iD;
            }
            set
            {
                _iD = value;
            }
        }
        #endregion
    }
}
