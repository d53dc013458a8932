using System;
using System.Linq;
using AlneLin.Data;
using NfzMessages;
using NfzMessages.Settlements;
using AlneLin.Xml;
using System.Xml.Linq;

namespace NfzSwiad_Common
{
    /// <summary>
    /// Użytkowe funkcje dla rozliczeń wizyt
    /// </summary>
    public class NfzVisitsCommon
    {
        /// <summary>
        /// Sprawdza i aktualizuje wersję rozliczenia wizyty
        /// </summary>
        /// <param name="_settlement"></param>
        public static void updateMedicalVersion(VisitSettlement _settlement)
        {
            // Only settlements with history are versioned here. A new settlement keeps whatever
            // version it already has.
            if (_settlement.History != null && _settlement.History.Count() > 0) //jeśli to istniejące rozliczenie
            {
                //zapamiętujemy poprzednią wersję
                int prevVersion = _settlement.PreviousVersion;

                //aktualizujemy poprzednią wersję
                _settlement.PreviousVisitSettlementVersion = _settlement.PreviousVersion;
                // The previous versions are copied first, so both settlement and positions are
                // compared against the last sent state.
                _settlement.PreviousVisitSettlementPositionsVersion = _settlement.PreviousPositionsVersion;

                // A forced update bumps the version without comparing, and ComparatorResults is
                // left unchanged.
                if (_settlement.ForceUpdate) //jeśli trzeba wymusić aktualizację wersji
                {
                    //aktualizujemy tylko wersję rozliczenia wizyty
                    _settlement.VisitSettlementSetVersion = prevVersion + 1;
                }
                else
                {
                    //ustala czy trzeba podbić wersję rozliczenia wizyty
                    //przetwarzamy dane rozliczenia na obiekty XML
                    NfzSettlementsDataToXmlManager xmlManager = _settlement.ISwiadManagerHandle.GetXmlManager();
                    XElement currentVisitXML = xmlManager.ConvertSettlementToXml(_settlement);

                    //tworzymy atrybut z namespacem i dodajemy go do XElementu
                    XAttribute nfzAttri = new XAttribute(XNamespace.Xmlns + "nfz", NfzMessages.NfzMessagesManager.NFZ_NAMESPACE.NamespaceName);
                    // The nfz namespace declaration is added so the current XML resembles the sent
                    // XML. The comparator ignores "xmlns" anyway.
                    currentVisitXML.Add(nfzAttri);

                    //jeśli nie ma historii to nie porównujemy z wcześniejszym XML
                    if (_settlement.History.Count != 0)
                    {
                        // The last sent XML is copied, so the history item itself is not changed.
                        XElement previousVisitXML = new XElement(_settlement.History.Last().SentXmlData);
                        XmlComparator comparator = new XmlComparator();

                        // Version numbers, timestamps and ids change on every send. Without these
                        // exclusions the comparison would always find a difference.
                        comparator.IgnoredAttributes.Add("nr-wersji");
                        comparator.IgnoredAttributes.Add("nr-wersji-rozl");
                        comparator.IgnoredAttributes.Add("mom-modyf");
                        comparator.IgnoredAttributes.Add("mom-wprow");
                        comparator.IgnoredAttributes.Add("id-inst");
                        comparator.IgnoredAttributes.Add("xmlns");
                        comparator.IgnoredAttributes.Add("id-proc");
                        comparator.IgnoredAttributes.Add("id-swiad");

                        // Positions are left out of this comparison because
                        // updatePositionsVersions versions them separately. Changing one position
                        // must not bump the settlement version.
                        comparator.IgnoredElements.Add("pozycja-rozl");

                        // If the previous version is 3, any difference gives 4 and no difference
                        // keeps 3.
                        if (!comparator.Compare(currentVisitXML, previousVisitXML))
                        {//występują różnice - aktualizujemy wersję rozliczenia wizyty
                            _settlement.ComparatorResults = comparator;
                            _settlement.VisitSettlementSetVersion = prevVersion + 1;
                        }
                        else
                        {//nie występują różnice
                            _settlement.ComparatorResults = null;
                            _settlement.VisitSettlementSetVersion = prevVersion;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Aktualizuje wersje pozycji rozliczenia wizyty oraz wersję pozycji rozliczania wizyty
        /// </summary>
        /// <param name="_settlement"></param>
        public static void updatePositionsVersions(VisitSettlement _settlement)
        {
            bool newVersion = false;

            if (_settlement.History != null && _settlement.History.Count() > 0) //jeśli to istniejące rozliczenie
            {
                // Without a previous settlement id, the positions version is not touched at all.
                // The loop below also relies on PreviousSettlement.
                if (_settlement.PreviousVisitSettlementId != null)
                {
                    //przechodzimy po wszystkich biężacych pozycjach rozliczenia
                    foreach (NfzSettlementPosition currentPosition in _settlement.Positions.CurrentList)
                    {
                        // Positions that are not exported never affect either version.
                        if (currentPosition.Export) //o ile pozycja jest wysyłana
                        {
                            //sprawdzamy czy podbijać wersję rozliczenia wizyty
                            //funvkcja sugerowała zmienić wersje w pozycji rozliczenia wizyty, dlatego dałem setable
                            currentPosition.Version = checkVersion(currentPosition, _settlement);

                            //odnajdujemy pozycję w poprzednim rozliczeniu
                            NfzSettlementPosition oldPosition = _settlement.getPreviousPosition(currentPosition);

                            // A new position that is not removed counts as a change. So does a
                            // known position whose version was just bumped by checkVersion.
                            if (oldPosition == null && !currentPosition.Removed                               
                                || oldPosition != null && currentPosition.Version != oldPosition.Version)
                            {//wersja nowej pozycji różni się od poprzedniej - zwiększamy wersję rozliczania pozycji wizyty                   
                                newVersion = true;
                            }
                        }
                    }

                    //w celu porównania z poprzednimi wersjami sprawdzamy czy nie znikły jakieś wysyłane pozycje
                    foreach (NfzSettlementPosition prevPosition in _settlement.PreviousSettlement.Positions.CurrentList)
                    {
                        // An exported, non-removed position from the previous settlement that has
                        // no current counterpart counts as a removal. That is a change too.
                        if (prevPosition.Export && !prevPosition.Removed && _settlement.getCurrentPosition(prevPosition).Count() == 0)
                        {//pozycja zniknęła - zwiększamy wersję
                            newVersion = true;
                        }
                    }

                    if (newVersion)
                    {//zwiększamy wersję
                        // Bumps by exactly one, however many positions changed. For example, 5
                        // becomes 6 whether one or ten positions differ.
                        _settlement.VisitSettlementsPositionsVersion = _settlement.PreviousPositionsVersion + 1;
                    }
                    else
                    {//nie podbijamy wersji
                        _settlement.VisitSettlementsPositionsVersion = _settlement.PreviousPositionsVersion;
                    }
                }
            }
        }

        /// <summary>
        /// Sprawdza czy należy podbić wersję w pozycji rozliczenia wizyty
        /// </summary>
        /// <param name="position"></param>
        private static int checkVersion(NfzSettlementPosition position, VisitSettlement visitSettlement)
        {
            // OriginalId links a position to its earlier versions. A position without one is
            // looked up by its own Id.
            int positionId = (position.OriginalId != null ? position.OriginalId.Value : position.Id);

            //podnosimy wersję o jeden względem ostatniej wersji pozybji rozliczenia           
            NfzVisitSettlementHistoryItem prevHistory = visitSettlement.getPositionLastHistoryItem(positionId);
            if (prevHistory == null)
            {//to nowe rozliczenie
                // A position with no history keeps its current version.
                return position.Version;
            }
            
            //wyciągamy z historii wersję tej pozycji
            int version = prevHistory.PositionVersion(positionId);

            if (position.ForceUpdate)
            {//trzeba wymusić zmianę wersji
                // A forced update bumps from the history version, for example 2 gives 3, without
                // comparing.
                return version + 1;
            }

            //ustawiamy wersję, żeby porównanie z historią było poprawne
            position.Version = version;

            //przetwarzamy pozycję do formatu XML
            NfzSettlementsDataToXmlManager xmlManager = visitSettlement.ISwiadManagerHandle.GetXmlManager();
            // Version was set to the history version just above, so the version attribute matches
            // the sent XML and does not show up as a difference.
            XElement currentPositionXml = xmlManager.getPosition(position, visitSettlement);

            //tworzymy atrybut z namespacem i dodajemy go do XElementu
            XAttribute nfzAttri = new XAttribute(XNamespace.Xmlns + "nfz", NfzMessages.NfzMessagesManager.NFZ_NAMESPACE.NamespaceName);
            currentPositionXml.Add(nfzAttri);

            XElement prevPositionXML = null;

            prevPositionXML = prevHistory.PositionXML(!position.OriginalId.HasValue ? position.Id : position.OriginalId.Value);

            if (prevPositionXML == null)
            {//nie znaleziono pozycji w historii - pozostawiamy wersję
                // Here position.Version already equals the history version.
                return position.Version;
            }

            XmlComparator comparator = getPositionsComparator();

            if (comparator.Compare(currentPositionXml, prevPositionXML))
            {//nie ma różnic
                position.ComparatorResults = null;
                return position.Version;
            }
            else
            {//wykryto różnice - podciągamy wersję
                position.ComparatorResults = comparator;
                // This returns history version plus one, for example 2 gives 3. The comparator is
                // kept so the differences can be shown.
                return version + 1;
            }
        }

        /// <summary>
        /// Zwraca wypełniony ignorowanymi elementami i atrybutami Comparator XML dla pozycji
        /// </summary>
        /// <returns></returns>
        public static XmlComparator getPositionsComparator()
        {
            XmlComparator comparator = new XmlComparator();

            //ignorujemy błądy porównywania liczb zmiennoprzecinkowych
            comparator.IgnoreDecimalFormat = true;

            //ignorujemy atrybuty konwersji XML
            comparator.IgnoredAttributes.Add("xmlns");
            // The comparator ignores the namespace declarations added before comparing. It also
            // ignores differences in decimal formatting, such as 1.0 versus 1.00.
            comparator.IgnoredAttributes.Add("nfz");

            return comparator;
        }
    }
}
