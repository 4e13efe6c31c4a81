namespace GalsaRel.ServiceReferences {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sso.sage.com")]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum ListSortOrder {
        
        Undefined,
        
        Ascending,

        Descending,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sso.sage.com")]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum ManageAuthorisationFailureReason {
        
        ProtocolViolation,
        
        ManageAuthorisationCancelled,
        
        SessionExpired,
        
        UserNotSignedIn,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sso.sage.com")]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum PasswordChangeFailureReason {
        
        ProtocolViolation,
        
        PasswordChangeCancelled,
        
        AccountHardLocked,
        
        ValidationFailed,
        
        SessionExpired,
        
        UserNotSignedIn,
        
        AccountExpired,
        
        HistoricalPasswordCheckFail,
        
        EmailAddressExists,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sso.sage.com")]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum PasswordRecoveryFailureReason {
        
        ProtocolViolation,
        
        PasswordRecoveryCancelled,
        
        AccountHardLocked,
        
        ValidationFailed,
        
        SessionExpired,
        
        UserSignedIn,
        
        AccountExpired,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sso.sage.com")]
    [System.SerializableAttribute()]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    public enum RegistrationFailureReason {
        
        ProtocolViolation,
        
        RegistrationCancelled,
        
        SessionExpired,
        
        SignOnFailed,
        
        RegistrationAttemptNotFound,
        
        AccountAlreadyRegistered,
        
        UnexpectedUserAccount,
        
        SessionAlreadyExists,
    }
}
