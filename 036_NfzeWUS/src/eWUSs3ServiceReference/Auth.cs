/*
 * Declares the WCF client contract for the authentication service at the auth namespace, with four
 * operations: login, logout, changePassword and changePasswordLog. Each operation sets its SOAP
 * action and lists the typed faults it may return. Each also uses XmlSerializer with fault
 * support, so fault details are read as the listed exception types. The actions and fault lists
 * match EwusServiceReference.Auth, but this contract has its own ConfigurationName, so it binds to
 * a separate endpoint entry in the configuration.
 */
namespace NfzeWUS.eWUSs3ServiceReference {
    using System;
    
    
    /// <summary>
    /// ConfigurationName is the key WCF looks up in the client endpoint configuration, so renaming
    /// it without changing the config breaks channel creation. ServiceKnownType(BaseException) on
    /// each operation lets the serializer resolve fault details typed as subclasses of that base.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://xml.kamsoft.pl/ws/auth", ConfigurationName="eWUSs3ServiceReference.Auth")]
    public interface Auth {
        
        // CODEGEN: Generating message contract since the wrapper name (loginRequest) of message loginRequest1 does not match the default value (login)
        [System.ServiceModel.OperationContractAttribute(Action="login", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.eWUSs3ServiceReference.InputException), Action="login", Name="inputError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.eWUSs3ServiceReference.PassExpiredException), Action="login", Name="passExpiredError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.eWUSs3ServiceReference.AuthenticationException), Action="login", Name="authenticationError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.eWUSs3ServiceReference.AuthorizationException), Action="login", Name="authorizationError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.eWUSs3ServiceReference.AuthTokenException), Action="login", Name="authTokenError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.eWUSs3ServiceReference.ServerException), Action="login", Name="serverError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        NfzeWUS.eWUSs3ServiceReference.loginResponse login(NfzeWUS.eWUSs3ServiceReference.loginRequest1 request);
        
        /// <summary>
        /// ReplyAction "*" accepts a reply with any action header. Only serverError is declared
        /// here. Any other fault detail reaches the caller as a plain FaultException rather than
        /// FaultException of a listed type, because WCF maps a detail to a type only when its Name
        /// and Namespace match a declared contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="logout", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.eWUSs3ServiceReference.ServerException), Action="logout", Name="serverError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        NfzeWUS.eWUSs3ServiceReference.logoutResponse logout(NfzeWUS.eWUSs3ServiceReference.logoutRequest request);
        
        /// <summary>
        /// This is the only operation here that declares sessionError, besides the shared input,
        /// authToken, authorization and server faults. Adding or removing a FaultContract changes
        /// which server fault details callers can catch as typed exceptions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="changePassword", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.eWUSs3ServiceReference.InputException), Action="changePassword", Name="inputError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.eWUSs3ServiceReference.SessionException), Action="changePassword", Name="sessionError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.eWUSs3ServiceReference.AuthTokenException), Action="changePassword", Name="authTokenError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.eWUSs3ServiceReference.AuthorizationException), Action="changePassword", Name="authorizationError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.eWUSs3ServiceReference.ServerException), Action="changePassword", Name="serverError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        NfzeWUS.eWUSs3ServiceReference.changePasswordResponse changePassword(NfzeWUS.eWUSs3ServiceReference.changePasswordRequest request);
        
        /// <summary>
        /// Unlike changePassword, this operation declares authenticationError but not sessionError
        /// or authTokenError. In the matching EwusServiceReference contract, its request message
        /// carries only the password parameters and no session or token headers.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="changePasswordLog", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.eWUSs3ServiceReference.InputException), Action="changePasswordLog", Name="inputError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.eWUSs3ServiceReference.AuthenticationException), Action="changePasswordLog", Name="authenticationError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.eWUSs3ServiceReference.AuthorizationException), Action="changePasswordLog", Name="authorizationError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.eWUSs3ServiceReference.ServerException), Action="changePasswordLog", Name="serverError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        NfzeWUS.eWUSs3ServiceReference.changePasswordLogResponse changePasswordLog(NfzeWUS.eWUSs3ServiceReference.changePasswordLogRequest request);
    }
}
