using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
namespace Sage.Obsidian.Shared.Schema
{
    /// <summary>
    /// Provides common constants used in the schema.
    /// </summary>
    public static class SchemaConstants
    {
        /// <summary>
        /// The XML namespace the schema uses.
        /// </summary>
        public const string SchemaNamespace = @"http://sso.sage.com";

        /// <summary>
        /// The Namespace prefix the schema uses.
        /// </summary>
        public const string SchemaNamespacePrefix = @"sso";

        /// <summary>
        /// The name of SSO Authorization header
        /// </summary>
        public const string GalsaRelAuthorizationHeader = "GalsaRel";
    }

    /// <summary>
    /// Describes how a client program authenticates to the system when using the automatic-signon service.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038"), Serializable, XmlType(Namespace = SchemaConstants.SchemaNamespace)]
    public enum AuthenticationType
    {
        /// <summary>
        /// Client uses an X509 certificate.
        /// </summary>
        X509,

        /// <summary>
        /// Client uses a shared secret key.
        /// </summary>
        SecretKey
    }
    
    /// <summary>
    /// Describes when the inbox prompts for authentication.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038"), Serializable, XmlType(Namespace = SchemaConstants.SchemaNamespace)]
    public enum AutomaticSignOnMode
    {
        /// <summary>
        /// Always use automatic signon.  Engineers expect to be signed in if this is
        /// the mode being used.  WCF-based clients should use this value unless they have a good reason not to.
        /// </summary>
        AlwaysAutomaticSignOn,

        /// <summary>
        /// Attempt automatic signon if possible, but just-in-time request credentials
        /// if it doesn't work.
        /// </summary>
        OptionalAutomaticSignOn,
        
        /// <summary>
        /// Don't use automatic signon at all.
        /// </summary>
        NoAutomaticSignOn,

        /// <summary>
        /// Always request credentials.
        /// </summary>
        AlwaysRequestCredentials
    }

    /// <summary>
    /// Indicates if the user is sent an email reminding them that they need to activate their
    /// account.
    /// </summary>
    [GeneratedCode("xsd", "2.0.50727.3038"), Serializable,
     XmlType(Namespace = SchemaConstants.SchemaNamespace)]
    public enum EmailType
    {
        /// <summary>
        /// The user is sent an email when they are created with a unique link to activate
        /// their account.
        /// </summary>
        Activation,

        /// <summary>
        /// Indicates that an email is sent to the user with instructions on how to recover
        /// tan forgotten password with thier unique password challenges.
        /// </summary>
        PasswordRecovery,

        /// <summary>
        /// Indicates the user is sent an email notification when their password is changed.  This
        /// email message contains a unique link that allows them to reset their password
        /// if they didn't know it was changed.
        /// </summary>
        PasswordChangedNotification,

        /// <summary>
        /// The user is sent the verification code used to validate their email address
        /// when their information is updated.
        /// </summary>
        EmailVerificationCode,

        /// <summary>
        /// The user is sent an email message notifying them that their email address was
        /// updated that contains a unique link that allows them to reset their email
        /// address if they didn't know it was changed or they didn't update their email.
        /// </summary>
        EmailChangeNotification
    }
}
