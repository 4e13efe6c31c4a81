namespace GalsaRel.ServiceReferences {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sso.sage.com", ConfigurationName="GalsaRel.ServiceReferences.IIdentityManagementServiceSoap")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface IIdentityManagementServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/IIdentityManagementServiceSoap/ListUserIdentities", ReplyAction="http://sso.sage.com/IIdentityManagementServiceSoap/ListUserIdentitiesResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        ListUserIdentitiesResponse ListUserIdentities(ListUserIdentitiesRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class IdentityManagementServiceSoapClient : System.ServiceModel.ClientBase<GalsaRel.ServiceReferences.IIdentityManagementServiceSoap>, GalsaRel.ServiceReferences.IIdentityManagementServiceSoap {
        public IdentityManagementServiceSoapClient() {
        }
        
        public IdentityManagementServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public IdentityManagementServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IdentityManagementServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public IdentityManagementServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public ListUserIdentitiesResponse ListUserIdentities(ListUserIdentitiesRequest request) {
            return base.Channel.ListUserIdentities(request);
        }
    }
}
