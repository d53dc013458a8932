/*
 * Models the outgoing exam message for XmlSerializer: a komunikat root that holds provider data
 * and an array of exam sets, each carrying version info, insert and modify timestamps, and a data
 * block with the patient, the contract period and the performed exams. A set's DeleteCode drives
 * its output: the default "N" omits the usun attribute, "T" omits the whole data block, and
 * IsActive reads and writes the same code. ShouldSerialize methods act as the serializer's
 * switches, and string wrapper properties turn the DateTime values into attribute text through the
 * shared XML helpers. Properties marked XmlIgnore, such as ids, Status and ConfirmMessageId, stay
 * in memory only.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using NfzMessages;
using NfzMessages.Base;
using NfzMessages.SwiadExams;


namespace NfzSwiad_8_8_3.Model
{
    public class Exam : IExam // Wykonane badanie
    {
        [XmlIgnore]
        public int ExamId { get; set; }
        [XmlIgnore]
        public int PatientId { get; set; }

        /// <summary>
        /// DataType "date" makes the serializer write only the date part of ExamDate, with no time.
        /// </summary>
        [XmlAttribute(AttributeName = "data-wyk-badania", Namespace = "www.nfz.gov.pl/xml/swd-platnik/1", DataType = "date")]
        public DateTime ExamDate { get; set; }

        [XmlAttribute(AttributeName = "kod-badania")]
        public string ExamCode { get; set; }

        [XmlAttribute(AttributeName = "krotnosc")]
        public int Count { get; set; }

        [XmlElement(ElementName = "diag-schorz", Namespace = "www.nfz.gov.pl/xml/swd-platnik/1")]
        public ExamGroup ExamGroup { get; set; }
    }

    public class ExamGroup
    {
        [XmlAttribute(AttributeName = "diagnozowane-schorzenie")]
        public string GroupCode { get; set; }
    }

    public class ExamSet : IExamSet // Zestaw danych dotyczacy wyk badan poz dla pacjenta
    {

        [XmlAttribute(AttributeName = "id-zest-wyk-bad-poz")] 
        public int Id { get; set; }

        [XmlAttribute(AttributeName = "nr-wersji")] 
        public int Version { get; set; }

        [XmlAttribute(AttributeName = "usun")]
        public string DeleteCode { get; set; }

        /// <summary>
        /// Setting "N" here means a new or deserialized set with no usun attribute starts out
        /// active and omits usun again when it is written.
        /// </summary>
        public ExamSet()
        {
            DeleteCode = "N";
        }

        /// <summary>
        /// The serializer calls this method to decide whether to write usun: any value other than
        /// "N" is written, including "T" and unexpected codes.
        /// </summary>
        public bool ShouldSerializeDeleteCode()
        {
            return (!DeleteCode.Equals("N"));
        }

        [XmlIgnore]
        public DateTime FirstVersionGenDate { get; set; } //moment wprowadzenia (do bazy)

        /// <summary>
        /// Text form of FirstVersionGenDate: writing uses the ToDateTimeString extension and
        /// reading uses XmlMessagesUtils.GetDateFromXml, so a value round-trips only if both use
        /// the same format.
        /// </summary>
        [XmlAttribute(AttributeName = "mom-wprow")] 
        public string FirstVersionGenDateString        
        {
            get
            {
                return FirstVersionGenDate.ToDateTimeString();
            }
            set
            {
                FirstVersionGenDate = XmlMessagesUtils.GetDateFromXml(value);
            }
        }

        [XmlIgnore] 
        public DateTime CurrentVersionGenDate { get; set; } // moment modyfikacji (do bazy)

        [XmlAttribute(AttributeName = "mom-modyf")] 
        public string CurrentVersionGenDateString 
        {
            get
            {
                return CurrentVersionGenDate.ToDateTimeString();
            }
            set
            {
                CurrentVersionGenDate = XmlMessagesUtils.GetDateFromXml(value);
            }
        }

        [XmlElement(ElementName = "dane-zest-wyk-bad", Namespace = "www.nfz.gov.pl/xml/swd-platnik/1")]
        public ExamSetData ExamSetData { get; set; }

        /// <summary>
        /// A set marked "T" is sent without its data block, only id, version, timestamps and
        /// usun="T"; a set with any other code keeps the block.
        /// </summary>
        public bool ShouldSerializeExamSetData()
        {
            return !DeleteCode.Equals("T");
        }

        /// <summary>
        /// Passes straight through to ExamSetData.Patient, so ExamSetData and Patient must both be
        /// set before this is read or written, or a NullReferenceException follows.
        /// </summary>
        [XmlIgnore]
        public int PatientId
        {
            get
            {
                return this.ExamSetData.Patient.PatientId;
            }
            set
            {
                this.ExamSetData.Patient.PatientId = value;
            }
        }

        /// <summary>
        /// Another view of DeleteCode: setting false stores "T" and setting true stores "N". A code
        /// such as "X" reads as active yet is still written as usun="X", because only "N"
        /// suppresses the attribute.
        /// </summary>
        [XmlIgnore]
        public bool IsActive
        {
            get
            {
                return (!DeleteCode.Equals("T"));
            }
            set
            {
                if (value)
                {
                    DeleteCode = "N";
                }
                else
                {
                    DeleteCode = "T";
                }
            }
        }

        /// <summary>
        /// Status and ConfirmMessageId stay in memory only and are never serialized.
        /// </summary>
        [XmlIgnore]
        public MessageStatus Status { get; set; }
        
        [XmlIgnore]
        public int? ConfirmMessageId { get; set; }

    }

    public class ExamSetData // Dane o pacjencie oraz wykonanych badaniach
    {
        [XmlElement(ElementName="pacjent")]
        public Patient Patient { get; set; }

        [XmlElement(ElementName = "umowa-okres-spr", Namespace = "www.nfz.gov.pl/xml/swd-platnik/1")]
        public ContractData ContractPeriod { get; set; }    //dane umowy

        [XmlElement(ElementName="wyk-badanie")]
        public Exam[] Exams { get; set; }
    }

    public class ContractData
    {
        [XmlAttribute(AttributeName = "umowa")]
        public string ContractNumber { get; set; }

        [XmlAttribute(AttributeName = "rok")]
        public int Year { get; set; }

        [XmlAttribute(AttributeName = "mies")]
        public int Month { get; set; }
    }

    public class Institute
    {
        [XmlAttribute(AttributeName = "typ-id-swd")]
        public string TypeId { get; set; }

        [XmlAttribute(AttributeName = "id-swd")]
        public string NfzInstituteId { get; set; }

        [XmlAttribute(AttributeName = "id-inst")]
        public string IdInst { get; set; }

        [XmlAttribute(AttributeName = "info-kontakt", Namespace="www.nfz.gov.pl/xml/swd-platnik/1")]
        public string NfzInfoContact { get; set; }
    }
    
    /// <summary>
    /// Shares the root element name and namespace with ConfirmMessage; the reply type used depends
    /// on which class the caller gives to the serializer.
    /// </summary>
    [XmlRootAttribute(ElementName = "komunikat", Namespace = "www.csioz.gov.pl/xml/swd-platnik/1")]
    public class Message : MessageBase, IIcd9ExamMessage
    {        
        [XmlAttribute(AttributeName = "typ")]
        public string Type { get; set; }

        [XmlAttribute(AttributeName = "obszar")]
        public string Space { get; set; }

        [XmlAttribute(AttributeName = "wersja", Namespace = "www.nfz.gov.pl/xml/swd-platnik/1", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string NfzVersion { get; set; }

        /// <summary>
        /// Here id-odb maps to NfzCode and id-nad to NfzInstituteId, the reverse of the property
        /// names in ConfirmMessage, so match the two classes by attribute name, not by property
        /// name.
        /// </summary>
        [XmlAttribute(AttributeName = "id-odb")]
        public string NfzCode { get; set; }
        
        [XmlAttribute(AttributeName = "id-inst-nad")]
        public string IdInst { get; set; }

        [XmlAttribute(AttributeName = "id-nad")]
        public string NfzInstituteId { get; set; }

        [XmlAttribute(AttributeName = "info-aplik-nad", Namespace="www.nfz.gov.pl/xml/swd-platnik/1", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string ProgramInfo { get; set; }

        [XmlAttribute(AttributeName = "info-kontakt-nad", Namespace = "www.nfz.gov.pl/xml/swd-platnik/1", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string empContact { get; set; }

        [XmlElement(ElementName="swiadczeniodawca")]
        public Institute Institute { get; set; }

        /// <summary>
        /// Each array item becomes one zestaw-wyk-bad-poz element in the nfz namespace; a null
        /// array writes no such elements.
        /// </summary>
        [XmlElement(ElementName="zestaw-wyk-bad-poz", Namespace="www.nfz.gov.pl/xml/swd-platnik/1")]
        public ExamSet[] ExamSet { get; set; }

        [XmlIgnore]
        public int Month { get; set; }

        [XmlIgnore]
        public int Year { get; set; }
    }
}
