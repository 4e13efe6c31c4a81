/*
 * Declares the dual COM interface, usable through IDispatch or the vtable, through which COM
 * clients set string configuration and then call the provisioning and sign-on methods.
 * LastException and LastCode expose only getters.
 */
using System.Runtime.InteropServices;

namespace GartaTro.SolviVan
{
    /// <summary>
    /// COM interface of Helper: provisioning and single sign-on calls.
    /// </summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IHelper
    {
        /// <summary>
        /// Because the interface is dual, member order fixes the vtable slots, so reordering,
        /// inserting or removing members breaks early-bound clients built against the current
        /// layout.
        /// </summary>
        string Environnement { get; set; }
        string CertificateFileName { get; set; }
        string CertificatePassword { get; set; }
        string EncKEY { get; set; }
        string EncIV { get; set; }
        string SSOCertificateFileName { get; set; }
        /// <summary>
        /// Clients can only read this value; the interface gives no way to set or clear it.
        /// </summary>
        string LastException { get; }
        string LastCode { get; }
        string GetXmlValue(string item);
        /// <summary>
        /// The provisioning calls return an int, while every sign-on and session call below returns
        /// a bool.
        /// </summary>
        int GetProvisioning(string codeClient);
        int SetProvisioning(string codeClient, string numSerie, string numFacture, string email, string dsnFi);
        bool BearerV2SignOn(string ssoauth);
        bool GetStartSignOnUrl(string successUrl, string failureUrl, string culture, string ssoauth, bool ciphersso);
        bool GetEndSignOnResult(string ResultId, bool Failed);
        bool GetStartNewUserRegistrationUrl(string successUrl, string failureUrl, string culture);
        bool GetStartExistingUserRegistrationUrl(string successUrl, string failureUrl, string culture, string IdentityId);
        bool GetEndRegistrationResult(string ResultId, bool New);
        bool SessionRemoveParticipant(string ssoSessionId);
        bool SessionSignOff(string ssoSessionId);
        bool Notify(string postdata);
        bool ExtendSession(string ssoSessionId, string postdata, int extendedtime);
        bool RefreshSessionToken(string ssoSessionId, int extendedtime);
    }
}
