namespace NfzeWUS.eWES3BrokerServiceReference {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://xml.kamsoft.pl/ws/broker", ConfigurationName="eWES3BrokerServiceReference.ServiceBroker")]
    public interface ServiceBroker {
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NfzeWUS.eWES3BrokerServiceReference.BaseException))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(NfzeWUS.eWES3BrokerServiceReference.Service))]
        [System.ServiceModel.OperationContractAttribute(Action="executeService", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.eWES3BrokerServiceReference.InputException), Action="executeService", Name="inputError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.eWES3BrokerServiceReference.ServiceException), Action="executeService", Name="serviceError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.eWES3BrokerServiceReference.ServerException), Action="executeService", Name="serverError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.eWES3BrokerServiceReference.AuthenticationException), Action="executeService", Name="authenticationError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.eWES3BrokerServiceReference.AuthTokenException), Action="executeService", Name="authTokenError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.eWES3BrokerServiceReference.SessionException), Action="executeService", Name="sessionError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(NfzeWUS.eWES3BrokerServiceReference.AuthorizationException), Action="executeService", Name="authorizationError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        NfzeWUS.eWES3BrokerServiceReference.executeServiceResponse executeService(NfzeWUS.eWES3BrokerServiceReference.executeServiceRequest request);
    }
}
