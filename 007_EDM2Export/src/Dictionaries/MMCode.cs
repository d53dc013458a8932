/*
 * Recursive XML mapping: Code and Name are attributes, and each nested Code element becomes a
 * child MMCode in Codes, which forms a tree.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EDM2Export.Dictionaries
{
    #region MM Code
    public class MMCode
    {
        #region Properties
        [XmlAttribute("Code")]
        public string Code { get; set; }

        [XmlAttribute("Name")]
        public string Name { get; set; }

        [XmlElement("Code")]
        public List<MMCode> Codes { get; set; }
        #endregion
    }
    #endregion
}
