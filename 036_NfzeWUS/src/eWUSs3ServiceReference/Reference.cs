namespace NfzeWUS.eWUSs3ServiceReference {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.kamsoft.pl/ws/common")]
    public class authToken {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class loginRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/kaas/login_types", Order=0)]
        public NfzeWUS.eWUSs3ServiceReference.loginRequest login;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class loginResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
        public NfzeWUS.eWUSs3ServiceReference.session session;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
        public NfzeWUS.eWUSs3ServiceReference.authToken authToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/kaas/login_types", Order=0)]
        public string loginReturn;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class logoutRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
        public NfzeWUS.eWUSs3ServiceReference.session session;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
        public NfzeWUS.eWUSs3ServiceReference.authToken authToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/kaas/login_types", Order=0)]
        public string logout;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class logoutResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/kaas/login_types", Order=0)]
        public string logoutReturn;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class changePasswordRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
        public NfzeWUS.eWUSs3ServiceReference.session session;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
        public NfzeWUS.eWUSs3ServiceReference.authToken authToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/kaas/login_types", Order=0)]
        public NfzeWUS.EwusServiceReference.changePasswordParams changePassword;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class changePasswordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/kaas/login_types", Order=0)]
        public string changePasswordReturn;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class changePasswordLogRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/kaas/login_types", Order=0)]
        public NfzeWUS.EwusServiceReference.changePasswordParams changePasswordLog;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class changePasswordLogResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/kaas/login_types", Order=0)]
        public string changePasswordReturn;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AuthClient : System.ServiceModel.ClientBase<NfzeWUS.eWUSs3ServiceReference.Auth>, NfzeWUS.eWUSs3ServiceReference.Auth {
        
        public AuthClient() {
        }
        
        NfzeWUS.eWUSs3ServiceReference.loginResponse NfzeWUS.eWUSs3ServiceReference.Auth.login(NfzeWUS.eWUSs3ServiceReference.loginRequest1 request) {
            return base.Channel.login(request);
        }
        
        public NfzeWUS.eWUSs3ServiceReference.session login(NfzeWUS.eWUSs3ServiceReference.loginRequest login1, out NfzeWUS.eWUSs3ServiceReference.authToken authToken, out string loginReturn) {
            NfzeWUS.eWUSs3ServiceReference.loginRequest1 inValue = new NfzeWUS.eWUSs3ServiceReference.loginRequest1();
            inValue.login = login1;
            NfzeWUS.eWUSs3ServiceReference.loginResponse retVal = ((NfzeWUS.eWUSs3ServiceReference.Auth)(this)).login(inValue);
            authToken = retVal.authToken;
            loginReturn = retVal.loginReturn;
            return retVal.session;
        }
        
        NfzeWUS.eWUSs3ServiceReference.logoutResponse NfzeWUS.eWUSs3ServiceReference.Auth.logout(NfzeWUS.eWUSs3ServiceReference.logoutRequest request) {
            return base.Channel.logout(request);
        }
        
        public string logout(NfzeWUS.eWUSs3ServiceReference.session session, NfzeWUS.eWUSs3ServiceReference.authToken authToken, string logout1) {
            NfzeWUS.eWUSs3ServiceReference.logoutRequest inValue = new NfzeWUS.eWUSs3ServiceReference.logoutRequest();
            inValue.session = session;
            inValue.authToken = authToken;
            inValue.logout = logout1;
            NfzeWUS.eWUSs3ServiceReference.logoutResponse retVal = ((NfzeWUS.eWUSs3ServiceReference.Auth)(this)).logout(inValue);
            return retVal.logoutReturn;
        }
        
        NfzeWUS.eWUSs3ServiceReference.changePasswordResponse NfzeWUS.eWUSs3ServiceReference.Auth.changePassword(NfzeWUS.eWUSs3ServiceReference.changePasswordRequest request) {
            return base.Channel.changePassword(request);
        }
        
        NfzeWUS.eWUSs3ServiceReference.changePasswordLogResponse NfzeWUS.eWUSs3ServiceReference.Auth.changePasswordLog(NfzeWUS.eWUSs3ServiceReference.changePasswordLogRequest request) {
            return base.Channel.changePasswordLog(request);
        }
    }
}
