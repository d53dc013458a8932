/*
 * Defines the XmlSerializer shapes for a reply to a submitted exam message: a komunikat root with
 * sender and receiver attributes, the provider element shared with the Model namespace, and a
 * potw-danych block that holds one confirmation per exam set. Each confirmation carries the set's
 * id and version, its delete and import codes, a numeric validation status and its own problem
 * list. A second, message-level problem list sits directly under the root. The classes hold no
 * logic apart from the nr-gen-odb conversion, so data moves through them only by deserializing the
 * reply and reading the properties.
 */
using System;
using System.Xml.Serialization;
using NfzMessages.Base;

namespace NfzSwiad_8_8_3.ConfirmModel
{
    /// <summary>
    /// One entry per exam set sent earlier, matched to it by SetId and Version; ValidationStatus is
    /// parsed as an int, so a non-numeric stat-wal value makes deserialization fail.
    /// </summary>
    public class ConfirmExamSet
    {
        [XmlAttribute(AttributeName = "id-zest-wyk-bad-poz")]
        public	int SetId { get; set; }
        [XmlAttribute(AttributeName = "nr-wersji")]
        public	int Version { get; set; }
        [XmlAttribute(AttributeName = "nr-wersji-usun")]
        public  string DeleteVersion { get; set; }
	    [XmlAttribute(AttributeName="usun")]
	    public string DeleteCode { get; set; }
	    [XmlAttribute(AttributeName="stat-imp")]
	    public string ImportStatus { get; set; }
	    [XmlAttribute(AttributeName="stat-wal")]
	    public int ValidationStatus { get; set; }
        /// <summary>
        /// Problems tied to this one set, read as qualified problem elements in the nfz namespace.
        /// </summary>
        [XmlElement(ElementName = "problem", Namespace = "www.nfz.gov.pl/xml/swd-platnik/1", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public NfzProblem[] NfzProblem { get; set; }
    }   

    public class DataConfirm
    {
        [XmlElement(ElementName="potw-danych-zest-wyk-bad-poz", Namespace="www.nfz.gov.pl/xml/swd-platnik/1")]
        public ConfirmExamSet[] ConfirmExamSet { get; set; }
    }
    
    /// <summary>
    /// Same three attributes as Problem; the two types differ only in where they are read, this one
    /// inside each confirmed set.
    /// </summary>
    public class NfzProblem : INfzProblem
    {
        [XmlAttribute(AttributeName = "waga")]
        public string Weight { get; set; }

        [XmlAttribute(AttributeName = "kod")]
        public string Code { get; set; }

        [XmlAttribute(AttributeName = "opis")]
        public string Description { get; set; }
    }

    /// <summary>
    /// Used for problem elements placed directly under the message root rather than inside a set.
    /// </summary>
    public class Problem : INfzProblem
    {
        [XmlAttribute(AttributeName = "waga")]
        public string Weight { get; set; }

        [XmlAttribute(AttributeName = "kod")]
        public string Code { get; set; }

        [XmlAttribute(AttributeName = "opis")]
        public string Description { get; set; }
    }
    
    [XmlRootAttribute(ElementName = "komunikat", Namespace = "www.csioz.gov.pl/xml/swd-platnik/1")]
    public class ConfirmMessage : MessageBase
    {        
        [XmlAttribute(AttributeName = "typ")]
        public string Type { get; set; }

        [XmlAttribute(AttributeName = "obszar")]
        public string Space { get; set; }

        [XmlAttribute(AttributeName = "wersja", Namespace = "www.nfz.gov.pl/xml/swd-platnik/1", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string NfzVersion { get; set; }

        [XmlAttribute(AttributeName = "id-odb")]
        public string NfzInstituteId { get; set; }

        [XmlAttribute(AttributeName = "id-inst-odb")]
        public string IdInstituteSystemId { get; set; }

        [XmlAttribute(AttributeName = "id-nad")]
        public string NfzCode { get; set; }

        [XmlAttribute(AttributeName = "id-inst-nad")]
        public string NfzSystemId { get; set; }

        /// <summary>
        /// Text bridge for the nullable NrGenResp: a null number is written as an empty string, and
        /// a null or empty attribute leaves NrGenResp as it was, so a missing value reads back as
        /// null. Any other text goes through Int32.Parse, which throws on non-numeric input, for
        /// example "12a".
        /// </summary>
        [XmlAttribute(AttributeName = "nr-gen-odb")]
        public string NrGenRespString
        {
            get
            {
                if (this.NrGenResp != null)
                {
                    return this.NrGenResp.ToString();
                }
                return string.Empty;
            }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    this.NrGenResp = Int32.Parse(value);
                }
            }            
        }
        [XmlIgnore]
        public int? NrGenResp{ get; set; }
  
        [XmlAttribute(AttributeName = "info-aplik-nad", Namespace="www.nfz.gov.pl/xml/swd-platnik/1", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ProgramInfo { get; set; }

        [XmlAttribute(AttributeName = "info-kontakt-nad", Namespace = "www.nfz.gov.pl/xml/swd-platnik/1", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string empContact { get; set; }

        /// <summary>
        /// Reuses the provider type from the outgoing message model, so both message directions
        /// share one swiadczeniodawca layout.
        /// </summary>
        [XmlElement(ElementName="swiadczeniodawca")]
        public NfzSwiad_8_8_3.Model.Institute Institute { get; set; }

        [XmlElement(ElementName = "potw-danych")]
        public DataConfirm DataConfirm { get; set; }

        [XmlElement(ElementName = "problem")]
        public Problem[] Problem { get; set; }

        /// <summary>
        /// Month and Year are not read from or written to the XML.
        /// </summary>
        [XmlIgnore]
        public int Month { get; set; }

        [XmlIgnore]
        public int Year { get; set; }
    }
}
