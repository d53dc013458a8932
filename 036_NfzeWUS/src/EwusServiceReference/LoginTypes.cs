namespace NfzeWUS.EwusServiceReference {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/kaas/login_types")]
    public class changePasswordParams : object, System.ComponentModel.INotifyPropertyChanged {
        
        private loginParam[] credentialsField;
        
        private string oldPasswordField;
        
        private string newPasswordField;
        
        private string newPasswordRepeatField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("item", IsNullable=false)]
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public loginParam[] credentials {
            get {
                return this.credentialsField;
            }
            set {
                this.credentialsField = value;
                this.RaisePropertyChanged("credentials");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string oldPassword {
            get {
                return this.oldPasswordField;
            }
            set {
                this.oldPasswordField = value;
                this.RaisePropertyChanged("oldPassword");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string newPassword {
            get {
                return this.newPasswordField;
            }
            set {
                this.newPasswordField = value;
                this.RaisePropertyChanged("newPassword");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string newPasswordRepeat {
            get {
                return this.newPasswordRepeatField;
            }
            set {
                this.newPasswordRepeatField = value;
                this.RaisePropertyChanged("newPasswordRepeat");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.kamsoft.pl/ws/common")]
    public class authToken : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace NfzeWUS.EwusServiceReference {
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class loginRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/kaas/login_types", Order=0)]
        public NfzeWUS.EwusServiceReference.loginRequest login;
        
        public loginRequest1() {
        }
        
        public loginRequest1(NfzeWUS.EwusServiceReference.loginRequest login) {
            this.login = login;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class loginResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
        public NfzeWUS.EwusServiceReference.session session;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
        public NfzeWUS.EwusServiceReference.authToken authToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/kaas/login_types", Order=0)]
        public string loginReturn;
        
        public loginResponse() {
        }
        
        public loginResponse(NfzeWUS.EwusServiceReference.session session, NfzeWUS.EwusServiceReference.authToken authToken, string loginReturn) {
            this.session = session;
            this.authToken = authToken;
            this.loginReturn = loginReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class logoutRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
        public NfzeWUS.EwusServiceReference.session session;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
        public NfzeWUS.EwusServiceReference.authToken authToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/kaas/login_types", Order=0)]
        public string logout;
        
        public logoutRequest() {
        }
        
        public logoutRequest(NfzeWUS.EwusServiceReference.session session, NfzeWUS.EwusServiceReference.authToken authToken, string logout) {
            this.session = session;
            this.authToken = authToken;
            this.logout = logout;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class logoutResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/kaas/login_types", Order=0)]
        public string logoutReturn;
        
        public logoutResponse() {
        }
        
        public logoutResponse(string logoutReturn) {
            this.logoutReturn = logoutReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class changePasswordRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
        public NfzeWUS.EwusServiceReference.session session;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
        public NfzeWUS.EwusServiceReference.authToken authToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/kaas/login_types", Order=0)]
        public NfzeWUS.EwusServiceReference.changePasswordParams changePassword;
        
        public changePasswordRequest() {
        }
        
        public changePasswordRequest(NfzeWUS.EwusServiceReference.session session, NfzeWUS.EwusServiceReference.authToken authToken, NfzeWUS.EwusServiceReference.changePasswordParams changePassword) {
            this.session = session;
            this.authToken = authToken;
            this.changePassword = changePassword;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class changePasswordResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/kaas/login_types", Order=0)]
        public string changePasswordReturn;
        
        public changePasswordResponse() {
        }
        
        public changePasswordResponse(string changePasswordReturn) {
            this.changePasswordReturn = changePasswordReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class changePasswordLogRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/kaas/login_types", Order=0)]
        public NfzeWUS.EwusServiceReference.changePasswordParams changePasswordLog;
        
        public changePasswordLogRequest() {
        }
        
        public changePasswordLogRequest(NfzeWUS.EwusServiceReference.changePasswordParams changePasswordLog) {
            this.changePasswordLog = changePasswordLog;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class changePasswordLogResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/kaas/login_types", Order=0)]
        public string changePasswordReturn;
        
        public changePasswordLogResponse() {
        }
        
        public changePasswordLogResponse(string changePasswordReturn) {
            this.changePasswordReturn = changePasswordReturn;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://xml.kamsoft.pl/ws/auth", ConfigurationName="EwusServiceReference.Auth")]
    public interface Auth {
        
        // CODEGEN: Generating message contract since the wrapper name (loginRequest) of message loginRequest1 does not match the default value (login)
        [System.ServiceModel.OperationContractAttribute(Action="login", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.EwusServiceReference.ServerException), Action="login", Name="serverError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.EwusServiceReference.AuthTokenException), Action="login", Name="authTokenError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.EwusServiceReference.PassExpiredException), Action="login", Name="passExpiredError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.EwusServiceReference.InputException), Action="login", Name="inputError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.EwusServiceReference.AuthenticationException), Action="login", Name="authenticationError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.EwusServiceReference.AuthorizationException), Action="login", Name="authorizationError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        NfzeWUS.EwusServiceReference.loginResponse login(NfzeWUS.EwusServiceReference.loginRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="logout", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.EwusServiceReference.ServerException), Action="logout", Name="serverError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        NfzeWUS.EwusServiceReference.logoutResponse logout(NfzeWUS.EwusServiceReference.logoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="changePassword", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.EwusServiceReference.SessionException), Action="changePassword", Name="sessionError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.EwusServiceReference.InputException), Action="changePassword", Name="inputError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.EwusServiceReference.ServerException), Action="changePassword", Name="serverError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.EwusServiceReference.AuthTokenException), Action="changePassword", Name="authTokenError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.EwusServiceReference.AuthorizationException), Action="changePassword", Name="authorizationError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        NfzeWUS.EwusServiceReference.changePasswordResponse changePassword(NfzeWUS.EwusServiceReference.changePasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="changePasswordLog", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.EwusServiceReference.AuthenticationException), Action="changePasswordLog", Name="authenticationError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.EwusServiceReference.ServerException), Action="changePasswordLog", Name="serverError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.EwusServiceReference.AuthorizationException), Action="changePasswordLog", Name="authorizationError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.EwusServiceReference.InputException), Action="changePasswordLog", Name="inputError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        NfzeWUS.EwusServiceReference.changePasswordLogResponse changePasswordLog(NfzeWUS.EwusServiceReference.changePasswordLogRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AuthClient : System.ServiceModel.ClientBase<NfzeWUS.EwusServiceReference.Auth>, NfzeWUS.EwusServiceReference.Auth {
        
        public AuthClient() {
        }
        
        public AuthClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AuthClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AuthClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AuthClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NfzeWUS.EwusServiceReference.loginResponse NfzeWUS.EwusServiceReference.Auth.login(NfzeWUS.EwusServiceReference.loginRequest1 request) {
            return base.Channel.login(request);
        }
        
        public NfzeWUS.EwusServiceReference.session login(NfzeWUS.EwusServiceReference.loginRequest login1, out NfzeWUS.EwusServiceReference.authToken authToken, out string loginReturn) {
            NfzeWUS.EwusServiceReference.loginRequest1 inValue = new NfzeWUS.EwusServiceReference.loginRequest1();
            inValue.login = login1;
            NfzeWUS.EwusServiceReference.loginResponse retVal = ((NfzeWUS.EwusServiceReference.Auth)(this)).login(inValue);
            authToken = retVal.authToken;
            loginReturn = retVal.loginReturn;
            return retVal.session;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NfzeWUS.EwusServiceReference.logoutResponse NfzeWUS.EwusServiceReference.Auth.logout(NfzeWUS.EwusServiceReference.logoutRequest request) {
            return base.Channel.logout(request);
        }
        
        public string logout(NfzeWUS.EwusServiceReference.session session, NfzeWUS.EwusServiceReference.authToken authToken, string logout1) {
            NfzeWUS.EwusServiceReference.logoutRequest inValue = new NfzeWUS.EwusServiceReference.logoutRequest();
            inValue.session = session;
            inValue.authToken = authToken;
            inValue.logout = logout1;
            NfzeWUS.EwusServiceReference.logoutResponse retVal = ((NfzeWUS.EwusServiceReference.Auth)(this)).logout(inValue);
            return retVal.logoutReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NfzeWUS.EwusServiceReference.changePasswordResponse NfzeWUS.EwusServiceReference.Auth.changePassword(NfzeWUS.EwusServiceReference.changePasswordRequest request) {
            return base.Channel.changePassword(request);
        }
        
        public string changePassword(NfzeWUS.EwusServiceReference.session session, NfzeWUS.EwusServiceReference.authToken authToken, NfzeWUS.EwusServiceReference.changePasswordParams changePassword1) {
            NfzeWUS.EwusServiceReference.changePasswordRequest inValue = new NfzeWUS.EwusServiceReference.changePasswordRequest();
            inValue.session = session;
            inValue.authToken = authToken;
            inValue.changePassword = changePassword1;
            NfzeWUS.EwusServiceReference.changePasswordResponse retVal = ((NfzeWUS.EwusServiceReference.Auth)(this)).changePassword(inValue);
            return retVal.changePasswordReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NfzeWUS.EwusServiceReference.changePasswordLogResponse NfzeWUS.EwusServiceReference.Auth.changePasswordLog(NfzeWUS.EwusServiceReference.changePasswordLogRequest request) {
            return base.Channel.changePasswordLog(request);
        }
        
        public string changePasswordLog(NfzeWUS.EwusServiceReference.changePasswordParams changePasswordLog1) {
            NfzeWUS.EwusServiceReference.changePasswordLogRequest inValue = new NfzeWUS.EwusServiceReference.changePasswordLogRequest();
            inValue.changePasswordLog = changePasswordLog1;
            NfzeWUS.EwusServiceReference.changePasswordLogResponse retVal = ((NfzeWUS.EwusServiceReference.Auth)(this)).changePasswordLog(inValue);
            return retVal.changePasswordReturn;
        }
    }
}
