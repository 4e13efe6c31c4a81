namespace GalsaRel.ServiceReferences {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sso.sage.com")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public enum AccountSecurityFailureReason {
        
        ProtocolViolation,
        
        AttemptCancelled,
        
        AccountHardLocked,
        
        ValidationFailed,
        
        SessionExpired,
        
        UserNotSignedIn,
        
        AccountExpired,
        
        HistoricalPasswordCheckFail,
        
        EmailAddressExists,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sso.sage.com")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public enum ActivationStatus {
        
        NotActivated,
        
        Activated,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sso.sage.com")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public enum AuthenticationType {
        
        X509,
        
        SecretKey,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sso.sage.com")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public enum AutomaticSignOnMode {
        
        AlwaysAutomaticSignOn,
        
        OptionalAutomaticSignOn,
        
        NoAutomaticSignOn,
        
        AlwaysRequestCredentials,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sso.sage.com")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public enum CaptchaTheme {
        
        Red,
        
        White,
        
        BlackGlass,
        
        Clean,
        
        Custom,
        
        v2darkimage,
        
        v2lightimage,
        
        v2darkaudio,
        
        v2lightaudio,
        
        v2custom,
        
        Fallback,
        
        FallbackCustom,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sso.sage.com")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public enum ClientType {
        
        Unknown,
        
        Web,
        
        Desktop,
        
        Mobile,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sso.sage.com")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public enum EffectiveState {
        
        Active,
        
        SoftLocked,
        
        HardLocked,
        
        Expired,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sso.sage.com")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public enum EmailType {
        
        Activation,
        
        PasswordRecovery,
        
        PasswordChangedNotification,
        
        EmailVerificationCode,
        
        EmailChangeNotification,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sso.sage.com")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public enum FailureReason {
        
        ProtocolViolation,
        
        UnknownAccount,
        
        AccountNotActivated,
        
        AccountSoftLocked,
        
        AccountHardLocked,
        
        AccountExpired,
        
        AccountNotRegistered,
        
        SessionExpired,
        
        SignOnAttemptNotFound,
        
        SignOnCancelled,
        
        AccountPasswordReset,
        
        ValidationFailed,
        
        AccountBlocked,
        
        None,
        
        AccountHasSession,
        
        OtherAccountHasSession,
        
        PassportLocked,
        
        PassportDisabled,
        
        PassportNotVerified,
        
        PassportSolviVanPasswordResetRequired,
        
        PassportFailed,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sso.sage.com")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public enum ForceCaptchaDisplayMode {
        
        Immediate,
        
        SecurityCheck,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sso.sage.com", ConfigurationName="GalsaRel.ServiceReferences.ISecurityProfileManagementServiceSoap")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface ISecurityProfileManagementServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/ISecurityProfileManagementServiceSoap/CreateSecurityProfile", ReplyAction="http://sso.sage.com/ISecurityProfileManagementServiceSoap/CreateSecurityProfileResponse" +
            "")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Principal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Updateable))]
        void CreateSecurityProfile(CreateSecurityProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/ISecurityProfileManagementServiceSoap/UpdateSecurityProfile", ReplyAction="http://sso.sage.com/ISecurityProfileManagementServiceSoap/UpdateSecurityProfileResponse" +
            "")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Principal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Updateable))]
        void UpdateSecurityProfile(UpdateSecurityProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/ISecurityProfileManagementServiceSoap/DeleteSecurityProfile", ReplyAction="http://sso.sage.com/ISecurityProfileManagementServiceSoap/DeleteSecurityProfileResponse" +
            "")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Principal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Updateable))]
        void DeleteSecurityProfile(DeleteSecurityProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/ISecurityProfileManagementServiceSoap/RenameSecurityProfile", ReplyAction="http://sso.sage.com/ISecurityProfileManagementServiceSoap/RenameSecurityProfileResponse" +
            "")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Principal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Updateable))]
        void RenameSecurityProfile(RenameSecurityProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/ISecurityProfileManagementServiceSoap/GetSecurityProfile", ReplyAction="http://sso.sage.com/ISecurityProfileManagementServiceSoap/GetSecurityProfileResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Principal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Updateable))]
        GetSecurityProfileResponse GetSecurityProfile(GetSecurityProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/ISecurityProfileManagementServiceSoap/GetSecurityProfiles", ReplyAction="http://sso.sage.com/ISecurityProfileManagementServiceSoap/GetSecurityProfilesResponse" +
            "")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Principal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Updateable))]
        GetSecurityProfilesResponse GetSecurityProfiles(GetSecurityProfilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/ISecurityProfileManagementServiceSoap/SetProfilesInUserTimeline" +
            "", ReplyAction="http://sso.sage.com/ISecurityProfileManagementServiceSoap/SetProfilesInUserTimelineR" +
            "esponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Principal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Updateable))]
        void SetProfilesInUserTimeline(SetProfilesInUserTimelineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/ISecurityProfileManagementServiceSoap/RemoveProfilesFromUserTim" +
            "eline", ReplyAction="http://sso.sage.com/ISecurityProfileManagementServiceSoap/RemoveProfilesFromUse" +
            "rTimelineResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Principal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Updateable))]
        void RemoveProfilesFromUserTimeline(RemoveProfilesFromUserTimelineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/ISecurityProfileManagementServiceSoap/ClearUserTimeline", ReplyAction="http://sso.sage.com/ISecurityProfileManagementServiceSoap/ClearUserTimelineRespo" +
            "nse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Principal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Updateable))]
        void ClearUserTimeline(ClearUserTimelineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/ISecurityProfileManagementServiceSoap/GetUserTimeline", ReplyAction="http://sso.sage.com/ISecurityProfileManagementServiceSoap/GetUserTimelineResp" +
            "onse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Principal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Updateable))]
        GetUserTimelineResponse GetUserTimeline(GetUserTimelineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/ISecurityProfileManagementServiceSoap/ClearAllUserTimelines", ReplyAction="http://sso.sage.com/ISecurityProfileManagementServiceSoap/ClearAllUserTimelinesRe" +
            "sponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Principal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Updateable))]
        void ClearAllUserTimelines(ClearAllUserTimelinesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/ISecurityProfileManagementServiceSoap/GetEffectiveSecurityProfil" +
            "e", ReplyAction="http://sso.sage.com/ISecurityProfileManagementServiceSoap/GetEffectiveSecurityProfi" +
            "leResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Principal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Updateable))]
        GetEffectiveSecurityProfileResponse GetEffectiveSecurityProfile(GetEffectiveSecurityProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/ISecurityProfileManagementServiceSoap/GetActiveSecurityProfile" +
            "", ReplyAction="http://sso.sage.com/ISecurityProfileManagementServiceSoap/GetActiveSecurityProfileR" +
            "esponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Principal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Updateable))]
        GetActiveSecurityProfileResponse GetActiveSecurityProfile(GetActiveSecurityProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/ISecurityProfileManagementServiceSoap/AnalyzeEffectiveSecurityPr" +
            "ofile", ReplyAction="http://sso.sage.com/ISecurityProfileManagementServiceSoap/AnalyzeEffectiveSecu" +
            "rityProfileResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Principal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Updateable))]
        AnalyzeEffectiveSecurityProfileResponse AnalyzeEffectiveSecurityProfile(AnalyzeEffectiveSecurityProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/ISecurityProfileManagementServiceSoap/SetRegistrationTimeline", ReplyAction="http://sso.sage.com/ISecurityProfileManagementServiceSoap/SetRegistrationTimelineR" +
            "esponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Principal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Updateable))]
        void SetRegistrationTimeline(SetRegistrationTimelineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/ISecurityProfileManagementServiceSoap/SetWebApplicationDefaultR" +
            "egistrationTimeline", ReplyAction="http://sso.sage.com/ISecurityProfileManagementServiceSoap/SetWebApp" +
            "licationDefaultRegistrationTimelineResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Principal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Updateable))]
        void SetWebApplicationDefaultRegistrationTimeline(SetWebApplicationDefaultRegistrationTimelineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/ISecurityProfileManagementServiceSoap/RemoveFromRegistrationTim" +
            "eline", ReplyAction="http://sso.sage.com/ISecurityProfileManagementServiceSoap/RemoveFromRegistratio" +
            "nTimelineResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Principal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Updateable))]
        void RemoveFromRegistrationTimeline(RemoveFromRegistrationTimelineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/ISecurityProfileManagementServiceSoap/ClearRegistrationTimeline" +
            "", ReplyAction="http://sso.sage.com/ISecurityProfileManagementServiceSoap/ClearRegistrationTimelineR" +
            "esponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Principal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Updateable))]
        void ClearRegistrationTimeline(ClearRegistrationTimelineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/ISecurityProfileManagementServiceSoap/GetRegistrationTimeline", ReplyAction="http://sso.sage.com/ISecurityProfileManagementServiceSoap/GetRegistrationTimelin" +
            "eResponse")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Principal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Updateable))]
        GetRegistrationTimelineResponse GetRegistrationTimeline(GetRegistrationTimelineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sso.sage.com/ISecurityProfileManagementServiceSoap/GetRegistrationTimelines" +
            "", ReplyAction="http://sso.sage.com/ISecurityProfileManagementServiceSoap/GetRegistrationTimelines" +
            "Response")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Principal))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Updateable))]
        GetRegistrationTimelinesResponse GetRegistrationTimelines(GetRegistrationTimelinesRequest request);
    }
}
