/*
 * Exercises user login against the shared database fixture. Each test creates its own users
 * through the UserTests helpers, logs in with fresh UMAPIUser objects and compares the error code
 * that UserTests.Error takes from the thrown exception with an ExceptionMessagesEnum value. The
 * assertions rely on users added by AddUser having the password code + "Pa55word" and the
 * description code + " description". Tests that change the static PasswordPolicy settings reset
 * them in finally blocks, because static values would otherwise carry over to the tests that run
 * after them.
 */
using System;
using UMAPILib;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another and gives them the same
    /// DatabaseFixture, so these tests never overlap with other tests in the "Database" collection.
    /// </summary>
    [Collection("Database")]
    public class LoginTests
    {
        /// <summary>
        /// The fixture is shared by the whole collection, so users created here stay visible to
        /// later tests; each test therefore uses its own LOG_ user codes.
        /// </summary>
        private readonly DatabaseFixture m_db;
        public LoginTests(DatabaseFixture db) { m_db = db; }

        /// <summary>
        /// Logs in a fresh administrator for every call. It opens the user list for the given
        /// profile code, which is how RightsFollowTheProfilesOfTheLoggedUser gives its user the
        /// LOG_RIGHTS profile.
        /// </summary>
        private UMAPIUser AddUser(string code, string profile = "")
        {
            UMAPIUser admin = m_db.LoginAdmin();
            return UserTests.AddUser(UserTests.OpenUsers(m_db, admin, profile), admin, code);
        }

        /// <summary>
        /// Returns whatever UserTests.Error reports for the failing action, so the asserts here
        /// compare it directly with ExceptionMessagesEnum values.
        /// </summary>
        private static object Error(Action action) { return UserTests.Error(action); }

        /// <summary>
        /// Runs the same session checks over every login entry point, so each variant must set Code
        /// and Description, refuse a second login and be undone by Logoff2.
        /// </summary>
        [Fact]
        public void EachLoginOpensASessionUntilLogoff()
        {
            AddUser("LOG_ANNA");
            string password = "LOG_ANNAPa55word";
            // The administrator's ActiveConnection is the connection argument that the LoginEx and
            // LoginEx2 variants take.
            string link = m_db.LoginAdmin().ActiveConnection;
            // The first entry passes the code in lower case and still logs in as LOG_ANNA. The
            // entries that pass GetHashLHA1 output pass false, where the raw-password entries pass
            // true.
            Action<UMAPIUser>[] logins =
            {
                u => u.Login("log_anna", password),
                u => u.LoginWeb("LOG_ANNA", password, true, "PRODUCT", "COMPONENT"),
                u => u.LoginWeb("LOG_ANNA", CPassword.GetHashLHA1(password), false, "PRODUCT", "COMPONENT"),
                u => u.Login2("LOG_ANNA", password, true, "PRODUCT", "COMPONENT"),
                u => u.LoginEx("LOG_ANNA", password, link),
                u => u.LoginEx2("LOG_ANNA", CPassword.GetHashLHA1(password), false, link, "PRODUCT", "COMPONENT"),
                u => u.LoginEx3("LOG_ANNA", password, true, "PRODUCT", "COMPONENT"),
            };
            foreach (Action<UMAPIUser> login in logins)
            {
                // A new object for each variant keeps a session left open by one entry from
                // affecting the next.
                UMAPIUser user = new UMAPIUser();
                login(user);
                Assert.Equal("LOG_ANNA", user.Code);
                Assert.Equal("LOG_ANNA description", user.Description);
                // Logging in again on an object that already holds a session fails, instead of
                // opening a second session.
                Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_USER_ALREADY_LOGGED, Error(() => login(user)));
                user.Logoff2("PRODUCT", "COMPONENT");
                // Once Logoff2 has run, ChangeLoggedUsersPassword reports MSG_USER_NOT_LOGGED,
                // which shows that the session is closed.
                Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_USER_NOT_LOGGED, Error(() => user.ChangeLoggedUsersPassword(password, "An0therPassword")));
                // The same object can log in again after Logoff2, and Logoff then closes that
                // second session.
                login(user);
                user.Logoff();
            }
        }

        [Fact]
        public void LoginIsRefusedToWrongPasswordAndBarredAccounts()
        {
            AddUser("LOG_BEN");
            // A wrong password gives MSG_BAD_PASSWORD. An unknown code, and an empty code with an
            // empty password, both give MSG_USER_UNDEFINED.
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_BAD_PASSWORD, Error(() => new UMAPIUser().Login("LOG_BEN", "wrong")));
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_USER_UNDEFINED, Error(() => new UMAPIUser().Login("LOG_NOBODY", "LOG_BENPa55word")));
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_USER_UNDEFINED, Error(() => new UMAPIUser().Login("", "")));

            UMAPIUser admin = m_db.LoginAdmin();
            // The user is read back through the administrator's list, so that Update writes each
            // change to the database.
            UMAPIUser ben = (UMAPIUser)UserTests.OpenUsers(m_db, admin, "")["LOG_BEN"];
            // An Active value of "0" is enough to refuse a correct password with
            // MSG_USER_IS_INACTIVE.
            ben.Active = "0";
            ben.Update();
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_USER_IS_INACTIVE, Error(() => new UMAPIUser().Login("LOG_BEN", "LOG_BENPa55word")));
            ben.Active = "1";
            // A ValidTillDate of yesterday gives MSG_USER_EXPIRED, here through LoginWeb.
            ben.ValidTillDate = DateTime.Today.AddDays(-1);
            ben.Update();
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_USER_EXPIRED, Error(() => new UMAPIUser().LoginWeb("LOG_BEN", "LOG_BENPa55word", true, "", "")));
            // A ValidTillDate of today does not count as expired: the last login in this test
            // succeeds with it.
            ben.ValidTillDate = DateTime.Today;
            ben.Update();
            // LockedTillDate is set without a following Update, yet the next login sees the lock,
            // so setting the property is enough.
            ben.LockedTillDate = DateTime.Now.AddHours(1);
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_USER_IS_LOCKED, Error(() => new UMAPIUser().Login("LOG_BEN", "LOG_BENPa55word")));
            // DateTime.MinValue lifts the lock, and the correct password then logs in.
            ben.LockedTillDate = DateTime.MinValue;
            new UMAPIUser().Login("LOG_BEN", "LOG_BENPa55word");
        }

        [Fact]
        public void RepeatedWrongPasswordsLockTheAccount()
        {
            AddUser("LOG_CLARA");
            // A threshold of 3 failures and a 1-hour lock period.
            PasswordPolicy.AccountsLockoutAfterAttemtsCount = 3;
            PasswordPolicy.AccountsLockoutPeriod = TimeSpan.FromHours(1);
            try
            {
                // Two failures stay below the threshold of 3.
                for (int i = 0; i < 2; i++)
                    Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_BAD_PASSWORD, Error(() => new UMAPIUser().Login("LOG_CLARA", "wrong")));
                // a good password starts the count again
                new UMAPIUser().Login("LOG_CLARA", "LOG_CLARAPa55word");
                // The third failure reaches the threshold but is still reported as
                // MSG_BAD_PASSWORD. The lock shows on the next attempt, even with the right
                // password.
                for (int i = 0; i < 3; i++)
                    Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_BAD_PASSWORD, Error(() => new UMAPIUser().Login("LOG_CLARA", "wrong")));
                Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_USER_IS_LOCKED, Error(() => new UMAPIUser().Login("LOG_CLARA", "LOG_CLARAPa55word")));
                // A new object given only the code reads the stored lock date. The range of 59 to
                // 61 minutes around the 1-hour period leaves room for the time the test takes.
                UMAPIUser clara = new UMAPIUser { Code = "LOG_CLARA" };
                Assert.InRange(clara.LockedTillDate, DateTime.Now.AddMinutes(59), DateTime.Now.AddMinutes(61));
                // Setting IsAccountLocked to false lifts the lock without waiting for the period
                // to end.
                clara.IsAccountLocked = false;
                new UMAPIUser().Login("LOG_CLARA", "LOG_CLARAPa55word");
            }
            finally
            {
                // The finally block puts the static policy back even when an assert fails.
                PasswordPolicy.AccountsLockoutAfterAttemtsCount = 0;
                PasswordPolicy.AccountsLockoutPeriod = TimeSpan.MinValue;
            }
        }

        [Fact]
        public void RightsFollowTheProfilesOfTheLoggedUser()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            UMAPIProfiles profiles = new UMAPIProfiles();
            profiles.Open(m_db.Open(admin), admin);
            UMAPIProfile profile = new UMAPIProfile();
            profile.User = admin;
            profile.Code = "LOG_RIGHTS";
            profile.Name = profile.Description = "Rights";
            profile.Active = "1";
            profiles.Add(profile);
            // Only function 11 is granted, yet 111 is also allowed below, so a function opened in
            // a profile also opens the function 111 under it.
            profile.Grant(11, UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened);
            AddUser("LOG_DORA", "LOG_RIGHTS");

            UMAPIUser dora = new UMAPIUser();
            dora.Login("LOG_DORA", "LOG_DORAPa55word");
            // The database handle opened for dora is needed later by GetFunctionByCode.
            UMAPIDatabase database = m_db.Open(dora);
            Assert.True(dora.IsAllowedTo((UmapiEnums.UmapiFunctionsEnum)11));
            Assert.True(dora.IsAllowedTo((UmapiEnums.UmapiFunctionsEnum)111));
            Assert.False(dora.IsAllowedTo((UmapiEnums.UmapiFunctionsEnum)12));
            Assert.False(dora.IsAllowedTo(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUser));
            // umapiFctAddUser is refused to dora but allowed to the administrator.
            Assert.True(admin.IsAllowedTo(UmapiEnums.UmapiFunctionsEnum.umapiFctAddUser));
            // an administrator looks at the user's rights
            UMAPIUser viewed = (UMAPIUser)UserTests.OpenUsers(m_db, admin, "")["LOG_DORA"];
            // The administrator reads dora's rights without logging in as her: 111 is shown as
            // opened, with its description.
            IUMAPIPermission permission = (IUMAPIPermission)viewed.GetPermissionByCode(111);
            Assert.Equal(UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened, permission.Status);
            Assert.Equal("Sign payments", permission.Description);
            Assert.Equal(UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed, ((IUMAPIPermission)dora.RightGetItem(database.GetFunctionByCode(12))).Status);

            // The tree seen here has a single top entry, function 1, with two children, and child
            // "11" is opened.
            UMAPIPermissions top = (UMAPIPermissions)viewed.Permissions;
            Assert.Equal(1, top.Count);
            IUMAPIPermission application = (IUMAPIPermission)top[0];
            Assert.Equal(1, application.FunctionCode);
            UMAPIPermissions children = (UMAPIPermissions)application.Permissions;
            Assert.Equal(2, children.Count);
            Assert.Equal(UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened, ((IUMAPIPermission)children["11"]).Status);

            // rights read at login stay until they are reloaded
            m_db.Execute("UPDATE UM_PROF_RIGHTS SET OPENED = @o WHERE PROFILE_CODE = 'LOG_RIGHTS' AND FUNCTION_CODE = 11", "@o", (int)UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed);
            Assert.True(dora.IsAllowedTo((UmapiEnums.UmapiFunctionsEnum)11));
            dora.ReloadPermissions();
            Assert.False(dora.IsAllowedTo((UmapiEnums.UmapiFunctionsEnum)11));
            Assert.False(dora.IsAllowedTo((UmapiEnums.UmapiFunctionsEnum)111));
        }

        [Fact]
        public void DefaultOrOutdatedPasswordLogsInOnlyToBeChanged()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            UMAPIUser user = new UMAPIUser();
            user.User = admin;
            user.Code = "LOG_EVE";
            user.Active = "1";
            // A user flagged with IsDefaultPassword is refused at login until the password is
            // changed.
            user.Password = "Def4ultPassword";
            user.IsDefaultPassword = true;
            UserTests.OpenUsers(m_db, admin, "").Add(user);

            UMAPIUser eve = new UMAPIUser();
            // The login is refused, yet the same eve object can then call
            // ChangeLoggedUsersPassword, which the first test shows failing for an object with no
            // session.
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_DEFAULT_PASSWORD_NOT_ALLOWED, Error(() => eve.Login("LOG_EVE", "Def4ultPassword")));
            eve.ChangeLoggedUsersPassword("Def4ultPassword", "Ev3Password");
            new UMAPIUser().Login("LOG_EVE", "Ev3Password");

            // A validity period of 30 days, so any password assigned more than 30 days ago is
            // outdated.
            PasswordPolicy.AccountsPasswordValidityPeriod = TimeSpan.FromDays(30);
            try
            {
                // Every password row of LOG_EVE is moved 40 days back. The row with the highest
                // ID, the last one inserted, is then set to 31 days back, which is one day past
                // the 30-day period.
                m_db.Execute("UPDATE UM_USER_PASSWORDS SET ASSIGNED_DATE = @d WHERE USER_CODE = 'LOG_EVE'", "@d", DateTime.Now.AddDays(-40));
                m_db.Execute("UPDATE UM_USER_PASSWORDS SET ASSIGNED_DATE = @d WHERE ID = (SELECT MAX(ID) FROM UM_USER_PASSWORDS WHERE USER_CODE = 'LOG_EVE')", "@d", DateTime.Now.AddDays(-31));
                eve = new UMAPIUser();
                // The outdated password is refused with MSG_EXPIRED_PASSWORD_NOT_ALLOWED, but it
                // still lets this object change the password.
                Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_EXPIRED_PASSWORD_NOT_ALLOWED, Error(() => eve.Login("LOG_EVE", "Ev3Password")));
                eve.ChangeLoggedUsersPassword("Ev3Password", "Ev3Second");
                new UMAPIUser().Login("LOG_EVE", "Ev3Second");
            }
            finally
            {
                // Puts the validity period back even if an assert fails.
                PasswordPolicy.AccountsPasswordValidityPeriod = TimeSpan.MinValue;
            }
        }
    }
}
