namespace GalsaRel.ServiceReferences {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sso.sage.com", ConfigurationName="GalsaRel.ServiceReferences.IWebSSOServiceSoap")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface IWebSSOServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/IWebSSOServiceSoap/StartSignOnAttempt", ReplyAction="http://sso.sage.com/IWebSSOServiceSoap/StartSignOnAttemptResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        StartSignOnAttemptResponse StartSignOnAttempt(StartSignOnAttemptRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/IWebSSOServiceSoap/EndSignOnAttempt", ReplyAction="http://sso.sage.com/IWebSSOServiceSoap/EndSignOnAttemptResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        EndSignOnAttemptResponse EndSignOnAttempt(EndSignOnAttemptRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/IWebSSOServiceSoap/StartNewUserRegistrationAttempt", ReplyAction="http://sso.sage.com/IWebSSOServiceSoap/StartNewUserRegistrationAttemptResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        StartRegistrationAttemptResponse StartNewUserRegistrationAttempt(StartNewUserRegistrationAttemptRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/IWebSSOServiceSoap/EndNewUserRegistrationAttempt", ReplyAction="http://sso.sage.com/IWebSSOServiceSoap/EndNewUserRegistrationAttemptResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        EndRegistrationAttemptResponse EndNewUserRegistrationAttempt(EndRegistrationAttemptRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/IWebSSOServiceSoap/StartExistingUserRegistrationAttempt", ReplyAction="http://sso.sage.com/IWebSSOServiceSoap/StartExistingUserRegistrationAttemptResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        StartRegistrationAttemptResponse StartExistingUserRegistrationAttempt(StartExistingUserRegistrationAttemptRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/IWebSSOServiceSoap/EndExistingUserRegistrationAttempt", ReplyAction="http://sso.sage.com/IWebSSOServiceSoap/EndExistingUserRegistrationAttemptResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        EndRegistrationAttemptResponse EndExistingUserRegistrationAttempt(EndRegistrationAttemptRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/IWebSSOServiceSoap/SessionExtend", ReplyAction="http://sso.sage.com/IWebSSOServiceSoap/SessionExtendResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SessionExtendResponse SessionExtend(SessionExtendRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/IWebSSOServiceSoap/SessionSignOff", ReplyAction="http://sso.sage.com/IWebSSOServiceSoap/SessionSignOffResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SessionSignOffResponse SessionSignOff(SessionSignOffRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/IWebSSOServiceSoap/SessionRemoveParticipant", ReplyAction="http://sso.sage.com/IWebSSOServiceSoap/SessionRemoveParticipantResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        SessionRemoveParticipantResponse SessionRemoveParticipant(SessionRemoveParticipantRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class WebSSOServiceSoapClient : System.ServiceModel.ClientBase<GalsaRel.ServiceReferences.IWebSSOServiceSoap>, GalsaRel.ServiceReferences.IWebSSOServiceSoap {
        public WebSSOServiceSoapClient() {
        }
        
        public WebSSOServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WebSSOServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WebSSOServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WebSSOServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public StartSignOnAttemptResponse StartSignOnAttempt(StartSignOnAttemptRequest request) {
            return base.Channel.StartSignOnAttempt(request);
        }
        
        public EndSignOnAttemptResponse EndSignOnAttempt(EndSignOnAttemptRequest request) {
            return base.Channel.EndSignOnAttempt(request);
        }
        
        public StartRegistrationAttemptResponse StartNewUserRegistrationAttempt(StartNewUserRegistrationAttemptRequest request) {
            return base.Channel.StartNewUserRegistrationAttempt(request);
        }
        
        public EndRegistrationAttemptResponse EndNewUserRegistrationAttempt(EndRegistrationAttemptRequest request) {
            return base.Channel.EndNewUserRegistrationAttempt(request);
        }
        
        public StartRegistrationAttemptResponse StartExistingUserRegistrationAttempt(StartExistingUserRegistrationAttemptRequest request) {
            return base.Channel.StartExistingUserRegistrationAttempt(request);
        }
        
        public EndRegistrationAttemptResponse EndExistingUserRegistrationAttempt(EndRegistrationAttemptRequest request) {
            return base.Channel.EndExistingUserRegistrationAttempt(request);
        }
        
        public SessionExtendResponse SessionExtend(SessionExtendRequest request) {
            return base.Channel.SessionExtend(request);
        }
        
        public SessionSignOffResponse SessionSignOff(SessionSignOffRequest request) {
            return base.Channel.SessionSignOff(request);
        }
        
        public SessionRemoveParticipantResponse SessionRemoveParticipant(SessionRemoveParticipantRequest request) {
            return base.Channel.SessionRemoveParticipant(request);
        }
    }
}
