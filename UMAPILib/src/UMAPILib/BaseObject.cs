using System;
using System.IO;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Xml;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using XRTLIBLib;
using remoteclient;
using System.Globalization;
using Sage.Authorisation;

namespace UMAPILib
{
	/// <summary>
	/// Base class for objects processed by UMAPI (implements internal use functions both for server and web)
	/// </summary>
	[ComVisible(false)]
	public class BaseObject
	{
		#region Class.private member
		private const	string cszUMAPI = "UMAPI";
		private const	string cszSEMICOLON = "~|&^$#@";
		private const	string cszEQUAL = "@#$^&|~";
		private UMAPIConnection m_connection;
		private string m_Workgroup = "";
		private string m_WorkgroupCs = "";
        private string m_WorkgroupInitialCatalog = "";
		#endregion

		#region Class.private methods
		private void CheckConnection()
		{
			if (m_connection == null)
				m_connection = UMAPIConnection.GetInstance();

			if ((m_connection.Connection == null)
				|| (m_connection.Connection.State != ConnectionState.Open))
			{
				string cs="";
				CCSCache oCache = null;
				//Workgroup empty means that the connection to server is directly to Server with Server config.
				//Otherwise = WebService connection
				//
				if (m_Workgroup == "")
				{
					oCache = new CCSCacheClass();
					cs = oCache.GetEx("", "CS", enRetValueType.atConnString);
					oCache.Close();
				}
				else
					cs = m_WorkgroupCs;

				bool isOracle = IsOracleConnectionString(cs);

				if (isOracle)
				{
					cs = PrepareOracleConnectionString(cs);
				}
				else
				{
					cs = PrepareSqlConnectionString(cs);
				}

				m_connection.UpdateConnectionType(isOracle ? "System.Data.OleDb" : "System.Data.SqlClient");
				m_connection.Connection.ConnectionString = cs;

				try
				{
					m_connection.Connection.Open();
				}
				catch
				{
					m_connection.Dispose();
					throw;
				}

				if (isOracle)
				{
					string schema = "";
					//Workgroup empty means that the connection to server is directly to Server with Server config.
					//Otherwise = WebService connection
					//
					if (m_Workgroup == "")
					{
						oCache = new CCSCacheClass();
						schema = oCache.GetEx("", "CS", enRetValueType.atCatalog);
						oCache.Close();
					}
					else
						schema = m_WorkgroupInitialCatalog;
					AlterOracleSession(m_connection.Connection, schema);
				}
				Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "ado connection opened");
			}
		}

		public static string GetOracleTNSNamesFilePathForDatasource(string version, string datasource)
		{
			if (datasource == null || datasource.Length == 0)
				return null;

			if (version != null && version.Length > 0)
			{
				foreach (string homePath in GetOracleHomes(version))
				{
					foreach (string name in GetOracleTnsNames(homePath))
					{
						if (name.ToUpper() == datasource.ToUpper())
							return homePath + "\\network\\ADMIN\\tnsnames.ora";
					}
				}
			}

			foreach (string homePath in GetOracleHomes())
			{
				foreach (string name in GetOracleTnsNames(homePath))
				{
					if (name.ToUpper() == datasource.ToUpper())
						return homePath + "\\network\\ADMIN\\tnsnames.ora";
				}
			}

			return null;
		}

		public static string[] GetOracleTnsNames(string homePath)
		{
			if (homePath == null || homePath.Length == 0)
				return new string[0];

			FileInfo fileTns = new FileInfo(homePath + "\\network\\ADMIN\\tnsnames.ora");
			if (!fileTns.Exists)
				return new string[0];
			StreamReader file = fileTns.OpenText();
			string content = null;
			int i = 0, openParenCount = 0, closeParenCount = 0;
			string line = "";
			ArrayList list = new ArrayList();

			try
			{
			do
			{
				content = file.ReadLine();
				if (content != null)
				{
					line = content.Trim();
					if (line.Length > 0 && !line.StartsWith("#"))
					{
						if (line.IndexOf("=") < line.IndexOf("(") || line.IndexOf("(") < 0)
						{
							if (openParenCount == closeParenCount)
							{
								list.Add(line.Substring(0, line.IndexOf("=")).Trim());
								openParenCount = 0;
								closeParenCount = 0;
							}
						}

						if (line.IndexOf("(") >= 0)
						{
							i = -1;
							do
							{
								i = line.IndexOf("(", i + 1);
								if (i >= 0)
									openParenCount++;
							}
							while (i >= 0);
						}
						if (line.IndexOf(")") >= 0)
						{
							i = -1;
							do
							{
								i = line.IndexOf(")", i + 1);
								if (i >= 0)
									closeParenCount++;
							}
							while (i >= 0);
						}
					}
				}
			}
			while (content != null);
			}
			finally
			{
				file.Close();
			}

			string[] result = new string[list.Count];
			list.CopyTo(result);
			return result;
		}

		public static string GetOracleInventoryFilePath()
		{
			RegistryKey keyOracle = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Oracle");
			if (keyOracle != null)
			{
				string filePath = (string)keyOracle.GetValue("inst_loc");
				keyOracle.Close();
				Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "Oracle SOFTWARE\\Oracle\\inst_loc:{0}", filePath);
				if (filePath != null && filePath.Length > 0)
				{
					filePath += "\\ContentsXML\\inventory.xml";
					FileInfo fileInfo = new FileInfo(filePath);
					if (fileInfo.Exists)
					{
						Tracer.Trace(Tracer.LogMsgLevel.elmlInfo, "Oracle inventory.xml found");
						Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "Oracle inventory.xml path:{0}", filePath);
						return filePath;
					}
				}
			}

			Tracer.Trace(Tracer.LogMsgLevel.elmlWarning, "Oracle inventory.xml not found on this machine");
			return null;
		}

		public static string[] GetOracleHomes()
		{
			return GetOracleHomes(null, GetOracleInventoryFilePath());
		}

		public static string[] GetOracleHomes(string version)
		{
			return GetOracleHomes(version, GetOracleInventoryFilePath());
		}

		public static string[] GetOracleHomes(string version, string inventoryPath)
		{
			List<string> paths = new List<string>();

			try
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(inventoryPath);

				foreach (XmlNode homeNode in doc.DocumentElement.SelectNodes("//HOME"))
				{
					string removed = null;
					try { if (homeNode.Attributes["REMOVED"] != null) { removed = homeNode.Attributes["REMOVED"].Value; } } catch { }
					if (removed == null || removed != "T")
					{
						try
						{
							string path = homeNode.Attributes["LOC"].Value;
							string name = homeNode.Attributes["NAME"].Value;

							bool dllFound = false;
							string[] dllNames = new string[] { path + "\\oci.dll", path + "\\BIN\\oci.dll" };
							string dllFilename = "";

							foreach (string dllPath in dllNames)
							{
								FileInfo fileInfo = new FileInfo(dllPath);
								if (fileInfo.Exists)
								{
									dllFound = true;
									dllFilename = dllPath;
									break;
								}
							}

							if (dllFound)
							{
								FileVersionInfo ofvi = FileVersionInfo.GetVersionInfo(dllFilename);
								if (version != null && version.Length > 0)
								{
									int majorVersion = ofvi.FileMajorPart;
									if (majorVersion.ToString() == version)
										paths.Add(path);
								}
								else
								{
									paths.Add(path);
								}
							}
						}
						catch { } //ignore HOME nodes without correct external path set
					}
				}
			}
			catch (Exception) { }
			return paths.ToArray();
		}

		public static void AlterOracleSession(DbConnection connection, string schemaName)
		{
			int pos = connection.ConnectionString.IndexOf("User ID=", StringComparison.OrdinalIgnoreCase); //can be contained in datasource...
			int pos2 = connection.ConnectionString.IndexOf(';', pos + 8);
			string user = connection.ConnectionString.Substring(pos + 8, pos2 - pos - 8);

			if (schemaName != user)
			{
				bool needClosing = ConnectionState.Closed == connection.State;
				try
				{
					if (needClosing)
						connection.Open();
					DbCommand cmd = connection.CreateCommand();
					cmd.CommandText = "ALTER SESSION SET CURRENT_SCHEMA=" + schemaName;
					Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "AlterOracleSession: executing query '{0}'", cmd.CommandText);
					cmd.ExecuteNonQuery();
				}
				catch (Exception e)
				{
					Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in AlterOracleSession: {0}", e.Message);
				}
				finally
				{
					if (needClosing && ConnectionState.Open == connection.State)
						connection.Close();
				}
			}
		}


		public static string GetOracleTnsContent(string tnsFilePath, string tnsName)
		{
			if (tnsFilePath == null || tnsFilePath.Length == 0 || tnsName == null || tnsName.Length == 0)
				return null;

			FileInfo fileTns = new FileInfo(tnsFilePath);
			string content = "";

			StreamReader file = fileTns.OpenText();
			string line = null;
			do
			{
				line = file.ReadLine();
				if (line != null && line.Length > 0 && line[0] != '#')
					content += line.Trim();//trim to avoid space before '(' to cause problem
			}
			while (line != null);
			file.Close();

			Dictionary<string, string> tnsNames = new Dictionary<string, string>();

			int i = 0, openParenCount = 0, closeParenCount = 0, startIndex = 0;
			for (; i < content.Length; i++)
			{
				switch (content[i])
				{
					case '(':
						openParenCount++;
						break;
					case ')':
						closeParenCount++;
						if (openParenCount == closeParenCount)
						{
							string entry = content.Substring(startIndex, i - startIndex + 1);
							if (entry.IndexOf('=') > 0 && entry.IndexOf('=') < entry.IndexOf('('))
							{
								string name = entry.Substring(0, entry.IndexOf('=')).Trim();

								if (tnsNames.ContainsKey(name))
									Tracer.Trace(Tracer.LogMsgLevel.elmlWarning, "File '{0}' contains more than one entry '{1}'. Only the first one will be used.", tnsFilePath, name);
								else
									tnsNames.Add(name, entry.Substring(entry.IndexOf('=') + 1, entry.Length - entry.IndexOf('=') - 1).Trim());
							}
							openParenCount = 0; closeParenCount = 0; startIndex = i + 1;
						}
						break;
				}
			}

			foreach (string key in tnsNames.Keys)
			{
				if (key.ToUpper() == tnsName.ToUpper())
					return tnsNames[key];
			}

			return null;
		}

		public static string PrepareOracleConnectionString(string initialConnectionString)
		{
			string result = "";

			foreach (string p in initialConnectionString.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
			{
				if (p.ToUpper().Contains("DATA SOURCE="))
				{
					string tnsName = p.ToUpper().Replace("DATA SOURCE=", "");
					string path = GetOracleTNSNamesFilePathForDatasource(null/*try all versions*/, tnsName);
					if (path != null && path.Length > 0)
					{
						string tns = GetOracleTnsContent(path, tnsName);
						result += "Data Source=" + tns + ";";
					}
					else
					{
						result += p + ";";
					}
				}
				else
				{
					result += p + ";";
				}
			}

			return result;
		}

		public static string PrepareSqlConnectionString(string initialConnectionString)
		{
			var oleDbStringBuilder = new DbConnectionStringBuilder { ConnectionString = initialConnectionString };

            if (oleDbStringBuilder.ContainsKey("Provider"))
            {
                oleDbStringBuilder.Remove("Provider");
                return oleDbStringBuilder.ToString();
            }

            //odbc connection string (udllibrawd.dll)
            if (oleDbStringBuilder.ContainsKey("driver"))
            {
                oleDbStringBuilder.Remove("driver");

                var sqlStringBuilder = new SqlConnectionStringBuilder();

                //driver or dsn - not supported by oledb connection string
                Dictionary<string, string> odbcOleDbKeyMapping = new Dictionary<string, string>();
                odbcOleDbKeyMapping.Add("server", "Data Source");
                odbcOleDbKeyMapping.Add("database", "Initial Catalog");
                odbcOleDbKeyMapping.Add("uid", "User ID");
                odbcOleDbKeyMapping.Add("pwd", "Password");

                object value;
                foreach (var pair in odbcOleDbKeyMapping)
                {
                    if (oleDbStringBuilder.TryGetValue(pair.Key, out value))
                    {
                        sqlStringBuilder.Add(pair.Value, value);
                        oleDbStringBuilder.Remove(pair.Key);
                    }
                }

                if (oleDbStringBuilder.TryGetValue("multisubnetfailover", out value))
                {
                    sqlStringBuilder.MultiSubnetFailover = (value.ToString().Equals("yes", StringComparison.OrdinalIgnoreCase));
                    oleDbStringBuilder.Remove("multisubnetfailover");
                }

                if (oleDbStringBuilder.TryGetValue("trusted_connection", out value))
                {
                    sqlStringBuilder.IntegratedSecurity = (value.ToString().Equals("yes", StringComparison.OrdinalIgnoreCase));
                    oleDbStringBuilder.Remove("trusted_connection");
                }

                return string.Format("{0};{1}", sqlStringBuilder.ToString(), oleDbStringBuilder.ToString());
            }

            return initialConnectionString;
		}
        #endregion

        #region pubic methods
        public bool IsOracleConnection()
        {
            try
            {
                if (m_connection != null)
                {
                    return IsOracleConnection(m_connection.Connection);
                }
            }
            catch { }

            return false;
        }

        public static bool IsOracleConnection(DbConnection connection)
        {
            OleDbConnection l_oledbConnection = connection as OleDbConnection;
            return (l_oledbConnection != null && -1 != l_oledbConnection.Provider.ToUpper().IndexOf("ORACLE"));
        }

        public static bool IsOracleConnectionString(string connectionString)
        {
            return -1 != connectionString.IndexOf("OraOLEDB.Oracle", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Check the connection is not opened and open it if needed,
        /// then return provider, server version and data source of the connection
        /// </summary>
        /// <returns>Server information | Exception</returns>
        public string GetServerInfo()
        {
            try
            {
                CheckConnection();
                OleDbConnection oleDbConn = m_connection.Connection as OleDbConnection;
                return String.Format("Provider={0};ServerVersion={1};DataSource={2}", oleDbConn != null ? oleDbConn.Provider : "System.Data.SqlClient", m_connection.Connection.ServerVersion, m_connection.Connection.DataSource);
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in GetServerInfo: {0}", e.Message);
                if (m_connection.IsTransaction)
                    RollbackTransaction();
                throw e;
            }
            finally
            {
                //always close the connection
                if (m_connection.IsTransaction == false)
                {
                    m_connection.Connection.Close();
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "ado connection closed");
                }
            }
        }

        /// <summary>
        /// Check if the connection is not opened and open it if needed
        /// if the connection is open call the ExecuteNonQuery
        /// </summary>
        /// <param name="CommandText">The Query to execute</param>
        /// <returns>Value of number of row | Exception</returns>
        public int ExecuteNonQuerySQL(string CommandText)
        {
            try
            {
                CheckConnection();
                using (DbCommand cmd = m_connection.Connection.CreateCommand())
                {
                    cmd.CommandText = CommandText;
                    cmd.Transaction = m_connection.Transaction;
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "executing query '{0}'", CommandText);

                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in ExecuteNonQuerySQL: {0}", e.Message);
                if (m_connection.IsTransaction)
                    RollbackTransaction();
                throw e;
            }
            finally
            {
                //always close the connection
                if (m_connection.IsTransaction == false)
                {
                    m_connection.Connection.Close();
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "ado connection closed");
                }
            }
        }

        /// <summary>
        /// Retriece the output of the output variable for a procedure
        /// </summary>
        /// <param name="Procname">The Procedure name to execute</param>
        /// <param name="parameters">List of parameters</param>
        /// <returns>Value of String or Exception</returns>
        public string ExecuteStoredProcedureWithStringOut(string Procname, params UMAPIDbParameter[] parameters)
        {
            try
            {
                string result = "";

                CheckConnection();
                using (DbCommand cmd = m_connection.Connection.CreateCommand())
                {
                    cmd.CommandText = Procname;
                    cmd.CommandType = CommandType.StoredProcedure;

                    foreach (UMAPIDbParameter p in parameters)
                        p.AddToCommand(cmd);

                    cmd.Transaction = m_connection.Transaction;
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "executing procedure '{0}'", Procname);
                    cmd.ExecuteNonQuery();

                    foreach (DbParameter param in cmd.Parameters)
                    {
                        if (param.Direction == ParameterDirection.Output)
                        {
                            result = param.Value.ToString();
                            break;
                        }
                    }
                    return result;
                }
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in ExecuteStoredProcedureWithStringOut: {0}", e.Message);
                if (m_connection.IsTransaction)
                    RollbackTransaction();
                throw e;
            }
            finally
            {
                //always close the connection
                if (m_connection.IsTransaction == false)
                {
                    m_connection.Connection.Close();
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "ado connection closed");
                }
            }
        }

        /// <summary>
        /// Check if the connection is not opened and open it if needed
        /// if the connection is open call the ExecuteNonQuery
        /// </summary>
        /// <param name="CommandText">The Query to execute</param>
        /// <param name="parameters">List of parameters</param>
        /// <returns>Value of number of row | Exception</returns>
        public int ExecuteNonQuerySQL(string CommandText, params UMAPIDbParameter[] parameters)
        {
            try
            {
                CheckConnection();
                using (DbCommand cmd = m_connection.Connection.CreateCommand())
                {
                    foreach (UMAPIDbParameter p in parameters)
                        p.AddToCommand(cmd);

                    cmd.SetCommandText(CommandText);
                    cmd.Transaction = m_connection.Transaction;
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "executing query '{0}'", CommandText);

                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in ExecuteNonQuerySQL: {0}", e.Message);
                if (m_connection.IsTransaction)
                    RollbackTransaction();
                throw e;
            }
            finally
            {
                //always close the connection
                if (m_connection.IsTransaction == false)
                {
                    m_connection.Connection.Close();
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "ado connection closed");
                }
            }
        }

        /// <summary>
        /// Check the connection is not opened and open it if needed
        /// if the connection is open call the ExecuteQuery
        /// </summary>
        /// <param name="CommandText">The Query to execute</param>
        /// <param name="startRecord">Offset of the the first value to return (0 is default)</param>
        /// <param name="maxRecords">Nb of values limit to return (0 == *)</param>
        /// <returns>DataTable result of the query | Exception</returns>
        public DataTable ExecuteQuerySQL(string CommandText, int startRecord = 0, int maxRecords = 0)
        {
            try
            {
                CheckConnection();

                DataTable myDataTable = new DataTable("dtResult");


                using (DbDataAdapter adapter = m_connection.CreateDataAdapter(CommandText))
                {
                    adapter.SelectCommand.Transaction = m_connection.Transaction;

                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "executing query '{0}'", CommandText);
                    adapter.Fill(startRecord, maxRecords, myDataTable);
                }
                return myDataTable;
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in ExecuteQuerySQL: {0}", e.Message);
                if (m_connection.IsTransaction)
                    RollbackTransaction();
                throw e;
            }
            finally
            {
                //always close the connection
                if (m_connection.IsTransaction == false && m_connection.Connection != null)
                {
                    m_connection.Connection.Close();
                    Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "ado connection closed");
                }
            }
        }

        /// <summary>
        /// Begin a transaction so following SQL command will be executed in this transaction
        /// </summary>
        /// <returns>void | Exception</returns>
        public void BeginTransaction()
        {
            CheckConnection();

            if (m_connection.IsTransaction)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, "failed to open transaction, transaction is already opened.");
                throw new Exception("Transaction is already opened!");
            }

            try
            {
                m_connection.Transaction = m_connection.Connection.BeginTransaction();
            }
            catch (Exception e)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, e, "Exception in BaseObject.BeginTransaction: {0}", e.Message);
                throw e;
            }
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "transaction opened.");

        }

        /// <summary>
        /// Begin a transaction with a specific isolation level
        /// </summary>
        /// <param name="isolationLevel">Specific isolation level</param>
        /// <returns>void | Exception</returns>
        public void BeginTransaction(IsolationLevel isolationLevel)
        {
            CheckConnection();

            if (m_connection.IsTransaction)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, "failed to open transaction, transaction is already opened.");
                throw new Exception("Transaction is already opened!");
            }

            m_connection.Transaction = m_connection.Connection.BeginTransaction(isolationLevel);
            Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "transaction opened.");

        }

        /// <summary>
        /// Commit a transaction
        /// </summary>
        /// <returns>void | Exception</returns>
        public void CommitTransaction()
        {
            if (m_connection.IsTransaction == false)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlError, "failed to commit transaction - no open transactions.");
                throw new Exception("There is no opened transaction!");
            }

            try
            {
                m_connection.Transaction.Commit();
                m_connection.Transaction = null;
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "transaction commited.");
            }
            finally
            {
                m_connection.Transaction = null;
                m_connection.Connection.Close();
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "ado connection closed.");
            }
        }

        /// <summary>
        /// Rollback a transaction
        /// </summary>
        /// <returns>void | Exception</returns>
        public void RollbackTransaction()
        {
            if (IsTransaction == false)
            {
                Tracer.Trace(Tracer.LogMsgLevel.elmlWarning, "failed to rollback transaction - no open transactions.");
                return;
            }

            try
            {
                m_connection.Transaction.Rollback();
                m_connection.Transaction = null;
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "transaction rolled back.");
            }
            finally
            {
                m_connection.Connection.Close();
                Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "ado connection closed.");
            }
        }

        /// <summary>
        /// Check if a transaction is going
        /// </summary>
        /// <returns>true or false | Exception</returns>
        public bool IsTransaction
        {
            get 
            {
                if (m_connection == null)
                    m_connection = UMAPIConnection.GetInstance(); 
                return m_connection.IsTransaction; 
            }
        }

        /// <summary>
        /// Convert a local DateTime to a Server DateTime
        /// </summary>
        /// <param name="localDateTime"></param>
        /// <returns>DateTime</returns>
        public DateTime LocalDateTimeToServerDateTime(DateTime localDateTime)
        {
            if (DateTime.MinValue == localDateTime
                || DateTime.MaxValue == localDateTime)
                return localDateTime;

            string sqlCmd = Schema.QUERY_SELECT_DATE(this);

            DateTime serverDt = DateTime.Parse(ExecuteQuerySQL(sqlCmd).Rows[0]["DT"].ToString()); 
            //if date difference greater than 10 seconds, we need to adapt the datetime
            TimeSpan ts = DateTime.Now - serverDt;
            if (Math.Abs(ts.TotalSeconds) > 10)
            {
                return localDateTime - ts; 
            }

            return localDateTime;
        }

        /// <summary>
        /// Convert a Server DateTime to a Local DateTime
        /// </summary>
        /// <param name="serverDateTime"></param>
        /// <returns>DateTime</returns>
        public DateTime ServerDateTimeToLocalDateTime(DateTime serverDateTime)
        {
            if (DateTime.MinValue == serverDateTime)
                return serverDateTime;
            // just an arbitrary inferior limit to not have an overflow when doing the calculs
            if (100000000 >= (DateTime.MaxValue - serverDateTime).Ticks)
                return DateTime.MaxValue;

            string sqlCmd = Schema.QUERY_SELECT_DATE(this);

            DateTime serverDt = DateTime.Parse(ExecuteQuerySQL(sqlCmd).Rows[0]["DT"].ToString()); 
            //if date difference greater than 10 seconds, we need to adapt the datetime
            TimeSpan ts = DateTime.Now - serverDt;
            if (Math.Abs(ts.TotalSeconds) > 10)
            {
                return serverDateTime + ts; 
            }

            return serverDateTime;
        }

        /// <summary>
        /// Get the current OLEDB provider
        /// </summary>
        /// <returns>string provider</returns>
        public string Provider
        {
            get
            {
                string provider = "";
                try
                {
                    OleDbConnectionStringBuilder connStr = OleDbFactory.Instance.CreateConnectionStringBuilder() as OleDbConnectionStringBuilder;

                    if (m_Workgroup == "")
                    {
                        CCSCache oCache = new CCSCacheClass();
                        connStr.ConnectionString = oCache.GetEx("", "CS", enRetValueType.atConnString);
                        oCache.Close();
                    }
                    else
                        connStr.ConnectionString = m_WorkgroupCs;

                    provider += connStr.Provider;
                }
                catch { }

                return provider;
            }
        }

        /// <summary>
        /// Set or get the current UMAPIServer workgroup
        /// </summary>
        /// <returns>string Cs</returns>
        public string Workgroup
        {
            get
            {
                return m_Workgroup;
            }
            set
            {
                if (m_Workgroup != value)
                {
                    m_Workgroup = value;

                    IXDLOCOM pXDLOCOM = null;
                    try
                    {
                        pXDLOCOM = (IXDLOCOM)new CDComXDLOClass().GetRemoteXDLO();
                        IDataLink dl = pXDLOCOM.GetDLGroups().Find(m_Workgroup).GetDataLinks().Find("CS");
                        m_WorkgroupCs = dl.GetConnStr("users");
                        m_WorkgroupInitialCatalog = dl.InitCatalog;
                    }
                    catch(Exception e)
                    {
                        m_WorkgroupCs = "";
                        m_WorkgroupInitialCatalog = "";
                        Tracer.Trace(Tracer.LogMsgLevel.elmlError, "Can't find CS link for workgroup {0} : {1} ", m_Workgroup, e.Message);
                    }

                    if (pXDLOCOM != null)
                        pXDLOCOM.CloseSession();

                }
            }
        }

        protected string WorkgroupCs
        {
            get
            {
                return m_WorkgroupCs;
            }
        }

        protected string WorkgroupInitialCatalog
        {
            get
            {
                return m_WorkgroupInitialCatalog;
            }
        }

        /// <summary>
        /// Copy the workgroup information from another object
        /// </summary>
        /// <param name="obj">source object from which take workgroup information</param>
        /// <returns>void</returns>
        public void CopyWorkgroupInfos(BaseObject obj)
        {
            m_Workgroup = obj.m_Workgroup;
            m_WorkgroupCs = obj.m_WorkgroupCs;
            m_WorkgroupInitialCatalog = obj.m_WorkgroupInitialCatalog;
        }

        /// <summary>
        /// Get a parameter value in the Registry
        /// </summary>
        /// <param name="_property">Parameter name</param>
        /// <returns>Parameter value | "" if not found</returns>
        public static string XlConfiguration_get_Property(string _property)
        {
            return XlConfiguration_get_Property(_property, cszUMAPI);
        }

        /// <summary>
        /// Get a parameter value in the Registry
        /// </summary>
        /// <param name="_property">Parameter name</param>
        /// <param name="_key">registry key to read value</param>
        /// <returns>Parameter value | "" if not found</returns>
        public static string XlConfiguration_get_Property(string _property, string _key)
        {
            string vl_value;
            XlConfiguration config = new XlConfiguration();

            try
            {
                config.Open(_key);
                vl_value = config.get_Property(_property).Replace(cszEQUAL, "=").Replace(cszSEMICOLON, ";");
            }
            catch (COMException)
            {
                //don't fail in case the key can't be read or found
                vl_value = "";
            }

            config.Close();

            return vl_value;
        }

        /// <summary>
        /// Create or change a parameter value in the Registry
        /// </summary>
        /// <param name="_property">Parameter name</param>
        /// <param name="_value">Parameter New value</param>
        /// <returns>void</returns>
        public static void XlConfiguration_set_Property(string _property, string _value)
        {
            XlConfiguration_set_Property(_property, _value, cszUMAPI);
        }

        public static void XlConfiguration_set_Property(string _property, string _value, string _key)
        {
            XlConfiguration config = new XlConfiguration();

            try
            {
                config.Open(_key);
                config.set_Property(_property, _value.Replace("=", cszEQUAL).Replace(";", cszSEMICOLON));
                config.Update();
            }
            catch (COMException)
            {
                //don't fail in case the key can't be read or found
            }

            config.Close();
        }

        /// <summary>
        /// Get a parameter value in the Registry on a Web service (RegistryInfo)
        /// </summary>
        /// <param name="_property">Parameter name</param>
        /// <returns>Parameter value | "" if not found</returns>
        public string XlConfiguration_get_Property_Web(string _property)
        {
            return XlConfiguration_get_Property_Web(_property, cszUMAPI);
        }

        /// <summary>
        /// Get a parameter value in the Registry on a Web service (RegistryInfo)
        /// </summary>
        /// <param name="_property">Parameter name</param>
        /// <param name="_key">registry key to read value</param>
        /// <returns>Parameter value | "" if not found</returns>
        public string XlConfiguration_get_Property_Web(string _property, string _key)
        {
            string vl_value;
            XlConfiguration config = new XlConfiguration();

            try
            {
                config.ConnexionString = m_WorkgroupCs;
                config.Open(_key);
                vl_value = config.get_Property(_property).Replace(cszEQUAL, "=").Replace(cszSEMICOLON, ";");
            }
            catch (COMException)
            {
                //don't fail in case the key can't be read or found
                vl_value = "";
            }

            config.Close();

            return vl_value;
        }

        /// <summary>
        /// Create or change a parameter value in the Registry on a Web service (RegistryInfo)
        /// </summary>
        /// <param name="_property">Parameter name</param>
        /// <param name="_value">Parameter New value</param>
        /// <returns>void</returns>
        public void XlConfiguration_set_Property_Web(string _property, string _value)
        {
            XlConfiguration_set_Property_Web(_property, _value, cszUMAPI);
        }

        public void XlConfiguration_set_Property_Web(string _property, string _value, string _key)
        {
            XlConfiguration config = new XlConfiguration();

            try
            {
                config.ConnexionString = m_WorkgroupCs;
                config.Open(_key);
                config.set_Property(_property, _value.Replace("=", cszEQUAL).Replace(";", cszSEMICOLON));
                config.Update();
            }
            catch (COMException)
            {
                //don't fail in case the key can't be read or found
            }

            config.Close();
        }

        /// <summary>
        /// Get a CultureInfo from an UMAPI language
        /// </summary>
        /// <returns>CultureInfo</returns>
        public CultureInfo GetLanguageCulture(string sLanguage)
        {
            CultureInfo ci = CultureInfo.CurrentCulture;
            if (sLanguage != Schema.TBL_UMAPI_USERS.COL_LANG_VALUES.LANG_UNDEFINED)
                ci = CultureInfo.GetCultureInfo(System.Int32.Parse(sLanguage, System.Globalization.NumberStyles.AllowHexSpecifier));
            return ci;
        }

        /// <summary>
        /// Attribute of the UMAPI language to be used..
        /// </summary>
        /// <returns>string language</returns>
        public string AuditLanguage
        {
            get
            {
                string lang = XlConfiguration_get_Property_Web("FCS_AUDIT_LANG");
                if (lang == null || lang == "")
                    return Schema.TBL_UMAPI_USERS.COL_LANG_VALUES.LANG_UNDEFINED;
                else
                    return lang;
            }
            set
            {
                XlConfiguration_set_Property_Web("FCS_AUDIT_LANG", value);
            }
        }

        /// <summary>
        /// Get CultureInfo from the UMAPI language to be used..
        /// </summary>
        /// <returns>CultureInfo | null without workgroup</returns>
        public CultureInfo GetAuditLanguageCulture()
        {
            if (m_Workgroup != "")
                return GetLanguageCulture(AuditLanguage);
            else
                return null;
        }
        #endregion
    }

    /// <summary>
    /// Base for UMAPI object (check if user is valid function)
    /// </summary>
    [ComVisible(false)]
    public class UMAPIObject : BaseObject
    {
        protected IUMAPIUser m_pUser;
        protected string m_lang;

        public UMAPIObject() { m_lang = ""; }

        /// <summary>
        /// Check a extern interface is valid..
        /// </summary>
        /// <returns>void or an UmapiException in error</returns>
        public void CheckInterface(object pInterface, UmapiEnums.ExceptionMessagesEnum lError)
        {
            if (pInterface == null)
                throw new UMAPIException(lError, base.GetAuditLanguageCulture());
        }

        protected string getLang()
        {
            if (m_lang.Length == 0 && m_pUser != null) m_lang = m_pUser.Lang;
            return m_lang;
        }
    }

    /// <summary>
    /// Base for UMAPI object (without check if user is valid function)
    /// </summary>
    [ComVisible(false)]
    public class UMAPIObject2 : BaseObject
    {
        #region Class.internal methods
        public UMAPIObject2() { }

        /// <summary>
        /// Check a String parameter is not empty
        /// </summary>
        /// <returns>void | UmapiException</returns>
        protected void CheckParameter(string Param, UmapiEnums.ExceptionMessagesEnum lError)
        {
            if (Param.Length == 0)
                throw new UMAPIException(lError, base.GetAuditLanguageCulture());
        }

        /// <summary>
        /// Check a User is allowed to access a specific UMAPI function
        /// </summary>
        /// <returns>void or UmapiException</returns>
        public void CheckIsAllowedTo(IUMAPIUser User, UmapiEnums.UmapiFunctionsEnum Function, UmapiEnums.ExceptionMessagesEnum lError)
        {
            if (!User.IsAllowedTo(Function))
                throw new UMAPIException(lError, base.GetAuditLanguageCulture());
        }
        #endregion
    }

    /// <summary>
    /// Base for UMAPI object (include check if user is valid function)
    /// </summary>
    [ComVisible(false)]
    public class UMAPIObjectEx2 : UMAPIObject2
    {
        #region Class.internal methods
        protected IUMAPIUser m_pUser;
        protected string m_lang;

        public UMAPIObjectEx2() { m_lang = ""; }

        /// <summary>
        /// Check if the current user is allowed to access a specific UMAPI function
        /// </summary>
        /// <returns>void | UmapiException in Error</returns>
        public void CheckIsAllowedTo(UmapiEnums.UmapiFunctionsEnum Function, UmapiEnums.ExceptionMessagesEnum lError)
        {
            if (!m_pUser.IsAllowedTo(Function))
                throw new UMAPIException(lError, base.GetAuditLanguageCulture());
        }

        /// <summary>
        /// Retrive the default security level for the current user
        /// </summary>
        /// <returns>UmapiSecurityLevelEnum | UmapiException in Error</returns>
        public UmapiEnums.UmapiSecurityLevelEnum CountSecurityLevel()
        {
            return m_pUser.CountSecurityLevel;
        }

        protected string getLang()
        {
            return "";
        }
        #endregion
    }
}
