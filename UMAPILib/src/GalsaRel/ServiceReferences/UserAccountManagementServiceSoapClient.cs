namespace GalsaRel.ServiceReferences {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sso.sage.com", ConfigurationName="GalsaRel.ServiceReferences.IUserAccountManagementServiceSoap")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface IUserAccountManagementServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/IUserAccountManagementServiceSoap/UnregisterFromWebApplication", ReplyAction="http://sso.sage.com/IUserAccountManagementServiceSoap/UnregisterFromWebApplicationResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        void UnregisterFromWebApplication(UnregisterFromWebApplicationRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class UserAccountManagementServiceSoapClient : System.ServiceModel.ClientBase<GalsaRel.ServiceReferences.IUserAccountManagementServiceSoap>, GalsaRel.ServiceReferences.IUserAccountManagementServiceSoap {
        public UserAccountManagementServiceSoapClient() {
        }
        
        public UserAccountManagementServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UserAccountManagementServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserAccountManagementServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UserAccountManagementServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void UnregisterFromWebApplication(UnregisterFromWebApplicationRequest request) {
            base.Channel.UnregisterFromWebApplication(request);
        }
    }
}
