/*
 * Tests the password policy through the static PasswordPolicy class and through PasswordPolicyWeb
 * built for a logged administrator: the values written through one are read back through the
 * other, the changes made through the web class are audited, passwords are validated, and the
 * four-eyes last-user record is kept. Each policy change runs inside SettingsTests.Keeping, which
 * is given the settings sections "UMAPI" and "UMAPI_PP_EXT".
 */
using System;
using System.Security.Cryptography.X509Certificates;
using UMAPILib;
using Xunit;

namespace Tests
{
    [Collection("Database")]
    public class PasswordPolicyTests
    {
        private readonly DatabaseFixture m_db;
        public PasswordPolicyTests(DatabaseFixture db) { m_db = db; }

        [Fact]
        public void PolicySettingsReadBackAndWebChangesAreAudited()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            m_db.Open(admin);
            SettingsTests.Keeping(m_db, () =>
            {
                // Values are written partly through the web object and partly through the static
                // class, and each is then read through the other one or through another member, so
                // every assert checks the shared store.
                PasswordPolicyWeb web = new PasswordPolicyWeb(admin);
                web.AccountsMinPasswordLength = 37;
                web.AccountsMinDigitsInPassword = 2;
                web.AccountsCheckPasswordsDifferFromUserName = true;
                web.AccountsPasswordValidityPeriod = TimeSpan.FromDays(231);
                web.SecureAuthenticationCheckCRLMode = X509RevocationMode.NoCheck;
                PasswordPolicy.AccountsMinCapLettersInPassword = 3;
                // The default password contains '=' and ';' and must still read back unchanged.
                PasswordPolicy.AccountsDefaultPassword = "a=b;c";
                PasswordPolicy.SecureAuthenticationPurgeDate = new DateTime(2024, 5, 6, 7, 8, 9);

                // both classes read the same store
                Assert.Equal(37, PasswordPolicy.AccountsMinPasswordLength);
                // The digit count written as AccountsMinDigitsInPassword is also read back through
                // IPasswordPolicy's MinimumDigitsInPassword.
                Assert.Equal(2, ((IPasswordPolicy)web).MinimumDigitsInPassword);
                Assert.True(PasswordPolicy.AccountsCheckPasswordsDifferFromUserName);
                Assert.Equal(TimeSpan.FromDays(231), PasswordPolicy.AccountsPasswordValidityPeriod);
                Assert.Equal(X509RevocationMode.NoCheck, web.SecureAuthenticationCheckCRLMode);
                Assert.Equal(3, web.AccountsMinCapLettersInPassword);
                Assert.Equal("a=b;c", web.AccountsDefaultPassword);
                Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), PasswordPolicy.SecureAuthenticationPurgeDate);

                // each change made through the web class leaves a system audit line
                Assert.Equal(1, Convert.ToInt32(m_db.Scalar("SELECT COUNT(*) FROM UM_AUDIT WHERE CATEGORY = N'System' AND UMAPI_USER = N'ADMIN' AND DESCRIPTION = N'Settings changed: Minimum password length set to 37'")));
                // A validity period of 231 days is 33 weeks, and the audit text states the period
                // in weeks.
                Assert.Equal(1, Convert.ToInt32(m_db.Scalar("SELECT COUNT(*) FROM UM_AUDIT WHERE DESCRIPTION LIKE N'Settings changed:%33 week%'")));
            }, "UMAPI", "UMAPI_PP_EXT");
        }

        [Fact]
        public void ValidatePasswordChecksComplexityNameAndHistory()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            UMAPIDatabase database = m_db.Open(admin);
            UMAPIUsers users = new UMAPIUsers();
            users.Open(database, admin, "");
            UMAPIUser user = new UMAPIUser();
            user.User = admin;
            user.Code = "PPHIST";
            user.Description = "Password history";
            user.Active = "1";
            user.Password = "Hist0ryPass1";
            // Adding the user stores Hist0ryPass1, which the history rule below then finds.
            users.Add(user);

            SettingsTests.Keeping(m_db, () =>
            {
                PasswordPolicy.AccountsMinPasswordLength = 8;
                PasswordPolicy.AccountsMinDigitsInPassword = 2;
                PasswordPolicy.AccountsMinCapLettersInPassword = 1;
                PasswordPolicy.AccountsCheckPasswordsHistoryLength = 3;
                PasswordPolicy.AccountsCheckPasswordsDifferFromUserName = true;
                PasswordPolicyWeb web = new PasswordPolicyWeb(admin);
                // The same cases run through both validators. Each lambda maps true to null and
                // false to the message filled in through ref.
                foreach (Func<string, string, string> validate in new Func<string, string, string>[] {
                    (password, code) => { string m = ""; return PasswordPolicy.ValidatePassword(password, code, ref m) ? null : m; },
                    (password, code) => { string m = ""; return web.ValidatePassword(password, code, ref m) ? null : m; } })
                {
                    // "abc1" breaks three rules at once (4 characters against 8, 1 digit against
                    // 2, no capital letter against 1), and the messages are joined by \n in that
                    // order.
                    Assert.Equal("The password must be at least 8 character(s) long.\nThe password must contain at least 2 digit(s).\nThe password must contain at least 1 capital letter(s).",
                        validate("abc1", "PPHIST"));
                    // "Pphist12" is refused against the user name "PPHIST12", so the name
                    // comparison ignores case.
                    Assert.Equal("The password must be different from the user name.", validate("Pphist12", "PPHIST12"));
                    // The history check finds PPHIST's passwords even though the code is given as
                    // "pphist".
                    Assert.Equal("The password must be different from the last 3 password(s).", validate("Hist0ryPass1", "pphist"));
                    // "N3wPass9X" passes: 9 characters, 2 digits and 3 capitals.
                    Assert.Null(validate("N3wPass9X", "PPHIST"));
                }
            }, "UMAPI", "UMAPI_PP_EXT");
        }

        [Fact]
        public void FourEyesKeepsTheLastUserOfEachAction()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            m_db.Open(admin);
            PasswordPolicyWeb web = new PasswordPolicyWeb(admin);
            // A new type from the first 8 characters of a GUID keeps rows from earlier runs out of
            // these asserts.
            string type = "PPFE" + Guid.NewGuid().ToString("N").Substring(0, 8);

            // With nothing recorded, FourEyesIsLastUser is false and FourEyesGetLastUser returns
            // "".
            Assert.False(web.FourEyesIsLastUser(type));
            Assert.Equal("", web.FourEyesGetLastUser(type));
            Assert.Equal(1, web.FourEyesInsertLastUser(type, "U1"));
            // Without a user argument, the check only asks whether some user is recorded. With a
            // user argument, it compares that user with the recorded one.
            Assert.True(web.FourEyesIsLastUser(type));
            Assert.True(web.FourEyesIsLastUser(type, "U1"));
            Assert.False(web.FourEyesIsLastUser(type, "U2"));

            // a second action of the same type replaces the recorded user
            Assert.Equal(1, web.FourEyesInsertLastUser(type, "O'Brien"));
            Assert.Equal("O'Brien", web.FourEyesGetLastUser(type));
            // The second insert replaced the first, so the type still has a single row.
            Assert.Equal(1, Convert.ToInt32(m_db.Scalar("SELECT COUNT(*) FROM UM_PARAM_ACTION WHERE PARAM_TYPE = @t", "@t", type)));
        }
    }
}
