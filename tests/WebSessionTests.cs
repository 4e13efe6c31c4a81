/*
 * Exercises web sessions, service-issued sessions, single-use SSO tokens and certificate login
 * against the shared database. Users created by AddUser share the Password constant, and Refused
 * checks the message code carried in any exception's Data. LoginWeb yields the session in
 * m_WebSession, which is then verified, refreshed or ended by Disconnect. Some tests edit
 * UM_SA_SESSIONS or UM_USERS directly to age a session or move its state, and one builds an old
 * session through the library's private Encrypt via reflection.
 */
using System;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using UMAPILib;
using Xunit;
using Msg = UMAPILib.UmapiEnums.ExceptionMessagesEnum;

namespace Tests
{
    [Collection("Database")]
    public class WebSessionTests
    {
        /// <summary>
        /// Every user created by AddUser gets this password, so the tests log in with it.
        /// </summary>
        public const string Password = "W3bPassword";
        private readonly DatabaseFixture m_db;
        public WebSessionTests(DatabaseFixture db) { m_db = db; }

        /// <summary>Adds a user through the library, as the administrator of a host does.</summary>
        public static void AddUser(DatabaseFixture db, string code, Action<UMAPIUser> set = null)
        {
            UMAPIUser admin = db.LoginAdmin();
            UMAPIUsers users = new UMAPIUsers();
            users.Open(db.Open(admin), admin, "");
            UMAPIUser user = new UMAPIUser();
            user.User = admin;
            user.Code = code;
            user.Description = code;
            user.Active = "1";
            // Standard level is set explicitly, so these users hold no administration rights.
            user.SecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserStandard;
            user.Password = Password;
            // The callback runs before Add, so settings such as the authentication type are stored
            // with the user.
            if (set != null)
                set(user);
            users.Add(user);
        }

        /// <summary>
        /// Unlike UserTests.Error this accepts any exception type; Equal&lt;object&gt; compares the
        /// enum, boxed, with the value stored in Data.
        /// </summary>
        public static void Refused(Msg expected, Action job)
        {
            Exception e = Assert.ThrowsAny<Exception>(() => job());
            Assert.Equal<object>(expected, e.Data[UMAPIException.sErrorMessageCode]);
        }

        [Fact]
        public void WebSessionIsVerifiedRefreshedAndEndedByDisconnect()
        {
            AddUser(m_db, "WS_JANE");
            UMAPIUser web = new UMAPIUser();
            web.LoginWeb("WS_JANE", Password, true, "", "");
            // The session token the login produced, kept on the object after LoginWeb.
            string session = web.m_WebSession;

            new UMAPIUser().VerifyWebSessionConn("WS_JANE", "", session, "", "");
            // without two-factor authentication the session is past its first step
            Refused(Msg.MSG_WEB_SESSION_TOKEN_UNKNOWN, () => new UMAPIUser().VerifyWebSessionPreConn("WS_JANE", "", session, "", ""));
            // The session is bound to its user: presenting it under another user's code is
            // reported as corrupted.
            Refused(Msg.MSG_WEB_SESSION_CORRUPTED, () => new UMAPIUser().VerifyWebSessionConn("ADMIN", "", session, "", ""));
            // A workgroup that differs from the one at login is also reported as corrupted.
            Refused(Msg.MSG_WEB_SESSION_CORRUPTED, () => new UMAPIUser().VerifyWebSessionConn("WS_JANE", "WG", session, "", ""));

            // Refreshing returns a new token, and the old one stops being accepted, as the next
            // two checks show.
            string refreshed = new UMAPIUser().RefreshToken("WS_JANE", session, "");
            new UMAPIUser().VerifyWebSessionConn("WS_JANE", "", refreshed, "", "");
            Refused(Msg.MSG_WEB_SESSION_TOKEN_UNKNOWN, () => new UMAPIUser().VerifyWebSessionConn("WS_JANE", "", session, "", ""));
            Refused(Msg.MSG_WEB_SESSION_TOKEN_UNKNOWN, () => new UMAPIUser().RefreshToken("WS_JANE", session, ""));
            // A refreshed token is still bound to its user.
            Refused(Msg.MSG_WEB_SESSION_CORRUPTED, () => new UMAPIUser().RefreshToken("ADMIN", refreshed, ""));

            // Disconnect takes only the user code and still ends the refreshed session.
            new UMAPIUser().Disconnect("WS_JANE", "", "", "");
            Refused(Msg.MSG_WEB_SESSION_TOKEN_UNKNOWN, () => new UMAPIUser().VerifyWebSessionConn("WS_JANE", "", refreshed, "", ""));
        }

        [Fact]
        public void WebSessionTimesOutAfter45Minutes()
        {
            AddUser(m_db, "WS_OLD");
            UMAPIUser web = new UMAPIUser();
            web.LoginWeb("WS_OLD", Password, true, "", "");
            // The stored service token is read so the forged session carries the value the server
            // checks against.
            string token = (string)m_db.Scalar("SELECT SRVCTOKEN FROM UM_USERS WHERE USER_CODE = @u", "@u", "WS_OLD");
            // the session as the login would have made it 46 minutes ago (made with the library's own private Encrypt)
            string json = "{\"user\":\"WS_OLD\",\"workgroup\":\"\", \"date\":\"" + DateTime.UtcNow.AddMinutes(-46).Ticks + "\", \"token\":\"" + token + "\"}";
            // GetMethod with NonPublic and Instance finds the private instance method, and it is
            // invoked on an existing user object.
            string old = (string)typeof(UMAPIUser).GetMethod("Encrypt", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(web, new object[] { json });
            Refused(Msg.MSG_WEB_SESSION_TIMEOUT, () => new UMAPIUser().VerifyWebSessionConn("WS_OLD", "", old, "", ""));
        }

        [Fact]
        public void ServiceUserGeneratesAnotherUsersSession()
        {
            AddUser(m_db, "SRVC_XRTCOM");
            AddUser(m_db, "WS_SERVED");
            UMAPIUser service = new UMAPIUser();
            service.LoginWeb("SRVC_XRTCOM", Password, true, "", "");
            // This account may issue a session for another user, and that session verifies like
            // one from a login.
            string session = service.GenerateToken("WS_SERVED");
            new UMAPIUser().VerifyWebSessionConn("WS_SERVED", "", session, "", "");
            // Assert.Throws requires exactly System.Exception here, not a subclass.
            Assert.Throws<Exception>(() => service.GenerateToken("WS_NOBODY"));

            UMAPIUser plain = new UMAPIUser();
            plain.LoginWeb("WS_SERVED", Password, true, "", "");
            // A standard user gets an empty string instead of a token or an exception.
            Assert.Equal("", plain.GenerateToken("WS_SERVED"));
        }

        [Fact]
        public void SingleUseTokenLogsInOnceWithinAMinute()
        {
            AddUser(m_db, "SSO_ANN");
            UMAPIUser ann = new UMAPIUser();
            ann.Login("SSO_ANN", Password);
            string token = ann.IssueSingleUseSSOToken();
            // The extra data read from the token is asserted to be "UMAPI".
            Assert.Equal("UMAPI", new UMAPIUser().GetSSOTokenExtraData(token));

            UMAPIUser sso = new UMAPIUser();
            // A successful SSO login fills in the user code from the token.
            sso.LoginSSO(token, "", "");
            Assert.Equal("SSO_ANN", sso.Code);
            // The token is single-use: a second login with it is refused.
            Refused(Msg.MSG_SSO_CHECK_MISSED, () => new UMAPIUser().LoginSSO(token, "", ""));
            // A malformed short token is refused with the same code as a spent one.
            Refused(Msg.MSG_SSO_CHECK_MISSED, () => new UMAPIUser().LoginSSO("short", "", ""));

            string late = ann.IssueSingleUseSSOToken();
            // Moving the session's timestamp two minutes back puts it outside the one-minute
            // window the test name sets.
            m_db.Execute("UPDATE UM_SA_SESSIONS SET AUTH_TIMESTAMP = @t WHERE USER_CODE = @u", "@t", DateTime.Now.AddMinutes(-2), "@u", "SSO_ANN");
            Refused(Msg.MSG_SSO_INVALID_SESSION, () => new UMAPIUser().LoginSSO(late, "", ""));

            // Issuing a token requires a logged-in user.
            Refused(Msg.MSG_USER_NOT_LOGGED, () => new UMAPIUser().IssueSingleUseSSOToken());
            // This short encoded value is rejected with ArgumentException rather than a library
            // message code.
            Assert.Throws<ArgumentException>(() => new UMAPIUser().GetSSOTokenExtraData("c2hvcnQ1"));
        }

        /// <summary>
        /// PreLoginX509's challenge for the certificate. The directory check that follows cannot run under Mono (Mono has
        /// no LDAP), so the session it recorded is marked started as a directory holding the certificate leaves it.
        /// </summary>
        private string PreLogin(string user, X509Certificate2 certificate)
        {
            string challenge;
            // The call is expected to throw, but the session with its challenge is recorded first.
            Assert.ThrowsAny<Exception>(() => new UMAPIUser().PreLoginX509(user, Convert.ToBase64String(certificate.RawData), out challenge));
            // Only this user's row left in the state of the failed directory check is changed.
            m_db.Execute("UPDATE UM_SA_SESSIONS SET AUTH_STATE = 0 WHERE USER_CODE = @u AND AUTH_STATE = 6", "@u", user);
            // The challenge recorded by PreLoginX509 is read back to be signed.
            return (string)m_db.Scalar("SELECT CHALLENGE FROM UM_SA_SESSIONS WHERE USER_CODE = @u AND AUTH_STATE = 0", "@u", user);
        }

        private static UMAPIUser LoginX509(string user, X509Certificate2 certificate, string challenge, X509Certificate2 signer)
        {
            // Signs the decoded challenge bytes with RSA and SHA-1 using the signer's private key;
            // the cast needs the certificate's key to be an RSACryptoServiceProvider.
            byte[] signature = ((RSACryptoServiceProvider)signer.PrivateKey).SignData(Convert.FromBase64String(challenge), SHA1.Create());
            UMAPIUser logged = new UMAPIUser();
            logged.LoginX509(user, Convert.ToBase64String(certificate.RawData), challenge, Convert.ToBase64String(signature), "", "");
            return logged;
        }

        [Fact]
        public void CertificateLoginNeedsTheChallengeSignedByItsKey()
        {
            // Certificate login needs both Windows NT authentication and AuthenticateX509 on the
            // user.
            AddUser(m_db, "X5_ALF", u => { u.AuthenticationType = UmapiEnums.UmapiUserAuthenticationType.umapiAuthenticationTypeWindowsNT; u.AuthenticateX509 = true; });
            X509Certificate2 cert = TestCertificates.Create("CN=X5_ALF");
            X509Certificate2 other = TestCertificates.Create("CN=X5_OTHER");
            string challenge;
            // Data that does not parse as a certificate is refused before any challenge is issued.
            Refused(Msg.MSG_X509_WRONG_FORMAT, () => new UMAPIUser().PreLoginX509("X5_ALF", "bm90IGEgY2VydGlmaWNhdGU=", out challenge));

            challenge = PreLogin("X5_ALF", cert);
            Assert.Equal("X5_ALF", LoginX509("X5_ALF", cert, challenge, cert).Code);
            // A challenge works once; reusing it is refused.
            Refused(Msg.MSG_X509_CHECK_MISSED, () => LoginX509("X5_ALF", cert, challenge, cert));

            // A signature made with another key fails the challenge check.
            Refused(Msg.MSG_X509_CHALLENGE_FAILED, () => LoginX509("X5_ALF", cert, PreLogin("X5_ALF", cert), other));
            // Presenting another certificate than the one PreLogin used fails the certificate
            // comparison.
            Refused(Msg.MSG_X509_COMPARATION_FAILED, () => LoginX509("X5_ALF", other, PreLogin("X5_ALF", cert), other));
            challenge = PreLogin("X5_ALF", cert);
            // Aging the session two minutes makes the challenge invalid at login.
            m_db.Execute("UPDATE UM_SA_SESSIONS SET AUTH_TIMESTAMP = @t WHERE CHALLENGE = @c", "@t", DateTime.Now.AddMinutes(-2), "@c", challenge);
            Refused(Msg.MSG_X509_INVALID_SA_SESSION, () => LoginX509("X5_ALF", cert, challenge, cert));

            AddUser(m_db, "X5_NOCERT", u => u.AuthenticationType = UmapiEnums.UmapiUserAuthenticationType.umapiAuthenticationTypeWindowsNT);
            // Without AuthenticateX509 the user may not log in with a certificate at all.
            Refused(Msg.MSG_USER_X509_LOGIN_FORBIDDEN, () => LoginX509("X5_NOCERT", other, PreLogin("X5_NOCERT", other), other));
        }
    }
}
