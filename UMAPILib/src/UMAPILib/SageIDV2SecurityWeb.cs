/*
 * Holds the settings for OpenID Connect sign-in with the cloud identity provider and uses them to
 * check ID tokens and look up a user's e-mail. SetIdpConfig downloads the provider's discovery
 * document and then its JSON Web Key Set. It stores the endpoints, the issuer and the key set
 * through the XlConfiguration property accessors under one section key, writing an audit entry for
 * each change. ValidateToken and GetEmailInfoFromUserInfo read those stored values back, so
 * SetIdpConfig must have run at least once before either can work. Every HTTP or JSON failure is
 * logged to the user's system audit and rethrown as a plain Exception.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.IdentityModel.Tokens.Jwt;
using Microsoft.IdentityModel.Tokens;
using System.Security.Claims;


namespace UMAPILib
{
    public class SageIDV2SecurityWeb : BaseObject
    {
        /// <summary>
        /// The two discovery document addresses; m_GetJsonConfig picks the production one only when
        /// SageIDV2UseProductionEnvironment reads true, and the pre-production one otherwise.
        /// </summary>
        public const string SAGE_CLOUDID_PREPRODUCTION_CONFIG = "https://id-shadow.sage.com/.well-known/openid-configuration";
        public const string SAGE_CLOUDID_PRODUCTION_CONFIG    = "https://id.sage.com/.well-known/openid-configuration";
        /// <summary>
        /// Section key under which every setting of this class is stored; the key set alone is
        /// stored under this key with the suffixes "1" to "4".
        /// </summary>
        private const string cszUmapiSageIDV2Key              = "UMAPI_SAGEIDVII";
        private const string cszUseSolviVanV2                   = "SageIDV2_UseSageIDV2";
        private const string cszClientID                      = "SageIDV2_ClientID";
        private const string cszClientSecret                  = "SageIDV2_ClientSecret";
        private const string cszProfile                       = "SageIDV2_Profile";
        private const string cszIdProvSsoUrlAuth              = "SageIDV2_IdProvSsoUrlAuth";
        private const string cszIdProvSsoUrlToken             = "SageIDV2_IdProvSsoUrlToken";
        private const string cszIdProvSsoUrlUserInfo          = "SageIDV2_IdProvSsoUrlUserInfo";
        private const string cszIdProvSsoIssuer               = "SageIDV2_IdProvSsoIssuer";
        private const string cszIdProvSsoJsonWebKey           = "SageIDV2_IdProvSsoJsonWebKey";
        private const string cszUseProductionEnvironment      = "SageIDV2_UseProductionEnvironment";


        #region Join Methods and constructors
        private UMAPIUser m_umapiuser = null;
        /// <summary>
        /// Parsed discovery document, which JavaScriptSerializer returns as a string-keyed
        /// dictionary and which is read by indexer. It stays null until the first SetIdpConfig
        /// call, and that null, or an empty key set text, is what tells SetIdpConfig whether to download.
        /// </summary>
        private dynamic m_IdpJsonConfig = null;
        /// <summary>
        /// Built on first use and shared by all instances; it loads the audit message templates
        /// from the UMAPILib.Resource resources of this assembly. The backing field is
        /// _resourceManager.
        /// </summary>
        private static System.Resources.ResourceManager resourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    _resourceManager = new System.Resources.ResourceManager("UMAPILib.Resource", typeof(SageIDV2SecurityWeb).Assembly);
                }
                return _resourceManager;
            }
        }

        /// <summary>
        /// Culture used to pick the language of audit text; the constructor replaces this default
        /// with the user's audit language.
        /// </summary>
        private System.Globalization.CultureInfo m_iAuditLang = System.Globalization.CultureInfo.CurrentCulture;
        /// <summary>
        /// Raw key set text as downloaded; SetIdpConfig persists it, and it stays empty until
        /// m_GetJsonWebKeyConfig succeeds.
        /// </summary>
        private string m_JsonWebKeyConfig = "";
        /// <summary>
        /// Keeps the user for audit logging, takes its audit culture and passes the user to
        /// CopyWorkgroupInfos before any setting is read or written.
        /// </summary>
        public SageIDV2SecurityWeb(UMAPIUser _umapiuser)
        {
            m_umapiuser = _umapiuser;
            m_iAuditLang = m_umapiuser.GetAuditLanguageCulture();
            CopyWorkgroupInfos(_umapiuser);
        }
        #endregion

        #region User function
        /// <summary>
        /// Returns true only for a name that is not blank and decodes as Base64. For example,
        /// "QUJD" gives true, while "abc" gives false because its length is not a multiple of four.
        /// The decoded bytes are discarded.
        /// </summary>
        public bool IsValidateEntryName(string username)
        {
            if(string.IsNullOrWhiteSpace(username))
            {
                return false;
            }
            try
            {
                byte[] data = Convert.FromBase64String(username);
                return true;
            }
            catch
            {
                return false;

            }
        }

        /// <summary>
        /// Downloads the key set from the jwks_uri of the discovery document, so m_GetJsonConfig
        /// must have filled m_IdpJsonConfig first, or the indexer fails on null.
        /// </summary>
        private void m_GetJsonWebKeyConfig()
        {
            WebClient client = new WebClient();
            string sUrl = m_IdpJsonConfig["jwks_uri"];
            string sResult = "";

            // This sets the allowed TLS versions for every connection the process opens, not just
            // for this client.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            try
            {
                sResult = client.DownloadString(sUrl);
            }
            catch (WebException webex)
            {
                // An HTTP 400 reply has its body used as the error text. Any other status yields a
                // "code / description" text. A failure with no HTTP response, such as DNS or
                // timeout, yields the WebException message. Each case is logged and then thrown.
                if (webex.Status == WebExceptionStatus.ProtocolError &&
                    webex.Response != null)
                {
                    var resp = (HttpWebResponse)webex.Response;
                    string sError = "";
                    if (resp.StatusCode == HttpStatusCode.BadRequest)
                    {                        
                        sError = new System.IO.StreamReader(resp.GetResponseStream()).ReadToEnd();
                        resp.Close();
                    }
                    else
                    {
                        sError = "HTTP STATUS CODE : [" + resp.StatusCode.ToString() + "] HTTP STATUS DESC :[" + resp.StatusDescription+"]";
                        resp.Close();
                        m_umapiuser.SystemAudit.AddSystemErrorLog(sError);
                        throw new Exception(sError);
                    }
                    m_umapiuser.SystemAudit.AddSystemErrorLog(sError);
                    throw new Exception(sError);
                }
                m_umapiuser.SystemAudit.AddSystemErrorLog("HTTP ERROR [" + webex.Message + "]");
                throw new Exception("HTTP ERROR [" + webex.Message+"]");
            }
            catch (Exception lEx_Inner)
            {
                throw new Exception("HTTP ERROR [" + lEx_Inner.Message + "]");
            }

            // Only a quick shape check: the text must begin with '{' and end with '}', so leading
            // or trailing whitespace fails it. The text is stored unparsed and is parsed later by
            // JsonWebKeySet in ValidateToken.
            if (sResult.StartsWith("{") && sResult.EndsWith("}"))
            {

                m_JsonWebKeyConfig = sResult;
            }
            else
            {
                string sError = "Wrong Json come from [" + sUrl + "]";
                m_umapiuser.SystemAudit.AddSystemErrorLog(sError + " Result [" + sResult + "]");
                throw new Exception(sError);
            }

        }

        /// <summary>
        /// Fetches and parses the discovery document whose authorization_endpoint, token_endpoint,
        /// userinfo_endpoint, issuer and jwks_uri entries the other methods rely on. HTTP errors
        /// are handled the same way as in m_GetJsonWebKeyConfig.
        /// </summary>
        private void m_GetJsonConfig()
        {
            WebClient client = new WebClient();
            string sUrl = "";
            string sResult = "";
            
            // The flag is read from stored settings on each call, so changing it affects the next
            // download. An empty value counts as pre-production.
            if(SageIDV2UseProductionEnvironment)
            {
                sUrl = SAGE_CLOUDID_PRODUCTION_CONFIG;
            }
            else
            {
                sUrl = SAGE_CLOUDID_PREPRODUCTION_CONFIG;
            }

            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            try
            {
                sResult = client.DownloadString(sUrl);
            }
            catch (WebException webex)
            {
                if (webex.Status == WebExceptionStatus.ProtocolError &&
                    webex.Response != null)
                {
                    var resp = (HttpWebResponse)webex.Response;
                    string sError = "";
                    if (resp.StatusCode == HttpStatusCode.BadRequest)
                    {
                        sError = new System.IO.StreamReader(resp.GetResponseStream()).ReadToEnd();
                        resp.Close();
                    }
                    else
                    {
                        sError = "HTTP STATUS CODE : [" + resp.StatusCode.ToString() + "] HTTP STATUS DESC :[" + resp.StatusDescription + "]";
                        resp.Close();
                        m_umapiuser.SystemAudit.AddSystemErrorLog(sError);
                        throw new Exception(sError);
                    }
                    m_umapiuser.SystemAudit.AddSystemErrorLog(sError);
                    throw new Exception(sError);
                }
                m_umapiuser.SystemAudit.AddSystemErrorLog("HTTP ERROR [" + webex.Message + "]");
                throw new Exception("HTTP ERROR [" + webex.Message + "]");
            }
            catch (Exception lEx_Inner)
            {
                throw new Exception("HTTP ERROR [" + lEx_Inner.Message + "]");
            }

            if( sResult.StartsWith("{") && sResult.EndsWith("}"))
            {
                // Deserializing to Object yields nested dictionaries and arrays that the dynamic
                // field is indexed into by key name.
                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                m_IdpJsonConfig = serializer.Deserialize(sResult, typeof(Object));             
            }
            else 
            {
                string sError = "Wrong Json come from [" +sUrl+"]";
                m_umapiuser.SystemAudit.AddSystemErrorLog(sError + " Result [" + sResult + "]");
                throw new Exception(sError);
            }

        }

        /// <summary>
        /// Calls the stored userinfo endpoint with the access token and returns the e-mail taken
        /// from the profiles claim. It returns an empty string when no profile carries an "email"
        /// entry.
        /// </summary>
        public string GetEmailInfoFromUserInfo(string p_strAccessToken)
        {
            WebClient client = new WebClient();
            string sUrl = "";
            string sResult = "";
            string sEmail = "";
            
            // This URL comes from the stored settings written by SetIdpConfig. If SetIdpConfig
            // never ran, it is the empty string, and the download fails and is reported as an HTTP
            // error.
            sUrl = IdProvSsoUrlUserInfo;

            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            try
            {
                // The access token is sent as an OAuth bearer token in the Authorization header.
                client.Headers.Add("authorization", "Bearer " + p_strAccessToken);
                sResult = client.DownloadString(sUrl);
            }
            catch (WebException webex)
            {
                if (webex.Status == WebExceptionStatus.ProtocolError &&
                    webex.Response != null)
                {
                    var resp = (HttpWebResponse)webex.Response;
                    string sError = "";
                    if (resp.StatusCode == HttpStatusCode.BadRequest)
                    {
                        sError = new System.IO.StreamReader(resp.GetResponseStream()).ReadToEnd();
                        resp.Close();
                    }
                    else
                    {
                        sError = "HTTP STATUS CODE : [" + resp.StatusCode.ToString() + "] HTTP STATUS DESC :[" + resp.StatusDescription + "]";
                        resp.Close();
                        m_umapiuser.SystemAudit.AddSystemErrorLog(sError);
                        throw new Exception(sError);
                    }
                    m_umapiuser.SystemAudit.AddSystemErrorLog(sError);
                    throw new Exception(sError);
                }
                m_umapiuser.SystemAudit.AddSystemErrorLog("HTTP ERROR [" + webex.Message + "]");
                throw new Exception("HTTP ERROR [" + webex.Message + "]");
            }
            catch (Exception lEx_Inner)
            {
                throw new Exception("HTTP ERROR [" + lEx_Inner.Message + "]");
            }

            if (sResult.StartsWith("{") && sResult.EndsWith("}"))
            {
                System.Web.Script.Serialization.JavaScriptSerializer serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                dynamic lJson_Result = serializer.Deserialize(sResult, typeof(object));
                // The claim is an array of profile dictionaries, and each one is scanned entry by
                // entry. If several profiles hold an "email", the last one read wins: with
                // profiles [{email:a},{email:b}] the result is b.
                foreach (dynamic profile in (lJson_Result.ContainsKey("https://sage.com/sci/profiles") ? lJson_Result["https://sage.com/sci/profiles"] : new object[0]))
                {
                    foreach (dynamic claimEntry in profile)
                    {
                        if (claimEntry.Key == "email")
                        {
                            sEmail = claimEntry.Value;
                        }
                    }
                }
            }
            else
            {
                string sError = "Wrong Json come from [" + sUrl + "]";
                m_umapiuser.SystemAudit.AddSystemErrorLog(sError + " Result [" + sResult + "]");
                throw new Exception(sError);
            }

            return sEmail;
        }

        /// <summary>
        /// Checks the ID token's signature, lifetime and issuer against the stored key set and
        /// issuer, and returns the resulting principal. A null audience array turns both audience
        /// requirement and audience validation off, so any audience is accepted.
        /// </summary>
        public ClaimsPrincipal ValidateToken(string p_strIdToken, string[] p_arrAudience)
        {
            string jsonWebKeySetText = IdProvSsoJsonWebKey;
            ClaimsPrincipal principal = null;
            // An empty stored key set means SetIdpConfig never wrote one. Without keys no
            // signature could be checked, so the call stops here.
            if (string.IsNullOrWhiteSpace(jsonWebKeySetText))
            {
                m_umapiuser.SystemAudit.AddSystemErrorLog("IdProvSsoJsonWebKey IS EMPTY.");
                throw new Exception("IdProvSsoJsonWebKey IS EMPTY.");
            }

            // Parses the reassembled JSON from IdProvSsoJsonWebKey; malformed JSON throws here,
            // outside the try block, and without an audit entry.
            var jsonWebKeySet = new JsonWebKeySet(jsonWebKeySetText);

            // Tokens without an expiry or a signature are rejected outright. The issuer must match
            // exactly the "issuer" value stored by SetIdpConfig.
            var validationParameters = new TokenValidationParameters
            {
                RequireAudience = (p_arrAudience != null),
                RequireExpirationTime = true,
                RequireSignedTokens = true,
                ValidateLifetime = true,
                ValidateAudience = p_arrAudience != null,
                ValidateIssuer = true,
                ValidateIssuerSigningKey = true,
                ValidIssuer = IdProvSsoIssuer,
                ValidAudiences = p_arrAudience,
                IssuerSigningKeys = jsonWebKeySet.GetSigningKeys()
            };

            try
            {
 
                SecurityToken secureToken;
                // Any validation failure, such as a bad signature, an expired token or a wrong
                // issuer or audience, surfaces as an exception. It is logged and rethrown with the
                // handler's message.
                principal = new JwtSecurityTokenHandler().ValidateToken(p_strIdToken, validationParameters, out secureToken);

            }
            catch (Exception lEx_Inner)
            {
                string sError = "Validate Token Error ["+lEx_Inner.Message +"]";
                m_umapiuser.SystemAudit.AddSystemErrorLog(sError);
                throw new Exception(sError);
            }
            return principal;
        }
        /// <summary>
        /// Writes the provider's endpoints, issuer and key set into the stored settings, with an
        /// audit entry for each. The documents are downloaded only while m_IdpJsonConfig is null or
        /// the key set text is empty. A later call on the same instance rewrites the cached values
        /// without fetching them again.
        /// </summary>
        public void SetIdpConfig()
        {
            //1. reconstruction of openidconnect config 
            if (m_IdpJsonConfig == null || string.IsNullOrEmpty(m_JsonWebKeyConfig))
            {   //load config first time, from solvivan portal
                // The order is required, because the key set address is read from the discovery
                // document that the first call loads.
                m_GetJsonConfig();
                m_GetJsonWebKeyConfig();
            }


            //2.1 change authorization_endpoint
            XlConfiguration_set_Property_Web(SageIDV2SecurityWeb.cszIdProvSsoUrlAuth, m_IdpJsonConfig["authorization_endpoint"], SageIDV2SecurityWeb.cszUmapiSageIDV2Key);
            // Each audit entry nests a setting-specific message, which carries the new value,
            // inside the common "settings changed" template, both in the audit culture.
            String auditMessage = String.Format(
                                resourceManager.GetString("Audit.UMAPIChangeSettingsSageIDV2", m_iAuditLang),
                                String.Format(resourceManager.GetString("UMAPISettingSageIDV2.FCSIdProvSsoUrlAuthChanged", m_iAuditLang), m_IdpJsonConfig["authorization_endpoint"]));
            m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);

            //2.2 change token_endpoint
            XlConfiguration_set_Property_Web(SageIDV2SecurityWeb.cszIdProvSsoUrlToken, m_IdpJsonConfig["token_endpoint"], SageIDV2SecurityWeb.cszUmapiSageIDV2Key);
            auditMessage = String.Format(
                                resourceManager.GetString("Audit.UMAPIChangeSettingsSageIDV2", m_iAuditLang),
                                String.Format(resourceManager.GetString("UMAPISettingSageIDV2.FCSIdProvSsoUrlTokenChanged", m_iAuditLang), m_IdpJsonConfig["token_endpoint"]));
            m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);

            //2.3 change userinfo_endpoint
            XlConfiguration_set_Property_Web(SageIDV2SecurityWeb.cszIdProvSsoUrlUserInfo, m_IdpJsonConfig["userinfo_endpoint"], SageIDV2SecurityWeb.cszUmapiSageIDV2Key);
            auditMessage = String.Format(
                    resourceManager.GetString("Audit.UMAPIChangeSettingsSageIDV2", m_iAuditLang),
                    String.Format(resourceManager.GetString("UMAPISettingSageIDV2.FCSIdProvSsoUrlUserInfoChanged", m_iAuditLang), m_IdpJsonConfig["userinfo_endpoint"]));
            m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);

            //2.4 change issuer
            XlConfiguration_set_Property_Web(SageIDV2SecurityWeb.cszIdProvSsoIssuer, m_IdpJsonConfig["issuer"], SageIDV2SecurityWeb.cszUmapiSageIDV2Key);
            auditMessage = String.Format(
                    resourceManager.GetString("Audit.UMAPIChangeSettingsSageIDV2", m_iAuditLang),
                    String.Format(resourceManager.GetString("UMAPISettingSageIDV2.FCSIdProvSsoIssuerChanged", m_iAuditLang), m_IdpJsonConfig["issuer"]));
            m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);

            //3 write json Web Key based on result

            int iSegmentLength = (m_JsonWebKeyConfig.Length / 4);
            // The key set text is split into four stored pieces of length/4, and the last piece
            // takes the remainder. For example, 10 characters give a segment length of 2 and
            // pieces at 0–2, 2–4, 4–6 and 6–10. Under 4 characters, the first three pieces are
            // empty and the fourth holds everything.
            XlConfiguration_set_Property_Web(cszIdProvSsoJsonWebKey, m_JsonWebKeyConfig.Substring(0, iSegmentLength), cszUmapiSageIDV2Key + "1");
            XlConfiguration_set_Property_Web(cszIdProvSsoJsonWebKey, m_JsonWebKeyConfig.Substring(iSegmentLength, iSegmentLength), cszUmapiSageIDV2Key + "2");
            XlConfiguration_set_Property_Web(cszIdProvSsoJsonWebKey, m_JsonWebKeyConfig.Substring(iSegmentLength * 2, iSegmentLength), cszUmapiSageIDV2Key + "3");
            XlConfiguration_set_Property_Web(cszIdProvSsoJsonWebKey, m_JsonWebKeyConfig.Substring(iSegmentLength * 3), cszUmapiSageIDV2Key + "4");

            //4 Audit JSON WEB KEY Changed
            auditMessage = String.Format(
                    resourceManager.GetString("Audit.UMAPIChangeSettingsSageIDV2", m_iAuditLang),
                    String.Format(resourceManager.GetString("UMAPISettingSageIDV2.FCSIdProvSsoJsonWebKeyChanged", m_iAuditLang)));


            // One audit entry covers the whole key set, and it does not include the key text.
            m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
        }

        static System.Resources.ResourceManager _resourceManager;
        #endregion


        #region Properties
        /// <summary>
        /// A setting that has never been stored reads as an empty string rather than null.
        /// </summary>
        public string IdProvSsoUrlAuth
        {
            get
            {
                return XlConfiguration_get_Property_Web(cszIdProvSsoUrlAuth, cszUmapiSageIDV2Key) ?? String.Empty;
               
            }
        }
        public string IdProvSsoUrlToken
        {
            get
            {
                return XlConfiguration_get_Property_Web(cszIdProvSsoUrlToken, cszUmapiSageIDV2Key) ?? String.Empty;

            }
        }
        public string IdProvSsoUrlUserInfo
        {
            get
            {
                return XlConfiguration_get_Property_Web(cszIdProvSsoUrlUserInfo, cszUmapiSageIDV2Key) ?? String.Empty;

            }
        }
        public string IdProvSsoIssuer
        {
            get
            {
                return XlConfiguration_get_Property_Web(cszIdProvSsoIssuer, cszUmapiSageIDV2Key) ?? String.Empty;

            }
        }
        /// <summary>
        /// Reassembles the key set written by SetIdpConfig by joining the four pieces in order.
        /// Missing pieces concatenate as empty, so it reads "" when none has been stored.
        /// </summary>
        public string IdProvSsoJsonWebKey
        {
            get
            {
                string strValue1 = XlConfiguration_get_Property_Web(cszIdProvSsoJsonWebKey, cszUmapiSageIDV2Key + "1");
                string strValue2 = XlConfiguration_get_Property_Web(cszIdProvSsoJsonWebKey, cszUmapiSageIDV2Key + "2");
                string strValue3 = XlConfiguration_get_Property_Web(cszIdProvSsoJsonWebKey, cszUmapiSageIDV2Key + "3");
                string strValue4 = XlConfiguration_get_Property_Web(cszIdProvSsoJsonWebKey, cszUmapiSageIDV2Key + "4");

                return strValue1 + strValue2 + strValue3 + strValue4;


            }
        }
        /// <summary>
        /// An unset value reads as false. bool.Parse accepts "True" or "False" in any letter case,
        /// and any other stored text throws FormatException.
        /// </summary>
        public bool SageIDV2Enabled
        {
            get
            {
                string sValue = XlConfiguration_get_Property_Web(cszUseSolviVanV2, cszUmapiSageIDV2Key);
                if (string.IsNullOrEmpty(sValue))
                {
                    sValue = false.ToString();
                }
                return bool.Parse(sValue);
            }
            set
            {
                // value.ToString() gives "True" or "False". That text is stored, and it also
                // selects the resource key, for example UMAPISettingSageIDV2.SageIDV2Enabled.True.
                XlConfiguration_set_Property_Web(cszUseSolviVanV2, value.ToString(), cszUmapiSageIDV2Key);
                String auditMessage = String.Format(
                                  resourceManager.GetString("Audit.UMAPIChangeSettingsSageIDV2", m_iAuditLang),
                                  String.Format(resourceManager.GetString(String.Format("UMAPISettingSageIDV2.SageIDV2Enabled.{0}", value.ToString()), m_iAuditLang)));
                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        /// <summary>
        /// An unset value returns false, which makes m_GetJsonConfig use the pre-production
        /// discovery address.
        /// </summary>
        public bool SageIDV2UseProductionEnvironment
        {
            get
            {
                string sValue = XlConfiguration_get_Property_Web(cszUseProductionEnvironment, cszUmapiSageIDV2Key);
                if (string.IsNullOrEmpty(sValue))
                {
                    return false;
                }
                return bool.Parse(sValue);
            }
            set
            {
                // As with SageIDV2Enabled, the stored "True"/"False" text also picks the
                // ProductionEnvironment.True or .False audit message.
                XlConfiguration_set_Property_Web(cszUseProductionEnvironment, value.ToString(), cszUmapiSageIDV2Key);
                String auditMessage = String.Format(
                                  resourceManager.GetString("Audit.UMAPIChangeSettingsSageIDV2", m_iAuditLang),
                                  String.Format(resourceManager.GetString(String.Format("UMAPISettingSageIDV2.ProductionEnvironment.{0}", value.ToString()), m_iAuditLang)));
                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        /// <summary>
        /// Client identifier; the setter stores the value and records it in the audit log.
        /// </summary>
        public string SageIDV2FCSClientID
        {
            get
            {
                return XlConfiguration_get_Property_Web(cszClientID, cszUmapiSageIDV2Key) ?? String.Empty;
            }
            set
            {
                XlConfiguration_set_Property_Web(cszClientID, value, cszUmapiSageIDV2Key);
                string auditMessage = String.Format(
                                 resourceManager.GetString("Audit.UMAPIChangeSettingsSageIDV2", m_iAuditLang),
                                 String.Format(resourceManager.GetString("UMAPISettingSageIDV2.FCSClientIDChanged", m_iAuditLang), value));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);

            }
        }

        /// <summary>
        /// The stored secret is returned as is. Its audit entry always shows asterisks in place of
        /// the value.
        /// </summary>
        public string SageIDV2FCSClientSecret
        {
            get
            {
                return XlConfiguration_get_Property_Web(cszClientSecret, cszUmapiSageIDV2Key) ?? String.Empty;
            }
            set
            {
                XlConfiguration_set_Property_Web(cszClientSecret, value, cszUmapiSageIDV2Key);
                String auditMessage = String.Format(
                                  resourceManager.GetString("Audit.UMAPIChangeSettingsSageIDV2", m_iAuditLang),
                                  String.Format(resourceManager.GetString("UMAPISettingSageIDV2.FCSClientSecretChanged", m_iAuditLang), "********"));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }

        /// <summary>
        /// Profile setting, stored and audited with its value like the client identifier.
        /// </summary>
        public string SageIDV2FCSProfile
        {
            get
            {
                return XlConfiguration_get_Property_Web(cszProfile, cszUmapiSageIDV2Key) ?? String.Empty;
            }
            set
            {
                XlConfiguration_set_Property_Web(cszProfile, value, cszUmapiSageIDV2Key);
                String auditMessage = String.Format(
                                  resourceManager.GetString("Audit.UMAPIChangeSettingsSageIDV2", m_iAuditLang),
                                  String.Format(resourceManager.GetString("UMAPISettingSageIDV2.FCSProfileChanged", m_iAuditLang), value));

                m_umapiuser.SystemAudit.AddSystemInfoLog(auditMessage);
            }
        }


        #endregion

    }
}
