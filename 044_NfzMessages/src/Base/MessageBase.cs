using System;
using System.Xml;
using System.Xml.Serialization;
using NfzMessages.Interfaces;
using NfzMessages.Base;

namespace NfzMessages.Base
{
    /// <summary>
    /// klasa służąca jako baza dla innych typów komunikatów
    /// wszystkie podstawowe atrybuty komunikatów
    /// które będą pojawiały się w każdym komunikacie niezależnie od typu
    /// znajdują się w tej właśnie klasie
    /// </summary>
    [XmlRoot(ElementName = "komunikat", Namespace = XMLNS)]
    public abstract class MessageBase : IMessage
    {
        /// <summary>
        /// ściężka do przestrzeni nazw dla komunikatów NFZ
        /// </summary>
        public const string NFZ_NAMESPACE = @"www.nfz.gov.pl/xml/swd-platnik/1";
        /// <summary>
        /// przestrzeń nazw dla komunikatów
        /// </summary>
        public const string XMLNS = @"www.csioz.gov.pl/xml/swd-platnik/1";

        /// <summary>
        /// wersja komunikatu
        /// </summary>
        [XmlAttribute("wersja")]
        public String Version { get; set; }
        /// <summary>
        /// unikalny (w obrębie kontraktu i roku) numer wygenerowanego komunikatu
        /// </summary>
        [XmlAttribute("nr-gen")]
        public int NrGen { get; set; }
        /// <summary>
        /// czas wygenerowania komunikatu w formacie data-czas xml
        /// </summary>
        [XmlIgnore]
        public DateTime GenDate { get; set; }

        //for serializer
        [XmlAttribute("czas-gen")]
        public String XmlGenerationTime
        {
            get
            {
                // The getter formats GenDate with XmlMessagesExtensions.ToDateTimeString, so the
                // czas-gen attribute always mirrors GenDate and is never stored separately.
                return XmlMessagesExtensions.ToDateTimeString(GenDate);
            }
            set
            {
                // Parsing back through XmlMessagesUtils.GetDateFromXml sets GenDate on
                // deserialization, since GenDate itself carries XmlIgnore and would otherwise stay
                // at its default.
                GenDate = XmlMessagesUtils.GetDateFromXml(value);
            }
        }
    }
}
