/*
 * Pairs an exam visit code with a quantity under an id. VisitCodeName and VisitCodeValue read
 * through VisitCode and throw NullReferenceException while it is unset.
 */
namespace NfzMessages.Settlements
{
    using System;

    public class NfzVisitExamData : ICloneable
    {
        #region Properties

        #region Private

        private int _iD;
        private NfzVisitCodeExam _visitCode;
        private int _quantity;
        #endregion

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        public string VisitCodeName
        {
            get { return _visitCode.Name; }
        }
        public string VisitCodeValue
        {
            get { return _visitCode.Code; }
        }

        public NfzVisitCodeExam VisitCode
        {
            get { return _visitCode; }
            set { _visitCode = value; }
        }
        public int Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }

        #endregion

        /// <summary>
        /// MemberwiseClone copies fields shallowly, so the clone shares the same VisitCode object
        /// with the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
