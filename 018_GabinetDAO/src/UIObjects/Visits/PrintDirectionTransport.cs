/*
 * Holds the editable fields of a transport direction print, each beside a baseline copy, and
 * reports through IsChanged whether any field differs from its baseline. Loading goes through the
 * *Original setters. Each string setter stores ContextManager.DecryptString of the value as the
 * baseline and copies it into the current field, while the two short values are copied as given.
 * Edits then go to the plain properties and leave the baselines untouched.
 */
using GabinetCustomPrints;

namespace GabinetDAO.UIObjects.Visits
{
    public class PrintDirectionTransport : PrintBase
    {
        private int _directionTransportID;

        public int DirectionTransportID
        {
            get { return _directionTransportID; }
            set { _directionTransportID = value; }
        }

        private string _icd = null;

        public string Icd
        {
            get { return _icd; }
            set { _icd = value; }
        }

        private string _icdCode = null;

        public string IcdCode
        {
            get { return _icdCode; }
            set { _icdCode = value; }
        }


        private string _from = null;

        public string From
        {
            get { return _from; }
            set { _from = value; }
        }


        private string _whenDate = null;

        public string WhenDate
        {
            get { return _whenDate; }
            set { _whenDate = value; }
        }

        private string _whenHour = null;

        public string WhenHour
        {
            get { return _whenHour; }
            set { _whenHour = value; }
        }

        private string _position = null;

        public string Position
        {
            get { return _position; }
            set { _position = value; }
        }



        /// <summary>
        /// TransReason and DisLevel are shorts, compared numerically with their baselines.
        /// </summary>
        private short _transReason;

        public short TransReason
        {
            get { return _transReason; }
            set { _transReason = value; }
        }



        private short _disLevel;

        public short DisLevel
        {
            get { return _disLevel; }
            set { _disLevel = value; }
        }

        private string _to = null;
        public string To
        {
            get { return _to; }
            set { _to = value; }
        }

        #region IsChanged

        public bool isChanged
        {
            get
            {
                // An ID of 0 or below always counts as changed, whatever the fields hold.
                if (_directionTransportID <= 0)
                {
                    return true;
                }


                // All nine pairs must match for no change. String == compares values, so
                // re-entering the same text counts as unchanged, while moving DisLevel from its
                // loaded 2 to 3 gives true.
                return !(_icdOriginal == _icd
                && _icdCodeOriginal == _icdCode
                && _fromOriginal == _from
                && _whenDateOriginal == _whenDate
                && _whenHourOriginal == _whenHour
                && _positionOriginal == _position
                && _toOriginal == _to
                && _transReasonOriginal == _transReason
                && _disLevelOriginal == _disLevel);
            }
        }


        /// <summary>
        /// Exposes the isChanged property through the PrintBase override.
        /// </summary>
        public override bool IsChanged()
        {
            return isChanged;
        }

        #endregion

        #region Original
        private string _icdOriginal = null;

        public string IcdOriginal
        {
            get { return _icdOriginal; }
            // The decrypted value becomes both the baseline and the current Icd, so isChanged
            // stays false until Icd is edited.
            set { _icdOriginal = ContextManager.DecryptString(value); 
            _icd = _icdOriginal; }
        }

        private string _icdCodeOriginal = null;

        public string IcdCodeOriginal
        {
            get { return _icdCodeOriginal; }
            set
            {
                _icdCodeOriginal = ContextManager.DecryptString(value);
                _icdCode = _icdCodeOriginal;
            }
        }
        private string _fromOriginal = null;

        public string FromOriginal
        {
            get { return _fromOriginal; }
            set { _fromOriginal = ContextManager.DecryptString(value); 
            _from = _fromOriginal; }
        }

        private string _whenDateOriginal = null;

        public string WhenDateOriginal
        {
            get { return _whenDateOriginal; }
            set {
                _whenDateOriginal = ContextManager.DecryptString(value);
                // Copies through the WhenDateOriginal getter, which returns the field just set, so
                // the effect matches the other setters.
                _whenDate = WhenDateOriginal;
            }
        }
        private string _whenHourOriginal = null;

        public string WhenHourOriginal
        {
            get { return _whenHourOriginal; }
            set { _whenHourOriginal = ContextManager.DecryptString(value); 
            _whenHour = _whenHourOriginal; }
        }

        private string _positionOriginal = null;

        public string PositionOriginal
        {
            get { return _positionOriginal; }
            set { _positionOriginal = ContextManager.DecryptString(value); 
            _position = _positionOriginal; }
        }



        private short _transReasonOriginal;

        public short TransReasonOriginal
        {
            get { return _transReasonOriginal; }
            set
            {
                // Short values are not decrypted; the number is kept as given and copied into
                // TransReason.
                _transReasonOriginal = value;
                _transReason = _transReasonOriginal;

            }
        }


        private short _disLevelOriginal;

        public short DisLevelOriginal
        {
            get { return _disLevelOriginal; }
            set
            {
                _disLevelOriginal = value; 
                _disLevel = _disLevelOriginal;
            }
        }

        private string _toOriginal = null;

        public string ToOriginal
        {
            get { return _toOriginal; }
            set { 
                // Each Original setter touches only its own pair, so they can run in any order.
                // Setting To before ToOriginal loses the edit, because the copy overwrites it.
                _toOriginal = ContextManager.DecryptString(value);
                _to = _toOriginal;
            }
        }

        #endregion
    }
}
