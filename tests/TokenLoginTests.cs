/*
 * Exercises the token and assertion sign-ins of UMAPIUser against a test database: SAML responses,
 * the single sign-on service's signed and encrypted tokens, and OpenID Connect id tokens. The
 * TokenIssuers fixture is made once for the class and disposed after its tests. It trusts a root
 * certificate in the current user's root stores and serves a userinfo address that maps each
 * registered bearer token to a profile e-mail. Tests write the provider settings they need, in
 * static SolviVanSecurity properties or stored configuration, then build a token with the helpers
 * below and log in. Each then checks the user code or the refusal's message code.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml;
using GartaTro.SolviVan;
using Microsoft.IdentityModel.Tokens;
using UMAPILib;
using Xunit;
using Msg = UMAPILib.UmapiEnums.ExceptionMessagesEnum;
using Auth = UMAPILib.UmapiEnums.UmapiUserAuthenticationType;

namespace Tests
{
    /// <summary>
    /// What the sign-in services give a host, made for the tests: the single sign-on service's root certificate,
    /// trusted in the current user's root store while the tests run (in the store X509Store reads and in the one
    /// Mono checks chains against), an OpenID Connect signing key, and the provider's userinfo address on 127.0.0.1.
    /// </summary>
    public class TokenIssuers : IDisposable
    {
        /// <summary>
        /// Named after the preproduction root the service looks up by name, so once this
        /// certificate is in the root store, tokens signed with it pass the signature check while
        /// the production setting is off.
        /// </summary>
        public readonly X509Certificate2 Root = TestCertificates.Create("CN=" + SolviVanSecurity.GALSAREL_IDENTITY_ROOT_PREPRODUCTION_CERTIFICATE_NAME);
        /// <summary>
        /// The provider's key pair: its public half goes into the settings' key set, and IdToken
        /// signs with the whole key.
        /// </summary>
        public readonly RSA OidcKey = new RSACryptoServiceProvider(2048);
        /// <summary>The userinfo address: the profile e-mail (null: none) of each bearer token the provider issued.</summary>
        public readonly ConcurrentDictionary<string, string> Profiles = new ConcurrentDictionary<string, string>();
        public readonly string UserInfoUrl;
        /// <summary>
        /// Answers on the same host and port as UserInfoUrl; closing it in Dispose ends the serving
        /// thread.
        /// </summary>
        private readonly HttpListener m_listener = new HttpListener();

        /// <summary>
        /// Runs once for the test class: trust the root first, then open the listener and start
        /// serving.
        /// </summary>
        public TokenIssuers()
        {
            // Only the raw certificate bytes are added, so each store gets a public certificate
            // with no private key; Dispose removes the same bytes again.
            Trust(store => store.Add(new X509Certificate2(Root.RawData)), store => store.Import(new Mono.Security.X509.X509Certificate(Root.RawData)));
            // Binding to port 0 lets the system pick a free port; the probe is stopped at once so
            // the HttpListener can take that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            m_listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            m_listener.Start();
            UserInfoUrl = "http://127.0.0.1:" + port + "/userinfo";
            // A background thread does not keep the test process alive once the tests end.
            new Thread(ServeUserInfo) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Runs the same add or remove on both root stores: the first action gets the store opened
        /// read-write and is closed after it, the second gets Mono's trusted root collection.
        /// </summary>
        private static void Trust(Action<X509Store> store, Action<Mono.Security.X509.X509Store> monoStore)
        {
            X509Store root = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            root.Open(OpenFlags.ReadWrite);
            store(root);
            root.Close();
            monoStore(Mono.Security.X509.X509StoreManager.NewCurrentUser.TrustedRoot);
        }

        /// <summary>
        /// Serves one request at a time until the listener is closed.
        /// </summary>
        private void ServeUserInfo()
        {
            while (true)
            {
                HttpListenerContext context;
                // GetContext throws once Dispose closes the listener, and that ends the loop and
                // the thread.
                try { context = m_listener.GetContext(); } catch { return; }
                // A missing header becomes "", so StartsWith cannot fail on null.
                string authorization = context.Request.Headers["Authorization"] ?? "", email;
                // Substring(7) drops "Bearer " and the rest must be a token key in Profiles; an
                // unknown or missing token gets 401, which the V2 login surfaces with
                // "Unauthorized" in its message.
                if (authorization.StartsWith("Bearer ") && Profiles.TryGetValue(authorization.Substring(7), out email))
                {
                    // A null e-mail gives an empty profiles array, {"…profiles":[]}, which the V2
                    // login treats as a profile with no e-mail.
                    byte[] body = Encoding.UTF8.GetBytes("{\"https://sage.com/sci/profiles\":[" + (email == null ? "" : "{\"email\":\"" + email + "\"}") + "]}");
                    context.Response.ContentType = "application/json";
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
                else
                    context.Response.StatusCode = 401;
                // Closing the response sends it, whether it is the JSON body or the bare 401.
                context.Response.Close();
            }
        }

        /// <summary>
        /// Closing the listener first stops the serving thread before the root certificate leaves
        /// both stores.
        /// </summary>
        public void Dispose()
        {
            m_listener.Close();
            Trust(store => store.Remove(new X509Certificate2(Root.RawData)), store => store.Remove(new Mono.Security.X509.X509Certificate(Root.RawData)));
        }
    }

    /// <summary>
    /// Tests in one xUnit collection run one at a time and share the DatabaseFixture, so the static
    /// settings changed here are not changed by another test meanwhile.
    /// </summary>
    [Collection("Database")]
    public class TokenLoginTests : IClassFixture<TokenIssuers>
    {
        /// <summary>
        /// Written as the identity provider's identifier in the SAML settings and as the issuer in
        /// the OpenID Connect settings; tokens with any other issuer are refused.
        /// </summary>
        private const string Issuer = "https://idp.example.test/";
        /// <summary>
        /// Stands for this host as service provider in SAML and as the expected audience of id
        /// tokens.
        /// </summary>
        private const string Audience = "https://umapi.example.test/";
        /// <summary>
        /// The certificate that SetSamlProvider trusts; a fresh certificate with the same subject
        /// name signs responses that must still be refused.
        /// </summary>
        private static readonly X509Certificate2 IdP = TestCertificates.Create("CN=idp.example.test");
        /// <summary>
        /// Two GUIDs give 32 random bytes, an AES-256 key; EnableSolviVan stores it and Bearer
        /// encrypts with it, so both sides agree.
        /// </summary>
        private static readonly byte[] Key = Guid.NewGuid().ToByteArray().Concat(Guid.NewGuid().ToByteArray()).ToArray();
        /// <summary>
        /// One GUID gives the 16 bytes AES needs as IV.
        /// </summary>
        private static readonly byte[] IV = Guid.NewGuid().ToByteArray();
        private readonly DatabaseFixture m_db;
        private readonly TokenIssuers m_issuers;

        public TokenLoginTests(DatabaseFixture db, TokenIssuers issuers)
        {
            m_db = db;
            m_issuers = issuers;
        }

        private static string Unique(string name)
        {
            return name + "." + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.test";
        }

        /// <summary>
        /// Adds a user with the given code, authentication type and e-mail.
        /// </summary>
        private void AddUser(string code, string email, Auth authentication)
        {
            WebSessionTests.AddUser(m_db, code, user => { user.AuthenticationType = authentication; user.EMail = email; });
        }

        /// <summary>
        /// Accepts an exception of any type, then compares the message code kept in its Data as
        /// boxed values, so both enum type and value must match; the exception is returned for
        /// message checks.
        /// </summary>
        private static Exception Refused(Msg expected, Action job)
        {
            Exception e = Assert.ThrowsAny<Exception>(() => job());
            Assert.Equal<object>(expected, e.Data[UMAPIException.sErrorMessageCode]);
            return e;
        }

        /// <summary>
        /// Builds the expected text through the same exception type, so a test compares against the
        /// template with only the reason filled in.
        /// </summary>
        private static string AuthFailed(string reason)
        {
            return new UMAPIException(Msg.MSG_SOLVIVAN_AUTH_FAILED, reason).Message;
        }

        #region SAML

        /// <summary>The identity provider's certificate and names in the SAML settings of a service, as an administrator sets them.</summary>
        private void SetSamlProvider(string service, string metaData)
        {
            UMAPIUser admin = m_db.LoginAdmin();
            SAMLSecurityWeb saml = new SAMLSecurityWeb(admin);
            // The certificate as PEM text, with its base64 broken into 76-character lines by
            // InsertLineBreaks.
            string pem = "-----BEGIN CERTIFICATE-----\n" + Convert.ToBase64String(IdP.RawData, Base64FormattingOptions.InsertLineBreaks) + "\n-----END CERTIFICATE-----\n";
            saml.SetCertificateName(service, "idp.cer");
            // The setting takes the PEM text itself encoded in base64 once more.
            saml.SetCertificate(service, Convert.ToBase64String(Encoding.ASCII.GetBytes(pem)));
            saml.SetIdProvSsoUrl(service, "https://idp.example.test/sso/" + service);
            saml.SetIdProvIdent(service, Issuer);
            saml.SetSrvProvIdent(service, Audience);
            // The metadata names what identifies the user: with "E-Mail-Addresses" the tests match
            // the e-mail attribute, with "SAM-Account-Name" the NameID, and an unknown name is
            // refused.
            saml.SetMetaData(service, metaData);
        }

        private static string SamlResponse(X509Certificate2 signer, string nameId, string email, string issuer = Issuer, string audience = Audience, double minutesLeft = 5)
        {
            // NotBefore and IssueInstant are both now, so the response is valid from the moment it
            // is built.
            string now = XmlConvert.ToString(DateTime.UtcNow, XmlDateTimeSerializationMode.Utc);
            // minutesLeft of -1 puts this a minute in the past, so only the conditions have
            // expired while the subject confirmation below stays valid.
            string end = XmlConvert.ToString(DateTime.UtcNow.AddMinutes(minutesLeft), XmlDateTimeSerializationMode.Utc); // of the conditions
            string delivery = XmlConvert.ToString(DateTime.UtcNow.AddMinutes(5), XmlDateTimeSerializationMode.Utc);
            XmlDocument response = new XmlDocument();
            // An outer Response with an Assertion inside, carrying issuer, NameID, conditions with
            // one audience, and the e-mail as attribute, all filled in as plain text.
            response.LoadXml("<samlp:Response xmlns:samlp=\"urn:oasis:names:tc:SAML:2.0:protocol\" xmlns:saml=\"urn:oasis:names:tc:SAML:2.0:assertion\" ID=\"_r" + Guid.NewGuid().ToString("N") +
                "\" Version=\"2.0\" IssueInstant=\"" + now + "\"><saml:Issuer>" + issuer + "</saml:Issuer><samlp:Status><samlp:StatusCode Value=\"urn:oasis:names:tc:SAML:2.0:status:Success\"/></samlp:Status>" +
                "<saml:Assertion ID=\"_a" + Guid.NewGuid().ToString("N") + "\" Version=\"2.0\" IssueInstant=\"" + now + "\"><saml:Issuer>" + issuer + "</saml:Issuer>" +
                "<saml:Subject><saml:NameID>" + nameId + "</saml:NameID><saml:SubjectConfirmation Method=\"urn:oasis:names:tc:SAML:2.0:cm:bearer\"><saml:SubjectConfirmationData NotOnOrAfter=\"" + delivery + "\"/></saml:SubjectConfirmation></saml:Subject>" +
                "<saml:Conditions NotBefore=\"" + now + "\" NotOnOrAfter=\"" + end + "\"><saml:AudienceRestriction><saml:Audience>" + audience + "</saml:Audience></saml:AudienceRestriction></saml:Conditions>" +
                "<saml:AttributeStatement><saml:Attribute Name=\"http://schemas.xmlsoap.org/ws/2005/05/identity/claims/emailaddress\"><saml:AttributeValue>" + email + "</saml:AttributeValue></saml:Attribute></saml:AttributeStatement>" +
                "</saml:Assertion></samlp:Response>");
            // Signed after the XML is complete; any text changed afterwards breaks the signature.
            TestCertificates.Sign(response, signer);
            // LoginSAML takes the response as base64 of its UTF-8 XML.
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(response.OuterXml));
        }

        [Fact]
        public void SamlResponseSignedByTheProvidersCertificateLogsTheUserIn()
        {
            // Service "ALL" with users matched by e-mail.
            SetSamlProvider("ALL", "E-Mail-Addresses");
            string email = Unique("saml");
            // Upper-casing the e-mail gives the user code the login must arrive at.
            AddUser(email.ToUpper(), email, Auth.umapiAuthenticationTypeSAML);

            UMAPIUser user = new UMAPIUser();
            string idpUrl = null;
            // 0 means logged in; the NameID is ignored here, since this service matches by e-mail,
            // and an empty service name picks the "ALL" settings, as the SSO address returned
            // shows.
            Assert.Equal(0, user.LoginSAML(SamlResponse(IdP, "someone", email), "", "", ref idpUrl));
            Assert.Equal("https://idp.example.test/sso/ALL", idpUrl);
            Assert.Equal(email.ToUpper(), user.Code);
        }

        [Fact]
        public void LoginSamlTakesAServicesOwnSettingsAndItsMetaData()
        {
            SetSamlProvider("ALL", "E-Mail-Addresses");
            // Both services are configured, so the SSO address and the match by NameID below prove
            // the "SXSC" settings were used.
            SetSamlProvider("SXSC", "SAM-Account-Name");
            string code = "SAML_" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            AddUser(code, "", Auth.umapiAuthenticationTypeSAML);

            UMAPIUser user = new UMAPIUser();
            string idpUrl = null;
            // The NameID is the code in lower case and the e-mail belongs to nobody, so the user
            // is found by NameID, not matching case.
            Assert.Equal(0, user.LoginSAML(SamlResponse(IdP, code.ToLower(), "other@example.test"), "SXSC", "", ref idpUrl));
            Assert.Equal("https://idp.example.test/sso/SXSC", idpUrl);
            Assert.Equal(code, user.Code);

            // Changing only the metadata of the service to an unknown name makes the same kind of
            // response fail.
            SetSamlProvider("SXSC", "Other-Attribute");
            Refused(Msg.MSG_SAML_METADATA_UNKNOWN, () => new UMAPIUser().LoginSAML(SamlResponse(IdP, code, ""), "SXSC", "", ref idpUrl));
        }

        [Fact]
        public void LoginSamlRefusesExpiredWronglySignedAndForeignResponses()
        {
            SetSamlProvider("ALL", "E-Mail-Addresses");
            string email = Unique("samlrefused"), idpUrl = null;
            AddUser(email.ToUpper(), email, Auth.umapiAuthenticationTypeSAML);

            // Result 2 stands for the expired conditions, and the SSO address comes back empty.
            Assert.Equal(2, new UMAPIUser().LoginSAML(SamlResponse(IdP, "", email, minutesLeft: -1), "", "", ref idpUrl));
            Assert.Equal("", idpUrl);
            // Same subject name, different key: result 1, the signature is not the configured
            // certificate's.
            Assert.Equal(1, new UMAPIUser().LoginSAML(SamlResponse(TestCertificates.Create("CN=idp.example.test"), "", email), "", "", ref idpUrl));
            // Edits the XML after signing, turning one e-mail into another, so the signature no
            // longer matches the content.
            string changed = Encoding.UTF8.GetString(Convert.FromBase64String(SamlResponse(IdP, "", Unique("samlother")))).Replace("samlother", "samlrefused");
            Assert.Equal(1, new UMAPIUser().LoginSAML(Convert.ToBase64String(Encoding.UTF8.GetBytes(changed)), "", "", ref idpUrl));
            // Issuer and audience mismatches throw with their own message codes instead of
            // returning a number.
            Refused(Msg.MSG_SAML_ISSUER_UNKNOWN, () => new UMAPIUser().LoginSAML(SamlResponse(IdP, "", email, issuer: "https://other.example.test/"), "", "", ref idpUrl));
            Refused(Msg.MSG_SAML_AUDIENCE_UNAUTHORIZED, () => new UMAPIUser().LoginSAML(SamlResponse(IdP, "", email, audience: "https://other.example.test/"), "", "", ref idpUrl));

            string standard = Unique("samlstandard");
            AddUser(standard.ToUpper(), standard, Auth.umapiAuthenticationTypeSandard);
            // The e-mail matches, but a user of standard authentication is refused a SAML login.
            Refused(Msg.MSG_USER_NOT_IN_SAML_AUTH, () => new UMAPIUser().LoginSAML(SamlResponse(IdP, "", standard), "", "", ref idpUrl));
        }

        #endregion

        #region Single sign-on service tokens

        /// <summary>
        /// Turns the service on or off and always stores the preproduction choice and this class's
        /// key and IV, so Bearer output decrypts with these settings.
        /// </summary>
        private static void EnableSolviVan(bool enabled = true)
        {
            SolviVanSecurity.SolviVanEnabled = enabled;
            SolviVanSecurity.SolviVanUseProductionEnvironment = false;
            SolviVanSecurity.SolviVanEncryptionKey = Convert.ToBase64String(Key);
            SolviVanSecurity.SageIDIV = Convert.ToBase64String(IV);
        }

        /// <summary>An authentication token of the single sign-on service, signed by the signer (none: unsigned), base64.</summary>
        private static string SolviVanToken(X509Certificate2 signer, string email)
        {
            XmlDocument token = new XmlDocument();
            // Only the e-mail element, in the namespace the service reads.
            token.LoadXml("<AuthenticationToken xmlns=\"http://sso.sage.com\"><EmailAddress>" + email + "</EmailAddress></AuthenticationToken>");
            // A null signer leaves the token unsigned, which the login refuses as not signed.
            if (signer != null)
                TestCertificates.Sign(token, signer);
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(token.OuterXml));
        }

        /// <summary>The token as the service hands it to a bearer: encrypted with the key and IV of the settings.</summary>
        private static string Bearer(string token)
        {
            // Aes.Create defaults to CBC with PKCS7 padding, and the 32-byte key makes it AES-256.
            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(Key, IV))
            {
                // The plain token's XML bytes are what gets encrypted, not its base64 text.
                byte[] bytes = Convert.FromBase64String(token);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        [Fact]
        public void SolviVanTokenAndBearerTokenLogTheirUserIn()
        {
            EnableSolviVan();
            string email = Unique("token");
            AddUser(email.ToUpper(), email, Auth.umapiAuthenticationTypeSolviVan);
            string token = SolviVanToken(m_issuers.Root, email);

            UMAPIUser user = new UMAPIUser();
            // The plain token is the base64 signed XML, while the bearer form below is that XML
            // encrypted.
            user.LoginSolviVanToken(token, "", "");
            Assert.Equal(email.ToUpper(), user.Code);
            UMAPIUser bearer = new UMAPIUser();
            bearer.LoginSolviVanBearerToken(Bearer(token), "", "");
            Assert.Equal(email.ToUpper(), bearer.Code);
            // Given true, the wrapper takes the encrypted form and reads the e-mail out of it.
            Assert.Equal(email, new SolviVanWrapper().GetEmailFromSolviVanToken(Bearer(token), true));
        }

        [Fact]
        public void SolviVanTokenLoginsRefuseTokensThatFailTheirChecks()
        {
            string email = Unique("tokenrefused");
            AddUser(email.ToUpper(), email, Auth.umapiAuthenticationTypeSolviVan);
            // The token is built before any settings change; it depends only on the root
            // certificate and the e-mail.
            string token = SolviVanToken(m_issuers.Root, email);
            EnableSolviVan(false);
            // While disabled, both token logins refuse before looking at the token.
            Refused(Msg.MSG_SOLVIVAN_NOT_ENABLED, () => new UMAPIUser().LoginSolviVanToken(token, "", ""));
            Refused(Msg.MSG_SOLVIVAN_NOT_ENABLED, () => new UMAPIUser().LoginSolviVanBearerToken(Bearer(token), "", ""));

            EnableSolviVan();
            Exception e = Refused(Msg.MSG_SOLVIVAN_AUTH_FAILED, () => new UMAPIUser().LoginSolviVanToken(SolviVanToken(null, email), "", ""));
            Assert.Equal(AuthFailed("Token signature validation failed. Exception: Token was not signed."), e.Message);
            // A certificate that merely shares the root's name fails the check against the trusted
            // one.
            e = Refused(Msg.MSG_SOLVIVAN_AUTH_FAILED, () => new UMAPIUser().LoginSolviVanToken(SolviVanToken(TestCertificates.Create("CN=" + SolviVanSecurity.GALSAREL_IDENTITY_ROOT_PREPRODUCTION_CERTIFICATE_NAME), email), "", ""));
            Assert.Equal(AuthFailed("Token signature validation failed. Exception: Invalid token signature."), e.Message);
            // The e-mail is altered after signing, so the signature fails though the signer is
            // trusted.
            string changed = Encoding.UTF8.GetString(Convert.FromBase64String(SolviVanToken(m_issuers.Root, Unique("tokenother")))).Replace("tokenother", "tokenrefused");
            Refused(Msg.MSG_SOLVIVAN_AUTH_FAILED, () => new UMAPIUser().LoginSolviVanToken(Convert.ToBase64String(Encoding.UTF8.GetBytes(changed)), "", ""));
            // A signed token with no valid e-mail address fails after the signature check.
            e = Refused(Msg.MSG_SOLVIVAN_AUTH_FAILED, () => new UMAPIUser().LoginSolviVanToken(SolviVanToken(m_issuers.Root, "not-an-address"), "", ""));
            Assert.Equal(AuthFailed("Token holds no valid e-mail address"), e.Message);
            // the token is read as it is: an encrypted one is no XML
            e = Refused(Msg.MSG_SOLVIVAN_AUTH_FAILED, () => new UMAPIUser().LoginSolviVanToken(Bearer(token), "", ""));
            // Only the start is fixed; the text after it comes from the parse error.
            Assert.StartsWith(AuthFailed("Token loading failed."), e.Message);

            // the root certificate is looked up under the name of the environment in use
            SolviVanSecurity.SolviVanUseProductionEnvironment = true;
            // The production root's name is not in the store, and the failure message names it.
            e = Refused(Msg.MSG_SOLVIVAN_AUTH_FAILED, () => new UMAPIUser().LoginSolviVanToken(token, "", ""));
            Assert.Contains(SolviVanSecurity.GALSAREL_IDENTITY_ROOT_PRODUCTION_CERTIFICATE_NAME, e.Message);
            SolviVanSecurity.SolviVanUseProductionEnvironment = false;
            // An empty key is refused before the bearer token is decrypted.
            SolviVanSecurity.SolviVanEncryptionKey = "";
            e = Refused(Msg.MSG_SOLVIVAN_AUTH_FAILED, () => new UMAPIUser().LoginSolviVanBearerToken(Bearer(token), "", ""));
            Assert.Equal(AuthFailed("Encryption key is not configurred"), e.Message);

            // a user of another authentication is not signed on by a token
            EnableSolviVan();
            string standard = Unique("tokenstandard");
            AddUser(standard.ToUpper(), standard, Auth.umapiAuthenticationTypeSandard);
            // A user of standard authentication gets the bad-password refusal, not an
            // authentication failure.
            Refused(Msg.MSG_BAD_PASSWORD, () => new UMAPIUser().LoginSolviVanToken(SolviVanToken(m_issuers.Root, standard), "", ""));
        }

        [Fact]
        public void SolviVanNativeLoginSurfacesTheSignInServicesRefusal()
        {
            // Disabled, the native login refuses before checking its arguments.
            EnableSolviVan(false);
            Refused(Msg.MSG_SOLVIVAN_NOT_ENABLED, () => new UMAPIUser().LoginSolviVanNative("client-1", "ann@example.test", "", ""));
            EnableSolviVan();
            // An empty client id is refused with its own reason.
            Exception e = Refused(Msg.MSG_SOLVIVAN_AUTH_FAILED, () => new UMAPIUser().LoginSolviVanNative("", "ann@example.test", "", ""));
            Assert.Equal(AuthFailed("Client ID is not configured"), e.Message);
            // Emptied here and set again further down.
            SolviVanSecurity.SageIDFCSScope = "";
            e = Refused(Msg.MSG_SOLVIVAN_AUTH_FAILED, () => new UMAPIUser().LoginSolviVanNative("client-1", "ann@example.test", "", ""));
            Assert.Equal(AuthFailed("Client permission set is not configured"), e.Message);

            SolviVanSecurity.SageIDFCSScope = "openid email";
            e = Refused(Msg.MSG_SOLVIVAN_AUTH_FAILED, () => new UMAPIUser().LoginSolviVanNative("client-1", "ann@example.test", "", ""));
            // AuthFailed with an empty reason gives the template's fixed text; StartsWith checks
            // it while EndsWith checks the reason after it.
            Assert.StartsWith(AuthFailed(""), e.Message);
            Assert.EndsWith("No sign-in service is available to authorise ann@example.test for client client-1", e.Message);
        }

        [Fact]
        public void SolviVanWrapperJobsRefuseWhileSingleSignOnIsNotEnabled()
        {
            // One wrapper and shared out variables serve all jobs, since their values are never
            // read.
            SolviVanWrapper wrapper = new SolviVanWrapper();
            string a, b, c;
            EnableSolviVan(false);
            Action[] jobs =
            {
                () => wrapper.StartSignOnAttemptRequest("https://app.example.test/ok", "https://app.example.test/ko", null, null, out a, out b),
                () => wrapper.SignOnSuccessful(Guid.NewGuid().ToString(), out a, out b, out c),
                () => wrapper.SignOnFailed(Guid.NewGuid().ToString(), out a),
                () => wrapper.GetEmailFromSolviVanToken(SolviVanToken(m_issuers.Root, "ann@example.test"), false),
                () => wrapper.SignOut(Guid.NewGuid().ToString()),
                () => wrapper.RegisterNew("https://app.example.test/ok", "https://app.example.test/ko", null, out a, out b),
                () => wrapper.RegisterNewResult(Guid.NewGuid().ToString(), out a, out b),
                () => wrapper.RegisterExisting("https://app.example.test/ok", "https://app.example.test/ko", null, out a, out b),
                () => wrapper.RegisterExistingResult(Guid.NewGuid().ToString(), out a, out b),
            };
            // Every job is refused with the same message code while the service is disabled.
            foreach (Action job in jobs)
                Refused(Msg.MSG_SOLVIVAN_NOT_ENABLED, job);

            // enabled, the jobs that take an id refuse a wrong one before calling the service
            EnableSolviVan();
            // "x" is no GUID, and each job names itself in the reason.
            Assert.Equal(AuthFailed("SignOnSuccessful: Invalid id parameter."), Refused(Msg.MSG_SOLVIVAN_AUTH_FAILED, () => wrapper.SignOnSuccessful("x", out a, out b, out c)).Message);
            Assert.Equal(AuthFailed("SignOnFailed: Invalid id parameter."), Refused(Msg.MSG_SOLVIVAN_AUTH_FAILED, () => wrapper.SignOnFailed("x", out a)).Message);
            Assert.Equal(AuthFailed("SignOut: Invalid id parameter."), Refused(Msg.MSG_SOLVIVAN_AUTH_FAILED, () => wrapper.SignOut("x")).Message);
            Assert.Equal(AuthFailed("RegisterNewResult: Invalid id parameter."), Refused(Msg.MSG_SOLVIVAN_AUTH_FAILED, () => wrapper.RegisterNewResult("x", out a, out b)).Message);
            Assert.Equal(AuthFailed("RegisterExistingResult: Invalid id parameter."), Refused(Msg.MSG_SOLVIVAN_AUTH_FAILED, () => wrapper.RegisterExistingResult("x", out a, out b)).Message);
        }

        #endregion

        #region OpenID Connect (V2)

        /// <summary>
        /// The provider's issuer, userinfo address and key set in the settings, where SetIdpConfig writes them from the
        /// provider's discovery document (the key set in four sections).
        /// </summary>
        private void SetOidcProvider(RSA key)
        {
            // Public parameters only: modulus and exponent are all a verifier needs.
            RSAParameters p = key.ExportParameters(false);
            // A one-key JSON Web Key Set; its "kid" matches the KeyId IdToken writes into the
            // token header.
            string keySet = "{\"keys\":[{\"kty\":\"RSA\",\"use\":\"sig\",\"alg\":\"RS256\",\"kid\":\"test-key\",\"n\":\"" + Base64UrlEncoder.Encode(p.Modulus) + "\",\"e\":\"" + Base64UrlEncoder.Encode(p.Exponent) + "\"}]}";
            BaseObject.XlConfiguration_set_Property("SageIDV2_IdProvSsoIssuer", Issuer, "UMAPI_SAGEIDVII");
            BaseObject.XlConfiguration_set_Property("SageIDV2_IdProvSsoUrlUserInfo", m_issuers.UserInfoUrl, "UMAPI_SAGEIDVII");
            BaseObject.XlConfiguration_set_Property("SageIDV2_Profile", "", "UMAPI_SAGEIDVII");
            // Splits the key set into four stored sections, the last taking the remainder: a
            // 403-character set gives 100, 100, 100 and 103 characters.
            int segment = keySet.Length / 4;
            for (int i = 0; i < 4; i++)
                BaseObject.XlConfiguration_set_Property("SageIDV2_IdProvSsoJsonWebKey", keySet.Substring(segment * i, i < 3 ? segment : keySet.Length - segment * 3), "UMAPI_SAGEIDVII" + (i + 1));
        }

        /// <summary>
        /// A null subject or profiles leaves that claim out; the token is valid from ten minutes
        /// before its expiry, so minutesLeft of -10 makes one that expired ten minutes ago.
        /// </summary>
        private static string IdToken(RSA key, string subject, string profiles = null, string issuer = Issuer, string audience = Audience, double minutesLeft = 5)
        {
            // Every token carries this scope, which the V2 login copies into the user.
            List<Claim> claims = new List<Claim> { new Claim("scope", "openid profile") };
            if (subject != null)
                claims.Add(new Claim("sub", subject));
            if (profiles != null)
                claims.Add(new Claim("https://sage.com/sci/profiles", profiles));
            DateTime expires = DateTime.UtcNow.AddMinutes(minutesLeft);
            SigningCredentials signing = new SigningCredentials(new RsaSecurityKey(key) { KeyId = "test-key" }, SecurityAlgorithms.RsaSha256);
            // Signs the token RS256 with the given key and writes it in compact JWT form.
            return new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken(issuer, audience, claims, expires.AddMinutes(-10), expires, signing));
        }

        [Fact]
        public void SolviVanV2TokenAddsItsUserThenLogsItIn()
        {
            SetOidcProvider(m_issuers.OidcKey);
            string id = Guid.NewGuid().ToString("N"), email = Unique("oidc");
            // The subject has a prefix before "|" and the profiles claim holds the e-mail as JSON.
            string token = IdToken(m_issuers.OidcKey, "auth0|" + id, "{\"email\":\"" + email + "\"}");

            UMAPIUser user = new UMAPIUser();
            // The user does not exist yet, so this login adds it from the token's claims.
            user.LoginSolviVanV2(token, new[] { Audience }, "", "");
            // The expected code is the subject's part after "|", upper-cased.
            Assert.Equal(id.ToUpper(), user.Code);
            Assert.Equal(email, user.EMail);
            Assert.Equal("openid profile", user.SolviVanV2Scope);
            // The stored authentication type is read straight from the user table.
            Assert.Equal((short)Auth.umapiAuthenticationTypeSageIDV2, Convert.ToInt16(m_db.Scalar("SELECT AUTHENTICATION FROM UM_USERS WHERE USER_CODE = @c", "@c", id.ToUpper())));

            // known now: logged in again without its profile, and by the helper's bearer sign-on (its own audience)
            new UMAPIUser().LoginSolviVanV2(IdToken(m_issuers.OidcKey, "auth0|" + id), new[] { Audience }, "", "");
            Helper helper = new Helper();
            // The helper validates against its own audience, so a token for this host's audience
            // fails below; LastException is shown if the sign-on fails.
            Assert.True(helper.BearerV2SignOn(IdToken(m_issuers.OidcKey, "auth0|" + id, audience: "<business-line-scope-id>")), helper.LastException);
            // The helper returns the sign-on's result as XML values.
            Assert.Equal(id.ToUpper(), helper.GetXmlValue("IdentityId"));
            Assert.Equal(email, helper.GetXmlValue("EmailAddress"));
            Assert.Equal("openid profile", helper.GetXmlValue("Scope"));
            Assert.False(helper.BearerV2SignOn(IdToken(m_issuers.OidcKey, "auth0|" + id)));
            // The text after the bracket holds the validation error.
            Assert.StartsWith("Validate Token Error [", helper.LastException);
        }

        [Fact]
        public void SolviVanV2TakesTheEmailOfANewUserFromTheUserInfoAddress()
        {
            SetOidcProvider(m_issuers.OidcKey);
            string id = Guid.NewGuid().ToString("N"), email = Unique("userinfo");
            // No profiles claim, so the new user's e-mail can only come from the userinfo address.
            string token = IdToken(m_issuers.OidcKey, id);
            // The raw token is registered as the bearer the userinfo request must present.
            m_issuers.Profiles[token] = email;

            UMAPIUser user = new UMAPIUser();
            // No audience list is passed, and the login still succeeds.
            user.LoginSolviVanV2(token, null, "", "");
            Assert.Equal(email, user.EMail);

            token = IdToken(m_issuers.OidcKey, Guid.NewGuid().ToString("N"));
            // Registered with no e-mail: userinfo answers an empty profiles array.
            m_issuers.Profiles[token] = null;
            Refused(Msg.MSG_SAGEIDV2_CLAIM_EMAIL_EMPTY, () => new UMAPIUser().LoginSolviVanV2(token, null, "", ""));
            // This token is never registered, so userinfo answers 401.
            Exception e = Assert.ThrowsAny<Exception>(() => new UMAPIUser().LoginSolviVanV2(IdToken(m_issuers.OidcKey, Guid.NewGuid().ToString("N")), null, "", ""));
            Assert.Contains("Unauthorized", e.Message);
        }

        [Fact]
        public void SolviVanV2RefusesTokensThatFailItsChecks()
        {
            SetOidcProvider(m_issuers.OidcKey);
            string[] audience = { Audience };
            string profile = "{\"email\":\"" + Unique("oidcrefused") + "\"}";
            // A key the settings do not hold, so its signature cannot be verified.
            RSA other = new RSACryptoServiceProvider(2048);
            // Wrong key, expired, wrong issuer and wrong audience: each fails token validation.
            foreach (string token in new[] { IdToken(other, "auth0|x", profile), IdToken(m_issuers.OidcKey, "auth0|x", profile, minutesLeft: -10),
                IdToken(m_issuers.OidcKey, "auth0|x", profile, issuer: "https://other.example.test/"), IdToken(m_issuers.OidcKey, "auth0|x", profile, audience: "other") })
                Assert.StartsWith("Validate Token Error [", Assert.ThrowsAny<Exception>(() => new UMAPIUser().LoginSolviVanV2(token, audience, "", "")).Message);

            // No subject means no user code.
            Refused(Msg.MSG_SAGEIDV2_CLAIM_USER_CODE_EMPTY, () => new UMAPIUser().LoginSolviVanV2(IdToken(m_issuers.OidcKey, null, profile), audience, "", ""));
            // The profiles claim must be JSON; the plain word "email" is refused.
            Refused(Msg.MSG_SAGEIDV2_CLAIM_PROFILE_NOT_WELLFORM, () => new UMAPIUser().LoginSolviVanV2(IdToken(m_issuers.OidcKey, Guid.NewGuid().ToString("N"), "email"), audience, "", ""));

            // known users: one with no e-mail, one of another authentication
            string noEmail = "OIDC_" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper(), standard = "OIDC_" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            AddUser(noEmail, "", Auth.umapiAuthenticationTypeSageIDV2);
            AddUser(standard, standard + "@example.test", Auth.umapiAuthenticationTypeSandard);
            // Known user with no stored e-mail and none in the token.
            Refused(Msg.MSG_SAGEIDV2_CLAIM_EMAIL_EMPTY, () => new UMAPIUser().LoginSolviVanV2(IdToken(m_issuers.OidcKey, noEmail), audience, "", ""));
            // The user exists but with standard authentication, so a V2 login is refused.
            Refused(Msg.MSG_USER_NOT_IN_SAGEIDV2_AUTH, () => new UMAPIUser().LoginSolviVanV2(IdToken(m_issuers.OidcKey, standard), audience, "", ""));

            // Empties all four sections; later V2 tests call SetOidcProvider first and restore the
            // key set.
            for (int i = 1; i <= 4; i++)
                BaseObject.XlConfiguration_set_Property("SageIDV2_IdProvSsoJsonWebKey", "", "UMAPI_SAGEIDVII" + i);
            Assert.Equal("IdProvSsoJsonWebKey IS EMPTY.", Assert.ThrowsAny<Exception>(() => new UMAPIUser().LoginSolviVanV2(IdToken(m_issuers.OidcKey, "auth0|x", profile), audience, "", "")).Message);
        }

        #endregion

        [Fact]
        public void LoginSettingsReadBackWhatIsSetAndCertificatesComeBackWhole()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            // Base64 of a PFX is long enough to need several stored sections.
            string certificate = Convert.ToBase64String(TestCertificates.CreatePfx("CN=host application", "secret")); // in sections of 450
            // Setting properties of the web object writes the static settings, as the asserts
            // below read them back there.
            SolviVanSecurityWeb web = new SolviVanSecurityWeb(admin) { SolviVanEnabled = true, SolviVanUseProductionEnvironment = true, SolviVanCertificateName = "host.pfx",
                SolviVanCertificate = certificate, SolviVanCertificatePassword = "secret", SolviVanEncryptionKey = "a2V5", SageIDIV = "aXY=", SageIDFCSClientID = "client-1", SageIDFCSScope = "openid" };
            Assert.True(SolviVanSecurity.SolviVanEnabled && SolviVanSecurity.SolviVanUseProductionEnvironment);
            Assert.Equal(new[] { certificate, "secret", "a2V5", "aXY=", "client-1", "openid" }, new[] { SolviVanSecurity.SolviVanCertificate,
                SolviVanSecurity.SolviVanCertificatePassword, SolviVanSecurity.SolviVanEncryptionKey, SolviVanSecurity.SageIDIV, SolviVanSecurity.SageIDFCSClientID, SolviVanSecurity.SageIDFCSScope });
            // 900 characters fill exactly two sections of 450, and the web object reads them back
            // joined.
            SolviVanSecurity.SolviVanCertificate = certificate.Substring(0, 900);
            Assert.Equal(certificate.Substring(0, 900), web.SolviVanCertificate);
            // An empty certificate set through the web object reads back as null.
            web.SolviVanCertificate = "";
            Assert.Null(SolviVanSecurity.SolviVanCertificate);
            // Changes go both ways: a static change shows through the web object.
            SolviVanSecurity.SolviVanUseProductionEnvironment = false;
            Assert.False(web.SolviVanUseProductionEnvironment);

            SAMLSecurityWeb saml = new SAMLSecurityWeb(admin);
            saml.SetCertificateName("XRTeBanking", "idp.cer");
            saml.SetCertificate("XRTeBanking", certificate);
            saml.SetCookie("XRTeBanking", "_idp_cookie");
            // A new instance reads the same certificate, so the value is stored, not kept in the
            // object.
            Assert.Equal(certificate, new SAMLSecurityWeb(admin).GetCertificate("XRTeBanking"));
            // A service with no cookie set reads back "_saml_idp".
            Assert.Equal(new[] { "_idp_cookie", "_saml_idp" }, new[] { saml.GetCookie("XRTeBanking"), saml.GetCookie("VIEWANDSIGN") });
            // An unknown service throws Exception itself, not a type derived from it.
            Assert.Throws<Exception>(() => saml.GetCertificate("UNKNOWN"));

            // Fills the issuer, userinfo address and key-set sections read back below.
            SetOidcProvider(m_issuers.OidcKey);
            SageIDV2SecurityWeb oidc = new SageIDV2SecurityWeb(admin) { SageIDV2Enabled = true, SageIDV2UseProductionEnvironment = true, SageIDV2FCSClientID = "client-2", SageIDV2FCSClientSecret = "s3cret", SageIDV2FCSProfile = "ROLE" };
            // A fresh instance, so the asserts read stored values.
            SageIDV2SecurityWeb read = new SageIDV2SecurityWeb(admin);
            Assert.True(read.SageIDV2Enabled && read.SageIDV2UseProductionEnvironment);
            Assert.Equal(new[] { "client-2", "s3cret", "ROLE", Issuer, m_issuers.UserInfoUrl },
                new[] { read.SageIDV2FCSClientID, read.SageIDV2FCSClientSecret, read.SageIDV2FCSProfile, read.IdProvSsoIssuer, read.IdProvSsoUrlUserInfo });
            // The four sections come back joined into one whole key set, from "{" to "}]}".
            Assert.Matches("^{\"keys\":\\[{\"kty\":\"RSA\".*}]}$", read.IdProvSsoJsonWebKey);
            // Resets production and profile so later V2 tests keep their settings.
            oidc.SageIDV2UseProductionEnvironment = false;
            oidc.SageIDV2FCSProfile = "";
        }
    }
}
