/*
 * Tests the two-factor step of a web login: a user with TwoFactorAuth "1" gets a session that
 * passes the pre-connection check but not the full one until TFCVerifyCode accepts a time-based
 * code. TFCGenSecretCode hands out the secret and a QR image; the tests compute right and wrong
 * codes from that secret with Otp.NET. Wrong codes count towards a lockout set in PasswordPolicy,
 * and an administrator can reinitialise a user so a new secret is handed out. Tests in the
 * "Database" collection run one at a time, as the static policy change relies on.
 */
using System;
using System.Linq;
using OtpNet;
using UMAPILib;
using Xunit;
using Msg = UMAPILib.UmapiEnums.ExceptionMessagesEnum;

namespace Tests
{
    [Collection("Database")]
    public class TwoFactorTests
    {
        private readonly DatabaseFixture m_db;
        public TwoFactorTests(DatabaseFixture db) { m_db = db; }

        /// <summary>A web login of a new user with two-factor authentication, and the secret handed to it.</summary>
        private UMAPIUser LoginWithSecret(string code, out string secret)
        {
            // The new user needs a second step after its password.
            WebSessionTests.AddUser(m_db, code, u => u.TwoFactorAuth = "1");
            return Login(code, out secret);
        }

        private static UMAPIUser Login(string code, out string secret)
        {
            UMAPIUser web = new UMAPIUser();
            // A web login by password.
            web.LoginWeb(code, WebSessionTests.Password, true, "", "");
            string qr = "";
            secret = "";
            // The last argument "" asks for no renewal, so a secret already confirmed comes back
            // empty.
            web.TFCGenSecretCode(code, web.m_WebSession, ref secret, ref qr, "");
            return web;
        }

        private static string Verify(UMAPIUser web, string code)
        {
            string valid = "";
            // "1" when the code is accepted, "0" otherwise.
            web.TFCVerifyCode(web.Code, web.m_WebSession, code, ref valid, "", "");
            return valid;
        }

        /// <summary>
        /// Otp.NET's default: six digits of a 30-second step, from the secret's Base32 bytes.
        /// </summary>
        private static string RightCode(string secret) { return new Totp(Base32Encoding.ToBytes(secret)).ComputeTotp(); }

        /// <summary>A code outside the current period and the ones beside it.</summary>
        private static string WrongCode(string secret)
        {
            Totp totp = new Totp(Base32Encoding.ToBytes(secret));
            // The codes of the previous, current and next 30-second periods.
            string[] near = { totp.ComputeTotp(DateTime.UtcNow.AddSeconds(-30)), totp.ComputeTotp(), totp.ComputeTotp(DateTime.UtcNow.AddSeconds(30)) };
            // Candidates "111111" to "444444": at most three are taken by the near codes, so one
            // of four is always left.
            return Enumerable.Range(0, 4).Select(i => (111111 * (i + 1)).ToString("D6")).First(c => !near.Contains(c));
        }

        [Fact]
        public void RightCodeTakesTheWebSessionPastItsFirstStep()
        {
            WebSessionTests.AddUser(m_db, "TF_TOM", u => u.TwoFactorAuth = "1");
            UMAPIUser web = new UMAPIUser();
            web.LoginWeb("TF_TOM", WebSessionTests.Password, true, "", "");
            string session = web.m_WebSession;
            // The password alone passes the pre-connection check, but not the full connection
            // check.
            new UMAPIUser().VerifyWebSessionPreConn("TF_TOM", "", session, "", "");
            WebSessionTests.Refused(Msg.MSG_WEB_SESSION_TOKEN_UNKNOWN, () => new UMAPIUser().VerifyWebSessionConn("TF_TOM", "", session, "", ""));

            string secret = "", qr = "";
            web.TFCGenSecretCode("TF_TOM", session, ref secret, ref qr, "");
            // 20 bytes, i.e. 160 bits, decoded from a 32-character Base32 secret.
            Assert.Equal(20, Base32Encoding.ToBytes(secret).Length);
            Assert.StartsWith("data:image/png;base64,", qr);
            // Skips the 22 characters of "data:image/png;base64," and checks the PNG signature
            // bytes.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, Convert.FromBase64String(qr.Substring(22)).Take(4));
            // The session belongs to TF_TOM, so asking under another code is refused.
            WebSessionTests.Refused(Msg.MSG_WEB_SESSION_TOKEN_UNKNOWN, () => web.TFCGenSecretCode("ADMIN", session, ref secret, ref qr, ""));

            Assert.Equal("0", Verify(web, WrongCode(secret)));
            WebSessionTests.Refused(Msg.MSG_WEB_SESSION_TOKEN_UNKNOWN, () => new UMAPIUser().VerifyWebSessionConn("TF_TOM", "", session, "", ""));
            Assert.Equal("1", Verify(web, RightCode(secret)));
            new UMAPIUser().VerifyWebSessionConn("TF_TOM", "", session, "", "");

            // a confirmed secret is not handed out again, unless the user asks for a new one
            string again = "", againQr = "";
            web.TFCGenSecretCode("TF_TOM", session, ref again, ref againQr, "");
            Assert.Equal("", again);
            // "YES" asks for a new secret, which replaces the old one.
            web.TFCGenSecretCode("TF_TOM", session, ref again, ref againQr, "YES");
            Assert.NotEqual(secret, again);
            Assert.Equal("0", Verify(web, RightCode(secret)));
            Assert.Equal("1", Verify(web, RightCode(again)));
        }

        [Fact]
        public void WrongCodesLockTheAccount()
        {
            string secret;
            UMAPIUser web = LoginWithSecret("TF_LOCK", out secret);
            // The policy is static; the old values are restored in finally so later tests see
            // them.
            int count = PasswordPolicy.OTPAccountsLockoutAfterAttemtsCount;
            TimeSpan period = PasswordPolicy.OTPAccountsLockoutPeriod;
            PasswordPolicy.OTPAccountsLockoutAfterAttemtsCount = 2;
            PasswordPolicy.OTPAccountsLockoutPeriod = TimeSpan.FromMinutes(10);
            try
            {
                Assert.Equal("0", Verify(web, WrongCode(secret)));
                Assert.False(web.IsAccountLocked);
                Assert.Equal("0", Verify(web, WrongCode(secret)));
                // With a limit of 2, the second wrong code locks the account, and even the right
                // code is then refused.
                WebSessionTests.Refused(Msg.MSG_USER_IS_LOCKED, () => Verify(web, RightCode(secret)));
                WebSessionTests.Refused(Msg.MSG_USER_IS_LOCKED, () => new UMAPIUser().LoginWeb("TF_LOCK", WebSessionTests.Password, true, "", ""));
            }
            finally
            {
                PasswordPolicy.OTPAccountsLockoutAfterAttemtsCount = count;
                PasswordPolicy.OTPAccountsLockoutPeriod = period;
            }
        }

        [Fact]
        public void ReinitialisedUserIsHandedANewSecret()
        {
            string secret;
            UMAPIUser web = LoginWithSecret("TF_RE", out secret);
            Assert.Equal("1", Verify(web, RightCode(secret)));
            // Once confirmed, a new login is handed no secret.
            Login("TF_RE", out secret);
            Assert.Equal("", secret);

            UMAPIUser admin = m_db.LoginAdmin();
            UMAPIUsers users = new UMAPIUsers();
            users.Open(m_db.Open(admin), admin, "");
            // Reinitialising lets the next login hand out a new secret.
            users.ReinitTwofactorauth("TF_RE");
            UMAPIUser again = Login("TF_RE", out secret);
            Assert.NotEqual("", secret);
            Assert.Equal("1", Verify(again, RightCode(secret)));
            WebSessionTests.Refused(Msg.MSG_USER_NAME_UNDEFINED, () => users.ReinitTwofactorauth("TF_NOBODY"));

            WebSessionTests.AddUser(m_db, "TF_PLAIN");
            UMAPIUser plain = new UMAPIUser();
            plain.Login("TF_PLAIN", WebSessionTests.Password);
            UMAPIUsers plainUsers = new UMAPIUsers();
            plainUsers.Open(m_db.Open(plain), plain, "");
            // The session of a user added with default settings cannot reinitialise another user.
            WebSessionTests.Refused(Msg.MSG_REINIT_TWOFACTOR_AUTH, () => plainUsers.ReinitTwofactorauth("TF_RE"));
        }
    }
}
