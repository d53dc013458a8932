// Data types of the practice's online server synchronization service, in the style of a generated service
// reference. The module sends them, as XML, through the local backup service (BckServicePipeManager), which
// talks to that server; the server is outside this program.
namespace GabonetOnlineServices.SynchronizationServiceHttps {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PlacUnit {
        
        public int Id { get; set; }
        
        public string Name { get; set; }
        
        public int Level { get; set; }
        
        public bool PairedInOtherStructure { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Member {
        
        public int Level { get; set; }
        
        public int LocalId { get; set; }
        
        public string Name { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OnlineNamesStructure {
        
        public GabonetOnlineServices.SynchronizationServiceHttps.Member[] structure;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OrderedSmsPack {
        
        public int Id { get; set; }
        
        public int Amount { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SmsOrder {
        
        public string Code { get; set; }
        
        public int LocalInstituteId { get; set; }
        
        public string ClientName { get; set; }
        
        public string ClientSurname { get; set; }
        
        public string ClientStreet { get; set; }
        
        public string ClientHomeNo { get; set; }
        
        public string ClientFlatNo { get; set; }
        
        public string ClientPostCode { get; set; }
        
        public string ClientCity { get; set; }
        
        public string ClientPhone { get; set; }
        
        public string ClientMail { get; set; }
        
        public string InvoiceName { get; set; }
        
        public string InvoiceSurname { get; set; }
        
        public string InvoiceNip { get; set; }
        
        public string InvoiceStreet { get; set; }
        
        public string InvoiceHomeNo { get; set; }
        
        public string InvoiceFlatNo { get; set; }
        
        public string InvoicePostCode { get; set; }
        
        public string InvoiceCity { get; set; }
        
        public string InvoicePhone { get; set; }
        
        public string InvoiceMail { get; set; }
        
        public int TotalAmount { get; set; }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public GabonetOnlineServices.SynchronizationServiceHttps.OrderedSmsPack[] Order { get; set; }
    }
}
