/*
 * Tests UMAPIDatabase and two helpers that reach the same database, BaseObject's configuration
 * store and Licence. The checks cover XML reports, the function tree, the rights version,
 * configuration values, licence records, transactions and erasing tables. They rely on the tree
 * that the fixture imports from Data/functions.xml: root 1 with children 11 and 12, and 111 under
 * 11. Tests that write shared rows either use names that no other test uses or delete those rows
 * again. The erase test runs on a database of its own.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UMAPILib;
using Xunit;

namespace Tests
{
    [Collection("Database")]
    public class DatabaseTests
    {
        private readonly DatabaseFixture m_db;
        public DatabaseTests(DatabaseFixture db) { m_db = db; }

        [Fact]
        public void XmlReportsDescribeUsersProfilesAndFunctions()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            UMAPIDatabase database = m_db.Open(admin);
            UMAPIProfiles profiles = new UMAPIProfiles();
            profiles.Open(database, admin);
            UMAPIProfile profile = new UMAPIProfile();
            profile.User = admin;
            profile.Code = "DBREPORT";
            profile.Name = "Report profile";
            profile.Description = "Reports";
            profile.Active = "1";
            profiles.Add(profile);
            // Gives the new profile function 11 as opened, so the profile report below lists
            // FNCT_ID 11.
            profile.Grant(11, UmapiEnums.UmapiPermissionStatusEnum.umapiPermissionOpened);

            // The XRT_ calls return XML text, and the checks look for attribute substrings rather
            // than parsing it.
            Assert.Contains("USER_ID=\"ADMIN\"", database.XRT_GetAUser("ADMIN"));
            Assert.Contains("USER_ID=\"ADMIN\"", database.XRT_GetUsers());
            Assert.Contains("PROF_ID=\"DBREPORT\"", database.XRT_GetProfiles());
            string report = database.XRT_GetAProfile("DBREPORT");
            Assert.Contains("NAME=\"Report profile\"", report);
            Assert.Contains("FNCT_ID=\"11\"", report);
            // The report for code 11 includes its child 111 but not its sibling 12.
            string functions = database.XRT_GetFunctionsByCode(11);
            Assert.Contains("FNCT_ID=\"111\"", functions);
            Assert.DoesNotContain("FNCT_ID=\"12\"", functions);
            Assert.Contains("FNCT_ID=\"11\"", database.XRT_GetFunctionByProfil("DBREPORT"));
            // An unknown user code makes the report throw instead of returning empty XML.
            Assert.Throws<UMAPIException>(() => database.XRT_GetAUser("DBNOBODY"));
        }

        [Fact]
        public void FunctionTreeIsNavigated()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            UMAPIDatabase database = m_db.Open(admin);
            Assert.True(database.IsParent(11));
            Assert.False(database.IsParent(111));
            Assert.Equal(11, database.GetParent(111));
            // Level 3 for 111 puts root 1 at level 1 and 11 at level 2, the level listed next.
            Assert.Equal(3, database.GetFunctionLevel(111));
            Assert.True(database.MaxFunctionLevel >= 3);
            List<int> second = new List<int>();
            // Reads level 2 by position, from 0 up to the level's count.
            for (int i = 0; i < database.CountFunctionsByLevel(2); i++)
                second.Add(database.GetFunctionCodeByLevel(2, i));
            Assert.Contains(11, second);
            Assert.Contains(12, second);

            List<int> children = new List<int>();
            int index = 0;
            UMAPIFunction function = new UMAPIFunction();
            // The index is never changed here: the loop relies on FunctionGetItem to move it by
            // ref, and it ends when the call throws ArgumentException past the last child of 1.
            while (true)
            {
                try { database.FunctionGetItem(ref index, 1, function); }
                catch (ArgumentException) { break; }
                children.Add(function.Code);
            }
            Assert.Equal(new[] { 11, 12 }, children);
            Assert.Equal("Sign payments", ((UMAPIFunction)database.GetFunctionByCode(111)).Description);
            Assert.Throws<UMAPIException>(() => database.GetFunctionByCode(999));
        }

        [Fact]
        public void RightsVersionIsIncremented()
        {
            UMAPIDatabase database = m_db.Open(m_db.LoginAdmin());
            int before = database.RightsVersion;
            database.IncRightsVersion();
            // A fresh, unopened UMAPIDatabase sees the increased value, so the version is kept in
            // the database and not in the instance.
            Assert.Equal(before + 1, new UMAPIDatabase().RightsVersion);
        }

        [Fact]
        public void SettingsOfTheDatabaseAreRead()
        {
            UMAPIDatabase database = m_db.Open(m_db.LoginAdmin());
            // With no UMAPI_DATA_VERSION row the version is 0. The same instance then returns 2
            // after the insert, so each read goes back to XL_CONFIGURATION.
            Assert.Equal(0, database.UMAPIDataVersion);
            m_db.Execute("INSERT INTO XL_CONFIGURATION (APPLICATION, PROPERTIES) VALUES (N'UMAPI_DATA_VERSION', N'2')");
            Assert.Equal(2, database.UMAPIDataVersion);

            // A product with no UM_<product>_KEY row gives null.
            Assert.Null(database.UMAPIFeaturesProductKey("DBTESTPRODUCT"));
            m_db.Execute("INSERT INTO XL_CONFIGURATION (APPLICATION, PROPERTIES) VALUES (N'UM_DBTESTPRODUCT_KEY', N'K-1')");
            Assert.Equal("K-1", database.UMAPIFeaturesProductKey("DBTESTPRODUCT"));

            string id = database.XCSDatabaseID;
            // The identifier is 32 lower-case hex digits and stays the same on a second read.
            Assert.Matches("^[0-9a-f]{32}$", id);
            Assert.Equal(id, database.XCSDatabaseID);

            // The quote in the key is stored and read back unchanged.
            database.UMAPIDataCryptKeySet("Cr'ypt");
            Assert.Equal("Cr'ypt", database.UMAPIDataCryptKeyGet());
            UMAPIDatabase unknown = new UMAPIDatabase();
            // A workgroup not named in the data links file makes setting the key fail.
            unknown.Workgroup = "DBNOWHERE";
            Assert.ThrowsAny<Exception>(() => unknown.UMAPIDataCryptKeySet("Lost"));
            // Deletes the rows this test wrote so that they do not stay in the shared database.
            m_db.Execute("DELETE FROM XL_CONFIGURATION WHERE APPLICATION IN (N'UMAPI_DATA_VERSION', N'UM_DBTESTPRODUCT_KEY', N'UMAPI_DATA_CRYPT_KEY')");
        }

        [Fact]
        public void XlConfigurationKeepsValuesWithSeparators()
        {
            // Values containing = and ; are stored and read back whole, and the second call stores
            // its value under a section of its own.
            BaseObject.XlConfiguration_set_Property("DB_TEST_PROPERTY", "a=b;c=d;");
            BaseObject.XlConfiguration_set_Property("DB_TEST_OTHER", "x", "DBTESTSECTION");
            Assert.Equal("a=b;c=d;", BaseObject.XlConfiguration_get_Property("DB_TEST_PROPERTY"));
            Assert.Equal("x", BaseObject.XlConfiguration_get_Property("DB_TEST_OTHER", "DBTESTSECTION"));
            // A missing property reads as an empty string, unlike a missing product key, which
            // gives null.
            Assert.Equal("", BaseObject.XlConfiguration_get_Property("DB_TEST_MISSING"));
        }

        [Fact]
        public void LicencesAreListedCreatedUpdatedAndDeleted()
        {
            Licence licences = new Licence();
            licences.Create(new Licence.LicenceData { product = "DBPROD", client = "Client", licence = "L1", tenantlicence = "T1" });
            // Update finds the record by product; the apostrophe in the client name round-trips.
            licences.Update(new Licence.LicenceData { product = "DBPROD", client = "Client's", licence = "L2", tenantlicence = "T2" });
            Licence.LicenceData details = licences.Details("DBPROD");
            Assert.Equal("Client's", details.client);
            Assert.Equal("L2", details.licence);
            Assert.Equal("T2", details.tenantlicence);
            List<Licence.LicenceData> list = new List<Licence.LicenceData>();
            licences.List(ref list);
            Assert.Contains(list, l => l.product == "DBPROD" && l.licence == "L2");
            licences.Delete("DBPROD");
            // After Delete, Details returns a record whose product is empty, not null.
            Assert.Equal("", licences.Details("DBPROD").product);
        }

        [Fact]
        public void RolledBackWriteIsGoneAndCommittedOneStays()
        {
            Licence licences = new Licence();
            // The transaction belongs to this Licence instance: its own reads see the uncommitted
            // row, and after the rollback that row is gone.
            licences.BeginTransaction();
            licences.Create(new Licence.LicenceData { product = "DBROLLBACK" });
            Assert.Equal("DBROLLBACK", licences.Details("DBROLLBACK").product);
            licences.RollbackTransaction();
            Assert.Equal("", licences.Details("DBROLLBACK").product);

            licences.BeginTransaction();
            licences.Create(new Licence.LicenceData { product = "DBCOMMIT" });
            licences.CommitTransaction();
            Assert.Equal("DBCOMMIT", licences.Details("DBCOMMIT").product);
        }

        [Fact]
        public void EraseTablesEmptiesTheUserTables()
        {
            // Runs on a database of its own, because EraseTables would empty tables that the
            // shared fixture's other tests rely on.
            DatabaseFixture.OnOwnDatabase(dir =>
            {
                UMAPIUser first = new UMAPIUser();
                // As in the fixture, the first login to an empty database may add functions and a
                // user.
                first.Login("DBFIRST", "F1rstPassword");
                UMAPIDatabase database = m_db.Open(first);
                UMAPIFunctions functions = new UMAPIFunctions();
                functions.Open(database, first, 0);
                functions.Import(DatabaseFixture.DataFile("functions.xml"));
                UMAPIUsers users = new UMAPIUsers();
                users.Open(database, first, "");
                UMAPIUser user = new UMAPIUser();
                user.User = first;
                user.Code = "DBERASE";
                user.Active = "1";
                user.SecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1;
                users.Add(user);
                // The four rows come from the import of functions.xml, and the one user row is
                // DBERASE.
                Assert.Equal(4, Convert.ToInt32(new Licence().ExecuteQuerySQL("SELECT COUNT(*) FROM UM_PROD_FUNCTION").Rows[0][0]));
                Assert.Equal(1, Convert.ToInt32(new Licence().ExecuteQuerySQL("SELECT COUNT(*) FROM UM_USERS").Rows[0][0]));

                database.EraseTables();
                Assert.Equal(0, Convert.ToInt32(new Licence().ExecuteQuerySQL("SELECT COUNT(*) FROM UM_PROD_FUNCTION").Rows[0][0]));
                Assert.Equal(0, Convert.ToInt32(new Licence().ExecuteQuerySQL("SELECT COUNT(*) FROM UM_USERS").Rows[0][0]));
            });
        }
    }
}
