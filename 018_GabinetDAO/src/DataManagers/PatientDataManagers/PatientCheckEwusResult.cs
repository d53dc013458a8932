/*
 * Holds the outcome of one patient check request: who was asked about and when, whether the person
 * was found and insured, and the result code. All members are plain get/set wrappers over private
 * fields, except EwusImage and EwusText, which are computed from Result.
 */
using System;

using System.Drawing;

using NfzeWUS;

namespace GabinetDAO.DataManagers.PatientDataManagers
{
    public class PatientCheckEwusResult
    {
        private int _iD;
        private DateTime _requestDate;
        private string _pesel;
        private string _name;
        private string _surname;
        private bool _exists;
        private bool _insured;
        private DateTime? _date;

        private NfzEwusResponse.Results _result;

        private int _ewusFileIDX;

        private string _requestID; //2024.01

        private string _addRec;


        public int ID { get { return this._iD; } set { this._iD = value; } }

        public string Pesel { get { return this._pesel; } set { this._pesel = value; } }

        public bool Exists { get { return this._exists; } set { this._exists = value; } }

        public bool Insured { get { return this._insured; } set { this._insured = value; } }

        /// <summary>
        /// Nullable, unlike RequestDate, so it may hold no value.
        /// </summary>
        public DateTime? Date { get { return this._date; } set { this._date = value; } }
        public string Name { get { return this._name; } set { this._name = value; } }
        public string Surname { get { return this._surname; } set { this._surname = value; } }

        public DateTime RequestDate { get { return this._requestDate; } set { this._requestDate = value; } }


        public NfzEwusResponse.Results Result { get { return this._result; } set { this._result = value; } }

        /// <summary>
        /// Has no backing field. Both this and EwusText are looked up from Result on every read, so
        /// they change as soon as Result is set.
        /// </summary>
        public Image EwusImage { get { return NfzEwusResponse.GetImageByResult(this._result); } }

        public string EwusText { get { return NfzEwusResponse.GetResultText(this._result); } }

        public int EwusFileIdx { get { return this._ewusFileIDX; } set { this._ewusFileIDX = value; } }

        public string RequestId { get { return this._requestID; } set { this._requestID = value; } } //2024.01

        /// <summary>
        /// 104-09 RN-77
        /// </summary>
        public string AddRec { get { return _addRec; } set { _addRec = value; } }
    }
}
