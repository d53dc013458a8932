/*
 * XML shape of a code dictionary resource: a Codes root with Name, Description and BasedOn
 * attributes and repeated Code child elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EDM2Export.Dictionaries
{
    [XmlRoot("Codes")]
    public class MMDocument
    {
        [XmlAttribute("Name")] public string Name { get; set; }

        [XmlAttribute("Description")] public string Description { get; set; }

        [XmlAttribute("BasedOn")] public string BasedOn { get; set; }

        [XmlElement("Code")] public List<MMCode> Codes { get; set; }
    }
}
