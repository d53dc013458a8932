namespace NfzeWUS.EwusServiceReference {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/kaas/login_types")]
    public class loginRequest {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public loginParam[] credentials { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string password { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/kaas/login_types")]
    public class loginParam {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string name { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public paramValue value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/kaas/login_types")]
    public class paramValue {
        
        [System.Xml.Serialization.XmlElementAttribute("stringValue", typeof(string), Order=0)]
        public object Item { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.kamsoft.pl/ws/common")]
    public class session {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id { get; set; }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServerException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AuthTokenException))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PassExpiredException))]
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="passExpiredError", Namespace="http://xml.kamsoft.pl/ws/common")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
    public class PassExpiredException : BaseException {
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
}
