// Stand-in for the product environment's COM library of data links (remoteclient).
// Data links are read from one small settings file named by the environment variable REMOTECLIENT_DATALINKS:
//   [GroupName]                  a workgroup (the first one is the default group)
//   ntusers=DOMAIN\user,...      optional: NT users whose logged group this is (* for all)
//   CS=Provider=SQLOLEDB;Data Source=127.0.0.1,14330;Initial Catalog=UMAPI;User ID=sa;Password=x
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;

namespace remoteclient
{
    /// <summary>
    /// Every GetDLGroups and GetEx call reads the data links again from the settings file named by
    /// REMOTECLIENT_DATALINKS, and throws a COMException when the variable names no existing file.
    /// Groups keep file order. Lines before the first [group], lines without '=' and lines starting
    /// with '#' are skipped, and a repeated link key keeps its last value. GetConnStr ignores its
    /// user and returns the whole connection string, Provider included. GetEx gives the catalog for
    /// atCatalog and DB_DATABASE, the group name for enRTUSingleValue and the connection string
    /// otherwise. IsExistentNtAccount checks only the local machine's /etc/passwd.
    /// </summary>
    public enum enRetValueType
    {
        atConnString = 0,
        atCatalog,
        RET_Value,
        RET_ValueEx,
        DB_SQLOLEDB,
        DB_DATABASE,
        enRTUSingleValue
    }

    public interface IDataLink
    {
        string Guid { get; }
        string Provider { get; }
        string InitCatalog { get; }
        string GetConnStr(string user);
    }

    public interface IDataLinks
    {
        int Count { get; }
        IDataLink Find(string name);
    }

    public interface IDataLinksGroup
    {
        string Name { get; }
        IDataLinks GetDataLinks();
    }

    public interface IDataLinksGroups
    {
        IDataLinksGroup Find(string name);
        IDataLinksGroup GetByLoggedNTUser(string ntUser);
    }

    public interface IXDLOCOM
    {
        IDataLinksGroups GetDLGroups();
        void CloseSession();
    }

    public interface IDComXDLO
    {
        IXDLOCOM GetRemoteXDLO();
        bool IsExistentNtAccount(string account);
    }

    public interface ICSCache
    {
        string GetEx(string group, string link, enRetValueType type);
        void Close();
    }

    public interface CCSCache : ICSCache { }

    internal class DataLink : IDataLink
    {
        private readonly DbConnectionStringBuilder m_builder = new DbConnectionStringBuilder();
        public DataLink(string name, string connectionString)
        {
            m_builder.ConnectionString = connectionString;
            Guid = new Guid(System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes(name))).ToString();
        }
        public string Guid { get; private set; }
        public string Provider { get { return Value("Provider"); } }
        public string InitCatalog { get { return Value("Initial Catalog"); } }
        public string GetConnStr(string user) { return m_builder.ConnectionString; }
        private string Value(string key)
        {
            object value;
            return m_builder.TryGetValue(key, out value) ? value.ToString() : "";
        }
    }

    internal class DataLinksGroup : IDataLinksGroup, IDataLinks
    {
        public readonly Dictionary<string, DataLink> Links = new Dictionary<string, DataLink>(StringComparer.OrdinalIgnoreCase);
        public readonly List<string> NtUsers = new List<string>();
        public string Name { get; set; }
        public IDataLinks GetDataLinks() { return Links.Count == 0 ? null : this; }
        public int Count { get { return Links.Count; } }
        public IDataLink Find(string name)
        {
            DataLink link;
            return Links.TryGetValue(name, out link) ? link : null;
        }
    }

    internal class DataLinksGroups : IDataLinksGroups
    {
        public readonly List<DataLinksGroup> Groups = new List<DataLinksGroup>();

        public static DataLinksGroups Load()
        {
            DataLinksGroups groups = new DataLinksGroups();
            string file = Environment.GetEnvironmentVariable("REMOTECLIENT_DATALINKS");
            if (String.IsNullOrEmpty(file) || !File.Exists(file))
                throw new System.Runtime.InteropServices.COMException("No data links: REMOTECLIENT_DATALINKS names no file");
            DataLinksGroup group = null;
            foreach (string raw in File.ReadAllLines(file))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    group = new DataLinksGroup { Name = line.Substring(1, line.Length - 2) };
                    groups.Groups.Add(group);
                    continue;
                }
                int eq = line.IndexOf('=');
                if (group == null || eq <= 0)
                    continue;
                string key = line.Substring(0, eq).Trim(), value = line.Substring(eq + 1).Trim();
                if (key.Equals("ntusers", StringComparison.OrdinalIgnoreCase))
                    group.NtUsers.AddRange(value.Split(',').Select(u => u.Trim()));
                else
                    group.Links[key] = new DataLink(group.Name + "/" + key, value);
            }
            return groups;
        }

        public IDataLinksGroup Find(string name)
        {
            return String.IsNullOrEmpty(name) ? Groups.FirstOrDefault()
                : Groups.FirstOrDefault(g => g.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        public IDataLinksGroup GetByLoggedNTUser(string ntUser)
        {
            return Groups.FirstOrDefault(g => g.NtUsers.Any(u => u == "*" || u.Equals(ntUser, StringComparison.OrdinalIgnoreCase)));
        }
    }

    public class CDComXDLOClass : IDComXDLO, IXDLOCOM
    {
        public IXDLOCOM GetRemoteXDLO() { return this; }
        public IDataLinksGroups GetDLGroups() { return DataLinksGroups.Load(); }
        public void CloseSession() { }

        public bool IsExistentNtAccount(string account)
        {
            int slash = account.IndexOf('\\');
            string domain = slash < 0 ? Environment.MachineName : account.Substring(0, slash);
            string user = account.Substring(slash + 1);
            return domain.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase)
                && File.ReadLines("/etc/passwd").Any(l => l.Split(':')[0].Equals(user, StringComparison.OrdinalIgnoreCase));
        }
    }

    public class CCSCacheClass : CCSCache
    {
        public string GetEx(string group, string link, enRetValueType type)
        {
            DataLinksGroup dlGroup = (DataLinksGroup)DataLinksGroups.Load().Find(group);
            if (dlGroup == null)
                throw new System.Runtime.InteropServices.COMException("Unknown data link group '" + group + "'");
            if (type == enRetValueType.enRTUSingleValue)
                return dlGroup.Name;
            IDataLink dl = dlGroup.Find(link);
            if (dl == null)
                throw new System.Runtime.InteropServices.COMException("Unknown data link '" + link + "'");
            return (type == enRetValueType.atCatalog || type == enRetValueType.DB_DATABASE) ? dl.InitCatalog : dl.GetConnStr("");
        }

        public void Close() { }
    }
}
