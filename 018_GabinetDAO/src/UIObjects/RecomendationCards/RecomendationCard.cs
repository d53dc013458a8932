/*
 * Plain data holders for recommendation cards. A base class carries the card's id, name, validity
 * window and ICD-10 code list. One subclass adds where the card's content sits (path, page index,
 * page type), and the other adds per-patient state: who created it, when, and whether it is
 * recommended, queued for printing or already printed. Every property reads and writes its own
 * field directly, except the write-only CreatedByNameEncrypted. That setter decrypts through
 * ContextManager.DecryptString and stores into the same field that CreatedByName reads.
 */
using System;
using System.Collections.Generic;

namespace GabinetDAO.UIObjects.RecomendationCards
{
    public class RecomendationCardBase
    {
        /// <summary>
        /// Starts as an empty list, so a fresh card's Icd10List is never null. The setter swaps the
        /// whole list reference, so it can still be set to null.
        /// </summary>
        private List<string> _icd10List = new List<string>();
        private string _cardName;
        private int _recomendationCardID;
        private DateTime _validTo;
        /// <summary>
        /// Backs ValidFrom.
        /// </summary>
        private DateTime _valifFrom;

        public int RecomendationCardID
        {
            get { return _recomendationCardID; }
            set { _recomendationCardID = value; }
        }
        public string CardName
        {
            get { return _cardName; }
            set { _cardName = value; }
        }
        public DateTime ValidFrom
        {
            get { return _valifFrom; }
            set { _valifFrom = value; }
        }
        public DateTime ValidTo
        {
            get { return _validTo; }
            set { _validTo = value; }
        }
        public  List<string> Icd10List
        {
            get { return _icd10List; }
            set { _icd10List = value; }
        }

    }

    public class RecomendationCard : RecomendationCardBase
    {
        private string _bytesPath;
        private int _pageIndex;
        private CardPageType _pageType;

        public string BytesPath 
        {
            get { return _bytesPath; }
            set { _bytesPath = value; }
        }
        public int PageIndex
        {
            get { return _pageIndex; }
            set { _pageIndex = value; }
        }
        public CardPageType PageType
        {
            get { return _pageType; }
            set { _pageType = value; }
        }
    }

    public class RecomendationCardForPatient : RecomendationCardBase
    {
        private bool _addToPrint;
        private string _createdByName;
        private DateTime _createdDate;
        private bool _wasPrintedForPatient;
        private bool _reccomendedForPatient;

        public DateTime CreatedDate
        {
            get { return _createdDate; }
            set { _createdDate = value; }
        }
        public string CreatedByName
        {
            get { return _createdByName; }
            set { _createdByName = value; }
        }
        /// <summary>
        /// Write-only, with no getter. The decrypted text lands in _createdByName, so it is read
        /// back through CreatedByName. This setter and the CreatedByName setter overwrite each
        /// other, and whichever runs last wins.
        /// </summary>
        public string CreatedByNameEncrypted
        {
            set { _createdByName = ContextManager.DecryptString(value); }
        }
        public bool WasPrintedForPatient
        {
            get { return _wasPrintedForPatient; }
            set { _wasPrintedForPatient = value; }
        }
        public bool AddToPrint
        {
            get { return _addToPrint; }
            set { _addToPrint = value; }
        }
        public bool ReccomendedForPatient
        {
            get { return _reccomendedForPatient; }
            set { _reccomendedForPatient = value; }
        }
    }
}
