using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace GalsaRel.ServiceReferences
{
    [Serializable]
    [GeneratedCode("svcutil", "3.0.4506.2152")]
    [XmlType(Namespace = "http://sso.sage.com")]
    [ComVisible(false)]
    public enum ScriptExecutionState : int
    {
        Unknown = 0,
        Running = 1,
        Complete = 2,
        Error = 3,
    }

    [Serializable]
    [GeneratedCode("svcutil", "3.0.4506.2152")]
    [XmlType(Namespace = "http://sso.sage.com")]
    [ComVisible(false)]
    public enum SecurityBehaviourCategory : int
    {
        PasswordComplexityBehaviours = 0,
        PasswordHistoryBehaviours = 1,
        SignInBehaviours = 2,
        AuthenticationBehaviours = 3,
        AccountRecoveryBehaviours = 4,
        EmailVerificationBehaviours = 5,
        AntiKeylogging = 6,
    }

    [Serializable]
    [GeneratedCode("svcutil", "3.0.4506.2152")]
    [XmlType(Namespace = "http://sso.sage.com")]
    [ComVisible(false)]
    public enum SecurityBehaviourType : int
    {
        MinimumPasswordLength = 0,
        PasswordMustHaveMixedCasing = 1,
        PasswordMustHaveDigit = 2,
        PasswordMustHaveSymbol = 3,
        MaximumPasswordAge = 4,
        MinimumPasswordAge = 5,
        PasswordHistoryLength = 6,
        AccountBlockedForApplication = 7,
        FailedAuthenticationAttemptsBeforeSoftLock = 8,
        SoftLockEscalationFactor = 9,
        SoftLockInitialDelay = 10,
        FailedAuthenticationAttemptsBeforeHardLock = 11,
        FailedAuthenticationAttemptsBeforeCaptcha = 12,
        FailedAccountRecoveryAttemptsBeforeHardLock = 13,
        RequireAnyAccountRecoveryOption = 14,
        RequireMultipleAccountRecoveryOptions = 15,
        RequireSolviVanVerifiedEmailAddress = 16,
        RequireAntiKeylogging = 17,
    }
}
