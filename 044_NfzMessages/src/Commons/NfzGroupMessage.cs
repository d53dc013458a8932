/*
 * Models a group message for a contract, tied to a period kind: monthly, half-yearly, quarterly or
 * old. Setting Kind derives the one-letter KindCode, and the read-only code is only ever produced
 * that way. The Status inherited from the base drives the visibility of the generate button.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using NfzMessages.Contracts;

namespace NfzMessages.Commons
{
    public class NfzGroupMessage : NfzMessageBase
    {
        public enum GroupKind
        {
            Old,
            Month,
            HalfYear,
            TreeMonth
        }

        private int _iD;
        private List<NfzGroupMessage> _messages;
        /// <summary>
        /// Written only by the Kind setter; it stays null until a kind other than Old is assigned.
        /// </summary>
        private string _kindCode;
        private NfzContractInDB _contractInDb;
        private bool _generateNewVersion;
        private GroupKind _kind;

        /// <summary>
        /// new hides the base ID instead of overriding it, so code holding this object as
        /// NfzMessageBase reads a separate base field, not this one.
        /// </summary>
        public new int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        public List<NfzGroupMessage> Messages
        {
            get { return _messages; }
            set { _messages = value; }
        }

        public NfzContractInDB ContractInDb
        {
            get { return _contractInDb; }
            set { _contractInDb = value; }
        }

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

        public bool GenerateNewVersion
        {
            get { return _generateNewVersion; }
            set { _generateNewVersion = value; }
        }

        public string KindCode
        {
            get { return _kindCode; }
            // Assignments are discarded; the code can only change through Kind.
            set {  }
        }

        /// <summary>
        /// Month gives "M", HalfYear "P" and TreeMonth "K". Old leaves whatever code was there
        /// before, so switching from Month to Old still reports "M". A value outside the enum
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public GroupKind Kind
        {
            get { return _kind; }
            set { _kind = value;
                switch (_kind)
                {
                    case GroupKind.Old:
                        break;
                    case GroupKind.Month:
                        _kindCode = "M";
                        break;
                    case GroupKind.HalfYear:
                        _kindCode = "P";
                        break;
                    case GroupKind.TreeMonth:
                        _kindCode = "K";
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }
    }
}
