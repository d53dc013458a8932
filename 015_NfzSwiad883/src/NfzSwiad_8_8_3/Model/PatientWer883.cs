/*
 * Describes the patient part of an exam set and decides which personal attributes are written.
 * Output depends on two codes in PatientIdData: PersonTypeCode and PatientDocumentCode.
 * PatientPersonalData reads both through its Parent back-reference, and because Parent is
 * XmlIgnore it must be assigned in code before serializing. Without it, name, surname, birth date
 * and sex are all omitted. Patient also exposes flat read-only views over the nested data for
 * IPatientBase callers, and these views need the nested objects to be present.
 */
using System;
using System.Xml.Serialization;
using NfzMessages.Base;
using NfzMessages;

namespace NfzSwiad_8_8_3.Model {
    public class Patient : IPatientBase {
        [XmlIgnore]
        public int PatientId { get; set; }

        [XmlIgnore]
        public int CarrerId { get; set; }

        [XmlElement(ElementName = "ident-pacj", Namespace = "www.nfz.gov.pl/xml/swd-platnik/1")]
        public PatientIdData PatientIdData { get; set; }

        [XmlElement("dane-osobowe-pacjenta", Namespace = "www.nfz.gov.pl/xml/swd-platnik/1")]        
        public PatientPersonalData PatientPersonalData { get; set; }

        /// <summary>
        /// The personal-data element is omitted only when the document code is "P" and the person
        /// type is not "O". For example, ("P","O") is written and ("P","X") is omitted. A null
        /// PatientIdData or PatientDocumentCode throws here.
        /// </summary>
        public bool ShouldSerializePatientPersonalData() {
            return (!PatientIdData.PatientDocumentCode.Equals("P") || PatientIdData.PersonTypeCode.Equals("O"));
        }

        [XmlElement(ElementName="adres-zam-pacj", Namespace = "www.nfz.gov.pl/xml/swd-platnik/1")]
        public PatientAddressData PatientAddressData { get; set; }  


        /// <summary>
        /// Through IPatientBase, PatientId gives the document string from PatientIdData, not the
        /// int PatientId declared above.
        /// </summary>
        [XmlIgnore]
        string IPatientBase.PatientId {
			get {
                return this.PatientIdData.PatientDocument;
            }
        }
            
        /// <summary>
        /// Name, Surname and BirthDate read PatientPersonalData directly and throw if it was never
        /// set.
        /// </summary>
        [XmlIgnore]
        public string Name
        {
            get { return this.PatientPersonalData.Name; }
        }

        [XmlIgnore]
        public string Surname
        {
            get { return this.PatientPersonalData.Surname; }
        }

        [XmlIgnore]
        public DateTime? BirthDate
        {
            get { return this.PatientPersonalData.BirthDate; }
        }

        [XmlIgnore]
        public string PatientIdCode
        {
            get
            {
                return this.PatientIdData.PatientDocumentCode;                        
            }
        }
    }

    public class PatientIdData {        
        [XmlAttribute(AttributeName = "typ-osoby")]
        public string PersonTypeCode { get; set; }
        
        /// <summary>
        /// When PersonTypeCode is "P", both typ-osoby and typ-id are left out; the typ-id check
        /// below also tests PersonTypeCode, not its own value.
        /// </summary>
        public bool ShouldSerializePersonTypeCode() {
            return !PersonTypeCode.Equals("P");
        }


        [XmlAttribute(AttributeName = "typ-id")]
        public string PatientDocumentCode { get; set; }
        
        public bool ShouldSerializePatientDocumentCode() {
            return !PersonTypeCode.Equals("P");
        }


        [XmlAttribute(AttributeName = "id-osoby")]
        public string PatientDocument { get; set; }
    }

    public class PatientPersonalData {
        /// <summary>
        /// Back-reference that all ShouldSerialize methods here use to read the patient's codes;
        /// deserialization does not fill it.
        /// </summary>
        [XmlIgnore]
        public Patient Parent { get; set; }
        
        [XmlAttribute(AttributeName = "nazwisko")]
        public string Surname { get; set; }
        
        /// <summary>
        /// Surname and Name are written only for person type "O"; any other type, or a missing
        /// Parent, drops them.
        /// </summary>
        public bool ShouldSerializeSurname() {
            if (Parent == null) {
                return false;
            }
            return Parent.PatientIdData.PersonTypeCode.Equals("O");
        }

        [XmlAttribute(AttributeName = "imie")]
        public string Name { get; set; }

        public bool ShouldSerializeName() {
            if (Parent == null) {
                return false;
            }
            return Parent.PatientIdData.PersonTypeCode.Equals("O");
        }
        
        [XmlIgnore]
        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// The getter reads BirthDate.Value, so it depends on ShouldSerializeBirthDateString
        /// returning false while BirthDate is null.
        /// </summary>
        [XmlAttribute(AttributeName = "data-urodz")]
        public string BirthDateString {
            get {
                return BirthDate.Value.ToDateString();
            }
            set {
                BirthDate = XmlMessagesUtils.GetDateFromXml(value);
            }            
        }

        /// <summary>
        /// Written when a birth date and Parent are present and either the document code is not "P"
        /// or the person type is "O". For example, ("P","O") is written and ("P","X") is not.
        /// </summary>
        public bool ShouldSerializeBirthDateString() {
            if (BirthDate == null || Parent == null) {
                return false;
            }
            return (Parent != null &&!Parent.PatientIdData.PatientDocumentCode.Equals("P")) || Parent.PatientIdData.PersonTypeCode.Equals("O");
        }


        [XmlAttribute(AttributeName = "plec")]
        public string SexCode { get; set; }

        /// <summary>
        /// Follows the same code rule as the birth date, and also skips a null or empty SexCode.
        /// </summary>
        public bool ShouldSerializeSexCode() {
            if (string.IsNullOrEmpty(this.SexCode) || Parent == null) {
                return false;
            }
            return (!Parent.PatientIdData.PatientDocumentCode.Equals("P")) || Parent.PatientIdData.PersonTypeCode.Equals("O");
        }
    }

    public class PatientAddressData {
        [XmlAttribute(AttributeName = "teryt")]
        public string teryt { get; set; }
    }
}
