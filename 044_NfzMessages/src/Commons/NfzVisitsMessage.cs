/*
 * Models a message of visit settlements with child messages and a dictionary counting settlements
 * per status. The count and text properties all read that dictionary, so Results must be assigned
 * before any of them is read. Accepted counts come from ReadyForEdit, and error counts from the
 * three ReadyForEditLast…Error statuses. SetStatus lifts the furthest-along child status onto this
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using NfzMessages.Settlements;

namespace NfzMessages.Commons
{
    public class NfzVisitsMessage : NfzMessageBase
    {
        private List<NfzVisitsMessage> _messages;
        private Dictionary<VisitSettlement.SettlementStatusses, int> _results;
        public List<NfzVisitsMessage> Messages
        {
            get { return _messages; }
            set { _messages = value; }
        }

        public Dictionary<VisitSettlement.SettlementStatusses, int> Results
        {
            get { return _results; }
            set { _results = value; }
        }

        public string ResultText
        {
            get { return getResultText(); }
            set {  }
        }

        /// <summary>
        /// Relies on the numeric order of NfzMessageStatus: children in Sent (2) and Confirmed (4)
        /// give Confirmed. Max over an empty list throws InvalidOperationException, so at least one
        /// child message is required.
        /// </summary>
        public void SetStatus()
        {
            Status = _messages.Select(s => s.Status).Max();
        }
        public int SentItemsCount
        {
            // Sums every status count, including statuses that are neither accepted nor errors.
            get { return _results.Values.Sum(); }
        }
        public int AcceptedItemsCount
        {
            get
            {
                int i = 0;
                if (_results.ContainsKey(VisitSettlement.SettlementStatusses.ReadyForEdit))
                    i = _results[VisitSettlement.SettlementStatusses.ReadyForEdit];
                return i;
            }
        }
        public Visibility AcceptedVisibility
        {
            get { return AcceptedItemsCount > 0 ? Visibility.Visible : Visibility.Collapsed; }
        }
        public Visibility EmailVisibility
        {
            // Uses Equals on MessageCode, so MessageCode must be set before binding.
            get { return MessageCode.Equals("SWIAD") ? Visibility.Visible : Visibility.Collapsed; }
        }
        public Visibility InvalidVisibility
        {
            get
            {
                return InvalidItemsCount > 0 ? Visibility.Visible : Visibility.Collapsed;
            }
        }
        /// <summary>
        /// Adds the counts of the three error statuses, treating any missing key as 0. It gives the
        /// same number that getResultText reports as errors.
        /// </summary>
        public int InvalidItemsCount
        {
            get
            {
                int i = 0;
                if (_results.ContainsKey(VisitSettlement.SettlementStatusses.ReadyForEditLastSetError))
                    i += _results[VisitSettlement.SettlementStatusses.ReadyForEditLastSetError];
                if (_results.ContainsKey(VisitSettlement.SettlementStatusses.ReadyForEditLastVisitError))
                    i += _results[VisitSettlement.SettlementStatusses.ReadyForEditLastVisitError];
                if (_results.ContainsKey(VisitSettlement.SettlementStatusses.ReadyForEditLastPositionsError))
                    i += _results[VisitSettlement.SettlementStatusses.ReadyForEditLastPositionsError];
                return i;
            }
        }

        /// <summary>
        /// For example, results of ReadyForEdit 5, ReadyForEditLastVisitError 2 and another status
        /// 3 give sum 10. The text is "Wysłano 10 zestawów świadczeń, 5 zaakceptowano, 2 zawierało
        /// błędy". When both accepted and errors are 0, only the short sent sentence is returned.
        /// </summary>
        private string getResultText()
        {
            var sum = _results.Values.Sum();
            int successfull = 0;
            if (_results.ContainsKey(VisitSettlement.SettlementStatusses.ReadyForEdit))
                successfull = _results[VisitSettlement.SettlementStatusses.ReadyForEdit];
            int errors = 0;
            if (_results.ContainsKey(VisitSettlement.SettlementStatusses.ReadyForEditLastSetError))
                errors += _results[VisitSettlement.SettlementStatusses.ReadyForEditLastSetError];
            if (_results.ContainsKey(VisitSettlement.SettlementStatusses.ReadyForEditLastVisitError))
                errors += _results[VisitSettlement.SettlementStatusses.ReadyForEditLastVisitError];
            if (_results.ContainsKey(VisitSettlement.SettlementStatusses.ReadyForEditLastPositionsError))
                errors += _results[VisitSettlement.SettlementStatusses.ReadyForEditLastPositionsError];
            if(successfull==0&&errors==0)
                return string.Format("Wysłano {0} zestawów świadczeń", sum);
            return string.Format("Wysłano {0} zestawów świadczeń, {1} zaakceptowano, {2} zawierało błędy", sum,successfull,errors);
        }
    }
}
