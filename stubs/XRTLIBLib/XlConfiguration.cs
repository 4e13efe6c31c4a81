// Stand-in for the product's settings store (XRTLIBLib.XlConfiguration, COM).
// A section is one row of the table XL_CONFIGURATION: APPLICATION holds the section name and
// PROPERTIES its "key=value;" pairs. The database is the one of the "CS" data link, or ConnexionString when set.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Text;

namespace XRTLIBLib
{
    /// <summary>
    /// Open must come first: it reads the section's "key=value;" pairs into a list, and
    /// get_Property and set_Property then work only on that list. Update writes the whole list
    /// back, updating the row or inserting one when none matched, and Close only forgets the list.
    /// Each Open and Update uses its own connection, and the Provider key is removed from the link
    /// string so SqlClient accepts it.
    /// </summary>
    public class XlConfiguration
    {
        private string m_section;
        private readonly List<KeyValuePair<string, string>> m_properties = new List<KeyValuePair<string, string>>();

        public string ConnexionString { get; set; }

        private SqlConnection OpenConnection()
        {
            string cs = String.IsNullOrEmpty(ConnexionString)
                ? new remoteclient.CCSCacheClass().GetEx("", "CS", remoteclient.enRetValueType.atConnString)
                : ConnexionString;
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = cs };
            builder.Remove("Provider");
            SqlConnection connection = new SqlConnection(builder.ConnectionString);
            try
            {
                connection.Open();
            }
            catch (SqlException e)
            {
                // a COM server's failure reaches its callers as a COMException
                throw new COMException(e.Message, e);
            }
            return connection;
        }

        public void Open(string section)
        {
            m_section = section;
            m_properties.Clear();
            using (SqlConnection connection = OpenConnection())
            using (SqlCommand cmd = new SqlCommand("SELECT PROPERTIES FROM XL_CONFIGURATION WHERE APPLICATION = @app", connection))
            {
                cmd.Parameters.AddWithValue("@app", section);
                object properties = cmd.ExecuteScalar();
                if (properties == null || properties is DBNull)
                    return;
                foreach (string pair in properties.ToString().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int eq = pair.IndexOf('=');
                    if (eq > 0)
                        m_properties.Add(new KeyValuePair<string, string>(pair.Substring(0, eq), pair.Substring(eq + 1)));
                }
            }
        }

        public string get_Property(string name)
        {
            int index = m_properties.FindIndex(p => p.Key.Equals(name, StringComparison.OrdinalIgnoreCase));
            if (index < 0)
                throw new COMException("Property '" + name + "' not found in section '" + m_section + "'");
            return m_properties[index].Value;
        }

        public void set_Property(string name, string value)
        {
            int index = m_properties.FindIndex(p => p.Key.Equals(name, StringComparison.OrdinalIgnoreCase));
            if (index < 0)
                m_properties.Add(new KeyValuePair<string, string>(name, value));
            else
                m_properties[index] = new KeyValuePair<string, string>(name, value);
        }

        public void Update()
        {
            if (m_section == null)
                throw new COMException("No section is open");
            StringBuilder properties = new StringBuilder();
            foreach (KeyValuePair<string, string> p in m_properties)
                properties.Append(p.Key).Append('=').Append(p.Value).Append(';');
            using (SqlConnection connection = OpenConnection())
            using (SqlCommand cmd = new SqlCommand("UPDATE XL_CONFIGURATION SET PROPERTIES = @props WHERE APPLICATION = @app", connection))
            {
                cmd.Parameters.AddWithValue("@props", properties.ToString());
                cmd.Parameters.AddWithValue("@app", m_section);
                if (cmd.ExecuteNonQuery() == 0)
                {
                    cmd.CommandText = "INSERT INTO XL_CONFIGURATION (APPLICATION, PROPERTIES) VALUES (@app, @props)";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public void Close()
        {
            m_section = null;
            m_properties.Clear();
        }
    }
}
