namespace GalsaRel.ServiceReferences {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class SecurityProfileManagementServiceSoapClient : System.ServiceModel.ClientBase<GalsaRel.ServiceReferences.ISecurityProfileManagementServiceSoap>, GalsaRel.ServiceReferences.ISecurityProfileManagementServiceSoap {
        public SecurityProfileManagementServiceSoapClient() {
        }
        
        public SecurityProfileManagementServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SecurityProfileManagementServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SecurityProfileManagementServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SecurityProfileManagementServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void CreateSecurityProfile(CreateSecurityProfileRequest request) {
            base.Channel.CreateSecurityProfile(request);
        }
        
        public void UpdateSecurityProfile(UpdateSecurityProfileRequest request) {
            base.Channel.UpdateSecurityProfile(request);
        }
        
        public void DeleteSecurityProfile(DeleteSecurityProfileRequest request) {
            base.Channel.DeleteSecurityProfile(request);
        }
        
        public void RenameSecurityProfile(RenameSecurityProfileRequest request) {
            base.Channel.RenameSecurityProfile(request);
        }
        
        public GetSecurityProfileResponse GetSecurityProfile(GetSecurityProfileRequest request) {
            return base.Channel.GetSecurityProfile(request);
        }
        
        public GetSecurityProfilesResponse GetSecurityProfiles(GetSecurityProfilesRequest request) {
            return base.Channel.GetSecurityProfiles(request);
        }
        
        public void SetProfilesInUserTimeline(SetProfilesInUserTimelineRequest request) {
            base.Channel.SetProfilesInUserTimeline(request);
        }
        
        public void RemoveProfilesFromUserTimeline(RemoveProfilesFromUserTimelineRequest request) {
            base.Channel.RemoveProfilesFromUserTimeline(request);
        }
        
        public void ClearUserTimeline(ClearUserTimelineRequest request) {
            base.Channel.ClearUserTimeline(request);
        }
        
        public GetUserTimelineResponse GetUserTimeline(GetUserTimelineRequest request) {
            return base.Channel.GetUserTimeline(request);
        }
        
        public void ClearAllUserTimelines(ClearAllUserTimelinesRequest request) {
            base.Channel.ClearAllUserTimelines(request);
        }
        
        public GetEffectiveSecurityProfileResponse GetEffectiveSecurityProfile(GetEffectiveSecurityProfileRequest request) {
            return base.Channel.GetEffectiveSecurityProfile(request);
        }
        
        public GetActiveSecurityProfileResponse GetActiveSecurityProfile(GetActiveSecurityProfileRequest request) {
            return base.Channel.GetActiveSecurityProfile(request);
        }
        
        public AnalyzeEffectiveSecurityProfileResponse AnalyzeEffectiveSecurityProfile(AnalyzeEffectiveSecurityProfileRequest request) {
            return base.Channel.AnalyzeEffectiveSecurityProfile(request);
        }

        public void SetRegistrationTimeline(SetRegistrationTimelineRequest request) {
            base.Channel.SetRegistrationTimeline(request);
        }

        public void SetWebApplicationDefaultRegistrationTimeline(SetWebApplicationDefaultRegistrationTimelineRequest request) {
            base.Channel.SetWebApplicationDefaultRegistrationTimeline(request);
        }

        public void RemoveFromRegistrationTimeline(RemoveFromRegistrationTimelineRequest request) {
            base.Channel.RemoveFromRegistrationTimeline(request);
        }

        public void ClearRegistrationTimeline(ClearRegistrationTimelineRequest request) {
            base.Channel.ClearRegistrationTimeline(request);
        }

        public GetRegistrationTimelineResponse GetRegistrationTimeline(GetRegistrationTimelineRequest request) {
            return base.Channel.GetRegistrationTimeline(request);
        }

        public GetRegistrationTimelinesResponse GetRegistrationTimelines(GetRegistrationTimelinesRequest request) {
            return base.Channel.GetRegistrationTimelines(request);
        }
    }
}
