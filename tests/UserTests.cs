/*
 * Runs the user library against the shared database fixture. Each test logs in the administrator
 * and opens a user collection for all users, for one profile, for one site or for a single user.
 * It then adds, links, validates, updates or removes users and checks the result through the
 * library and through direct SQL on UM_USERS. OpenUsers, AddUser and Error are internal static so
 * other test classes can reuse them. Error reduces an expected UMAPIException to its message code,
 * so asserts compare codes rather than message text.
 */
using System;
using System.Globalization;
using System.Threading;
using UMAPILib;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Classes in the same xUnit collection never run in parallel and receive the same
    /// DatabaseFixture instance, so every test here sees rows left by earlier tests.
    /// </summary>
    [Collection("Database")]
    public class UserTests
    {
        /// <summary>
        /// Fixture injected by xUnit; it supplies the administrator login, fresh connections and
        /// raw SQL access.
        /// </summary>
        private readonly DatabaseFixture m_db;
        public UserTests(DatabaseFixture db) { m_db = db; }

        [Fact]
        public void AddedUserLogsInWithItsPassword()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            UMAPIDatabase database = m_db.Open(admin);
            UMAPIUsers users = new UMAPIUsers();
            // An empty profile code opens every user rather than one profile's members, which is
            // why the count later matches all of UM_USERS.
            users.Open(database, admin, "");
            UMAPIUser user = new UMAPIUser();
            user.User = admin;
            user.Code = "JDOE";
            user.Description = "John Doe";
            user.Active = "1";
            user.Password = "J0hnPassword";
            users.Add(user);

            // A fresh object that logs in loads the stored record, so the asserted Description
            // comes from the database, not from the object added above.
            UMAPIUser logged = new UMAPIUser();
            logged.Login("JDOE", "J0hnPassword");
            Assert.Equal("John Doe", logged.Description);
        }

        /// <summary>
        /// Each call opens a new connection through db.Open(admin), so the returned collection
        /// reflects the current database state; pass "" for all users or a profile code for its
        /// members.
        /// </summary>
        internal static UMAPIUsers OpenUsers(DatabaseFixture db, UMAPIUser admin, string profile)
        {
            UMAPIUsers users = new UMAPIUsers();
            users.Open(db.Open(admin), admin, profile);
            return users;
        }

        /// <summary>
        /// The password is derived from the code, so a user with code ABC gets ABCPa55word, which
        /// later tests use to log in. Adding through a profile-opened collection creates the user
        /// and links it to that profile.
        /// </summary>
        internal static UMAPIUser AddUser(UMAPIUsers users, UMAPIUser admin, string code)
        {
            UMAPIUser user = new UMAPIUser();
            user.User = admin;
            user.Code = code;
            user.Description = code + " description";
            user.Active = "1";
            user.Password = code + "Pa55word";
            users.Add(user);
            return user;
        }

        /// <summary>
        /// Assert.Throws demands exactly UMAPIException, not a subclass; the value under
        /// sErrorMessageCode is compared against ExceptionMessagesEnum members.
        /// </summary>
        internal static object Error(Action action)
        {
            return Assert.Throws<UMAPIException>(action).Data[UMAPIException.sErrorMessageCode];
        }

        /// <summary>
        /// Serves both profiles and sites: a UMAPISites collection gets a UMAPISite item, anything
        /// else a plain UMAPIProfile. Open must come before Add, and code, name and description are
        /// all set to the code.
        /// </summary>
        private void AddProfile(UMAPIProfiles profiles, UMAPIUser admin, string code)
        {
            profiles.Open(m_db.Open(admin), admin);
            UMAPIProfile profile = profiles is UMAPISites ? new UMAPISite() : new UMAPIProfile();
            profile.User = admin;
            profile.Code = code;
            profile.Name = code;
            profile.Description = code;
            profile.Active = "1";
            profiles.Add(profile);
        }

        [Fact]
        public void UsersAreAddedToProfilesAndSitesAndListed()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            AddProfile(new UMAPIProfiles(), admin, "USR_ROLE");
            AddProfile(new UMAPISites(), admin, "USR_SITE");
            UMAPIUsers all = OpenUsers(m_db, admin, "");
            AddUser(all, admin, "USR_ALICE");
            AddUser(all, admin, "USR_BOB");
            // Adding a code that already exists is refused with a duplicate-user code instead of
            // silently succeeding.
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_USER_ALREADY_EXISTS, Error(() => AddUser(all, admin, "USR_BOB")));

            UMAPIUsers role = OpenUsers(m_db, admin, "USR_ROLE");
            // The indexer looks a user up by code; adding an existing user to a profile collection
            // links it rather than creating a new user.
            role.Add(all["USR_ALICE"]);
            UMAPIUsers site = new UMAPIUsers();
            // Site membership is opened with OpenForSite, not with Open and a profile code.
            site.OpenForSite(m_db.Open(admin), admin, "USR_SITE");
            site.Add(all["USR_BOB"]);

            // The profile is given in lower case here, and the single linked user is still found,
            // so profile codes match regardless of case.
            role = OpenUsers(m_db, admin, "usr_role");
            Assert.Equal(1, role.Count);
            Assert.Equal("USR_ALICE", ((UMAPIUser)role["USR_ALICE"]).Code);
            // Linking an already linked user gives the same duplicate code as adding an existing
            // user.
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_USER_ALREADY_EXISTS, Error(() => role.Add(all["USR_ALICE"])));
            site.OpenForSite(m_db.Open(admin), admin, "USR_SITE");
            // The site collection is counted through CountEx rather than Count.
            Assert.Equal(1, site.CountEx);
            Assert.Equal("USR_BOB description", ((UMAPIUser)site["USR_BOB"]).Description);

            UMAPIUsers single = new UMAPIUsers();
            // The single-user open also accepts the code in lower case and yields exactly one
            // entry.
            single.OpenSingleUser(m_db.Open(admin), admin, "usr_bob");
            Assert.Equal(1, single.Count);
            // The unfiltered collection must hold as many users as UM_USERS has rows, including
            // the administrator and users left by other tests. Convert copes with whatever numeric
            // type the provider returns for COUNT(*).
            Assert.Equal(Convert.ToInt32(m_db.Scalar("SELECT COUNT(*) FROM UM_USERS")), OpenUsers(m_db, admin, "").Count);
        }

        [Fact]
        public void PendingProfileLinkIsValidatedBySecondAdministrator()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            AddProfile(new UMAPIProfiles(), admin, "USR_PENDING");
            UMAPIUsers all = OpenUsers(m_db, admin, "");
            UMAPIUser user = AddUser(all, admin, "USR_CAROL");
            UMAPIUser validator = new UMAPIUser();
            validator.User = admin;
            validator.Code = "USR_VALIDATOR";
            validator.Active = "1";
            // The validator needs the second administration level to approve links made at the
            // first.
            validator.SecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2;
            validator.Password = "Val1dator";
            all.Add(validator);
            // with two administration levels, a link made by the first waits for the second
            admin.CountSecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2;
            // Made while the administrator counts two levels, this link is only recorded as
            // pending.
            OpenUsers(m_db, admin, "USR_PENDING").Add(user);

            validator = new UMAPIUser();
            validator.Login("USR_VALIDATOR", "Val1dator");
            // The validator's session must count two levels as well before it opens the profile.
            validator.CountSecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2;
            UMAPIUsers role = OpenUsers(m_db, validator, "USR_PENDING");
            Assert.Equal(UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkPending, ((UMAPIUser)role["USR_CAROL"]).Link2ProfileStatus);
            // A collection opened without a profile has no link to validate, so validation there
            // fails.
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_USERS_NOT_LINKED_TO_PROFILE, Error(() => OpenUsers(m_db, validator, "").Validate("USR_CAROL")));
            role.Validate("USR_CAROL");
            // The user object created earlier reads the link status back per profile; after
            // validation it is opened.
            Assert.Equal(UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkOpened, user.GetProfileLinkStatus("USR_PENDING"));
            // A second validation is refused because the link is no longer pending.
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_USER_PROFILE_LINK_NOT_PENDING, Error(() => role.Validate("USR_CAROL")));
            // The administrator who made the link gets "forbidden" rather than "not pending", so
            // the permission check comes before the status check.
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_VALIDATE_USER_PROFILE_LINK_FORBIDDEN, Error(() => OpenUsers(m_db, admin, "USR_PENDING").Validate("USR_CAROL")));
        }

        [Fact]
        public void UserIsUnlinkedFromProfileThenRemoved()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            AddProfile(new UMAPIProfiles(), admin, "USR_REMOVE");
            UMAPIUsers role = OpenUsers(m_db, admin, "USR_REMOVE");
            AddUser(role, admin, "USR_DAVE");
            // Removing from a profile collection only unlinks the user; the account survives and
            // is removed from the full list below.
            role.Remove("USR_DAVE");
            Assert.Equal(0, OpenUsers(m_db, admin, "USR_REMOVE").Count);

            UMAPIUsers all = OpenUsers(m_db, admin, "");
            // The account that is currently logged in cannot be deleted.
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_DELETE_LOGGED_USER_NOT_ALLOWED, Error(() => all.Remove("ADMIN")));
            all.Remove("USR_DAVE");
            // Removing the same code again fails because the user no longer exists.
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_USER_NAME_UNDEFINED, Error(() => all.Remove("USR_DAVE")));
            // Direct SQL confirms the row is gone.
            Assert.Equal(0L, Convert.ToInt64(m_db.Scalar("SELECT COUNT(*) FROM UM_USERS WHERE USER_CODE = @c", "@c", "USR_DAVE")));
        }

        [Fact]
        public void UserIsUpdatedByAnAdministratorOnly()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            AddUser(OpenUsers(m_db, admin, ""), admin, "USR_FRANK");
            UMAPIUser user = (UMAPIUser)OpenUsers(m_db, admin, "")["USR_FRANK"];
            user.Description = "Frank";
            user.EMail = "frank@example.org";
            user.Lang = "fr";
            user.ValidTillDate = new DateTime(2099, 12, 31);
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("th-TH"); // a culture with another calendar
            // Under a culture with a different calendar the read-back date must still equal the
            // one set, so the stored date must not depend on the thread's calendar. The finally
            // block restores the culture so later code on this thread is unaffected.
            try { user.Update(); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }

            UMAPIUsers single = new UMAPIUsers();
            single.OpenSingleUser(m_db.Open(admin), admin, "USR_FRANK");
            UMAPIUser read = (UMAPIUser)single["USR_FRANK"];
            Assert.Equal("Frank", read.Description);
            Assert.Equal("frank@example.org", read.EMail);
            // The language is read back in upper case, so "fr" comes back as "FR".
            Assert.Equal("FR", read.Lang);
            Assert.Equal(new DateTime(2099, 12, 31), read.ValidTillDate);

            // A user created by AddUser has no administration level, so an update made in that
            // user's name is refused.
            UMAPIUser frank = new UMAPIUser();
            frank.Login("USR_FRANK", "USR_FRANKPa55word");
            read.User = frank;
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_UPDATE_USER_FORBIDDEN, Error(() => read.Update()));
        }

        [Fact]
        public void AccountIsLockedAndUnlocked()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            UMAPIUser user = AddUser(OpenUsers(m_db, admin, ""), admin, "USR_GRACE");
            Assert.False(user.IsAccountLocked);
            DateTime till = DateTime.Now.AddHours(1);
            user.LockedTillDate = till;
            // Setting the lock date takes effect at once; the next check reads a locked account.
            Assert.True(user.IsAccountLocked);
            // A range of two seconds either side tolerates a stored value that differs from the
            // exact ticks set.
            Assert.InRange(user.LockedTillDate, till.AddSeconds(-2), till.AddSeconds(2));
            // The largest date round-trips unchanged, so an open-ended lock is kept as given.
            user.LockedTillDate = DateTime.MaxValue;
            Assert.Equal(DateTime.MaxValue, user.LockedTillDate);
            // a lock that has run out is cleared when read
            user.LockedTillDate = DateTime.Now.AddMinutes(-1);
            Assert.False(user.IsAccountLocked);
            // After the expired lock was read, the column holds NULL, which the provider returns
            // as DBNull.Value.
            Assert.Equal(DBNull.Value, m_db.Scalar("SELECT LOCKED_TILL_DATE FROM UM_USERS WHERE USER_CODE = 'USR_GRACE'"));
            // The property is assigned to a local because reading a property alone is not a valid
            // statement; reading it for a code that was never added throws.
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_USER_NAME_UNDEFINED, Error(() => { DateTime d = new UMAPIUser { Code = "USR_NOBODY" }.LockedTillDate; }));
        }

        [Fact]
        public void PasswordSetByAdministratorReplacesTheOldOne()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            UMAPIUser user = AddUser(OpenUsers(m_db, admin, ""), admin, "USR_HEIDI");
            // Setting Password on an already added user replaces the stored password immediately.
            user.Password = "N3wPassword";
            Assert.True(user.DBPassword.EqualsToRawPassword("N3wPassword"));
            Assert.False(user.DBPassword.EqualsToRawPassword("USR_HEIDIPa55word"));
            // A successful login throws nothing; a failure would throw and fail the test.
            new UMAPIUser().Login("USR_HEIDI", "N3wPassword");
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_BAD_PASSWORD, Error(() => new UMAPIUser().Login("USR_HEIDI", "USR_HEIDIPa55word")));
        }

        [Fact]
        public void LoggedUserChangesItsPassword()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            AddUser(OpenUsers(m_db, admin, ""), admin, "USR_IVAN");
            UMAPIUser ivan = new UMAPIUser();
            // Changing the logged-in user's password needs a prior login.
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_USER_NOT_LOGGED, Error(() => ivan.ChangeLoggedUsersPassword("USR_IVANPa55word", "Iv4nPassword")));
            ivan.Login("USR_IVAN", "USR_IVANPa55word");
            // The old password must match the stored one.
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_BAD_PASSWORD, Error(() => ivan.ChangeLoggedUsersPassword("wrong", "Iv4nPassword")));
            // An empty new password is refused with an access-denied code, not a bad-password
            // code.
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_ACCESS_DENIED, Error(() => ivan.ChangeLoggedUsersPassword("USR_IVANPa55word", "")));
            ivan.ChangeLoggedUsersPassword("USR_IVANPa55word", "Iv4nPassword");
            new UMAPIUser().Login("USR_IVAN", "Iv4nPassword");
            // a client that sends hashes changes it the same way
            ivan.ChangeLoggedUsersPasswordEx(CPassword.GetHashLHA1("Iv4nPassword"), CPassword.GetHashLHA1("Iv4nSecond"), false);
            // The hashed change takes effect like the plain one, and the previous password is
            // rejected afterwards.
            new UMAPIUser().Login("USR_IVAN", "Iv4nSecond");
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_BAD_PASSWORD, Error(() => new UMAPIUser().Login("USR_IVAN", "Iv4nPassword")));
        }

        [Fact]
        public void UsersAreDescribedInXml()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            AddProfile(new UMAPIProfiles(), admin, "USR_XML");
            UMAPIUser user = AddUser(OpenUsers(m_db, admin, "USR_XML"), admin, "USR_JUDY");
            user.EMail = "judy@example.org";
            // Update stores the e-mail set after the user was added, so the XML lists it.
            user.Update();
            Assert.Contains("USER_ID=\"USR_JUDY\"", admin.getUserXMLInfo("USR_JUDY"));
            string list = admin.getUsersListXMLInfo("USR_XML");
            Assert.Contains("USR_JUDY", list);
            Assert.Contains("judy@example.org", list);
            // A list filtered by profile leaves out the administrator, who is not linked to that
            // profile.
            Assert.DoesNotContain("ADMIN", list);
            // An empty profile code lists every user, the administrator included.
            Assert.Contains("USER_ID=\"ADMIN\"", admin.getUsersListXMLInfo(""));
            // An unknown code gives MSG_USER_UNDEFINED, a different code from the one Remove and
            // LockedTillDate report.
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_USER_UNDEFINED, Error(() => admin.getUserXMLInfo("USR_NOBODY")));
        }
    }
}
