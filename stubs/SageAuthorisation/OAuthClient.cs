// Plain stand-in for the OAuth client SDK of the sign-in service (a sign-in service is not rebuilt here).
// It holds the members UMAPIUser.LoginSolviVanNative calls; no sign-in service is reachable, so every
// authorisation answers unsuccessfully with the reason in Error.
using System;

namespace Sage.Authorisation
{
    public class AuthorisationInfo
    {
        public string Scope { get; set; }
        public string ResponseType { get; set; }
        public string Email { get; set; }
        public bool ResetDuration { get; set; }
        public string ForceCaptchaDisplay { get; set; }
    }
}

namespace Sage.Authorisation.Exceptions
{
    public class AuthorisationErrorResponseException : Exception
    {
        public AuthorisationErrorResponseException(string error, string errorDescription)
            : base("The authorisation server answered with an error.")
        {
            Error = error;
            ErrorDescription = errorDescription;
        }

        public string Error { get; private set; }
        public string ErrorDescription { get; private set; }
    }
}

namespace Sage.Authorisation.Client
{
    public interface IAuthorisationResult
    {
        bool Success { get; }
        string Error { get; }
        string AccessToken { get; }
    }

    public class OAuthClient : IDisposable
    {
        private class AuthorisationResult : IAuthorisationResult
        {
            public bool Success { get; set; }
            public string Error { get; set; }
            public string AccessToken { get; set; }
        }

        public OAuthClient(string clientId)
        {
            ClientId = clientId;
        }

        public string ClientId { get; private set; }

        public IAuthorisationResult Authorise(AuthorisationInfo info)
        {
            return new AuthorisationResult { Success = false, Error = "No sign-in service is available to authorise " + info.Email + " for client " + ClientId };
        }

        public void Dispose() { }
    }
}
