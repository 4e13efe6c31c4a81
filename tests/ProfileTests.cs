/*
 * Tests profiles, sites, user-profile links and permission trees through the UMAPILib collections,
 * on the shared database fixture. The helpers open a collection for a user, add a profile or a
 * user with values built from the code, and read the error code that a UMAPIException keeps in its
 * Data. Most asserts reopen collections with new objects, so they see what the database holds
 * rather than what an open collection kept. The two-level tests set CountSecurityLevel to
 * umapiUserAdminLevel2 on each administrator object, and a change made by one administrator then
 * stays pending until another validates it.
 */
using System;
using System.Collections.Generic;
using UMAPILib;
using Xunit;

namespace Tests
{
    [Collection("Database")]
    public class ProfileTests
    {
        private readonly DatabaseFixture m_db;
        public ProfileTests(DatabaseFixture db) { m_db = db; }

        /// <summary>
        /// Opens the list with the database handle opened for that same user and returns the list
        /// so calls can be chained. It also takes UMAPISites, which therefore derives from
        /// UMAPIProfiles.
        /// </summary>
        private UMAPIProfiles OpenProfiles(UMAPIProfiles profiles, UMAPIUser user)
        {
            profiles.Open(m_db.Open(user), user);
            return profiles;
        }

        /// <summary>
        /// Fills the name and the description from the code and returns the item read back from the
        /// list by code, rather than the object passed in. It also accepts a UMAPISite.
        /// </summary>
        private UMAPIProfile AddProfile(UMAPIProfiles profiles, UMAPIProfile profile, UMAPIUser admin, string code)
        {
            profile.User = admin;
            profile.Code = code;
            profile.Name = code + " name";
            profile.Description = code + " description";
            profile.Active = "1";
            profiles.Add(profile);
            return (UMAPIProfile)profiles[code];
        }

        /// <summary>
        /// Gives each user the password code + "Pa55word", which Login rebuilds.
        /// </summary>
        private UMAPIUser AddUser(UMAPIUser admin, string code, UmapiEnums.UmapiSecurityLevelEnum level = UmapiEnums.UmapiSecurityLevelEnum.umapiUserStandard)
        {
            UMAPIUsers users = new UMAPIUsers();
            users.Open(m_db.Open(admin), admin, "");
            UMAPIUser user = new UMAPIUser();
            user.User = admin;
            user.Code = code;
            user.Description = code;
            user.Active = "1";
            user.SecurityLevel = level;
            user.Password = code + "Pa55word";
            users.Add(user);
            return user;
        }

        private static UMAPIUser Login(string code)
        {
            UMAPIUser user = new UMAPIUser();
            user.Login(code, code + "Pa55word");
            return user;
        }

        /// <summary>
        /// The error code sits in the exception's Data under UMAPIException.sErrorMessageCode.
        /// </summary>
        private static object Error(Exception e) { return e.Data[UMAPIException.sErrorMessageCode]; }

        [Fact]
        public void ProfileIsAddedUpdatedAndRemoved()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            UMAPIProfiles profiles = OpenProfiles(new UMAPIProfiles(), admin);
            AddProfile(profiles, new UMAPIProfile(), admin, "PRF_EDIT");
            // Adding a second profile with the same code throws MSG_PROFILE_ALREADY_EXISTS.
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_PROFILE_ALREADY_EXISTS,
                Error(Assert.Throws<UMAPIException>(() => AddProfile(profiles, new UMAPIProfile(), admin, "PRF_EDIT"))));

            // A new list reads the profile back from the database, and Update then writes the
            // changed description.
            UMAPIProfile read = (UMAPIProfile)OpenProfiles(new UMAPIProfiles(), admin)["PRF_EDIT"];
            Assert.Equal("PRF_EDIT name", read.Name);
            read.Description = "Changed";
            read.Update();
            Assert.Equal("Changed", ((UMAPIProfile)OpenProfiles(new UMAPIProfiles(), admin)["PRF_EDIT"]).Description);

            OpenProfiles(new UMAPIProfiles(), admin).Remove("PRF_EDIT");
            // The test uses get because it returns null for a code that is no longer there.
            Assert.Null(OpenProfiles(new UMAPIProfiles(), admin).get("PRF_EDIT"));
        }

        [Fact]
        public void SiteIsLinkedToAUserAndRemoved()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            UMAPISites sites = (UMAPISites)OpenProfiles(new UMAPISites(), admin);
            AddProfile(sites, new UMAPISite(), admin, "PRF_SITE");
            UMAPIUser user = AddUser(admin, "PRF_SITEUSER");
            ((UMAPISites)user.Sites).Add(new UMAPISite() { Code = "PRF_SITE" });

            UMAPISites userSites = new UMAPISites();
            userSites.OpenForUser(m_db.Open(admin), admin, user);
            UMAPISite site = (UMAPISite)userSites["PRF_SITE"];
            Assert.Equal(UmapiEnums.UmapiProfileKindEnum.isSite, site.ProfileKind);
            Assert.NotNull(((UMAPIUsers)site.Users).get("PRF_SITEUSER"));

            // Removing a site from a user's list only breaks the link: the user has no sites left,
            // but the site still exists until it is removed from the full list.
            userSites.Remove("PRF_SITE");
            Assert.Equal(0, ((UMAPISites)user.Sites).Count);
            Assert.NotNull(OpenProfiles(new UMAPISites(), admin).get("PRF_SITE"));
            OpenProfiles(new UMAPISites(), admin).Remove("PRF_SITE");
            Assert.Null(OpenProfiles(new UMAPISites(), admin).get("PRF_SITE"));
        }

        [Fact]
        public void ProfileLinkIsPendingUntilTheSecondAdministratorValidatesIt()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            AddProfile(OpenProfiles(new UMAPIProfiles(), admin), new UMAPIProfile(), admin, "PRF_PENDING");
            UMAPIUser user = AddUser(admin, "PRF_LINKED");
            AddUser(admin, "PRF_ADMIN2", UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2);

            UMAPIProfiles unlinked = OpenProfiles(new UMAPIProfiles(), admin);
            // A list that was not opened for a user cannot validate a link.
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_VALIDATE_USER_PROFILE_LINK_FORBIDDEN,
                Error(Assert.Throws<UMAPIException>(() => unlinked.Validate("PRF_PENDING"))));

            admin.CountSecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2; // two-level schema
            // In the two-level schema, a link added by the administrator is stored as pending.
            UMAPIProfiles userProfiles = new UMAPIProfiles();
            userProfiles.OpenForUser(m_db.Open(admin), admin, user);
            userProfiles.Add(new UMAPIProfile() { Code = "PRF_PENDING" });
            Assert.NotNull(userProfiles.get("PRF_PENDING"));
            // Opening the same object again reloads the link status from the database.
            userProfiles.OpenForUser(m_db.Open(admin), admin, user);
            Assert.Equal(UmapiEnums.UmapiUserProfileLinkStatusEnum.umapiUserProfileLinkPending, ((UMAPIProfile)userProfiles["PRF_PENDING"]).Link2UserStatus);

            UMAPIUser admin2 = Login("PRF_ADMIN2");
            admin2.CountSecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2;
            UMAPIProfiles toValidate = new UMAPIProfiles();
            toValidate.OpenForUser(m_db.Open(admin2), admin2, user);
            // The second administrator validates the link. Validating it again fails because the
            // link is no longer pending, and the row's STATUS then holds 2.
            toValidate.Validate("PRF_PENDING");
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_USER_PROFILE_LINK_NOT_PENDING,
                Error(Assert.Throws<UMAPIException>(() => toValidate.Validate("PRF_PENDING"))));
            Assert.Equal(2L, Convert.ToInt64(m_db.Scalar("SELECT STATUS FROM UM_USER_PROFILES WHERE USER_CODE = N'PRF_LINKED'")));

            UMAPIProfile profile = (UMAPIProfile)OpenProfiles(new UMAPIProfiles(), admin)["PRF_PENDING"];
            // Once validated, the user appears among the profile's users.
            Assert.NotNull(((UMAPIUsers)profile.Users).get("PRF_LINKED"));
        }

        [Fact]
        public void GrantedFunctionIsAllowedAfterLoginUntilRevoked()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            admin.CountSecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1; // one-level schema
            // With a one-level schema, grants below take effect without validation.
            UMAPIProfile profile = AddProfile(OpenProfiles(new UMAPIProfiles(), admin), new UMAPIProfile(), admin, "PRF_RIGHTS");
            UMAPIUser user = AddUser(admin, "PRF_RIGHTSUSER");
            ((UMAPIProfiles)user.Profiles).Add(new UMAPIProfile() { Code = "PRF_RIGHTS" });
            // The user has the profile but no right to 11 before anything is granted.
            Assert.False(Login("PRF_RIGHTSUSER").IsAllowedTo((UmapiEnums.UmapiFunctionsEnum)11));

            // Permissions are keyed by the function code as a string. children is taken before
            // GrantEx and so keeps its earlier state.
            UMAPIPermissions permissions = (UMAPIPermissions)profile.Permissions;
            UMAPIPermission f1 = (UMAPIPermission)permissions["1"];
            Assert.True(f1.IsNode);
            UMAPIPermissions children = (UMAPIPermissions)f1.Permissions;
            // Granting the node opens it, and after a new login both 1 and its grandchild 111 are
            // allowed.
            f1.GrantEx();
            Assert.Equal(UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened, f1.Status);
            UMAPIUser logged = Login("PRF_RIGHTSUSER");
            Assert.True(logged.IsAllowedTo((UmapiEnums.UmapiFunctionsEnum)1));
            Assert.True(logged.IsAllowedTo((UmapiEnums.UmapiFunctionsEnum)111));

            // a closed child leaves its opened parents allowed, with a warning
            UMAPIPermission f11 = (UMAPIPermission)children["11"];
            // The child list read before the grant still shows 11 as closed until the collection
            // is refreshed.
            Assert.Equal(UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed, f11.Status);
            children.Refresh();
            f11 = (UMAPIPermission)children["11"];
            Assert.Equal(UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened, f11.Status);
            ((UMAPIPermission)((UMAPIPermissions)f11.Permissions)["111"]).RevokeEx();
            f1.Refresh();
            Assert.Equal(UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionWarning, f1.Status);
            logged = Login("PRF_RIGHTSUSER");
            Assert.True(logged.IsAllowedTo((UmapiEnums.UmapiFunctionsEnum)11));
            Assert.False(logged.IsAllowedTo((UmapiEnums.UmapiFunctionsEnum)111));

            // Revoking the node closes it, and function 12 below it is then refused.
            f1.RevokeEx();
            f1.Refresh();
            Assert.Equal(UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed, f1.Status);
            Assert.False(Login("PRF_RIGHTSUSER").IsAllowedTo((UmapiEnums.UmapiFunctionsEnum)12));
        }

        [Fact]
        public void GrantPendingInTwoLevelSchemaIsOpenedByValidation()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            admin.CountSecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2;
            UMAPIProfile profile = AddProfile(OpenProfiles(new UMAPIProfiles(), admin), new UMAPIProfile(), admin, "PRF_TWOLEVEL");
            // The path goes from the profile through node "1" to function "12". Under the
            // two-level schema, GrantEx leaves it pending.
            UMAPIPermission permission = (UMAPIPermission)((UMAPIPermissions)((UMAPIPermission)((UMAPIPermissions)profile.Permissions)["1"]).Permissions)["12"];
            permission.GrantEx();
            Assert.Equal(UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending, permission.Status);

            AddUser(admin, "PRF_VALIDATOR", UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2);
            UMAPIUser admin2 = Login("PRF_VALIDATOR");
            admin2.CountSecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel2;
            // The second administrator reads the same pending permission through a new list.
            UMAPIProfile seen = (UMAPIProfile)OpenProfiles(new UMAPIProfiles(), admin2)["PRF_TWOLEVEL"];
            UMAPIPermission toValidate = (UMAPIPermission)((UMAPIPermissions)((UMAPIPermission)((UMAPIPermissions)seen.Permissions)["1"]).Permissions)["12"];
            Assert.Equal(UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionPending, toValidate.Status);
            // ValidateEx opens it, and Refresh is needed to see the new status.
            toValidate.ValidateEx();
            toValidate.Refresh();
            Assert.Equal(UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened, toValidate.Status);
        }

        [Fact]
        public void PermissionsAreCopiedFromAnotherProfile()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            UMAPIProfiles profiles = OpenProfiles(new UMAPIProfiles(), admin);
            UMAPIProfile source = AddProfile(profiles, new UMAPIProfile(), admin, "PRF_SOURCE");
            source.Grant(12, UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened);
            UMAPIProfile target = AddProfile(profiles, new UMAPIProfile(), admin, "PRF_TARGET");
            target.Grant(11, UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened);

            // Copying replaces the target's rights rather than merging them: 12 becomes opened and
            // 11, granted before the copy, ends up closed.
            Assert.True(target.CopyPermissionsFromProfile("PRF_SOURCE"));
            Assert.Equal(UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened, ((UMAPIPermission)target.GetPermissionByCode(12)).Status);
            Assert.Equal(UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionClosed, ((UMAPIPermission)target.GetPermissionByCode(11)).Status);
            // Copying from an unknown profile throws MSG_PROFILE_UNDEFINED.
            Assert.Equal(UmapiEnums.ExceptionMessagesEnum.MSG_PROFILE_UNDEFINED,
                Error(Assert.Throws<UMAPIException>(() => target.CopyPermissionsFromProfile("PRF_NOSUCH"))));
        }

        [Fact]
        public void ProfileDataFiltersAreWrittenAndRead()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            UMAPIProfile profile = AddProfile(OpenProfiles(new UMAPIProfiles(), admin), new UMAPIProfile(), admin, "PRF_DATA");
            // Three parties are inserted so that a page of 2 cannot hold every ORIGIN row.
            for (int i = 1; i <= 3; i++)
                m_db.Execute("INSERT INTO DTSPAYPARTIES (VPNAME, TYPE_PARTENAIRE) VALUES (@n, 1000)", "@n", "PRF_ORIGIN" + i);
            // UpdateData stores the selected values for each type: one origin and two currencies.
            profile.UpdateData("PRF_DATA", "ORIGIN", new[] { "PRF_ORIGIN2" });
            profile.UpdateData("PRF_DATA", "CURRENCY", new[] { "EUR", "USD" });

            var data = new List<UMAPIProfile.Data>();
            var selected = new List<string>();
            int count = 0;
            // The first page of size 2 returns 2 rows. The count is at least 3 because other
            // parties may already exist, and only PRF_ORIGIN2 is selected.
            profile.GetData(new UMAPIProfile.sqlparams { profile = "PRF_DATA", type = "ORIGIN", pageSize = 2, currentPage = 1, bGetCount = true, bGetSelectedData = true }, ref data, ref selected, ref count);
            Assert.Equal(2, data.Count);
            Assert.True(count >= 3);
            Assert.Equal(new[] { "PRF_ORIGIN2" }, selected);

            // The list is cleared first, so the next assert sees only the values from the CURRENCY
            // call.
            selected.Clear();
            profile.GetData(new UMAPIProfile.sqlparams { profile = "PRF_DATA", type = "CURRENCY", bGetSelectedData = true }, ref data, ref selected, ref count);
            Assert.Equal(new[] { "EUR", "USD" }, selected);
            // An unknown type such as COLOUR throws ArgumentException, even with an empty list of
            // values.
            Assert.Throws<ArgumentException>(() => profile.UpdateData("PRF_DATA", "COLOUR", new string[0]));
        }
    }
}
