namespace NfzeWUS.EwusBrokerServiceReference {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.kamsoft.pl/ws/common")]
    public class session {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.kamsoft.pl/ws/common")]
    public class authToken {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/broker")]
    public class ServiceLocation {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string @namespace { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string localname { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string version { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/broker")]
    public class Param {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/broker")]
    public class Payload {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Xml.XmlElement textload { get; set; }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceRequest))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceResponse))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/broker")]
    public class Service {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ServiceLocation location { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime date { get; set; }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("param", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public Param[] @params { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Payload payload { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/broker")]
    public class ServiceRequest : Service {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/broker")]
    public class ServiceResponse : Service {
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServerException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AuthTokenException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InputException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AuthenticationException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AuthorizationException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SessionException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceException))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BaseException", Namespace="http://xml.kamsoft.pl/ws/common")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
    public class BaseException {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="serverError", Namespace="http://xml.kamsoft.pl/ws/common")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
    public class ServerException : BaseException {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="authTokenError", Namespace="http://xml.kamsoft.pl/ws/common")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
    public class AuthTokenException : BaseException {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="inputError", Namespace="http://xml.kamsoft.pl/ws/common")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
    public class InputException : BaseException {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="authenticationError", Namespace="http://xml.kamsoft.pl/ws/common")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
    public class AuthenticationException : BaseException {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="authorizationError", Namespace="http://xml.kamsoft.pl/ws/common")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
    public class AuthorizationException : BaseException {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="sessionError", Namespace="http://xml.kamsoft.pl/ws/common")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
    public class SessionException : BaseException {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="serviceError", Namespace="http://xml.kamsoft.pl/ws/common")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
    public class ServiceException : BaseException {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class executeServiceRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
        public NfzeWUS.EwusBrokerServiceReference.session session;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
        public NfzeWUS.EwusBrokerServiceReference.authToken authToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/broker", Order=0)]
        public NfzeWUS.EwusBrokerServiceReference.ServiceRequest executeService;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class executeServiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/broker", Order=0)]
        public NfzeWUS.EwusBrokerServiceReference.ServiceResponse executeServiceReturn;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceBrokerClient : System.ServiceModel.ClientBase<NfzeWUS.EwusBrokerServiceReference.ServiceBroker>, NfzeWUS.EwusBrokerServiceReference.ServiceBroker {
        
        public ServiceBrokerClient() {
        }
        
        NfzeWUS.EwusBrokerServiceReference.executeServiceResponse NfzeWUS.EwusBrokerServiceReference.ServiceBroker.executeService(NfzeWUS.EwusBrokerServiceReference.executeServiceRequest request) {
            return base.Channel.executeService(request);
        }
        
        public NfzeWUS.EwusBrokerServiceReference.ServiceResponse executeService(NfzeWUS.EwusBrokerServiceReference.session session, NfzeWUS.EwusBrokerServiceReference.authToken authToken, NfzeWUS.EwusBrokerServiceReference.ServiceRequest executeService1) {
            NfzeWUS.EwusBrokerServiceReference.executeServiceRequest inValue = new NfzeWUS.EwusBrokerServiceReference.executeServiceRequest();
            inValue.session = session;
            inValue.authToken = authToken;
            inValue.executeService = executeService1;
            NfzeWUS.EwusBrokerServiceReference.executeServiceResponse retVal = ((NfzeWUS.EwusBrokerServiceReference.ServiceBroker)(this)).executeService(inValue);
            return retVal.executeServiceReturn;
        }
    }
}
