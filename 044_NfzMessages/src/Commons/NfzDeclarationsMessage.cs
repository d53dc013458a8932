/*
 * Models a message carrying declarations of one type for a contract, for display in a WPF list. It
 * extends the shared message base with counts of sent, confirmed and waiting items and a
 * dictionary of verification counts. The display properties read Status and these counts to choose
 * button visibility and build summary text, so the counts must be filled in before the text is
 * read.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using NfzMessages.Contracts;
using NfzMessages.Declarations;

namespace NfzMessages.Commons
{
    public class NfzDeclarationsMessage : NfzMessageBase
    {
        /// <summary>
        /// Only switches the new-version button's visibility; nothing in this class sets it.
        /// </summary>
        private bool _generateNewVersion;
        private List<NfzDeclarationsMessage> _messages;
        private NfzContractInDB _contractInDb;
        private NfzDeclarationBase.NfzDeclarationType _declarationType;
        private int _declMessageID;
        private int _sentItems;
        private int _confirmedItems;
        /// <summary>
        /// Maps a key to a count; only keys 1 and 2 are read, by VerifiedOKItems and
        /// VerifiedErrorItems.
        /// </summary>
        private Dictionary<int, int> _verificationStatusses;
        private int _waitingForSend;

        public List<NfzDeclarationsMessage> Messages
        {
            get { return _messages; }
            set { _messages = value; }
        }
        /// <summary>
        /// Visible in every status except WaitingForSend, so a message that is already generated
        /// hides the button.
        /// </summary>
        public Visibility GenerateVisibilityButton
        {
            get
            {
                return Status != NfzMessageStatus.WaitingForSend
                    ? Visibility.Visible
                    : Visibility.Collapsed;
            }
        }
        public Visibility GenerateNewVersionVisibilityButton
        {
            get
            {
                return GenerateNewVersion
                    ? Visibility.Visible
                    : Visibility.Collapsed;
            }
        }
        /// <summary>
        /// A message in WaitForGenerate shows the generate prompt with the waiting count. Any other
        /// status shows the sent and verification summary.
        /// </summary>
        public string ResultText
        {
            get { return Status == NfzMessageStatus.WaitForGenerate ?  GenerateText:getResultText(); }
        }

        /// <summary>
        /// "Wysłano N deklaracji" (N declarations sent) is always written, even when N is 0. Each
        /// later clause appears only when its count is above 0. For example, 10 sent, 0 confirmed,
        /// 7 under key 1 and 3 under key 2 give "Wysłano 10 deklaracji, zaakceptowano 7, odrzucono
        /// 3", and the confirmed clause is skipped.
        /// </summary>
        private string getResultText()
        {
            var sb = new StringBuilder();
            sb.AppendFormat("Wysłano {0} deklaracji", _sentItems);
            if (_confirmedItems > 0)
                sb.AppendFormat(", potwierdzono odbiór {0}", _confirmedItems);
            if (VerifiedOKItems > 0)
                sb.AppendFormat(", zaakceptowano {0}", VerifiedOKItems);
            if (VerifiedErrorItems > 0)
                sb.AppendFormat(", odrzucono {0}", VerifiedErrorItems);
            return sb.ToString();
        }

        public string GenerateText
        {
            // Reads _waitingForSend, so a caller must set WaitingForSend before binding, or the
            // prompt shows 0.
            get { return string.Format("Generuj komunikat ({0} deklaracji aktywnych)",_waitingForSend); }
        }

        public Visibility SentItemsVisibility
        {
            get { return SentItems > 0 ? Visibility.Visible : Visibility.Collapsed; }
        }

        public Visibility ConfirmedItemsVisibility
        {
            get { return ConfirmedItems > 0 ? Visibility.Visible : Visibility.Collapsed; }
        }

        public Visibility VerifiedOkItemsVisibility
        {
            get { return VerifiedOKItems > 0 ? Visibility.Visible : Visibility.Collapsed; }
        }
        public Visibility VerifiedErrorItemsVisibility
        {
            get { return VerifiedErrorItems > 0 ? Visibility.Visible : Visibility.Collapsed; }
        }
        /// <summary>
        /// Returns 0 when the dictionary is null or has no key 1, so the visibility and text code
        /// never has to check for a missing entry.
        /// </summary>
        public int VerifiedOKItems
        {
            get { return _verificationStatusses != null && _verificationStatusses.ContainsKey(1) ? _verificationStatusses[1] : 0; }
        }
        public int VerifiedErrorItems
        {
            // Same lookup as VerifiedOKItems but for key 2, again 0 when it is absent.
            get { return _verificationStatusses != null && _verificationStatusses.ContainsKey(2) ? _verificationStatusses[2] : 0; }
        }
        public NfzContractInDB ContractInDb
        {
            get { return _contractInDb; }
            set { _contractInDb = value; }
        }
        public NfzDeclarationBase.NfzDeclarationType DeclarationType
        {
            get { return _declarationType; }
            set { _declarationType = value; }
        }
        /// <summary>
        /// Computed each time from DeclarationType through NfzDeclarationBase.GetCode, so a value
        /// assigned here is discarded.
        /// </summary>
        public string TypeCode
        {
            get { return NfzDeclarationBase.GetCode(_declarationType);  }
            set {  }
        }
        public int DeclMessageId
        {
            get { return _declMessageID; }
            set { _declMessageID = value; }
        }
        public int SentItems
        {
            get { return _sentItems; }
            set { _sentItems = value; }
        }
        public int ConfirmedItems
        {
            get { return _confirmedItems; }
            set { _confirmedItems = value; }
        }
        public Dictionary<int, int> VerificationStatusses
        {
            get { return _verificationStatusses; }
            set { _verificationStatusses = value; }
        }

        public int WaitingForSend
        {
            get { return _waitingForSend; }
            set { _waitingForSend = value; }
        }

        public bool GenerateNewVersion
        {
            get { return _generateNewVersion; }
            set { _generateNewVersion = value; }
        }
    }
}
