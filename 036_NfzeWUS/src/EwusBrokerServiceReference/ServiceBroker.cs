namespace NfzeWUS.EwusBrokerServiceReference {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://xml.kamsoft.pl/ws/broker", ConfigurationName="EwusBrokerServiceReference.ServiceBroker")]
    public interface ServiceBroker {
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NfzeWUS.EwusBrokerServiceReference.BaseException))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NfzeWUS.EwusBrokerServiceReference.Service))]
        [System.ServiceModel.OperationContractAttribute(Action="executeService", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.EwusBrokerServiceReference.InputException), Action="executeService", Name="inputError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.EwusBrokerServiceReference.ServiceException), Action="executeService", Name="serviceError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.EwusBrokerServiceReference.ServerException), Action="executeService", Name="serverError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.EwusBrokerServiceReference.AuthenticationException), Action="executeService", Name="authenticationError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.EwusBrokerServiceReference.AuthTokenException), Action="executeService", Name="authTokenError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.EwusBrokerServiceReference.SessionException), Action="executeService", Name="sessionError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.EwusBrokerServiceReference.AuthorizationException), Action="executeService", Name="authorizationError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        NfzeWUS.EwusBrokerServiceReference.executeServiceResponse executeService(NfzeWUS.EwusBrokerServiceReference.executeServiceRequest request);
    }
}
