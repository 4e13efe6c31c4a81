/*
 * Tests UMAPIFunctions and UMAPIFunction, the function tree that a user edits through a list
 * opened under a parent code, with 0 as the root. The tests check browsing of the imported tree,
 * adding, updating and removing functions, and export and import on a database of their own. They
 * also check that the stored import version does not pass the key check and that a standard user
 * is refused when changing the tree. Each read of changed data opens a new list, so the test sees
 * what was stored rather than what a list holds.
 */
using System;
using System.IO;
using UMAPILib;
using Xunit;

namespace Tests
{
    [Collection("Database")]
    public class FunctionTests
    {
        private readonly DatabaseFixture m_db;
        public FunctionTests(DatabaseFixture db) { m_db = db; }

        /// <summary>
        /// Opens the database for the user, which also sets user.Database, and then the list of the
        /// parent's direct children.
        /// </summary>
        private UMAPIFunctions Open(UMAPIUser user, int parent)
        {
            UMAPIFunctions functions = new UMAPIFunctions();
            functions.Open(m_db.Open(user), user, parent);
            return functions;
        }

        [Fact]
        public void ImportedFunctionsBrowseAsATree()
        {
            UMAPIFunctions root = Open(m_db.LoginAdmin(), 0);
            // The list is indexed by the code as a string.
            UMAPIFunction f1 = (UMAPIFunction)root["1"];
            Assert.Equal("Application", f1.Description);
            UMAPIFunctions children = (UMAPIFunctions)f1.Functions;
            Assert.Equal(2, children.Count);
            UMAPIFunction f11 = (UMAPIFunction)children["11"];
            Assert.Equal("Payments", f11.Description);
            // Parent holds the parent's code, here 1.
            Assert.Equal(1, f11.Parent);
            Assert.Equal("Sign payments", ((UMAPIFunction)((UMAPIFunctions)f11.Functions)["111"]).Description);
        }

        [Fact]
        public void AddedFunctionUpdatesAndRemovesWithItsChildren()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            UMAPIFunctions root = Open(admin, 0);
            UMAPIFunction f = (UMAPIFunction)root.Create();
            f.Code = 9100;
            f.Description = "Function area";
            root.Add(f);
            // A list opened under the new code 9100 adds children to that function.
            UMAPIFunctions children = Open(admin, 9100);
            UMAPIFunction child = (UMAPIFunction)children.Create();
            child.Code = 9101;
            child.Description = "Child";
            children.Add(child);
            // Adding the same child again throws, and the exception's Data holds the message code
            // under sErrorMessageCode.
            UMAPIException dup = Assert.Throws<UMAPIException>(() => children.Add(child));
            Assert.Equal<object>(UmapiEnums.ExceptionMessagesEnum.MSG_FUNCTION_ALREADY_EXISTS, dup.Data[UMAPIException.sErrorMessageCode]);

            // Reads the child through new lists, so that the update below acts on a stored copy.
            UMAPIFunction read = (UMAPIFunction)((UMAPIFunctions)((UMAPIFunction)Open(admin, 0)["9100"]).Functions)["9101"];
            read.Description = "Renamed child";
            read.Update();
            Assert.Equal("Renamed child", ((UMAPIFunction)Open(admin, 9100)["9101"]).Description);

            root = Open(admin, 0);
            root.Remove("9100");
            // Removing 9100 also deletes its child 9101 from UM_PROD_FUNCTION.
            Assert.Equal(0L, Convert.ToInt64(m_db.Scalar("SELECT COUNT(*) FROM UM_PROD_FUNCTION WHERE FUNCTION_CODE IN (9100, 9101)")));
            // get gives null for a code that is no longer stored.
            Assert.Null(Open(admin, 0).get("9100"));
        }

        [Fact]
        public void FunctionsAddedToAnEmptyDatabaseExportAndImportBack()
        {
            // own database: the first login to an empty database may add functions at the root
            DatabaseFixture.OnOwnDatabase(dir =>
            {
                UMAPIUser first = new UMAPIUser();
                first.Login("FNFIRST", "F1rstPassword");
                UMAPIFunctions root = Open(first, 0);
                UMAPIFunction f = (UMAPIFunction)root.Create();
                // Sets database, user, code 5 and parent 0 in one call before the function is
                // added.
                f.Initialize(first.Database, first, 5, 0, "", "");
                f.Description = "Treasury";
                root.Add(f);
                UMAPIFunctions children = (UMAPIFunctions)((UMAPIFunction)root["5"]).Functions;
                UMAPIFunction child = (UMAPIFunction)children.Create();
                child.Initialize(first.Database, first, 51, 5, "", "");
                child.Description = "Cash";
                child.FnctInfo = "cash-info";
                children.Add(child);
                // a new login reads the info back, and Update keeps it
                UMAPIUser again = new UMAPIUser();
                again.Login("FNFIRST", "F1rstPassword");
                UMAPIFunction cash = (UMAPIFunction)Open(again, 5)["51"];
                Assert.Equal("cash-info", cash.FnctInfo);
                cash.Update();
                Assert.Equal("cash-info", ((UMAPIFunction)Open(again, 5)["51"]).FnctInfo);

                string file = Path.Combine(dir, "export.xml");
                // The file is written in the own database's folder, which OnOwnDatabase deletes
                // afterwards.
                Open(first, 0).Export(file);
                // importing over the existing function keeps its info
                Open(first, 0).ImportEx(file, "CS");
                UMAPIUser reimported = new UMAPIUser();
                reimported.Login("FNFIRST", "F1rstPassword");
                Assert.Equal("cash-info", ((UMAPIFunction)Open(reimported, 5)["51"]).FnctInfo);
                Open(first, 0).Remove("5");
                UMAPIFunctions session = Open(first, 0);
                // After removing 5 the root holds no function, so the next import starts from an
                // empty tree.
                Assert.Equal(0, session.Count);
                session.ImportEx(file, "CS");
                // the importing session sees its import
                UMAPIFunctions imports = new UMAPIFunctions();
                imports.Open(first.Database, first, 0);
                Assert.Equal(1, imports.Count);
                UMAPIFunction imported = (UMAPIFunction)Open(first, 5)["51"];
                Assert.Equal("Cash", imported.Description);
                Assert.Equal(5, imported.Parent);
                Assert.Equal("Treasury", ((UMAPIFunction)Open(first, 0)["5"]).Description);
            });
        }

        [Fact]
        public void KeysCheckRefusesAndStandardUserCannotChangeFunctions()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            // Import recorded the version of tests/Data/functions.xml, not a licence key
            Assert.Equal("1.0", m_db.Scalar("SELECT PROPERTIES FROM XL_CONFIGURATION WHERE APPLICATION = N'UM_FUN_KEY'"));
            // The key list includes the UM_FUN_KEY entry, followed by a semicolon.
            Assert.Contains("UM_FUN_KEY;", new UMAPICheckKeys("").GetKeysString());
            UMAPIFunctions functions = Open(admin, 0);
            // Both checks fail, since the stored value is a version and not a key.
            Assert.False(functions.CheckKeys());
            Assert.False(functions.CheckKeysEx("CS"));

            UMAPIUsers users = new UMAPIUsers();
            users.Open(m_db.Open(admin), admin, "");
            // This user is given no SecurityLevel, unlike the administrators the fixture and the
            // erase test create.
            UMAPIUser user = new UMAPIUser();
            user.User = admin;
            user.Code = "FN_STD";
            user.Description = "Functions standard user";
            user.Active = "1";
            user.Password = "Fn5tdPassword";
            users.Add(user);
            UMAPIUser standard = new UMAPIUser();
            standard.Login("FN_STD", "Fn5tdPassword");
            UMAPIFunctions mine = Open(standard, 0);
            UMAPIFunction f = (UMAPIFunction)mine.Create();
            f.Code = 9110;
            // Adding is refused with the MSG_ADD_FUNCTION_NOT_ALLOWED code.
            UMAPIException add = Assert.Throws<UMAPIException>(() => mine.Add(f));
            Assert.Equal<object>(UmapiEnums.ExceptionMessagesEnum.MSG_ADD_FUNCTION_NOT_ALLOWED, add.Data[UMAPIException.sErrorMessageCode]);
            // Removing an existing function is refused as well, with
            // MSG_DELETE_FUNCTION_NOT_ALLOWED.
            UMAPIException remove = Assert.Throws<UMAPIException>(() => mine.Remove("1"));
            Assert.Equal<object>(UmapiEnums.ExceptionMessagesEnum.MSG_DELETE_FUNCTION_NOT_ALLOWED, remove.Data[UMAPIException.sErrorMessageCode]);
        }
    }
}
