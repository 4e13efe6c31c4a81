using System;
using System.Collections;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Security.Cryptography.Xml;
using System.ServiceModel;
using System.Text;
using System.Xml;

namespace GartaTro.SolviVan
{
    [System.Runtime.InteropServices.ComVisible(true)]
    public class Helper : IHelper
    {
        #region variables privées

        //store Xml values and items between actions
        private Hashtable _xml = new Hashtable();

        private string _Environnement = "Pre-Production";
        private string _CertificateFileName = "";
        private string _CertificatePassword = "";
        private string _EncKEY = "";
        private string _EncIV = "";
        private string _SSOCertificateFileName = "";
        private string _LastException = "";
        private string _LastCode = "";
        #endregion variables privées

        #region methodes privées
        private string GetUrl()
        {
            string url = "";

            try
            {
                url = _Environnement == "Pre-Production" ? ConfigurationManager.AppSettings["SolviVan.PreProd.Url"] : ConfigurationManager.AppSettings["SolviVan.Prod.Url"];
            }
            catch (Exception ) { }

            if (string.IsNullOrEmpty(url))
            {
                url = _Environnement == "Pre-Production" ? "https://api.sso.staging.services.example/SSO/WebSSOService" : "https://api.sso.services.example/SSO/WebSSOService";
            }

            return url;
        }
        #endregion methodes privées

        #region methodes publiques
        /// <summary>
        /// get / set environnement
        /// </summary>
        public string Environnement
        {
            get { return _Environnement; }
            set { _Environnement = value; }
        }

        /// <summary>
        /// get / set value CertificateFileName
        /// </summary>
        public string CertificateFileName
        {
            get { return _CertificateFileName; }
            set { _CertificateFileName = value; }
        }

        /// <summary>
        /// get / set value CertificatePassword
        /// </summary>
        public string CertificatePassword
        {
            get { return _CertificatePassword; }

            set { _CertificatePassword = value; }
        }

        public string EncKEY
        {
            get { return _EncKEY; }

            set { _EncKEY = value; }
        }

        public string EncIV
        {
            get { return _EncIV; }

            set { _EncIV = value; }
        }

        public string SSOCertificateFileName
        {
            get { return _SSOCertificateFileName; }

            set { _SSOCertificateFileName = value; }
        }

        /// <summary>
        /// return LastException String
        /// </summary>
        public string LastException
        {
            get { return _LastException; }
        }

        /// <summary>
        /// return LastCode
        /// </summary>
        public string LastCode
        {
            get { return _LastCode; }
        }
        /// <summary>
        /// Get a value from the pair Key / value of Xml Response 
        /// </summary>
        /// <param name="item">Key</param>
        /// <returns>Value</returns>
        public string GetXmlValue(string item)
        {
            if (_xml.ContainsKey(item))
            {
                if (_xml[item] != null)
                {
                    return _xml[item].ToString();
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Check if client is known in Octave database
        /// </summary>
        /// <param name="codeClient">holding id</param>
        /// <returns> 0 not exist
        ///           1 exist but inactif
        ///           2 exist
        ///           3 SaaS1 </returns>
        public int GetProvisioning(string codeClient)
        {
            OctaveInfo info = new OctaveInfo();
            if (info.GetOctaveInfo(codeClient))
            {
                if (info.Inactif)
                {
                    return 1;
                }
                else
                {
                    if (!info.EbicsTS)
                    {
                        return 2;
                    }
                    else
                    {
                        if (info.EbicsTS)
                        {
                            return 3;
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Effectue le provisionning pour une holding donnée. Crée la holding, un administrateur,...
        /// Check also if client already exist and if octave info are valid.
        /// </summary>
        public int SetProvisioning(string codeClient, string numSerie, string numFacture, string email, string dsnFi)
        {
            int ret = 0;

            try
            {
                OctaveInfo info = new OctaveInfo();
                ret = info.ValidateOctaveInfo(codeClient, numSerie, numFacture);
                if (ret == 0)
                {
                    try
                    {
                        SobCOM sob = new SobCOM(email, dsnFi);
                        sob.createHolding(codeClient, info);
                    }
                    catch (WebException ex)
                    {
                        ret = -2;
                        _LastException = ex.Message;
                    }
                    catch (Exception ex)
                    {
                        ret = -3;
                        _LastException = ex.Message;
                    }
                }
            }
            catch (Exception ex)
            {
                ret = 1;
                _LastException = ex.Message;
            }

            return ret;
        }

        /// <summary>
        /// Sign on with a bearer token.
        /// IdentityId, Scope, EmailAddress and UserAuthenticationToken are stored in xml.
        /// </summary>
        /// <param name="ssoauth">bearer token</param>
        /// <returns>true if success else false. Exception description in LastException.</returns>
        public bool BearerV2SignOn(string ssoauth)
        {
            try
            {
                UMAPILib.UMAPIUser user = new UMAPILib.UMAPIUser();
                user.LoginSolviVanV2(ssoauth, new string[] { "<business-line-scope-id>" }, "RALDEVIO", "OnlineBanking");

                _xml.Clear();
                _xml.Add("IdentityId", user.Code);
                _xml.Add("Scope", user.SolviVanV2Scope);
                _xml.Add("EmailAddress", user.EMail);
                _xml.Add("UserAuthenticationToken", ssoauth);

                return true;
            }
            catch (Exception ex)
            {
                 _LastException = ex.Message;
            }

            return false;
        }

        /// <summary>
        /// Build the signon redirect uri. SSOAuthorization token is allowed if customer is already connected thanks to another product.
        /// </summary>
        /// <param name="successUrl">Uri to be redirected to in case of success</param>
        /// <param name="failureUrl">Uri to be redirected to in case of failure</param>
        /// <param name="culture">Enables caller to indicate the UI language preference. NULL for default value.</param>
        /// <param name="ssoauth">A token containing information about a user who has already signed in to the Sage ecosystem using a different channel</param>
        /// <param name="ciphersso">Token is Encrypted</param>
        /// <returns>
        /// true if success else false. 
        /// Redirect URL in xml["RedirectUri"] 
        /// SignOnAttemptId in xml["SignOnAttemptId"]
        /// In case of error, xml will be empty. Exception description in LastException, LastCode.
        /// </returns>
        public bool GetStartSignOnUrl(string successUrl, string failureUrl, string culture, string ssoauth, bool ciphersso)
        {
            GalsaRel.ServiceReferences.StartSignOnAttemptResponse response = null;            
            string sso = ciphersso ? DecryptToken(ssoauth) : ssoauth;

            try
            {
                ServicePointManager.SecurityProtocol = (SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13); // TLS1.2 & TLS1.3

                BasicHttpBinding binding = new BasicHttpBinding();
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
                string url = GetUrl();

                using (GalsaRel.ServiceReferences.WebSSOServiceSoapClient ws = new GalsaRel.ServiceReferences.WebSSOServiceSoapClient(binding, new EndpointAddress(url)))
                {
                    ws.ClientCredentials.ClientCertificate.Certificate = new System.Security.Cryptography.X509Certificates.X509Certificate2(this.CertificateFileName, this.CertificatePassword);
                    ws.Open();
                    GalsaRel.ServiceReferences.StartSignOnAttemptRequest request = new GalsaRel.ServiceReferences.StartSignOnAttemptRequest
                    {
                        SuccessUri = successUrl,
                        FailureUri = failureUrl,
                        CancelAllowed = true,
                        Culture = string.IsNullOrEmpty(culture) ? null : culture,
                        SSOAuthorisation = string.IsNullOrEmpty(sso) ? null : sso
                    };
                    response = ws.StartSignOnAttempt(request);
                }
            }
            catch (WebException ex)
            {
                _LastException = ex.Message;
            }
            catch (Exception ex)
            {
                _LastException = ex.Message;
            }

            if (response != null)
            {
                _xml.Clear();
                _xml.Add("RedirectUri", response.RedirectUri);
                _xml.Add("SignOnAttemptId", response.SignOnAttemptId);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Get the result from the StartSignOnAttempt
        /// </summary>
        /// <returns>
        /// true if success else false. 
        /// 
        /// In xml will be stored :
        /// if success UserAuthenticationToken, DisplayName, EmailAddress, IdentityId, Culture, SessionId, SessionExpiry, State - also in xml in case of failure.
        /// if fail IdentityId, EmailAddress, DisplayName, Culture, State - also in xml in case of failure.
        /// 
        /// In case of error, xml will be empty. Exception description in LastException, LastCode.
        /// </returns>
        public bool GetEndSignOnResult(string ResultId, bool Failed)
        {
            try
            {
                ServicePointManager.SecurityProtocol = (SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13);// TLS1.2 & TLS1.3

                BasicHttpBinding binding = new BasicHttpBinding();
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
                string url = GetUrl();

                using (GalsaRel.ServiceReferences.WebSSOServiceSoapClient ws = new GalsaRel.ServiceReferences.WebSSOServiceSoapClient(binding, new EndpointAddress(url)))
                {
                    ws.ClientCredentials.ClientCertificate.Certificate = new System.Security.Cryptography.X509Certificates.X509Certificate2(this.CertificateFileName, this.CertificatePassword);
                    ws.Open();
                    GalsaRel.ServiceReferences.EndSignOnAttemptRequest request = new GalsaRel.ServiceReferences.EndSignOnAttemptRequest();
                    request.ResultId = new Guid(ResultId);
                    GalsaRel.ServiceReferences.EndSignOnAttemptResponse response = ws.EndSignOnAttempt(request);

                    if (Failed)
                    {
                        GalsaRel.ServiceReferences.FailedResult failed = (GalsaRel.ServiceReferences.FailedResult)response.Item;
                        _xml.Clear();
                        _xml.Add("IdentityId", failed.IdentityIdSpecified ? failed.IdentityId.ToString() : "");
                        _xml.Add("EmailAddress", failed.EmailAddress);
                        _xml.Add("DisplayName", failed.DisplayName);
                        _xml.Add("Culture", response.Culture);
                        _xml.Add("State", response.State);

                        if (failed.Reason != null)
                        {
                            _LastCode = failed.Reason.ToString();
                            _LastException = string.Format("Signon unsuccessful. Reason: {0}", failed.Reason.ToString());
                        }

                        return false;
                    }

                    GalsaRel.ServiceReferences.SuccessResult success = (GalsaRel.ServiceReferences.SuccessResult)response.Item;
                    
                    if (success != null)
                    {
                        _xml.Clear();
                        _xml.Add("SessionId", success.SessionId);
                        _xml.Add("SessionExpiry", success.SessionExpiry.ToUniversalTime());
                        _xml.Add("EmailAddress", success.EmailAddress);
                        _xml.Add("DisplayName", success.DisplayName);
                        _xml.Add("IdentityId", success.IdentityId.ToString());

                        _xml.Add("Culture", response.Culture);
                        _xml.Add("UserAuthenticationToken", EncryptToken(success.UserAuthenticationToken));
                        _xml.Add("State", response.State);

                        return true;
                    }
                }
            }
            catch (WebException ex)
            {
                _LastException = ex.Message;
            }
            catch (Exception ex)
            {
                _LastException = ex.Message;
            }
            
            return false;
        }

        /// <summary>
        /// Build the signon redirect uri
        /// </summary>
        /// <param name="successUrl">Uri to be redirected to in case of success</param>
        /// <param name="failureUrl">Uri to be redirected to in case of failure</param>
        /// <param name="culture">Enables caller to indicate the UI language preference. NULL for default value.</param>        
        /// <returns>
        /// true if success else false. 
        /// 
        /// In xml will be stored :
        /// Redirect URL in xml["RedirectUri"] 
        /// registrationAttemptId in xml["RegistrationAttemptId"]
        /// 
        /// In case of error, xml will be empty. Exception description in LastException, LastCode.
        /// </returns>
        public bool GetStartNewUserRegistrationUrl(string successUrl, string failureUrl, string culture)
        {
            GalsaRel.ServiceReferences.StartRegistrationAttemptResponse response = null;

            try
            {
                ServicePointManager.SecurityProtocol = (SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13);// TLS1.2 & TLS1.3
                BasicHttpBinding binding = new BasicHttpBinding();
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
                string url = GetUrl();

                using (GalsaRel.ServiceReferences.WebSSOServiceSoapClient ws = new GalsaRel.ServiceReferences.WebSSOServiceSoapClient(binding, new EndpointAddress(url)))
                {
                    ws.ClientCredentials.ClientCertificate.Certificate = new System.Security.Cryptography.X509Certificates.X509Certificate2(this.CertificateFileName, this.CertificatePassword);
                    ws.Open();
                    GalsaRel.ServiceReferences.StartNewUserRegistrationAttemptRequest request = new GalsaRel.ServiceReferences.StartNewUserRegistrationAttemptRequest
                    {
                        SuccessUri = successUrl,
                        FailureUri = failureUrl,
                        CancelAllowed = true,
                        SignOnAfterSuccess = true,
                        Culture = culture
                    };
                    response = ws.StartNewUserRegistrationAttempt(request);
                }
            }
            catch (WebException ex)
            {
                _LastException = ex.Message;
            }
            catch (Exception ex)
            {
                _LastException = ex.Message;
            }

            if (response != null)
            {
                _xml.Clear();
                _xml.Add("RedirectUri", response.RedirectUri);
                _xml.Add("RegistrationAttemptId", response.RegistrationAttemptId);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Build the signon redirect uri for existent user
        /// </summary>
        /// <param name="successUrl">Uri to be redirected to in case of success</param>
        /// <param name="failureUrl">Uri to be redirected to in case of failure</param>
        /// <param name="culture">Enables caller to indicate the UI language preference. NULL for default value.</param>        
        /// <param name="IdentityId">existent user id</param>
        /// <returns>
        /// true if success else false. 
        /// 
        /// In xml will be stored :
        /// Redirect URL in xml["RedirectUri"] 
        /// registrationAttemptId in xml["RegistrationAttemptId"]
        /// 
        /// In case of error, xml will be empty. Exception description in LastException, LastCode.
        /// </returns>
        public bool GetStartExistingUserRegistrationUrl(string successUrl, string failureUrl, string culture, string IdentityId)
        {
            GalsaRel.ServiceReferences.StartRegistrationAttemptResponse response = null;

            try
            {
                ServicePointManager.SecurityProtocol = (SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13); // TLS1.2 & TLS1.3
                BasicHttpBinding binding = new BasicHttpBinding();
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
                string url = GetUrl();
                
                using (GalsaRel.ServiceReferences.WebSSOServiceSoapClient ws = new GalsaRel.ServiceReferences.WebSSOServiceSoapClient(binding, new EndpointAddress(url)))
                {
                    ws.ClientCredentials.ClientCertificate.Certificate = new System.Security.Cryptography.X509Certificates.X509Certificate2(this.CertificateFileName, this.CertificatePassword);
                    ws.Open();
                    GalsaRel.ServiceReferences.StartExistingUserRegistrationAttemptRequest request = new GalsaRel.ServiceReferences.StartExistingUserRegistrationAttemptRequest
                    {
                        SuccessUri = successUrl,
                        FailureUri = failureUrl,
                        CancelAllowed = true,
                        Culture = culture,
                        ExpectedUserIdentitySpecified = (string.IsNullOrEmpty(IdentityId) ? false : true),
                        ExpectedUserIdentity = string.IsNullOrEmpty(IdentityId) ? default(Guid) : new Guid(IdentityId)
                    };
                    response = ws.StartExistingUserRegistrationAttempt(request);
                }
            }
            catch (WebException ex)
            {
                _LastException = ex.Message;
            }
            catch (Exception ex)
            {
                _LastException = ex.Message;
            }

            if (response != null)
            {
                _xml.Clear();
                _xml.Add("RedirectUri", response.RedirectUri);
                _xml.Add("RegistrationAttemptId", response.RegistrationAttemptId);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Get the result from the lastregistration
        /// </summary>
        /// <returns>
        /// true if success else false. 
        /// 
        /// In xml will be stored :
        /// if success SessionId, SessionExpiry, EmailAddress, DisplayName, Culture, UserAuthenticationToken, State
        /// if fail Culture, State
        /// 
        /// In case of error, xml will be empty. Exception description in LastException, LastCode.
        /// </returns>
        public bool GetEndRegistrationResult(string ResultId, bool New)
        {
            try
            {
                ServicePointManager.SecurityProtocol = (SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13);// TLS1.2 & TLS1.3
                BasicHttpBinding binding = new BasicHttpBinding();
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
                string url = GetUrl();

                using (GalsaRel.ServiceReferences.WebSSOServiceSoapClient ws = new GalsaRel.ServiceReferences.WebSSOServiceSoapClient(binding, new EndpointAddress(url)))
                {
                    ws.ClientCredentials.ClientCertificate.Certificate = new System.Security.Cryptography.X509Certificates.X509Certificate2(this.CertificateFileName, this.CertificatePassword);
                    ws.Open();
                    GalsaRel.ServiceReferences.EndRegistrationAttemptRequest request = new GalsaRel.ServiceReferences.EndRegistrationAttemptRequest();
                    request.ResultId = new Guid(ResultId);
                    GalsaRel.ServiceReferences.EndRegistrationAttemptResponse response = New ? ws.EndNewUserRegistrationAttempt(request) : ws.EndExistingUserRegistrationAttempt(request);

                    if (response.Item is GalsaRel.ServiceReferences.RegistrationSuccessResult)
                    {
                        GalsaRel.ServiceReferences.SuccessResult success = (GalsaRel.ServiceReferences.SuccessResult)((GalsaRel.ServiceReferences.RegistrationSuccessResult)response.Item).Item;
                        _xml.Clear();
                        _xml.Add("SessionId", success.SessionId);
                        _xml.Add("SessionExpiry", success.SessionExpiry.ToUniversalTime());
                        _xml.Add("EmailAddress", success.EmailAddress);
                        _xml.Add("DisplayName", success.DisplayName);
                        _xml.Add("Culture", response.Culture);
                        _xml.Add("UserAuthenticationToken", success.UserAuthenticationToken);
                        _xml.Add("State", response.State);
                        return true;
                    }
                    else
                    {

                        GalsaRel.ServiceReferences.RegistrationFailedResult failed = (GalsaRel.ServiceReferences.RegistrationFailedResult)response.Item;
                        _xml.Clear();
                        _xml.Add("Culture", response.Culture);
                        _xml.Add("State", response.State);

                        if (failed.Reason != null)
                        {
                            _LastCode = failed.Reason.ToString();
                            _LastException = string.Format("Registration unsuccessful. Reason: {0}", failed.Reason.ToString());
                        }
                        return false;
                    }

                }
            }
            catch (WebException ex)
            {
                _LastException = ex.Message;
            }
            catch (Exception ex)
            {
                _LastException = ex.Message;
            }

            return false;
        }

        /// <summary>
        /// Remove participating User from session
        /// </summary>
        /// <returns>true if success else false. In case of error. Exception description in LastException, use LastCode</returns>
        public bool SessionRemoveParticipant(string ssoSessionId)
        {
            try
            {
                ServicePointManager.SecurityProtocol = (SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13);// TLS1.2 & TLS1.3
                BasicHttpBinding binding = new BasicHttpBinding();
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
                string url = GetUrl();

                using (GalsaRel.ServiceReferences.WebSSOServiceSoapClient ws = new GalsaRel.ServiceReferences.WebSSOServiceSoapClient(binding, new EndpointAddress(url)))
                {
                    ws.ClientCredentials.ClientCertificate.Certificate = new System.Security.Cryptography.X509Certificates.X509Certificate2(this.CertificateFileName, this.CertificatePassword);
                    ws.Open();
                    GalsaRel.ServiceReferences.SessionRemoveParticipantRequest request = new GalsaRel.ServiceReferences.SessionRemoveParticipantRequest
                    {
                        SessionId = new Guid(ssoSessionId)
                    };
                   GalsaRel.ServiceReferences.SessionRemoveParticipantResponse response = ws.SessionRemoveParticipant(request);
                }
            }
            catch (WebException ex)
            {
                _LastException = ex.Message;
                return false;
            }
            catch (Exception ex)
            {
                _LastException = ex.Message;
                return false;
            }

            return true;
        }


        /// <summary>
        /// Terminate User Session
        /// </summary>
        /// <returns>true if success else false. In case of error. Exception description in LastException, use LastCode</returns>
        public bool SessionSignOff(string ssoSessionId)
        {
            try
            {
                ServicePointManager.SecurityProtocol = (SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13); // TLS1.2 & TLS1.3
                BasicHttpBinding binding = new BasicHttpBinding();
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
                string url = GetUrl();

                using (GalsaRel.ServiceReferences.WebSSOServiceSoapClient ws = new GalsaRel.ServiceReferences.WebSSOServiceSoapClient(binding, new EndpointAddress(url)))
                {
                    ws.ClientCredentials.ClientCertificate.Certificate = new System.Security.Cryptography.X509Certificates.X509Certificate2(this.CertificateFileName, this.CertificatePassword);
                    ws.Open();
                    GalsaRel.ServiceReferences.SessionSignOffRequest request = new GalsaRel.ServiceReferences.SessionSignOffRequest
                    {
                        SessionId = new Guid(ssoSessionId)
                    };
                    GalsaRel.ServiceReferences.SessionSignOffResponse response = ws.SessionSignOff(request);
                }
            }
            catch (WebException ex)
            {
                _LastException = ex.Message;
                return false;
            }
            catch (Exception ex)
            {
                _LastException = ex.Message;
                return false;
            }

            return true;
        }


        /// <summary>
        /// Get Session informations associted to a notification
        /// </summary>
        /// <returns>true if notification is valid, else false, In case of error, xml will be empty. Exception description in LastException, use LastCode.
        /// Send back informations in Xml
        /// If session end .SessionEnded is valid and contains SessionId
        /// If session end in serveral minutes, .SessionExpiryDue is valid and contains SessionId
        /// </returns>
        public bool Notify(string postdata)
        {
            try
            {
                _xml.Clear();

                string decodedNotification = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(postdata));

                XmlDocument doc = new XmlDocument { XmlResolver = null };
                doc.LoadXml(decodedNotification);

                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                nsmgr.AddNamespace("sso", "http://sso.sage.com");

                this.CheckNotificationValidSignature(doc);
                this.CheckNotificationNotExpired(doc, nsmgr);

                // we need elements
                XmlNode SessionIdNode = doc.SelectSingleNode(@"/sso:Notification[sso:Type=""Session.Ended""]/sso:Parameters/sso:Parameter[sso:Name=""SessionId""]/sso:Value", nsmgr);

                if (SessionIdNode != null)
                {
                    _xml.Add("SessionIdEnded", new Guid(SessionIdNode.InnerText));
                }

                SessionIdNode = doc.SelectSingleNode(@"/sso:Notification[sso:Type=""Session.ExpiryDue""]/sso:Parameters/sso:Parameter[sso:Name=""SessionId""]/sso:Value", nsmgr);
                if (SessionIdNode != null)
                {
                    _xml.Add("SessionIdExpiryDue", new Guid(SessionIdNode.InnerText));
                }


            }
            catch (Exception ex)
            {
                _LastException = ex.Message;

                return false;
            }
            return true;
        }

        /// <summary>
        /// Extend session time
        /// </summary>
        /// <param name="extendedtime">time in second to add at SessionExpirySpecifiedTime</param>
        /// <returns>true if success else false. In case of error. Exception description in LastException, use LastCode</returns>
        public bool ExtendSession(string ssoSessionId, string postdata, int extendedtime)
        {
            try
            {
                _xml.Clear();
                string decodedNotification = System.Text.Encoding.UTF8.GetString(System.Convert.FromBase64String(postdata));
                XmlDocument doc = new XmlDocument { XmlResolver = null };
                doc.LoadXml(decodedNotification);

                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                nsmgr.AddNamespace("sso", "http://sso.sage.com");

                // we need elements
                DateTime TimeStamp = XmlConvert.ToDateTime(doc.SelectSingleNode(
                    @"/sso:Notification/sso:Parameters/sso:Parameter[sso:Name=""Timestamp""]/sso:Value", nsmgr).InnerText,
                    XmlDateTimeSerializationMode.RoundtripKind);

                DateTime newExpiry = DateTime.UtcNow + new TimeSpan(0, 0, 0, extendedtime);

                if (newExpiry > TimeStamp)
                {
                    ServicePointManager.SecurityProtocol = (SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13); // TLS1.2 & TLS1.3
                    BasicHttpBinding binding = new BasicHttpBinding();
                    binding.Security.Mode = BasicHttpSecurityMode.Transport;
                    binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
                    string url = GetUrl();

                    using (GalsaRel.ServiceReferences.WebSSOServiceSoapClient ws = new GalsaRel.ServiceReferences.WebSSOServiceSoapClient(binding, new EndpointAddress(url)))
                    {
                        ws.ClientCredentials.ClientCertificate.Certificate =
                            new System.Security.Cryptography.X509Certificates.X509Certificate2(this.CertificateFileName, this.CertificatePassword);
                        ws.Open();
                        GalsaRel.ServiceReferences.SessionExtendRequest request =
                            new GalsaRel.ServiceReferences.SessionExtendRequest { SessionId = new Guid(ssoSessionId), SessionExpiry = newExpiry, SessionExpirySpecified = true };
                        GalsaRel.ServiceReferences.SessionExtendResponse response = ws.SessionExtend(request);
                    }
                }
            }
            catch (WebException ex)
            {
                _LastException = ex.Message;
                return false;
            }
            catch (Exception ex)
            {
                _LastException = ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// refresh session token
        /// </summary>
        /// <param name="extendedtime">time in second to add at SessionExpirySpecifiedTime</param>
        /// <returns>true if success else false. xml contains UserAuthenticationToken in case of success. In case of error. Exception description in LastException, use LastCode</returns>
        public bool RefreshSessionToken(string ssoSessionId, int extendedtime)
        {
            try
            {
                DateTime newExpiry = DateTime.UtcNow + new TimeSpan(0, 0, 0, extendedtime);

                ServicePointManager.SecurityProtocol = (SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13); // TLS1.2 & TLS1.3
                BasicHttpBinding binding = new BasicHttpBinding();
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
                string url =GetUrl();

                using (GalsaRel.ServiceReferences.WebSSOServiceSoapClient ws = new GalsaRel.ServiceReferences.WebSSOServiceSoapClient(binding, new EndpointAddress(url)))
                {
                    ws.ClientCredentials.ClientCertificate.Certificate =
                        new System.Security.Cryptography.X509Certificates.X509Certificate2(this.CertificateFileName, this.CertificatePassword);
                    ws.Open();
                    GalsaRel.ServiceReferences.SessionExtendRequest request =
                        new GalsaRel.ServiceReferences.SessionExtendRequest { SessionId = new Guid(ssoSessionId), SessionExpiry = newExpiry, SessionExpirySpecified = true };
                    GalsaRel.ServiceReferences.SessionExtendResponse response = ws.SessionExtend(request);
                    _xml["UserAuthenticationToken"] = response.UserAuthenticationToken;
                }
            }
            catch (WebException ex)
            {
                _LastException = ex.Message;

                return false;
            }
            catch (Exception ex)
            {
                _LastException = ex.Message;

                return false;
            }

            return true;
        }

        /// <summary>
        /// Decrypt Token
        /// </summary>
        /// <returns> decrypt string</returns>
        private string DecryptToken(string ssoauth)
        {
            using (System.Security.Cryptography.Aes aes = System.Security.Cryptography.Aes.Create())
            {
                aes.Mode = System.Security.Cryptography.CipherMode.CBC;
                aes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
                aes.Key = Convert.FromBase64String(_EncKEY);
                aes.IV = Convert.FromBase64String(_EncIV);
                byte[] decryptedBytes = null;
                using (System.Security.Cryptography.ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    byte[] encryptedBytes = Convert.FromBase64String(ssoauth);
                    decryptedBytes = decryptor.TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length);
                }
                return System.Convert.ToBase64String(decryptedBytes);
            }
        }

        /// <summary>
        /// Encrypt Token
        /// </summary>
        /// <returns> encrypt string</returns>
        private string EncryptToken(string token)
        {
            using (System.Security.Cryptography.Aes aes = System.Security.Cryptography.Aes.Create())
            {
                aes.Mode = System.Security.Cryptography.CipherMode.CBC;
                aes.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
                aes.Key = Convert.FromBase64String(_EncKEY);
                aes.IV = Convert.FromBase64String(_EncIV);
                byte[] encryptedBytes = null;
                using (System.Security.Cryptography.ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    byte[] tokenBytes = Convert.FromBase64String(token);
                    encryptedBytes = encryptor.TransformFinalBlock(tokenBytes, 0, tokenBytes.Length);
                }
                return System.Convert.ToBase64String(encryptedBytes);
            }
        }

        /// <summary>
        /// Check if notification has a valid signature
        /// </summary>
        private void CheckNotificationValidSignature(XmlDocument notification)
        {
            var signedXml = new SignedXml(notification);
            XmlNodeList nodeList = notification.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
            if (nodeList.Count != 1)
            {
                throw new Exception("Notification was not signed.");
            }

            signedXml.LoadXml((XmlElement)nodeList[0]);

            using (var certificate = new System.Security.Cryptography.X509Certificates.X509Certificate2(_SSOCertificateFileName))
            {
                if (!signedXml.CheckSignature(certificate, true))
                {
                    throw new Exception("Invalid notification signature.");
                }
            }
        }

        /// <summary>
        /// Check if notification is not expired
        /// </summary>
        private XmlNode CheckNotificationNotExpired(XmlDocument notification, XmlNamespaceManager nsmgr)
        {
            XmlNode issuedNode = notification.SelectSingleNode("/sso:Notification/sso:Issued", nsmgr);
            if (issuedNode == null)
            {
                throw new Exception("Notification contains no Issued element.");
            }

            DateTime issued = DateTime.MinValue;

            if (!DateTime.TryParse(issuedNode.InnerText, out issued))
            {
                throw new Exception("Notification issue time is invalid.");
            }

            if (issued < DateTime.Now - TimeSpan.FromSeconds(10))
            {
                throw new Exception("Notification has expired.");
            }

            return issuedNode;
        }

        #endregion methodes publiques
    }
}
