using System;
using System.Data.SqlClient;
using System.IO;
using UMAPILib;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on a new database made from the project's schema, points the
    /// "CS" data link at it, imports the test functions (Data/functions.xml) and adds the first
    /// administrator, as an installation does.
    /// </summary>
    public class DatabaseFixture : IDisposable
    {
        public const string Admin = "ADMIN";
        public const string AdminPassword = "Adm1nPassword";
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "umapi-tests-" + Guid.NewGuid().ToString("N"));
        public readonly SqlServerStandIn.Server Server;

        public DatabaseFixture()
        {
            Directory.CreateDirectory(m_dir);
            Server = StartServer(m_dir);

            // as an installation does: the first login to the empty database may add functions and the administrator
            UMAPIUser first = new UMAPIUser();
            first.Login(Admin, AdminPassword);
            UMAPIDatabase database = Open(first);
            UMAPIFunctions functions = new UMAPIFunctions();
            functions.Open(database, first, 0);
            functions.Import(DataFile("functions.xml"));
            UMAPIUsers users = new UMAPIUsers();
            users.Open(database, first, "");
            UMAPIUser admin = new UMAPIUser();
            admin.User = first;
            admin.Code = Admin;
            admin.Description = "Administrator";
            admin.Active = "1";
            admin.SecurityLevel = UmapiEnums.UmapiSecurityLevelEnum.umapiUserAdminLevel1;
            admin.Password = AdminPassword;
            users.Add(admin);
        }

        public static string DataFile(string name)
        {
            return Path.Combine(Path.GetDirectoryName(typeof(DatabaseFixture).Assembly.Location), "Data", name);
        }

        /// <summary>Starts the stand-in on a new database in the folder and points the "CS" data link at it.</summary>
        private static SqlServerStandIn.Server StartServer(string dir)
        {
            SqlServerStandIn.Server server = SqlServerStandIn.Server.Start(0, Path.Combine(dir, "umapi.db"), DataFile("schema.sql"));
            string links = Path.Combine(dir, "datalinks.ini");
            File.WriteAllText(links, "[Default]\nntusers=*\nCS=Provider=SQLOLEDB;" + server.ConnectionString("UMAPI") + "\n");
            Environment.SetEnvironmentVariable("REMOTECLIENT_DATALINKS", links);
            return server;
        }

        /// <summary>Runs the test on a new database of its own (in the folder it is given), then points the data link back.</summary>
        public static void OnOwnDatabase(Action<string> test)
        {
            string dir = Path.Combine(Path.GetTempPath(), "umapi-own-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string links = Environment.GetEnvironmentVariable("REMOTECLIENT_DATALINKS");
            try
            {
                using (StartServer(dir))
                    test(dir);
            }
            finally
            {
                Environment.SetEnvironmentVariable("REMOTECLIENT_DATALINKS", links);
                try { Directory.Delete(dir, true); } catch { }
            }
        }

        public int Execute(string sql, params object[] namesAndValues)
        {
            using (SqlConnection connection = new SqlConnection(Server.ConnectionString("UMAPI")))
            using (SqlCommand cmd = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < namesAndValues.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)namesAndValues[i], namesAndValues[i + 1]);
                connection.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        public object Scalar(string sql, params object[] namesAndValues)
        {
            using (SqlConnection connection = new SqlConnection(Server.ConnectionString("UMAPI")))
            using (SqlCommand cmd = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < namesAndValues.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)namesAndValues[i], namesAndValues[i + 1]);
                connection.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>A database opened by a logged-in user, as a host program does.</summary>
        public UMAPIDatabase Open(UMAPIUser user)
        {
            UMAPIDatabase database = new UMAPIDatabase();
            database.Open(user);
            user.Database = database;
            return database;
        }

        public UMAPIUser LoginAdmin()
        {
            UMAPIUser admin = new UMAPIUser();
            admin.Login(Admin, AdminPassword);
            return admin;
        }

        public void Dispose()
        {
            Server.Dispose();
            try { Directory.Delete(m_dir, true); } catch { }
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture> { }
}
