/*
 * Holds one book module's identity and display settings and works out whether its licences let it
 * open. The constructor takes the order number and assembly name from the configuration. It takes
 * the first page, bookmark type, search layout and image index from the book settings of the same
 * module id. SetLicencesValues scans the module's licences and sets two flags, and
 * CheckIfIsActualised can then move a valid licence into the not-valid, no-reactivation state.
 */
using PluginBase;
using System;
using CommonModule;

namespace Books.Common.HelperClasses
{
    public class SingleBooksManager : CommonBooksManager
    {
        private int _bookId;
        private string _name;
        private string _firstPage;
        private LayoutEnum _layout;
        private AssemblyConfiguration _config;
        private bool _hasValidLicence;
        private bool _dontNeedReactivate;
        private int _imageIndex = 3;
        private BookmarkType _type = BookmarkType.BOOK;

        public bool HasValidLicence
        {
            get { return _hasValidLicence; }
        }

        public int ImageIndex
        {
            get { return _imageIndex; }
            set { _imageIndex = value; }
        }

        public bool DontNeedReactivate
        {
            get { return _dontNeedReactivate; }
        }
        public SingleBooksManager(AssemblyConfiguration bookConfig)
        {
            _bookId = bookConfig.OrderNr;
            _name = bookConfig.AssemblyName;
            _config = bookConfig;
            // All four values come from the settings of one module id and are read only here, in
            // the constructor.
            _firstPage = AssemblySettings.GetBookSettingsByModuleId(bookConfig.GetModuleId).FirstPage;
            _type = AssemblySettings.GetBookSettingsByModuleId(bookConfig.GetModuleId).BookBookmarkType;
            _layout = AssemblySettings.GetBookSettingsByModuleId(bookConfig.GetModuleId).SearchLayout;
            _imageIndex = AssemblySettings.GetBookSettingsByModuleId(bookConfig.GetModuleId).ImageIndex;
        }

        public override int BOOKID
        {
            get
            {
                return _bookId;
            }
        }

        public override string AssemblyName
        {
            get
            {
                return _name;
            }
        }
        public override string FIRST_PAGE
        {
            get
            {
                return _firstPage;
            }
        }

        public override LayoutEnum LAYOUT_ENUM
        {
            get
            {
                return _layout;
            }
        }

        public override PluginBase.BookmarkType BOOKMARK_TYPE
        {
            get
            {
                return _type;
            }
        }
        /// <summary>
        /// Returns true if a licence is valid, false if no licence is valid but no reactivation is needed, and null if reactivation is needed.
        /// </summary>
        /// <returns></returns>
        public bool? SetLicencesValues()
        {
            int icomp;
            DateTime validDate;

            // The flags are only set to true and never cleared here, so a second call keeps
            // earlier true values; with no licences both stay false and the result is null. One
            // valid licence is enough for a true result, whatever the other licences say.
            foreach (Licence lic in _config.GetModuleLicences())
            {
                //checkif licence is valid
                //as number of seconds from 1-1-1970
                icomp = NativeCommonMethods.GetCDate2(lic.Valid);
                //convert to datetime
               validDate = new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(icomp);

                // Compared with the server time kept in the session, not the local clock.
                if (validDate > CommonSessionSettings.CurrentServerTime)
                {
                    _hasValidLicence = true;
                    continue;
                }
                else
                {
                    // An expired licence is skipped unless the last start date was marked invalid
                    // or its activation request date lies ahead of server time; either case sets
                    // the no-reactivation flag, which turns a null result into false.
                    if (!CommonSessionSettings.IsInvalidLastStartDate  //if last startup date was not invalid
                        && !(lic.ActivationReqDate != null && lic.ActivationReqDate.Value > CommonSessionSettings.CurrentServerTime)) //and last licence activation request date is not in the future
                    {
                        continue;
                    }
                    _dontNeedReactivate = true;
                }

            }

            if (!HasValidLicence && DontNeedReactivate)
            {
                return false;
            }
            if (!HasValidLicence && !DontNeedReactivate)
            {
                return null;
            }

            return true;
        }

        /// <summary>
        /// Reads the current and archive revision dates through BGetInternaRev and treats an
        /// archive date of 0 as not updated. Then a licence found valid is downgraded to
        /// HasValidLicence false and DontNeedReactivate true, the pair SetLicencesValues maps to
        /// false; without a valid licence the flags stay as they are.
        /// </summary>
        public bool CheckIfIsActualised()
        {

            SCryptoDate bookArchiveDate = new SCryptoDate();
            SCryptoDate currentDate = new SCryptoDate();
            BGetInternaRev(ref currentDate, ref bookArchiveDate);
            if (bookArchiveDate.date == 0)
            {                
                if (HasValidLicence)
                {
                    _hasValidLicence = false;
                    _dontNeedReactivate = true;
                }

                return false;
            }
            return true;
        }

    }
}
