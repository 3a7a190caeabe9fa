[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
public class SiparisServisiClient : System.ServiceModel.ClientBase<SiparisServisi>, SiparisServisi {
    
    public SiparisServisiClient() {
    }

    public SiparisServisiClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }

    public SiparisServisiClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }

    public SiparisServisiClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }

    public SiparisServisiClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public void SiparisEkle(int siparisNo) {
        base.Channel.SiparisEkle(siparisNo);
    }
    
    public void SiparisleriOnayla() {
        base.Channel.SiparisleriOnayla();
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="SiparisServisi", SessionMode=System.ServiceModel.SessionMode.Required, Namespace="http://www.siparis.example/SiparisServisi", Name="Siparis Servisi")]
public interface SiparisServisi {

    [System.ServiceModel.OperationContractAttribute(Action="http://www.siparis.example/SiparisServisi/Siparis_x0020_Servisi/SiparisEkle", ReplyAction="http://www.siparis.example/SiparisServisi/Siparis_x0020_Servisi/SiparisEkleResponse")]
    void SiparisEkle(int siparisNo);

    [System.ServiceModel.OperationContractAttribute(Action="http://www.siparis.example/SiparisServisi/Siparis_x0020_Servisi/SiparisleriOnayla", ReplyAction="http://www.siparis.example/SiparisServisi/Siparis_x0020_Servisi/SiparisleriOnaylaRespon" +
        "se", IsInitiating=false, IsTerminating=true)]
    void SiparisleriOnayla();
}
