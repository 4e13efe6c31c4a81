/*
 * Tests the audit trail of the library against the shared test database. Each test logs in the
 * administrator, writes audit rows through the library, and checks them in one of two ways: by
 * direct SQL on UM_AUDIT through the fixture, or through UMAPIAudit's own read, count, detail,
 * export and delete calls. Every test puts a random tag in its descriptions and filters on it, so
 * rows written by other tests in the same database never match.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using UMAPILib;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Joining the "Database" collection gives this class the single DatabaseFixture shared with
    /// the other database test classes, and xUnit does not run tests of one collection in parallel.
    /// </summary>
    [Collection("Database")]
    public class AuditTests
    {
        private readonly DatabaseFixture m_db;
        public AuditTests(DatabaseFixture db) { m_db = db; }

        /// <summary>
        /// Takes the arguments two at a time as name and value, so Filters("DESCRIPTION", tag,
        /// "EVENTSTATUS", "1") gives two filters; it expects an even count, since an odd one makes
        /// the last i + 1 index past the array.
        /// </summary>
        private static List<UMAPIAudit.Filter> Filters(params string[] namesAndValues)
        {
            List<UMAPIAudit.Filter> filters = new List<UMAPIAudit.Filter>();
            for (int i = 0; i < namesAndValues.Length; i += 2)
                filters.Add(new UMAPIAudit.Filter { name = namesAndValues[i], value = namesAndValues[i + 1] });
            return filters;
        }

        /// <summary>
        /// Sorts by ID descending, so the newest row comes first, and passes throwaway lists for
        /// the outputs no test checks. The boolean argument is true exactly when a computers list
        /// is given. The return value is compared with the full match count (3) even when the page
        /// holds fewer rows (2).
        /// </summary>
        private int Read(UMAPIAudit audit, int type, List<UMAPIAudit.Filter> filters, int page, int pageSize, List<object[]> rows, List<string> computers)
        {
            List<string> columns = new List<string>(), categories = new List<string>(), workgroups = new List<string>(), sources = new List<string>(),
                components = new List<string>(), umapiUsers = new List<string>(), userNames = new List<string>();
            return audit.ReadAudit(type, filters, computers != null, "ID", "DESC", page, pageSize, ref columns, ref rows, ref categories, ref workgroups, ref sources, ref components, ref umapiUsers, ref userNames, ref computers);
        }

        [Fact]
        public void EveryAddLogInterfaceWritesItsRow()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            m_db.Open(admin);
            string tag = "AUDALL" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int written = 0;
            // every audit interface the user hands to a host (ApplicationAudit, SystemAudit, StmtAccAudit, ...)
            foreach (PropertyInfo property in typeof(UMAPIUser).GetProperties().Where(p => p.PropertyType.IsInterface && p.PropertyType.Name.EndsWith("Audit")))
            {
                object audit = property.GetValue(admin);
                // Picks the typed Add...Log methods and skips the generic AddLog, whose category
                // and state are arguments rather than part of the name.
                foreach (MethodInfo method in property.PropertyType.GetMethods().Where(m => m.Name.StartsWith("Add") && m.Name.EndsWith("Log") && m.Name != "AddLog"))
                {
                    string desc = tag + method.Name;
                    // Methods with three parameters take product, component and description; every
                    // other method takes the description alone.
                    object[] args = method.GetParameters().Length == 3 ? new object[] { "Product", "Component", desc } : new object[] { desc };
                    method.Invoke(audit, args);
                    // The event state is read from the name's suffix; each picked method is
                    // expected to end in InfoLog, ErrorLog or WarningLog, otherwise First throws.
                    string state = new[] { "Info", "Error", "Warning" }.First(s => method.Name.EndsWith(s + "Log"));
                    // Strips "Add" (3 letters), the state and "Log" (3 letters): for
                    // AddApplicationInfoLog, 21 - 3 - 4 - 3 = 11, so Substring(3, 11) gives
                    // "Application".
                    string category = method.Name.Substring(3, method.Name.Length - 3 - state.Length - 3);
                    Assert.Equal(category, m_db.Scalar("SELECT CATEGORY FROM UM_AUDIT WHERE DESCRIPTION = @d AND UMAPI_USER = N'ADMIN'", "@d", desc));
                    // The stored EVENTSTATUS is the state's position in the list: Info 0, Error 1,
                    // Warning 2.
                    Assert.Equal(Array.IndexOf(new[] { "Info", "Error", "Warning" }, state), Convert.ToInt32(m_db.Scalar("SELECT EVENTSTATUS FROM UM_AUDIT WHERE DESCRIPTION = @d", "@d", desc)));
                    written++;
                }
            }
            // The total number of typed log methods across all audit interfaces of UMAPIUser;
            // adding or removing one changes this count.
            Assert.Equal(26, written);
            // The first of the three arguments is stored as the row's SOURCE.
            Assert.Equal("Product", m_db.Scalar("SELECT SOURCE FROM UM_AUDIT WHERE DESCRIPTION = @d", "@d", tag + "AddApplicationInfoLog"));

            // the functional audit writes under any category, e.g. the anti-fraud lists that have no interface of their own
            admin.FunctionalAudit.AddLog(UMAPIAudit.eAuditCategory.acBlacklist, UMAPIAudit.eAuditState.asWarning, tag + "Blacklist");
            // EVENTSTATUS 2 is the Warning position from the mapping above, matching asWarning.
            Assert.Equal("Blacklist", m_db.Scalar("SELECT CATEGORY FROM UM_AUDIT WHERE DESCRIPTION = @d AND EVENTSTATUS = 2", "@d", tag + "Blacklist"));
            // a COM client finds each audit interface by its own identifier
            Type[] audits = typeof(UMAPIAudit).Assembly.GetTypes().Where(t => t.IsInterface && t.Name.EndsWith("Audit")).ToArray();
            // Type.GUID is the interface's COM identifier, and the check fails if two audit
            // interfaces share one.
            Assert.Equal(audits.Length, audits.Select(t => t.GUID).Distinct().Count());
        }

        [Fact]
        public void ReadAuditFiltersPagesAndCounts()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            m_db.Open(admin);
            string tag = "AUDREAD" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            admin.SystemAudit.AddSystemInfoLog(tag + " one");
            admin.SystemAudit.AddSystemErrorLog(tag + " two");
            admin.SystemAudit.AddSystemWarningLog(tag + " three");
            // This application row also contains the tag, but type 0 counts only the three system
            // rows; the final assertion finds it under type 1.
            admin.ApplicationAudit.AddApplicationInfoLog("", "", tag + " app");

            UMAPIAudit audit = new UMAPIAudit(admin);
            List<object[]> rows = new List<object[]>();
            List<string> computers = new List<string>();
            // Page 1 of size 2 holds two of the three matches, newest first, so the first row is
            // "three", written last; column 11 holds the description and column 2 the time as
            // text.
            Assert.Equal(3, Read(audit, 0, Filters("DESCRIPTION", tag), 1, 2, rows, computers));
            Assert.Equal(2, rows.Count);
            Assert.Equal(tag + " three", rows[0][11]);
            Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d$", (string)rows[0][2]);
            Assert.Contains(Environment.MachineName, computers);
            rows.Clear();
            // Page 2 holds the one remaining row, the oldest; passing null for computers sets the
            // flag to false.
            Assert.Equal(3, Read(audit, 0, Filters("DESCRIPTION", tag), 2, 2, rows, null));
            Assert.Equal(tag + " one", Assert.Single(rows)[11]);

            string today = DateTime.Now.ToString("yyyy-MM-dd"), tomorrow = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd");
            // Status 1 is Error, so only the "two" row matches.
            Assert.Equal(1, audit.EventsCount(0, Filters("DESCRIPTION", tag, "EVENTSTATUS", "1")));
            // The user filter is given in lower case, and the rows, stored as ADMIN, still match.
            Assert.Equal(3, audit.EventsCount(0, Filters("DESCRIPTION", tag, "DATEFROM", today, "DATETO", tomorrow, "UMAPI_USER", "admin")));
            // A DATETO of today leaves out the rows written today.
            Assert.Equal(0, audit.EventsCount(0, Filters("DESCRIPTION", tag, "DATETO", today)));
            // type 1 reads the application, logon and logoff rows; an empty product and component mean this library
            Assert.Equal(1, audit.EventsCount(1, Filters("DESCRIPTION", tag, "COMPONENT", "UMAPI")));
        }

        [Fact]
        public void DatabaseLogDetailsExportAndPurge()
        {
            UMAPIUser admin = m_db.LoginAdmin();
            m_db.Open(admin);
            string tag = "AUDDB" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            UMAPIAudit audit = new UMAPIAudit(admin);
            // Writes a Database category row with its details: script name, script text, log,
            // interpreter type name and a null last argument.
            audit.AddDatabaseInfoLog(tag, "create.sql", "CREATE TABLE T (A INT)", "line one\r\n-----\r\nCREATE LOGIN x WITH PASSWORD = 'secret'\r\nconnect user/pass@db", "BLEs.Database.ScriptInterpreterSqlCmd", null);
            long id = Convert.ToInt64(m_db.Scalar("SELECT ID FROM UM_AUDIT WHERE DESCRIPTION = @d AND CATEGORY = N'Database'", "@d", tag));

            string name = "", size = "", interpreter = "", provider = "", version = "", source = "", log = "", script = "";
            // Fills every ref argument from the details stored for that audit ID.
            audit.ReadAuditDetails(id, ref name, ref size, ref interpreter, ref provider, ref version, ref source, ref log, ref script);
            Assert.Equal("create.sql", name);
            Assert.Equal("CREATE TABLE T (A INT)", script);
            Assert.Equal(script.Length.ToString(), size);
            // The interpreter is stored as an executable name derived from the interpreter type
            // name passed in.
            Assert.Equal("SqlCmd.exe", interpreter);
            Assert.Equal("SYSTEM.DATA.SQLCLIENT", provider);
            // The stored log is changed: the dash line becomes 50 dashes, and the password in
            // quotes and the one in user/pass@db become five asterisks.
            Assert.Equal("line one\r\n" + new string('-', 50) + "\r\nCREATE LOGIN x WITH PASSWORD = '*****'\r\nconnect user/*****@db", log);

            List<UMAPIAudit.Filter> filters = Filters("DESCRIPTION", tag);
            MemoryStream stream = new MemoryStream();
            // Type 2 selects database entries; the export writes them to the stream as UTF-8 XML,
            // one DatabaseAuditEntry element per row.
            audit.EventsExport(2, filters, ref stream);
            string xml = Encoding.UTF8.GetString(stream.ToArray());
            Assert.Contains("<DatabaseAuditEntry>", xml);
            Assert.Contains("<SCRIPT_NAME>create.sql</SCRIPT_NAME>", xml);

            Assert.Equal(1, audit.EventsCount(2, filters));
            audit.EventsDelete(2, filters);
            Assert.Equal(0, audit.EventsCount(2, filters));
            // Deleting also removes the row's details from UM_AUDIT_EVENT_DATA, not only the
            // UM_AUDIT row.
            Assert.Equal(0, Convert.ToInt32(m_db.Scalar("SELECT COUNT(*) FROM UM_AUDIT_EVENT_DATA WHERE AUDIT_ID = @id", "@id", id)));
        }
    }
}
