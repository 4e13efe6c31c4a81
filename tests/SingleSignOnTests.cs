/*
 * Runs the Helper's single sign-on calls against a local WebSSOServer that a class fixture starts
 * once for all tests in the class. The fixture writes the client PKCS#12 file and the notification
 * signer's public certificate to temporary files. NewHelper points every Helper at these files and
 * at a per-run AES key and IV. Each test creates accounts with unique addresses and drives a flow
 * by passing ids from the Helper's xml to the server. It then checks the Helper's xml, LastCode
 * and LastException, or the session expiry that the server reports.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using GartaTro.SolviVan;
using WebSSOService;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The single sign-on service's stand-in on the address of the host's config, with the certificates of the tests:
    /// the server's (trusted by the host), the client's (a PKCS#12 file) and the notifications' signer (a .cer file).
    /// </summary>
    public class SingleSignOnService : IDisposable
    {
        /// <summary>
        /// Tests use it to add accounts, complete or cancel attempts and read session expiries.
        /// </summary>
        public readonly WebSSOServer Server;
        public readonly string ClientCertificateFile = Path.GetTempFileName();
        public readonly string NotifierCertificateFile = Path.GetTempFileName();
        /// <summary>
        /// Its private key signs the tests' notifications, while only its public part goes to
        /// NotifierCertificateFile.
        /// </summary>
        public readonly X509Certificate2 Notifier = TestCertificates.Create("CN=notifications");
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the callback before
        /// the constructor replaces it. Dispose puts it back because the setting applies to the
        /// whole process.
        /// </summary>
        private readonly RemoteCertificateValidationCallback _previous = ServicePointManager.ServerCertificateValidationCallback;

        public SingleSignOnService()
        {
            X509Certificate2 certificate = TestCertificates.Create("CN=127.0.0.1");
            // Accepts a server certificate with no policy errors, or one whose hash equals that of
            // the self-signed certificate the local server presents.
            ServicePointManager.ServerCertificateValidationCallback = (sender, remote, chain, errors) =>
                errors == SslPolicyErrors.None || remote.GetCertHashString() == certificate.GetCertHashString();
            // The password matches CertificatePassword in NewHelper; CreatePfx retries until the
            // file loads with its private key.
            File.WriteAllBytes(ClientCertificateFile, TestCertificates.CreatePfx("CN=host application", "secret"));
            File.WriteAllBytes(NotifierCertificateFile, Notifier.Export(X509ContentType.Cert));
            // Listens on the port of the configured URL. Uri.Port gives the scheme's default when
            // the URL names none, for example 443 for an https address without a port.
            Server = new WebSSOServer(certificate, new Uri(ConfigurationManager.AppSettings["SolviVan.PreProd.Url"]).Port);
            Server.Start();
        }

        public void Dispose()
        {
            Server.Dispose();
            // Restoring the callback keeps this fixture's certificate rule from reaching other
            // tests in the process.
            ServicePointManager.ServerCertificateValidationCallback = _previous;
            File.Delete(ClientCertificateFile);
            File.Delete(NotifierCertificateFile);
        }
    }

    /// <summary>
    /// IClassFixture gives every test in this class the same SingleSignOnService, created before
    /// the first test and disposed after the last, so accounts made here persist across tests.
    /// </summary>
    public class SingleSignOnTests : IClassFixture<SingleSignOnService>
    {
        private const string SuccessUrl = "https://app.example.test/signed-on";
        private const string FailureUrl = "https://app.example.test/failed";
        /// <summary>
        /// Two GUIDs give 16 + 16 = 32 bytes, an AES-256 key. Because the field is static, one key
        /// serves every Helper and Decrypt during the run.
        /// </summary>
        private static readonly string Key = Convert.ToBase64String(Guid.NewGuid().ToByteArray().Concat(Guid.NewGuid().ToByteArray()).ToArray());
        private static readonly string IV = Convert.ToBase64String(Guid.NewGuid().ToByteArray());
        private readonly SingleSignOnService _sso;

        public SingleSignOnTests(SingleSignOnService sso)
        {
            _sso = sso;
        }

        private Helper NewHelper()
        {
            // Every Helper gets the same key and IV, so a token one Helper ciphers can be
            // deciphered by Decrypt or passed to another Helper.
            return new Helper { CertificateFileName = _sso.ClientCertificateFile, CertificatePassword = "secret", EncKEY = Key, EncIV = IV, SSOCertificateFileName = _sso.NotifierCertificateFile };
        }

        private static string Unique(string name)
        {
            // Format N writes the GUID as 32 hex digits without hyphens, keeping the addresses of
            // different tests apart on the shared server.
            return name + "." + Guid.NewGuid().ToString("N") + "@example.test";
        }

        /// <summary>A helper whose user signed on through the sign-on page: its xml holds the session.</summary>
        private Helper SignedOn(out Guid sessionId)
        {
            // Runs a full sign-on: add the account, start an attempt, let the server complete it
            // by attempt id, then end it with the result id.
            string email = Unique("user");
            _sso.Server.AddAccount(email, "User");
            Helper helper = NewHelper();
            Assert.True(helper.GetStartSignOnUrl(SuccessUrl, FailureUrl, null, null, false), helper.LastException);
            // With a null display name the account keeps its own name, as the first sign-on test
            // shows.
            Guid resultId = _sso.Server.SignOn(new Guid(helper.GetXmlValue("SignOnAttemptId")), email, null);
            Assert.True(helper.GetEndSignOnResult(resultId.ToString(), false), helper.LastException);
            sessionId = new Guid(helper.GetXmlValue("SessionId"));
            return helper;
        }

        private static string Decrypt(string token)
        {
            // Aes.Create uses CBC mode with PKCS7 padding by default, so the token must be a whole
            // number of 16-byte blocks.
            using (Aes aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(Convert.FromBase64String(Key), Convert.FromBase64String(IV)))
            {
                byte[] bytes = Convert.FromBase64String(token);
                // The plain bytes come back as base64, the form GetStartSignOnUrl takes for a
                // token when ciphered is false.
                return Convert.ToBase64String(decryptor.TransformFinalBlock(bytes, 0, bytes.Length));
            }
        }

        private string Notification(string type, string parameter, string value, DateTime issued)
        {
            XmlDocument document = new XmlDocument();
            // Values are concatenated without escaping, so type, parameter and value must hold no
            // XML special characters; Issued is written in UTC.
            document.LoadXml("<Notification xmlns=\"http://sso.sage.com\"><Type>" + type + "</Type><Issued>" + XmlConvert.ToString(issued, XmlDateTimeSerializationMode.Utc) +
                "</Issued><Parameters><Parameter><Name>" + parameter + "</Name><Value>" + value + "</Value></Parameter></Parameters></Notification>");
            // Signing with the fixture's Notifier lets the Helper check the signature against
            // NotifierCertificateFile.
            TestCertificates.Sign(document, _sso.Notifier);
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(document.OuterXml));
        }

        [Fact]
        public void SignOnThroughTheSignOnPageOpensASession()
        {
            string email = Unique("ann");
            Guid identity = _sso.Server.AddAccount(email, "Ann");
            Helper helper = NewHelper();

            Assert.True(helper.GetStartSignOnUrl(SuccessUrl, FailureUrl, "fr-FR", null, false), helper.LastException);
            string attemptId = helper.GetXmlValue("SignOnAttemptId");
            Assert.EndsWith("/" + attemptId, helper.GetXmlValue("RedirectUri"));

            Guid resultId = _sso.Server.SignOn(new Guid(attemptId), email, null);
            Assert.True(helper.GetEndSignOnResult(resultId.ToString(), false), helper.LastException);
            Assert.Equal(identity.ToString(), helper.GetXmlValue("IdentityId"));
            Assert.Equal(email, helper.GetXmlValue("EmailAddress"));
            Assert.Equal("Ann", helper.GetXmlValue("DisplayName"));
            Assert.Equal("fr-FR", helper.GetXmlValue("Culture"));
            Assert.NotNull(_sso.Server.SessionExpiry(new Guid(helper.GetXmlValue("SessionId"))));
            // Deciphering the token with the shared Key and IV must give a non-empty result.
            Assert.NotEmpty(Decrypt(helper.GetXmlValue("UserAuthenticationToken")));
        }

        [Fact]
        public void EndSignOnResultReportsWhyTheSignOnFailed()
        {
            string email = Unique("nobody");
            Helper helper = NewHelper();
            Assert.True(helper.GetStartSignOnUrl(SuccessUrl, FailureUrl, null, null, false), helper.LastException);
            // This address was never added, so the server reports an unknown account.
            Guid resultId = _sso.Server.SignOn(new Guid(helper.GetXmlValue("SignOnAttemptId")), email, "Nobody");

            Assert.False(helper.GetEndSignOnResult(resultId.ToString(), true));
            // LastCode holds the reason alone, while LastException wraps it in a sentence.
            Assert.Equal("UnknownAccount", helper.LastCode);
            Assert.Equal("Signon unsuccessful. Reason: UnknownAccount", helper.LastException);
            Assert.Equal(email, helper.GetXmlValue("EmailAddress"));

            Assert.True(helper.GetStartSignOnUrl(SuccessUrl, FailureUrl, null, null, false), helper.LastException);
            resultId = _sso.Server.Cancel(new Guid(helper.GetXmlValue("SignOnAttemptId")));
            Assert.False(helper.GetEndSignOnResult(resultId.ToString(), true));
            Assert.Equal("SignOnCancelled", helper.LastCode);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void StartSignOnUrlWithTheTokenOfASignedOnUserJoinsItsSession(bool ciphered)
        {
            Guid sessionId;
            string token = SignedOn(out sessionId).GetXmlValue("UserAuthenticationToken"); // ciphered with EncKEY and EncIV
            Helper helper = NewHelper();

            // When ciphered is true, the token is sent as stored in the xml; otherwise Decrypt
            // gives its plain base64 form.
            Assert.True(helper.GetStartSignOnUrl(SuccessUrl, FailureUrl, null, ciphered ? token : Decrypt(token), ciphered), helper.LastException);
            string redirect = helper.GetXmlValue("RedirectUri");
            // A token from a live session skips the sign-on page: the redirect goes straight to
            // SuccessUrl with a ResultId.
            Assert.StartsWith(SuccessUrl + "?ResultId=", redirect);
            // SuccessUrl holds no '=', so the first '=' ends the query name: for a redirect ending
            // in ?ResultId=abc the result id is abc.
            Assert.True(helper.GetEndSignOnResult(redirect.Substring(redirect.IndexOf('=') + 1), false), helper.LastException);
            Assert.Equal(sessionId.ToString(), helper.GetXmlValue("SessionId"));
        }

        [Fact]
        public void NewUserRegistrationSignsTheNewUserOn()
        {
            string email = Unique("new");
            Helper helper = NewHelper();

            Assert.True(helper.GetStartNewUserRegistrationUrl(SuccessUrl, FailureUrl, "en-GB"), helper.LastException);
            string attemptId = helper.GetXmlValue("RegistrationAttemptId");
            Assert.EndsWith("/" + attemptId, helper.GetXmlValue("RedirectUri"));

            // The registration attempt is completed by SignOn for an address that has no account,
            // under the display name given here.
            Guid resultId = _sso.Server.SignOn(new Guid(attemptId), email, "New User");
            Assert.True(helper.GetEndRegistrationResult(resultId.ToString(), true), helper.LastException);
            Assert.Equal(email, helper.GetXmlValue("EmailAddress"));
            Assert.Equal("New User", helper.GetXmlValue("DisplayName"));
            Assert.Equal("en-GB", helper.GetXmlValue("Culture"));
            Assert.NotNull(_sso.Server.SessionExpiry(new Guid(helper.GetXmlValue("SessionId"))));
            Assert.NotEmpty(helper.GetXmlValue("UserAuthenticationToken"));
        }

        [Fact]
        public void ExistingUserRegistrationTakesOnlyTheExpectedUser()
        {
            string email = Unique("known"), other = Unique("other");
            Guid identity = _sso.Server.AddAccount(email, "Known");
            _sso.Server.AddAccount(other, "Other");
            Helper helper = NewHelper();

            Assert.True(helper.GetStartExistingUserRegistrationUrl(SuccessUrl, FailureUrl, null, identity.ToString()), helper.LastException);
            Guid resultId = _sso.Server.SignOn(new Guid(helper.GetXmlValue("RegistrationAttemptId")), other, null);
            Assert.False(helper.GetEndRegistrationResult(resultId.ToString(), false));
            Assert.Equal("UnexpectedUserAccount", helper.LastCode);
            Assert.Equal("Registration unsuccessful. Reason: UnexpectedUserAccount", helper.LastException);

            // A failed registration needs a new attempt, which the expected account then
            // completes.
            Assert.True(helper.GetStartExistingUserRegistrationUrl(SuccessUrl, FailureUrl, null, identity.ToString()), helper.LastException);
            resultId = _sso.Server.SignOn(new Guid(helper.GetXmlValue("RegistrationAttemptId")), email, null);
            Assert.True(helper.GetEndRegistrationResult(resultId.ToString(), false), helper.LastException);
            Assert.Equal("Known", helper.GetXmlValue("DisplayName"));
        }

        [Fact]
        public void SessionRemoveParticipantLeavesTheSession()
        {
            Guid sessionId;
            Helper helper = SignedOn(out sessionId);

            Assert.True(helper.SessionRemoveParticipant(sessionId.ToString()), helper.LastException);
            Assert.Null(_sso.Server.SessionExpiry(sessionId)); // the only participant left
            // After removal the session id is unknown, so a second removal fails with a not found
            // message.
            Assert.False(helper.SessionRemoveParticipant(sessionId.ToString()));
            Assert.Contains("not found", helper.LastException);
        }

        [Fact]
        public void SessionSignOffEndsTheSession()
        {
            Guid sessionId;
            Helper helper = SignedOn(out sessionId);

            Assert.True(helper.SessionSignOff(sessionId.ToString()), helper.LastException);
            Assert.Null(_sso.Server.SessionExpiry(sessionId));
            Assert.False(helper.SessionSignOff(sessionId.ToString()));
            Assert.Contains("not found", helper.LastException);
        }

        [Fact]
        public void ExtendSessionPushesTheExpiryBackWhenItIsDue()
        {
            Guid sessionId;
            Helper helper = SignedOn(out sessionId);
            // The ExpiryDue notification carries the session's current expiry as its Timestamp and
            // is issued now, so it is not refused as expired.
            string due = Notification("Session.ExpiryDue", "Timestamp", XmlConvert.ToString(_sso.Server.SessionExpiry(sessionId).Value, XmlDateTimeSerializationMode.Utc), DateTime.UtcNow);

            Assert.True(helper.ExtendSession(sessionId.ToString(), due, 7200), helper.LastException);
            // The expiry must fall between 7100 and 7200 seconds from now, which leaves 100
            // seconds of slack for the time the calls take.
            Assert.InRange(_sso.Server.SessionExpiry(sessionId).Value, DateTime.UtcNow.AddSeconds(7100), DateTime.UtcNow.AddSeconds(7200));
            Assert.False(helper.ExtendSession(Guid.NewGuid().ToString(), due, 7200));
            Assert.Contains("not found", helper.LastException);
        }

        [Fact]
        public void RefreshSessionTokenGivesANewTokenOfTheSession()
        {
            Guid sessionId;
            Helper helper = SignedOn(out sessionId);
            string token = Decrypt(helper.GetXmlValue("UserAuthenticationToken"));

            Assert.True(helper.RefreshSessionToken(sessionId.ToString(), 600), helper.LastException);
            Assert.NotEqual(token, helper.GetXmlValue("UserAuthenticationToken"));
            Assert.InRange(_sso.Server.SessionExpiry(sessionId).Value, DateTime.UtcNow.AddSeconds(500), DateTime.UtcNow.AddSeconds(600));
            Assert.True(NewHelper().GetStartSignOnUrl(SuccessUrl, FailureUrl, null, helper.GetXmlValue("UserAuthenticationToken"), false));
        }

        [Fact]
        public void NotifyReadsTheSessionOfASignedNotification()
        {
            // A random id is enough: Notify reads the id from the signed notification and needs no
            // session on the server.
            Guid sessionId = Guid.NewGuid();
            Helper helper = NewHelper();

            Assert.True(helper.Notify(Notification("Session.Ended", "SessionId", sessionId.ToString(), DateTime.UtcNow)), helper.LastException);
            Assert.Equal(sessionId.ToString(), helper.GetXmlValue("SessionIdEnded"));
            Assert.True(helper.Notify(Notification("Session.ExpiryDue", "SessionId", sessionId.ToString(), DateTime.UtcNow)), helper.LastException);
            Assert.Equal(sessionId.ToString(), helper.GetXmlValue("SessionIdExpiryDue"));
        }

        [Fact]
        public void NotifyRefusesAChangedOrOldNotification()
        {
            Helper helper = NewHelper();
            string notification = Encoding.UTF8.GetString(Convert.FromBase64String(Notification("Session.Ended", "SessionId", Guid.NewGuid().ToString(), DateTime.UtcNow)));
            // Swapping the type after signing keeps the XML well formed but breaks its signature.
            string changed = Convert.ToBase64String(Encoding.UTF8.GetBytes(notification.Replace("Session.Ended", "Session.ExpiryDue")));

            Assert.False(helper.Notify(changed));
            Assert.Equal("Invalid notification signature.", helper.LastException);
            // A notification issued one minute ago is already refused as expired.
            Assert.False(helper.Notify(Notification("Session.Ended", "SessionId", Guid.NewGuid().ToString(), DateTime.UtcNow.AddMinutes(-1))));
            Assert.Equal("Notification has expired.", helper.LastException);
        }
    }
}
