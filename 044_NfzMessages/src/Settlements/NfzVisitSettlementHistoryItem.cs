/*
 * Represents one version in the history of a visit settlement: identifiers linking it to its
 * settlement and to earlier versions, version counters, the ID of the sending message, the XML
 * that was sent, the confirmations received and a status. PositionXML pulls one position out of
 * the sent XML, PositionVersion finds the highest version confirmed for a position across all
 * confirmations, and VisitSetStatusImage maps the status to an icon.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;
using renneMex.Icons;
using renneMex.Resources.Properties;

namespace NfzMessages.Settlements
{
    /// <summary>
    /// Element listy wszystkich wersji rozliczeń
    /// </summary>
    public class NfzVisitSettlementHistoryItem
    {
        private int _iD;
        private int _visitSetID;
        private int? _originalSetID;
        private int? _previousSetID;
        private int _setVersion;
        private int _positionsVersion;
        private int? _messageSendID;
        /// <summary>
        /// Root element of the sent message; PositionXML reads from it and throws when it is null.
        /// </summary>
        private XElement _sentXmlData;
        private List<NfzConfirmSet> _comfirmSets;
        private VisitSettlement.SettlementStatusses _settlementStatus;

        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }

        /// <summary>
        /// ID rozliczenia
        /// </summary>
        public int VisitSetId
        {
            get { return _visitSetID; }
            set { _visitSetID = value; }
        }
        public int? PreviousSetId
        {
            get { return _previousSetID; }
            set { _previousSetID = value; }
        }
        public int SetVersion
        {
            get { return _setVersion; }
            set { _setVersion = value; }
        }
        public int PositionsVersion
        {
            get { return _positionsVersion; }
            set { _positionsVersion = value; }
        }
        /// <summary>
        /// NOT NULL - jeżeli rozliczenie zostało wysłane
        /// null - jeżeli rozliczenie jest w trakcie edycji
        /// </summary>
        public int? MessageSendId
        {
            get { return _messageSendID; }
            set
            {
                _messageSendID = value;
            }
        }

        public XElement SentXmlData
        {
            get { return _sentXmlData; }
            set { _sentXmlData = value; }
        }
        /// <summary>
        /// Assigned from outside; PositionVersion walks every visit and position in these
        /// confirmations.
        /// </summary>
        public List<NfzConfirmSet> ComfirmSets
        {
            get { return _comfirmSets; }
            set { _comfirmSets = value; }
        }

        public int? OriginalSetId
        {
            get
            {
                return _originalSetID;
            }
            set
            {
                _originalSetID = value;
            }
        }

        public XElement PositionXML(int positionId)
        {
            var nsData = _sentXmlData.Name.Namespace;
            var nsNfz = _sentXmlData.GetNamespaceOfPrefix("nfz");
            // Walks dane-zestawu, swiadczenie and dane-swiadczenia in the root's own namespace; a
            // missing step throws NullReferenceException.
            var elemSwiadczenie = _sentXmlData.Element(nsData + "dane-zestawu").Element(nsData + "swiadczenie").Element(nsData + "dane-swiadczenia");
            // Positions live in the namespace bound to the nfz prefix and are matched on
            // id-poz-rozlicz, compared as text with the decimal form of positionId, so 7 matches
            // "7" but not "07"; an element without that attribute throws.
            var elemsPos = elemSwiadczenie.Elements(nsNfz + "pozycja-rozl").Where(e => e.Attribute("id-poz-rozlicz").Value == positionId.ToString());
            if (elemsPos.Count() > 0)
            {
                // Returns a copy of the first match, so callers can change it without touching
                // SentXmlData.
                return new XElement(elemsPos.First());
            }
            return null;
        }
        public int PositionVersion(int positionID)
        {
            // -1 means no confirmation mentions the position; otherwise the largest Version wins,
            // so versions 1, 3 and 2 give 3. ComfirmSets must be assigned before this is called.
            int result = -1;
            foreach (var comfirm in ComfirmSets)
            {
                foreach (var itemVisit in comfirm.Visits)
                {
                    foreach (var itemPosition in itemVisit.Positions)
                    {
                        if (itemPosition.PositionId == positionID)
                        {
                            if (itemPosition.Version > result) result = itemPosition.Version;
                        }
                    }
                }
            }
            return result;
        }

        public Image VisitSetStatusImage
        {
            get
            {
                // The three error states share one icon; any status not listed throws
                // ArgumentOutOfRangeException.
                switch (SettlementStatus)
                {
                    case VisitSettlement.SettlementStatusses.None:
                        return Resources.empty;
                    case VisitSettlement.SettlementStatusses.Created:
                        return MPIcons.notif_add;
                    case VisitSettlement.SettlementStatusses.SendAndWaitingForConfirm:
                        return MPIcons.Hour_Glass16;
                    case VisitSettlement.SettlementStatusses.ReadyToSend:
                        return MPIcons.History16_16;
                    case VisitSettlement.SettlementStatusses.ReadyForEdit:
                        return MPIcons.notif_accepted;
                    case VisitSettlement.SettlementStatusses.ReadyForEditLastSetError:
                    case VisitSettlement.SettlementStatusses.ReadyForEditLastVisitError:
                    case VisitSettlement.SettlementStatusses.ReadyForEditLastPositionsError:
                        return MPIcons.notif_missing_data;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        public VisitSettlement.SettlementStatusses SettlementStatus
        {
            get { return _settlementStatus; }
            set { _settlementStatus = value; }
        }
    }
}
