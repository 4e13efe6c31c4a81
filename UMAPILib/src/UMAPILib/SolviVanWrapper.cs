using System;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;

using GalsaRel.ServiceReferences;

namespace UMAPILib
{ 
	[System.Runtime.InteropServices.Guid("8E66A384-998B-4E50-BDC7-6274044EDADE")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]

	public class SolviVanWrapper : ISolviVanWrapper
	{
		#region StartSignOnAttemptRequest, SignOnSuccessful, SignOnFailed and SignOut
		/// <summary>
		/// Start single sign on attempt with SolviVan
		/// </summary>
		/// <param name="successUri">Single sign on succeed callback URL. The SignOnAttemptId placeholder is appended as the last path segment.</param>
		/// <param name="failureUri">Single sign on failed callback URL. The SignOnAttemptId placeholder is appended as the last path segment.</param>
		/// <param name="culture">Language in which the sign on page should be presented in RFC 4646 language tag format (e.g. en-us)</param>
		/// <param name="ssoAuthorisation">Single sign on session token</param>
		/// <param name="signOnAttemptId">Returned SignOnAttemptId.</param>
		/// <param name="redirectUri">Returned Redirect URI that the application should redirect to.</param>
		public void StartSignOnAttemptRequest(string successUri, string failureUri, string culture, string ssoAuthorisation, 
																out string signOnAttemptId, out string redirectUri)
		{
			if (!SolviVanSecurity.SolviVanEnabled) 
			{
				throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_NOT_ENABLED);
			}

			signOnAttemptId = redirectUri = "";
			StartSignOnAttemptResponse response = null;

			// Create the request.
			try
			{
				using (WebSSOServiceSoapClient client = GetWebSSOServiceSoapClient())
				{
					client.Open();

					StartSignOnAttemptRequest request = new StartSignOnAttemptRequest {
						SuccessUri = string.Format("{0}/{{0}}", successUri),
						FailureUri = string.Format("{0}/{{0}}", failureUri),
						CancelAllowed = true
					};
					if (!string.IsNullOrEmpty(culture))
					{
						request.Culture = culture;
					}
					if (!string.IsNullOrEmpty(ssoAuthorisation))
					{
						request.SSOAuthorisation = ssoAuthorisation;
					}

					// Send the request to the service, this will return a response containing the redirect uri that the app should redirect to after the request has completed.
					response = client.StartSignOnAttempt(request);

					signOnAttemptId = response.SignOnAttemptId.ToString();
					redirectUri = response.RedirectUri;
				}
			}
			catch (Exception e)
			{
				string message = string.Format("Error during StartSignOnAttemptRequest. Source: {0}. Message: {1}.", e.Source, e.Message);

				Tracer.Trace(Tracer.LogMsgLevel.elmlError, message);
				throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_AUTH_FAILED, message);
			}
		}

		/// <summary>
		/// Complete a successful single sign on attempt with SolviVan
		/// </summary>
		/// <param name="id">Id returned when SignOnSuccessUri called on StartSignOnAttemptRequest.</param>
		/// <param name="sessionId">Returned SSO session ID.</param>
		/// <param name="emailAddress">Returned email address of the authenticated user.</param>
		/// <param name="userAuthenticationToken">Returned authorisation token</param>
		public void SignOnSuccessful(string id, out string sessionId, out string emailAddress, out string userAuthenticationToken)
		{
			if (!SolviVanSecurity.SolviVanEnabled)
			{
				throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_NOT_ENABLED);
			}

			sessionId = emailAddress = userAuthenticationToken = "";
			Guid resultId = Guid.Empty;
			
			// Convert the id string into a GUID.
			try
			{
				resultId = new Guid(id);
			}
			catch (Exception) {}
			
			if (resultId == Guid.Empty)
			{
				string message = "SignOnSuccessful: Invalid id parameter.";

				Tracer.Trace(Tracer.LogMsgLevel.elmlError, message);
				throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_AUTH_FAILED, message);
			}


			// Create the request.
			try
			{
				using (WebSSOServiceSoapClient client = GetWebSSOServiceSoapClient())
				{
					client.Open();

					EndSignOnAttemptRequest request = new EndSignOnAttemptRequest();

					request.ResultId = resultId;

					// Send the request to the service, this will return a response containing a single sign on session token and the email address of the authenticated user.
					SuccessResult response = (SuccessResult)client.EndSignOnAttempt(request).Item;

					// Read the response.
					sessionId = response.SessionId.ToString();
					emailAddress = response.EmailAddress;
					userAuthenticationToken = response.UserAuthenticationToken;
				}
			}
			catch (Exception e)
			{
				string message = string.Format("Error during SignOnSuccessful. Source: {0}. Message: {1}.", e.Source, e.Message);

				Tracer.Trace(Tracer.LogMsgLevel.elmlError, message);
				throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_AUTH_FAILED, message);
			}
		}

		/// <summary>
		/// Process a failed single sign on attempt with SolviVan
		/// </summary>
		/// <param name="id">Id returned when SignOnFailureUri called on StartSignOnAttemptRequest.</param>
		/// <param name="failureReason">Returned failure reason if not null.</param>
		public void SignOnFailed(string id, out string failureReason)
		{
			if (!SolviVanSecurity.SolviVanEnabled)
			{
				throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_NOT_ENABLED);
			}

			failureReason = "";
			Guid resultId = Guid.Empty;
			
			// Convert the id string into a GUID.
			try
			{
				resultId = new Guid(id);
			}
			catch (Exception) {}
			
			if (resultId == Guid.Empty)
			{
				string message = "SignOnFailed: Invalid id parameter.";

				Tracer.Trace(Tracer.LogMsgLevel.elmlError, message);
				throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_AUTH_FAILED, message);
			}

			// Create the request.
			try
			{
				using (WebSSOServiceSoapClient client = GetWebSSOServiceSoapClient())
				{
					client.Open();

					EndSignOnAttemptRequest request = new EndSignOnAttemptRequest();

					request.ResultId = resultId;

					// Send the request to the service, this will return a response containing the reason for the failed single sign on attempt.
					FailedResult response = (FailedResult)client.EndSignOnAttempt(request).Item;

					// Read the response and describe the failure reason.
					switch (response.Reason)
					{
						case FailureReason.SignOnCancelled:
							failureReason = "Cancelled by user";
							break;
						case FailureReason.AccountPasswordReset:
							failureReason = string.Format("Password recovery successful. An activation email was sent which includes the following activation link: {0}. ({1})", response.ActivationLinkUri, response.Reason.ToString());
							break;
						case FailureReason.ValidationFailed:
							failureReason = string.Format("Password recovery unsuccessful. ({0})", response.Reason.ToString());
							break;
						case FailureReason.AccountBlocked:
							failureReason = string.Format("Account has been blocked for this application. ({0}) {1}{2}{3}", response.Reason.ToString(),
																response.IdentityIdSpecified ? " IdentityId=" + response.IdentityId.ToString() : string.Empty,
																!string.IsNullOrEmpty(response.DisplayName) ? ", DisplayName=" + response.DisplayName : string.Empty,
																!string.IsNullOrEmpty(response.EmailAddress) ? ", EmailAddress=" + response.EmailAddress : string.Empty);
							break;
						case FailureReason.AccountExpired:
							failureReason = string.Format("Account has expired. ({0}) {1}{2}{3}", response.Reason.ToString(),
																response.IdentityIdSpecified ? " IdentityId=" + response.IdentityId.ToString() : string.Empty,
																!string.IsNullOrEmpty(response.DisplayName) ? ", DisplayName=" + response.DisplayName : string.Empty,
																!string.IsNullOrEmpty(response.EmailAddress) ? ", EmailAddress=" + response.EmailAddress : string.Empty);
							break;
						case FailureReason.AccountHardLocked:
							failureReason = string.Format("Account has been hard locked and must be unlocked by an administrator. ({0}) {1}{2}{3}", 
																response.Reason.ToString(),
																response.IdentityIdSpecified ? " IdentityId=" + response.IdentityId.ToString() : string.Empty,
																!string.IsNullOrEmpty(response.DisplayName) ? ", DisplayName=" + response.DisplayName : string.Empty,
																!string.IsNullOrEmpty(response.EmailAddress) ? ", EmailAddress=" + response.EmailAddress : string.Empty);
							break;
						case FailureReason.AccountSoftLocked:
							failureReason = string.Format("Account has been temporarily locked. ({0}) {1}{2}{3}",
																response.Reason.ToString(),
																response.IdentityIdSpecified ? " IdentityId=" + response.IdentityId.ToString() : string.Empty,
																!string.IsNullOrEmpty(response.DisplayName) ? ", DisplayName=" + response.DisplayName : string.Empty,
																!string.IsNullOrEmpty(response.EmailAddress) ? ", EmailAddress=" + response.EmailAddress : string.Empty);
							break;
						case FailureReason.AccountNotActivated:
							failureReason = string.Format("Account is not activated. ({0}) {1}{2}{3}",
																response.Reason.ToString(),
																response.IdentityIdSpecified ? " IdentityId=" + response.IdentityId.ToString() : string.Empty,
																!string.IsNullOrEmpty(response.DisplayName) ? ", DisplayName=" + response.DisplayName : string.Empty,
																!string.IsNullOrEmpty(response.EmailAddress) ? ", EmailAddress=" + response.EmailAddress : string.Empty);
							break;
						case FailureReason.AccountNotRegistered:
							failureReason = string.Format("Account exists but is not registered for this application. ({0}) {1}{2}{3}",
																response.Reason.ToString(),
																response.IdentityIdSpecified ? " IdentityId=" + response.IdentityId.ToString() : string.Empty,
																!string.IsNullOrEmpty(response.DisplayName) ? ", DisplayName=" + response.DisplayName : string.Empty,
																!string.IsNullOrEmpty(response.EmailAddress) ? ", EmailAddress=" + response.EmailAddress : string.Empty);
							break;
						case FailureReason.OtherAccountHasSession:
							failureReason = string.Format("Another user is already signed in. ({0}) {1}{2}{3}",
																response.Reason.ToString(),
																response.IdentityIdSpecified ? " IdentityId=" + response.IdentityId.ToString() : string.Empty,
																!string.IsNullOrEmpty(response.DisplayName) ? ", DisplayName=" + response.DisplayName : string.Empty,
																!string.IsNullOrEmpty(response.EmailAddress) ? ", EmailAddress=" + response.EmailAddress : string.Empty);
							break;
						case FailureReason.AccountHasSession:
							failureReason = string.Format("A single sign-on session is already in effect and another one will not be created. ({0})", response.Reason.ToString());
							break;
						case FailureReason.SessionExpired:
							failureReason = string.Format("The sign-in page expired. ({0})", response.Reason.ToString());
							break;
						case FailureReason.ProtocolViolation:
						case FailureReason.UnknownAccount:
						case FailureReason.SignOnAttemptNotFound:
							failureReason = string.Format("An error occured during sign-in. ({0})", response.Reason.ToString());
							break;
						case FailureReason.PassportLocked:
						case FailureReason.PassportDisabled:
						case FailureReason.PassportNotVerified:
						case FailureReason.PassportSolviVanPasswordResetRequired:
						case FailureReason.PassportFailed:
							failureReason = string.Format("Passport sign in failed. ({0})", response.Reason.ToString());
							break;
					}
				}
			}
			catch (Exception e)
			{
				string message = string.Format("Error during SignOnFailed. Source: {0}. Message: {1}.", e.Source, e.Message);

				Tracer.Trace(Tracer.LogMsgLevel.elmlError, message);
				throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_AUTH_FAILED, message);
			}
		}

		/// <summary>
		/// Read email from SolviVan supplied token
		/// </summary>
		/// <param name="inputToken">Token to be used.</param>
		/// <param name="isTokenEncrypted">Indicates if the token is encrypted or not.</param>
		/// <returns>Email address read from the token.</returns>
		public string GetEmailFromSolviVanToken(string inputToken, bool isTokenEncrypted)
		{
			if (!SolviVanSecurity.SolviVanEnabled) 
			{
				throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_NOT_ENABLED);
			}


			return SolviVanSecurity.GetEmailFromSolviVanToken(inputToken, isTokenEncrypted);
		}

		/// <summary>
		/// Sign out
		/// </summary>
		/// <param name="solviVanSsoSessionId">SolviVan SSO session id as Guid string</param>
		public void SignOut(string solviVanSsoSessionId)
		{
			if (!SolviVanSecurity.SolviVanEnabled) 
			{
				throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_NOT_ENABLED);
			}

			Guid resultId = Guid.Empty;

			// Convert the id string into a GUID.
			try
			{
				resultId = new Guid(solviVanSsoSessionId);
			}
			catch (Exception) { }

			if (resultId == Guid.Empty)
			{
				string message = "SignOut: Invalid id parameter.";

				Tracer.Trace(Tracer.LogMsgLevel.elmlError, message);
				throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_AUTH_FAILED, message);
			}

			_SignOut(resultId);
		}
        #endregion

        #region Register, RegisterResult
        /// <summary>
        /// Start the process for registration of a new user with SolviVan.
        /// </summary>
        /// <param name="successUri">Success callback URL. The registration attempt ID placeholder is appended as the last path segment.</param>
        /// <param name="failureUri">Error callback URL. The registration attempt ID placeholder is appended as the last path segment.</param>
        /// <param name="culture">Language in which the SolviVan registration page should be presented in RFC 4646 language tag format (e.g. en-us)</param>
        /// <param name="registrationAttemptId">Returned registration attempt ID.</param>
        /// <param name="redirectUri">Redirect URI that the application should redirect to.</param>
        public void RegisterNew(string successUri, string failureUri, string culture, out string registrationAttemptId, out string redirectUri)
        {
            if (!SolviVanSecurity.SolviVanEnabled)
            {
                throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_NOT_ENABLED);
            }

            registrationAttemptId = redirectUri = "";
            StartRegistrationAttemptResponse response = null;

            // Create the request.
            try
            {
                using (WebSSOServiceSoapClient client = GetWebSSOServiceSoapClient())
                {
                    client.Open();

                    StartNewUserRegistrationAttemptRequest request = new StartNewUserRegistrationAttemptRequest
                    {
                        SuccessUri = string.Format("{0}/{{0}}", successUri),
                        FailureUri = string.Format("{0}/{{0}}", failureUri),
                        CancelAllowed = true,
                        SignOnAfterSuccess = false
                    };
                    if (!string.IsNullOrEmpty(culture))
                    {
                        request.Culture = culture;
                    }

                    // Send the request to the service, this will return a response containing the redirect uri that the app should redirect to after the request has completed.
                    response = client.StartNewUserRegistrationAttempt(request);

                    registrationAttemptId = response.RegistrationAttemptId.ToString();
                    redirectUri = response.RedirectUri;
                }
            }
            catch (Exception e)
            {
                string message = string.Format("Error during RegisterNew. Source: {0}. Message: {1}.", e.Source, e.Message);

                Tracer.Trace(Tracer.LogMsgLevel.elmlError, message);
                throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_AUTH_FAILED, message);
            }
        }


        /// <summary>
        /// Process registration result of new user with SolviVan
        /// </summary>
        /// <param name="id">Id returned when SuccessUri called on StartNewUserRegistrationAttemptRequest.</param>
        /// <param name="emailAddress">Returned email address.</param>
        /// <param name="failureReason">Returned failure reason if not null.</param>
        public void RegisterNewResult(string id, out string emailAddress, out string failureReason)
        {
            if (!SolviVanSecurity.SolviVanEnabled)
            {
                throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_NOT_ENABLED);
            }

            emailAddress = failureReason = "";
            Guid resultId = Guid.Empty;

            // Convert the id string into a GUID.
            try
            {
                resultId = new Guid(id);
            }
            catch (Exception) { }

            if (resultId == Guid.Empty)
            {
                string message = "RegisterNewResult: Invalid id parameter.";

                Tracer.Trace(Tracer.LogMsgLevel.elmlError, message);
                throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_AUTH_FAILED, message);
            }

            // Create the request.
            try
            {
                using (WebSSOServiceSoapClient client = GetWebSSOServiceSoapClient())
                {
                    client.Open();

                    EndRegistrationAttemptRequest request = new EndRegistrationAttemptRequest();

                    request.ResultId = resultId;

                    // Send the request to the service, this will return a response containing the result of the registration attempt.
                    EndRegistrationAttemptResponse response = client.EndNewUserRegistrationAttempt(request);

                    if (response == null)
                    {
                        failureReason = "EndNewUserRegistrationAttempt returned null result";
                    }
                    else if (response.Item is RegistrationSuccessResult)
                    {
                        // The registration attempt was successful.
                        RegistrationSuccessResult successResult = (RegistrationSuccessResult)response.Item;

                        Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "SolviVan registration successful. An activation email was sent to {0}", successResult.EmailAddress);

                        if (successResult.UserSignedOn)
                        {
                            SuccessResult successfulLogonResult = (SuccessResult)successResult.Item;

                            _SignOut(successfulLogonResult.SessionId);
                        }

                        emailAddress = successResult.EmailAddress;
                    }
                    else if (response.Item is RegistrationFailedResult)
                    {
                        // The registration attempt failed.
                        RegistrationFailedResult failedResult = (RegistrationFailedResult)response.Item;

                        Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "SolviVan registration unsuccessful. Reason: {0}", failedResult.Reason.ToString());

                        failureReason = failedResult.Reason.ToString();
                    }
                }
            }
            catch (Exception e)
            {
                string message = string.Format("Error during RegisterNewResult. Source: {0}. Message: {1}.", e.Source, e.Message);

                Tracer.Trace(Tracer.LogMsgLevel.elmlError, message);
                throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_AUTH_FAILED, message);
            }
        }


        /// <summary>
        /// Start the process for registration of an existing user with SolviVan.
        /// </summary>
        /// <param name="successUri">Success callback URL. The registration attempt ID placeholder is appended as the last path segment.</param>
        /// <param name="failureUri">Error callback URL. The registration attempt ID placeholder is appended as the last path segment.</param>
        /// <param name="culture">Language in which the SolviVan registration page should be presented in RFC 4646 language tag format (e.g. en-us)</param>
        /// <param name="registrationAttemptId">Returned registration attempt id.</param>
        /// <param name="redirectUri">Return redirect URI that the application should redirect to.</param>
        public void RegisterExisting(string successUri, string failureUri, string culture, out string registrationAttemptId, out string redirectUri)
        {
            if (!SolviVanSecurity.SolviVanEnabled)
            {
                throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_NOT_ENABLED);
            }

            registrationAttemptId = redirectUri = "";
            StartRegistrationAttemptResponse response = null;

            // Create the request.
            try
            {
                using (WebSSOServiceSoapClient client = GetWebSSOServiceSoapClient())
                {
                    client.Open();

                    StartExistingUserRegistrationAttemptRequest request = new StartExistingUserRegistrationAttemptRequest
                    {
                        SuccessUri = string.Format("{0}/{{0}}", successUri),
                        FailureUri = string.Format("{0}/{{0}}", failureUri),
                        CancelAllowed = true
                    };
                    if (!string.IsNullOrEmpty(culture))
                    {
                        request.Culture = culture;
                    }

                    // Send the request to the service, this will return a response containing the redirect uri that the app should redirect to after the request has completed.
                    response = client.StartExistingUserRegistrationAttempt(request);

                    registrationAttemptId = response.RegistrationAttemptId.ToString();
                    redirectUri = response.RedirectUri;
                }
            }
            catch (Exception e)
            {
                string message = string.Format("Error during RegisterExisting. Source: {0}. Message: {1}.", e.Source, e.Message);

                Tracer.Trace(Tracer.LogMsgLevel.elmlError, message);
                throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_AUTH_FAILED, message);
            }
        }


        /// <summary>
        /// Process registration result of existing user with SolviVan
        /// </summary>
        /// <param name="id">Id returned when SuccessUri called on StartExistingUserRegistrationAttemptRequest.</param>
        /// <param name="emailAddress">Returned email address.</param>
        /// <param name="failureReason">Returned failure reason if not null.</param>
        public void RegisterExistingResult(string id, out string emailAddress, out string failureReason)
        {
            if (!SolviVanSecurity.SolviVanEnabled)
            {
                throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_NOT_ENABLED);
            }

            emailAddress = failureReason = "";
            Guid resultId = Guid.Empty;

            // Convert the id string into a GUID.
            try
            {
                resultId = new Guid(id);
            }
            catch (Exception) { }

            if (resultId == Guid.Empty)
            {
                string message = "RegisterExistingResult: Invalid id parameter.";

                Tracer.Trace(Tracer.LogMsgLevel.elmlError, message);
                throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_AUTH_FAILED, message);
            }

            // Create the request.
            try
            {
                using (WebSSOServiceSoapClient client = GetWebSSOServiceSoapClient())
                {
                    client.Open();

                    EndRegistrationAttemptRequest request = new EndRegistrationAttemptRequest();

                    request.ResultId = resultId;

                    // Send the request to the service, this will return a response containing the result of the registration attempt.
                    EndRegistrationAttemptResponse response = client.EndExistingUserRegistrationAttempt(request);

                    if (response == null)
                    {
                        failureReason = "EndExistingUserRegistrationAttempt returned null result";
                    }
                    else if (response.Item is RegistrationSuccessResult)
                    {
                        // The registration attempt was successful.
                        RegistrationSuccessResult successResult = (RegistrationSuccessResult)response.Item;

                        Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "SolviVan registration successful: {0}", successResult.EmailAddress);

                        if (successResult.UserSignedOn && successResult.Item is SuccessResult)
                        {
                            Guid solviVanSsoSessionId = (successResult.Item as SuccessResult).SessionId;

                            _SignOut(solviVanSsoSessionId);
                        }

                        emailAddress = successResult.EmailAddress;
                    }
                    else if (response.Item is RegistrationFailedResult)
                    {
                        // The registration attempt failed.
                        RegistrationFailedResult failedResult = (RegistrationFailedResult)response.Item;

                        Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "SolviVan registration unsuccessful. Reason: {0}", failedResult.Reason.ToString());

                        failureReason = failedResult.Reason.ToString();
                    }
                }
            }
            catch (Exception e)
            {
                string message = string.Format("Error during RegisterExistingResult. Source: {0}. Message: {1}.", e.Source, e.Message);

                Tracer.Trace(Tracer.LogMsgLevel.elmlError, message);
                throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_AUTH_FAILED, message);
            }
        }

        #endregion

        /// <summary>
        /// Remove registration binding
        /// </summary>
        /// <param name="solviVanEmail">Email address of the SolviVan account to unregister.</param>
        public void Unregister(string solviVanEmail)
        {
            Guid identityId = Guid.Empty;

            // Create the request.
            using (IdentityManagementServiceSoapClient identityManagementServiceClient = GetIdentityManagementServiceSoapClient())
            {
                identityManagementServiceClient.Open();

                ListUserIdentitiesRequest identityRequest = new ListUserIdentitiesRequest
                {
                    Count = 1,
                    Offset = 0,
                    FilterField = "EmailAddress",
                    Filter = solviVanEmail
                };

                // Send the request to the service.
                try
                {
                    ListUserIdentitiesResponse resp = identityManagementServiceClient.ListUserIdentities(identityRequest);

                    if (null != resp && null != resp.UserIdentities && 
                        1 == resp.UserIdentities.Length && resp.UserIdentities[0].EmailAddress == solviVanEmail)
                    {
                        identityId = resp.UserIdentities[0].Id;
                    }

                }
                catch (Exception err)
                {
                    string message = string.Format("Error during getting UserIdentity for '{0}': {1}", solviVanEmail, err.Message);

                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, err, message);
                    throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_AUTH_FAILED, message);
                }


                if (Guid.Empty == identityId)
                {
                    string message = string.Format("Error during Unregister('{0}'): User account does not exist.", solviVanEmail);

                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, message);
                    throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_AUTH_FAILED, message);
                }
            }

            // Create the request.
            using (UserAccountManagementServiceSoapClient userAccountManagementServiceClient = GetUserAccountManagementServiceSoapClient())
            {
                userAccountManagementServiceClient.Open();

                UnregisterFromWebApplicationRequest unregisterRequest = new UnregisterFromWebApplicationRequest { IdentityId = identityId };

                // Send the request to the service.
                try
                {
                    userAccountManagementServiceClient.UnregisterFromWebApplication(unregisterRequest);

                    return;

                }
                catch (Exception err)
                {
                    string message = string.Format("Error during UnregisterFromWebApplication() for '{0}': {1}", solviVanEmail, err.Message);

                    Tracer.Trace(Tracer.LogMsgLevel.elmlError, err, message);
                    throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_AUTH_FAILED, message);
                }
            }
        }


		#region private Methods
		/// <summary>
		/// Create authenticated instance of WebSSOServiceSoapClient.
		/// </summary>
		private WebSSOServiceSoapClient GetWebSSOServiceSoapClient()
		{
			WebSSOServiceSoapClient webSsoServiceClient = new WebSSOServiceSoapClient(GetHttpBinding(), GetEndpointAddress("WebSSOService"));

			SetClientCredentials(webSsoServiceClient.ClientCredentials);

			return webSsoServiceClient;
		}

		private UserAccountManagementServiceSoapClient GetUserAccountManagementServiceSoapClient()
		{
			UserAccountManagementServiceSoapClient userAccountServiceClient = new UserAccountManagementServiceSoapClient(GetHttpBinding(), GetEndpointAddress("UserAccountManagementService"));

			SetClientCredentials(userAccountServiceClient.ClientCredentials);

			return userAccountServiceClient;
		}

		private IdentityManagementServiceSoapClient GetIdentityManagementServiceSoapClient()
		{
			IdentityManagementServiceSoapClient identityServiceClient = new IdentityManagementServiceSoapClient(GetHttpBinding(), GetEndpointAddress("IdentityManagementService"));

			SetClientCredentials(identityServiceClient.ClientCredentials);

			return identityServiceClient;
		}

		/// <summary>
		/// Returns the BasicHttpBinding for the soap client.
		/// </summary>
		private BasicHttpBinding GetHttpBinding()
		{
			BasicHttpBinding httpBinding = new BasicHttpBinding();
			httpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
			httpBinding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
			httpBinding.Security.Transport.ProxyCredentialType = HttpProxyCredentialType.None;
			httpBinding.Security.Transport.Realm = "";
			httpBinding.Security.Message.ClientCredentialType = BasicHttpMessageCredentialType.UserName;

			return httpBinding;
		}

		/// <summary>
		/// Returns the service endpoint URL depending on which environment the app is targeting i.e. SolviVan staging or SolviVan production.
		/// </summary>
		/// <param name="serviceName">Name of the service appended to the base URL.</param>
		private EndpointAddress GetEndpointAddress(string serviceName)
		{
			return new EndpointAddress((SolviVanSecurity.SolviVanUseProductionEnvironment ? "https://services.sso.services.sage.com/sso/" : "https://services.sso.staging.services.sage.com/sso/") + serviceName);
		}

		private static readonly object clientCertificateLock = new object();
		private static X509Certificate2 clientCertificate;
		private static string clientCertificateData;

		private static X509Certificate2 GetClientCertificate()
		{
			string data = SolviVanSecurity.SolviVanCertificate;
			lock (clientCertificateLock)
			{
				if (clientCertificate == null || clientCertificateData != data)
				{
					clientCertificate = new X509Certificate2(Convert.FromBase64String(data), SolviVanSecurity.SolviVanCertificatePassword);
					clientCertificateData = data;
				}
				return clientCertificate;
			}
		}

		private void SetClientCredentials(System.ServiceModel.Description.ClientCredentials clientCredentials)
		{
			clientCredentials.ClientCertificate.Certificate = GetClientCertificate();
			clientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = System.ServiceModel.Security.X509CertificateValidationMode.ChainTrust;
			clientCredentials.ServiceCertificate.Authentication.RevocationMode = System.Security.Cryptography.X509Certificates.X509RevocationMode.NoCheck;
		}

		private void _SignOut(Guid solviVanSsoSessionId)
		{
			if (solviVanSsoSessionId == Guid.Empty)
			{
				return;
			}

			try
			{
				// Create the request.
				using (WebSSOServiceSoapClient client = GetWebSSOServiceSoapClient())
				{
					client.Open();

					SessionRemoveParticipantRequest request = new SessionRemoveParticipantRequest { SessionId = solviVanSsoSessionId };

					client.SessionRemoveParticipant(request);
				}
			}
			catch (Exception exc)
			{
				string message = string.Format("Sign out failed. Exception of type {0} raised when calling WebSSOService.SessionRemoveParticipant(). {1}",
												exc.GetType().FullName, exc.Message);

				Tracer.Trace(Tracer.LogMsgLevel.elmlError, exc, message);
				throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_SOLVIVAN_AUTH_FAILED, message);
			}
		}
		
        #endregion
	}
}
