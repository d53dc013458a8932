// Client of the practice's online server web service (text-message packs), in the style of a generated
// service reference; the server itself is outside this program and not reachable here. The address comes
// from GabinetSettings.OnlineServicesAddress.
namespace GabonetOnlineServices.eMPendiumWebService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SingleSmsPack", Namespace="http://schemas.datacontract.org/2004/07/GabonetOnlineServices")]
    [System.SerializableAttribute()]
    public partial class SingleSmsPack {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Price { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Amount { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SmsOrderProducts", Namespace="http://schemas.datacontract.org/2004/07/GabonetOnlineServices")]
    [System.SerializableAttribute()]
    public partial class SmsOrderProducts {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GabonetOnlineServices.eMPendiumWebService.SingleSmsPack[] Packs { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="OnlineServices.IOnlineService")]
    public interface IOnlineService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOnlineService/GetSmsPacks", ReplyAction="http://tempuri.org/IOnlineService/GetSmsPacksResponse")]
        GabonetOnlineServices.eMPendiumWebService.SmsOrderProducts GetSmsPacks();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class EmpendiumServiceClient : System.ServiceModel.ClientBase<GabonetOnlineServices.eMPendiumWebService.IOnlineService>, GabonetOnlineServices.eMPendiumWebService.IOnlineService {
        
        public EmpendiumServiceClient() : 
                base(new System.ServiceModel.BasicHttpsBinding(), new System.ServiceModel.EndpointAddress(GabinetModule.GabinetSettings.Default.OnlineServicesAddress)) {
        }
        
        public GabonetOnlineServices.eMPendiumWebService.SmsOrderProducts GetSmsPacks() {
            return base.Channel.GetSmsPacks();
        }
    }
}
