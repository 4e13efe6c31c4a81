/*
 * Manages ADO.NET database access. A per-thread UMAPIConnection holds one provider connection, its
 * factory and an optional transaction, while a static helper opens standalone connections that the
 * caller owns. GetInstance hands out the thread's instance, and UpdateConnectionType must run
 * before Connection, DbFactory or the UMAPIConnection adapter extension are used, since the
 * connection and factory stay null until it builds them. Only two providers are handled: OleDb for
 * Oracle connection strings and SqlClient for all others. The code picks factories, parameter
 * types and placeholder syntax by checking which of the two a connection, command or parameter
 * belongs to.
 */
using System;
using System.Data.OleDb;
using System.Data.Common;
using remoteclient;
using System.Data.SqlClient;
using System.Threading;

namespace UMAPILib
{
   /// <summary>
   /// Struct to encapsulate ADO connection information.
   /// </summary>
   public class UMAPIConnection : IDisposable
   {
      /// <summary>
      /// Thread-local slot, so each thread gets its own UMAPIConnection and never sees another
      /// thread's connection or transaction.
      /// </summary>
      static LocalDataStoreSlot m_storage = Thread.AllocateDataSlot();

      private UMAPIConnection()
      {
         m_connection = null;
         m_transaction = null;
         m_factory = null;
      }

      /// <summary>
      /// Returns the object in the calling thread's slot, creating and storing one on first use.
      /// Dispose does not clear the slot, so later calls on the same thread return the same object
      /// with its fields reset to null.
      /// </summary>
      public static UMAPIConnection GetInstance()
      {
         var result = (UMAPIConnection)Thread.GetData(m_storage);
         if (result == null)
         {
            result = new UMAPIConnection();
            Thread.SetData(m_storage, result);
         }
         return result;
      }

      /// <summary>
      /// Ensures the instance holds a connection for the named provider. An existing connection is
      /// kept if it is open, whatever provider is requested, or if its class already matches the
      /// request. Otherwise it is disposed, the transaction reference is dropped, and a new
      /// unopened connection with no connection string is made from the provider's factory.
      /// </summary>
      public void UpdateConnectionType(string providerInvariantName)
      {
         if (m_connection != null)
         {
            // db connection was created already. Check what's requested now
            if (System.Data.ConnectionState.Open == m_connection.State ||
                (m_connection is SqlConnection && SQLCLIENT == providerInvariantName) ||
                (m_connection is OleDbConnection && OLEDB == providerInvariantName))
            {
               // ok, the same provider type was requested
               return;
            }

            // destroy existing db connection
            m_connection.Dispose();
            m_connection = null;
            m_transaction = null;
            m_factory = null;
         }

         m_factory = DbProviderFactories.GetFactory(providerInvariantName);
         m_connection = m_factory.CreateConnection();
      }

      public DbConnection Connection
      {
         get
         {
            return m_connection;
         }
      }

      public DbProviderFactory DbFactory
      {
         get
         {
            return m_factory;
         }
      }

      public DbTransaction Transaction
      {
         get
         {
            return m_transaction;
         }
         set
         {
            m_transaction = value;
         }
      }

      public bool IsTransaction
      {
         get
         {
            return (m_transaction != null);
         }
      }

      /// <summary>
      /// Opens a new connection that the caller owns and must dispose; it is not stored in the
      /// thread instance. With an empty connection string, the string is read from the CS entry of
      /// the CCSCache. With an explicit string and alterOracleSession true, an initial catalog is
      /// also required, or the call throws before anything is opened.
      /// </summary>
      public static DbConnection CreateAndOpenDbConnection(string connectionString = "", string initialCatalog = "", bool alterOracleSession = true)
      {
         CCSCache csCache = null;
         if (String.IsNullOrEmpty(connectionString))
         {
            csCache = new CCSCacheClass();
            // RET_Value yields the connection string for the CS key; the later RET_ValueEx read of
            // the same key supplies the catalog.
            connectionString = csCache.GetEx("", "CS", enRetValueType.RET_Value);
            csCache.Close();
         }
         else if (alterOracleSession && String.IsNullOrEmpty(initialCatalog))
         {
            Tracer.Trace(Tracer.LogMsgLevel.elmlError, "UMAPIConnection.CreateAndOpenDbConnection: wrong arguments set");
            throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_CONNECTION_ABORTED, null);
         }

         // Oracle strings go through OleDb and all others through SqlClient, each first normalized
         // by its own BaseObject helper.
         bool isOracle = BaseObject.IsOracleConnectionString(connectionString);
         if (isOracle)
         {
            connectionString = BaseObject.PrepareOracleConnectionString(connectionString);
         }
         else
         {
            connectionString = BaseObject.PrepareSqlConnectionString(connectionString);
         }

         DbConnection connection = DbProviderFactories.GetFactory(isOracle ? OLEDB : SQLCLIENT).CreateConnection();
         connection.ConnectionString = connectionString;
         connection.Open();

         // Only Oracle connections get a session change; for SQL Server, initialCatalog matters
         // only to the argument check above.
         if (isOracle && alterOracleSession)
         {
            if (String.IsNullOrEmpty(initialCatalog))
            {
               csCache = new CCSCacheClass();
               initialCatalog = csCache.GetEx("", "CS", enRetValueType.RET_ValueEx);
               csCache.Close();
            }
            BaseObject.AlterOracleSession(connection, initialCatalog);
         }

         Tracer.Trace(Tracer.LogMsgLevel.elmlDebug, "UMAPIConnection.CreateAndOpenDbConnection: db connection opened");

         return connection;
      }

      /// <summary>
      /// Disposes the transaction before its connection and nulls all three fields, so a later
      /// UpdateConnectionType on this thread builds a fresh connection.
      /// </summary>
      public void Dispose()
      {
         if (m_transaction != null)
         {
            m_transaction.Dispose();
            m_transaction = null;
         }

         if (m_connection != null)
         {
            m_connection.Dispose();
            m_connection = null;
         }

         m_factory = null;
      }

      public const string OLEDB = "System.Data.OleDb";
      public const string SQLCLIENT = "System.Data.SqlClient";

      private DbConnection m_connection;
      private DbTransaction m_transaction;
      private DbProviderFactory m_factory;
   }

   public class UMAPIDbParameter
   {
      public System.Data.ParameterDirection Direction 
      {
         get;
         set;
      }

      public object Value
      {
         get;
         set;
      }

      public UMAPIDbParameter(string name, System.Data.OleDb.OleDbType oleDbDataType, System.Data.SqlDbType sqlDbDataType, int size = 0, string srcColumn = "")
      {
         m_name = name;
         m_oleDbType = oleDbDataType;
         m_sqlDbType = sqlDbDataType;
         m_size = size;
         m_srcColumnName = srcColumn;

         Direction = System.Data.ParameterDirection.Input;
      }

      /// <summary>
      /// Creates the parameter through the command so its class matches the command's provider, and
      /// sets only the type that class understands. Size, source column, direction and value are
      /// copied only when they differ from the defaults (0, empty, Input, null). Returns the index
      /// from Parameters.Add.
      /// </summary>
      public int AddToCommand(DbCommand command)
      {
         DbParameter parameter = command.CreateParameter();
         parameter.ParameterName = m_name;

         if (parameter is System.Data.OleDb.OleDbParameter)
         {
            ((OleDbParameter)parameter).OleDbType = m_oleDbType;
         }
         else if (parameter is SqlParameter)
         {
            ((SqlParameter)parameter).SqlDbType = m_sqlDbType;
         }
         else
         {
            // should never happen
            throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_BAD_ADO_CONNECTION, null);
         }

         if (m_size != 0)
         {
            parameter.Size = m_size;
         }

         if (String.Empty != m_srcColumnName)
         {
            parameter.SourceColumn = m_srcColumnName;
         }

         if (System.Data.ParameterDirection.Input != Direction)
         {
            parameter.Direction = Direction;
         }

         // A null Value leaves the parameter's value unassigned, so a database null needs Value
         // set to DBNull.Value.
         if (Value != null)
         {
            parameter.Value = Value;
         }

         return command.Parameters.Add(parameter);
      }

      private string m_name;
      private OleDbType m_oleDbType;
      private System.Data.SqlDbType m_sqlDbType;
      private int m_size;
      private string m_srcColumnName;
   }

   public static class UMAPIExtensions
   {
      // DbCommand extensions
      public static void SetCommandText(this DbCommand command, string text)
      {
         // Each ? is replaced left to right by @ plus the name of the next parameter in collection
         // order. For example, with parameters X and Y, "WHERE A=? AND B=?" becomes "WHERE A=@X
         // AND B=@Y". Parameters must therefore be added before the text is set, in marker order;
         // any ? beyond the parameter count stays unchanged.
         if (command is SqlCommand)
         {
            // need to convert "?" to "@<param>" for each named parameter
            foreach (DbParameter parameter in command.Parameters)
            {
               int index = text.IndexOf('?');
               if (-1 == index)
               {
                  break;
               }
               text = text.Remove(index, 1);
               text = text.Insert(index, "@" + parameter.ParameterName);
            }
         }
         else if (!(command is OleDbCommand))
         {
            // should never happen
            throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_BAD_ADO_CONNECTION, null);
         }
         command.CommandText = text;
      }

      // DbConnection extensions
      public static DbProviderFactory GetFactory(this DbConnection connection)
      {
         // Maps the connection's runtime class to one of the two invariant names; any other
         // provider class throws MSG_BAD_ADO_CONNECTION.
         string providerInvariantName;

         if (connection is OleDbConnection)
         {
            providerInvariantName = UMAPIConnection.OLEDB;
         }
         else if (connection is SqlConnection)
         {
            providerInvariantName = UMAPIConnection.SQLCLIENT;
         }
         else
         {
            // should never happen
            throw new UMAPIException(UmapiEnums.ExceptionMessagesEnum.MSG_BAD_ADO_CONNECTION, null);
         }

         return DbProviderFactories.GetFactory(providerInvariantName);
      }

      public static DbDataAdapter CreateDataAdapter(this DbConnection connection)
      {
         return connection.GetFactory().CreateDataAdapter();
      }

      public static DbDataAdapter CreateDataAdapter(this DbConnection connection, string selectCommandText)
      {
         DbDataAdapter dataAdapter = connection.GetFactory().CreateDataAdapter();
         dataAdapter.SelectCommand = connection.CreateCommand();
         dataAdapter.SelectCommand.CommandText = selectCommandText;
         return dataAdapter;
      }

      public static DbDataAdapter CreateDataAdapter(this DbConnection connection, DbCommand selectCommand)
      {
         DbDataAdapter dataAdapter = connection.GetFactory().CreateDataAdapter();
         dataAdapter.SelectCommand = selectCommand;
         return dataAdapter;
      }

      // UMAPIConnection extensions
      public static DbDataAdapter CreateDataAdapter(this UMAPIConnection connection, string selectCommandText)
      {
         // Uses the thread instance's stored factory and connection, which are null until
         // UpdateConnectionType has run.
         DbDataAdapter dataAdapter = connection.DbFactory.CreateDataAdapter();
         dataAdapter.SelectCommand = connection.Connection.CreateCommand();
         dataAdapter.SelectCommand.CommandText = selectCommandText;
         return dataAdapter;
      }

      public static DbCommandBuilder CreateCommandBuilder(this DbConnection connection, DbDataAdapter dataAdapter)
      {
         DbCommandBuilder dbCommandBuilder = connection.GetFactory().CreateCommandBuilder();
         dbCommandBuilder.DataAdapter = dataAdapter;
         return dbCommandBuilder;
      }

      public static DbCommand CreateCommand(this DbConnection connection, string commandText)
      {
         DbCommand command = connection.CreateCommand();
         command.CommandText = commandText;
         return command;
      }

      public static DbCommand CreateCommand(this DbConnection connection, string commandText, DbTransaction transaction)
      {
         DbCommand command = connection.CreateCommand();
         command.CommandText = commandText;
         command.Transaction = transaction;
         return command;
      }

      // DbCommand extensions
      public static int ParametersAdd(this DbCommand command, UMAPIDbParameter parameter)
      {
         return parameter.AddToCommand(command);
      }
   }
}
