namespace GalsaRel.ServiceReferences {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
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
        
        public void CreateSecurityProfile(GalsaRel.ServiceReferences.CreateSecurityProfileRequest request) {
            base.Channel.CreateSecurityProfile(request);
        }
        
        public void UpdateSecurityProfile(GalsaRel.ServiceReferences.UpdateSecurityProfileRequest request) {
            base.Channel.UpdateSecurityProfile(request);
        }
        
        public void DeleteSecurityProfile(GalsaRel.ServiceReferences.DeleteSecurityProfileRequest request) {
            base.Channel.DeleteSecurityProfile(request);
        }
        
        public void RenameSecurityProfile(GalsaRel.ServiceReferences.RenameSecurityProfileRequest request) {
            base.Channel.RenameSecurityProfile(request);
        }
        
        public GalsaRel.ServiceReferences.GetSecurityProfileResponse GetSecurityProfile(GalsaRel.ServiceReferences.GetSecurityProfileRequest request) {
            return base.Channel.GetSecurityProfile(request);
        }
        
        public GalsaRel.ServiceReferences.GetSecurityProfilesResponse GetSecurityProfiles(GalsaRel.ServiceReferences.GetSecurityProfilesRequest request) {
            return base.Channel.GetSecurityProfiles(request);
        }
        
        public void SetProfilesInUserTimeline(GalsaRel.ServiceReferences.SetProfilesInUserTimelineRequest request) {
            base.Channel.SetProfilesInUserTimeline(request);
        }
        
        public void RemoveProfilesFromUserTimeline(GalsaRel.ServiceReferences.RemoveProfilesFromUserTimelineRequest request) {
            base.Channel.RemoveProfilesFromUserTimeline(request);
        }
        
        public void ClearUserTimeline(GalsaRel.ServiceReferences.ClearUserTimelineRequest request) {
            base.Channel.ClearUserTimeline(request);
        }
        
        public GalsaRel.ServiceReferences.GetUserTimelineResponse GetUserTimeline(GalsaRel.ServiceReferences.GetUserTimelineRequest request) {
            return base.Channel.GetUserTimeline(request);
        }
        
        public void ClearAllUserTimelines(GalsaRel.ServiceReferences.ClearAllUserTimelinesRequest request) {
            base.Channel.ClearAllUserTimelines(request);
        }
        
        public GalsaRel.ServiceReferences.GetEffectiveSecurityProfileResponse GetEffectiveSecurityProfile(GalsaRel.ServiceReferences.GetEffectiveSecurityProfileRequest request) {
            return base.Channel.GetEffectiveSecurityProfile(request);
        }
        
        public GalsaRel.ServiceReferences.GetActiveSecurityProfileResponse GetActiveSecurityProfile(GalsaRel.ServiceReferences.GetActiveSecurityProfileRequest request) {
            return base.Channel.GetActiveSecurityProfile(request);
        }
        
        public GalsaRel.ServiceReferences.AnalyzeEffectiveSecurityProfileResponse AnalyzeEffectiveSecurityProfile(GalsaRel.ServiceReferences.AnalyzeEffectiveSecurityProfileRequest request) {
            return base.Channel.AnalyzeEffectiveSecurityProfile(request);
        }
        
        public void SetRegistrationTimeline(GalsaRel.ServiceReferences.SetRegistrationTimelineRequest request) {
            base.Channel.SetRegistrationTimeline(request);
        }
        
        public void SetWebApplicationDefaultRegistrationTimeline(GalsaRel.ServiceReferences.SetWebApplicationDefaultRegistrationTimelineRequest request) {
            base.Channel.SetWebApplicationDefaultRegistrationTimeline(request);
        }
        
        public void RemoveFromRegistrationTimeline(GalsaRel.ServiceReferences.RemoveFromRegistrationTimelineRequest request) {
            base.Channel.RemoveFromRegistrationTimeline(request);
        }
        
        public void ClearRegistrationTimeline(GalsaRel.ServiceReferences.ClearRegistrationTimelineRequest request) {
            base.Channel.ClearRegistrationTimeline(request);
        }
        
        public GalsaRel.ServiceReferences.GetRegistrationTimelineResponse GetRegistrationTimeline(GalsaRel.ServiceReferences.GetRegistrationTimelineRequest request) {
            return base.Channel.GetRegistrationTimeline(request);
        }
        
        public GalsaRel.ServiceReferences.GetRegistrationTimelinesResponse GetRegistrationTimelines(GalsaRel.ServiceReferences.GetRegistrationTimelinesRequest request) {
            return base.Channel.GetRegistrationTimelines(request);
        }
    }
}
