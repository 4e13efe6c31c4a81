/*
 * Defines the COM dual contract for SolviVan sign-on, sign-out and account registration. Every
 * result comes back through out parameters or a return string rather than a returned object.
 */
using System;

using log4net;
using System.Runtime.InteropServices;

namespace UMAPILib
{
    [Guid("8BB204D6-1342-4133-9287-6F8988A9E9CF"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISolviVanWrapper
	{
		/// <summary>
		/// A sign-on attempt is started with success and failure URIs and returns an attempt id and
		/// a redirect URI. SignOnSuccessful and SignOnFailed each take an id string.
		/// </summary>
		void StartSignOnAttemptRequest(string successUri, string failureUri, string culture, string ssoAuthorisation, out string signOnAttemptId, out string redirectUri);

		void SignOnSuccessful(string id, out string sessionId, out string emailAddress, out string userAuthenticationToken);

		void SignOnFailed(string id, out string failureReason);

		string GetEmailFromSolviVanToken(string inputToken, bool isTokenEncrypted);

		void SignOut(string solviVanSsoSessionId);

		/// <summary>
		/// Registration follows the same two-step shape: RegisterNew or RegisterExisting return an
		/// attempt id, and each Result call takes an id and returns an email or a failure reason.
		/// </summary>
		void RegisterNew(string successUri, string failureUri, string culture, out string registrationAttemptId, out string redirectUri);
		
		void RegisterNewResult(string id, out string emailAddress, out string failureReason);
		
		void RegisterExisting(string successUri, string failureUri, string culture, out string registrationAttemptId, out string redirectUri);
		
		void RegisterExistingResult(string id, out string emailAddress, out string failureReason);
		
		void Unregister(string solviVanEmail);
		
	}
}
