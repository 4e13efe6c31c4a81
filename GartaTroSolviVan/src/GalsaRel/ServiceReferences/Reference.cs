namespace GalsaRel.ServiceReferences {
    /// <summary>
    ///An enumeration that defines the possible reasons for an account security failure.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sso.identity.example")]
    public enum AccountSecurityFailureReason {
        
        /// <summary>
        ///No reason was specified for the account security failure.
        ///</summary>
        ProtocolViolation,
        
        /// <summary>
        ///The user attempt was canceled.
        ///</summary>
        AttemptCancelled,
        
        /// <summary>
        ///The account is hard locked, which means administrator action is required to access the account.
        ///</summary>
        AccountHardLocked,
        
        /// <summary>
        ///Validation of the account failed.
        ///</summary>
        ValidationFailed,
        
        /// <summary>
        ///The session associated with the sign-in expired.  The user must sign-in again.
        ///</summary>
        SessionExpired,
        
        /// <summary>
        ///The user is not signed-in.  The user must sign in before calling this method.
        ///</summary>
        UserNotSignedIn,
        
        /// <summary>
        ///The user account has expired.
        ///</summary>
        AccountExpired,
        
        /// <summary>
        ///The password is invalid, because it matches one of the previous passwords.
        ///</summary>
        HistoricalPasswordCheckFail,
        
        /// <summary>
        ///The e-mail address provided is already assigned to an account and cannot be provided to another account.
        ///</summary>
        EmailAddressExists,
    }
    
    /// <summary>
    ///An enumeration representing the activation status of an account.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sso.identity.example")]
    public enum ActivationStatus {
        
        /// <summary>
        ///The account is not activated.
        ///</summary>
        NotActivated,
        
        /// <summary>
        ///The account is activated.
        ///</summary>
        Activated,
    }
    
    /// <summary>
    ///An enumeration of authentication types.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sso.identity.example")]
    public enum AuthenticationType {
        
        /// <summary>
        ///A x509 certificate for authenticating a partner.
        ///</summary>
        X509,
        
        /// <summary>
        ///A secret key for authenticating a partner
        ///</summary>
        SecretKey,
    }
    
    /// <summary>
    ///An enumeration of automatic sign-on modes.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sso.identity.example")]
    public enum AutomaticSignOnMode {
        
        /// <summary>
        ///<format type="text/markdown"><![CDATA[
        ///This mode always attempts to automatically sign in.  The web experience that results wait for a server
        ///response before prompting the user for credentials.
        ///
        ///]]></format>
        ///</summary>
        AlwaysAutomaticSignOn,
        
        /// <summary>
        ///<format type="text/markdown"><![CDATA[
        ///This mode automatically attempts to sign in; however, the web experience that results may not wait for a
        ///server response and may show the user credential prompt while an automatic sign-on attempt is being processed.
        ///
        ///]]></format>
        ///</summary>
        OptionalAutomaticSignOn,
        
        /// <summary>
        ///<format type="text/markdown"><![CDATA[
        ///This mode never attempts to sign in automatically.  The web experience that results will immediately present
        ///to the user a prompt that allows creation of an appropriate service link or to sign in, depending on context.
        ///
        ///]]></format>
        ///</summary>
        NoAutomaticSignOn,
        
        /// <summary>
        ///<format type="text/markdown"><![CDATA[
        ///This mode signs the user out and does not automatically sign in.  The web experience that results always
        ///presents the user with a sign-in dialog that requires the user to supply credentials.
        ///
        ///]]></format>
        ///</summary>
        AlwaysRequestCredentials,
    }
    
    /// <summary>
    ///An enumeration of Recaptcha themes.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sso.identity.example")]
    public enum CaptchaTheme {
        
        /// <summary>
        ///The red captcha theme.
        ///</summary>
        Red,
        
        /// <summary>
        ///The white captcha theme.
        ///</summary>
        White,
        
        /// <summary>
        ///The black captcha theme.
        ///</summary>
        BlackGlass,
        
        /// <summary>
        ///The clean captcha theme.
        ///</summary>
        Clean,
        
        /// <summary>
        ///The custom captcha theme.
        ///</summary>
        Custom,
        
        /// <summary>
        ///The dark image captcha theme.
        ///</summary>
        v2darkimage,
        
        /// <summary>
        ///The light image captcha theme.
        ///</summary>
        v2lightimage,
        
        /// <summary>
        ///The dark audio captcha theme.
        ///</summary>
        v2darkaudio,
        
        /// <summary>
        ///The light audio captcha theme.
        ///</summary>
        v2lightaudio,
        
        /// <summary>
        ///The custom captcha theme.
        ///</summary>
        v2custom,
        
        /// <summary>
        ///The fallback captch theme.
        ///</summary>
        Fallback,
        
        /// <summary>
        ///The custom fallback captch theme.
        ///</summary>
        FallbackCustom,
    }
    
    /// <summary>
    ///An enumeration of client types.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sso.identity.example")]
    public enum ClientType {
        
        /// <summary>
        ///<format type="text/markdown"><![CDATA[
        ///The client is of an unknown type.  This should only be used when the client type cannot be determined.
        ///
        ///]]></format>
        ///</summary>
        Unknown,
        
        /// <summary>
        ///<format type="text/markdown"><![CDATA[
        ///The client is operating in a web capacity, such as a normal web application.
        ///
        ///]]></format>
        ///</summary>
        Web,
        
        /// <summary>
        ///<format type="text/markdown"><![CDATA[
        ///The client is a desktop application.
        ///
        ///]]></format>
        ///</summary>
        Desktop,
        
        /// <summary>
        ///<format type="text/markdown"><![CDATA[
        ///The client is a mobile application.
        ///
        ///]]></format>
        ///</summary>
        Mobile,
    }
    
    /// <summary>
    ///An enumeration of effective state values.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sso.identity.example")]
    public enum EffectiveState {
        
        /// <summary>
        ///<format type="text/markdown"><![CDATA[
        ///The effective account state is active.
        ///
        ///]]></format>
        ///</summary>
        Active,
        
        /// <summary>
        ///<format type="text/markdown"><![CDATA[
        ///The effective account state is soft locked (not currently in use).
        ///
        ///]]></format>
        ///</summary>
        SoftLocked,
        
        /// <summary>
        ///<format type="text/markdown"><![CDATA[
        ///The effective account state is hard locked.
        ///
        ///]]></format>
        ///</summary>
        HardLocked,
        
        /// <summary>
        ///<format type="text/markdown"><![CDATA[
        ///The effective account state is expired.
        ///
        ///]]></format>
        ///</summary>
        Expired,
    }
    
    /// <summary>
    ///An enumeration of the email types used in the templating system.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sso.identity.example")]
    public enum EmailType {
        
        /// <summary>
        ///An e-mail sent during the registration and activation process.
        ///</summary>
        Activation,
        
        /// <summary>
        ///An e-mail sent during the password recovery process.
        ///</summary>
        PasswordRecovery,
        
        /// <summary>
        ///An e-mail sent during the password changed notification process.
        ///</summary>
        PasswordChangedNotification,
        
        /// <summary>
        ///An email sent during or as part of an operation where the primary e-mail address is being verified.
        ///</summary>
        EmailVerificationCode,
        
        /// <summary>
        ///An email sent as part of an operation where the primary e-mail address is being changed.
        ///</summary>
        EmailChangeNotification,
    }
}
