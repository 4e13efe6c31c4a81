// Stand-in for SQL Server: listens on 127.0.0.1:<port>, answers Mono's SqlClient in TDS 7.4 (PRELOGIN without
// encryption, LOGIN7, SQL batches, RPC: sp_executesql and stored procedures, transaction manager requests, attention)
// and keeps the data in a SQLite file, created from the schema script when new.
// Run as a program: mono SqlServerStandIn.exe <port> <database-file> <schema-script>
// or in-process: using (var s = SqlServerStandIn.Server.Start(0, dbFile, schemaFile)) { ... s.ConnectionString("UMAPI") ... }
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public class Server : IDisposable
    {
        public int Port { get; private set; }
        public string DbFile { get; private set; }
        TcpListener listener;
        readonly List<Session> sessions = new List<Session>();
        Dictionary<string, string> columnTypes;
        long lastTx;

        public static Server Start(int port, string dbFile, string schemaFile)
        {
            var s = new Server { DbFile = Path.GetFullPath(dbFile) };
            s.Init(schemaFile);
            s.listener = new TcpListener(IPAddress.Loopback, port);
            s.listener.Start();
            s.Port = ((IPEndPoint)s.listener.LocalEndpoint).Port;
            new Thread(s.Accept) { IsBackground = true, Name = "SqlServerStandIn" }.Start();
            return s;
        }

        public string ConnectionString(string database)
        {
            return "Data Source=127.0.0.1," + Port + ";Initial Catalog=" + database + ";User ID=sa;Password=sa;";
        }

        void Init(string schemaFile)
        {
            bool isNew = !File.Exists(DbFile) || new FileInfo(DbFile).Length == 0;
            if (!isNew) return;
            try
            {
                using (var e = new Engine(this))
                {
                    using (var c = e.Conn.CreateCommand()) { c.CommandText = "PRAGMA journal_mode=WAL"; c.ExecuteNonQuery(); }
                    if (string.IsNullOrEmpty(schemaFile)) return;
                    foreach (var batch in Regex.Split(File.ReadAllText(schemaFile), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    {
                        if (batch.Trim().Length == 0) continue;
                        try { e.Batch(batch, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), new List<Result>()); }
                        catch (Exception ex) { throw new InvalidOperationException("Schema script failed at: " + batch.Trim() + "\n" + Engine.Map(ex).Message, ex); }
                    }
                }
            }
            catch
            {
                SqliteConnection.ClearAllPools();
                foreach (var f in new[] { DbFile, DbFile + "-wal", DbFile + "-shm" }) if (File.Exists(f)) File.Delete(f);
                throw;
            }
        }

        void Accept()
        {
            while (true)
            {
                TcpClient c;
                try { c = listener.AcceptTcpClient(); } catch { return; }
                var s = new Session(this, c);
                lock (sessions) sessions.Add(s);
                new Thread(s.Run) { IsBackground = true }.Start();
            }
        }

        internal void Ended(Session s) { lock (sessions) sessions.Remove(s); }
        internal long NextTx() { return Interlocked.Increment(ref lastTx); }

        public void Stop()
        {
            try { listener.Stop(); } catch { }
            List<Session> all;
            lock (sessions) all = new List<Session>(sessions);
            foreach (var s in all) s.Close();
        }

        public void Dispose() { Stop(); }

        internal void ColumnTypesChanged() { lock (this) columnTypes = null; }

        /// <summary>The declared type of a column name in the tables (for MAX/MIN of a column).</summary>
        internal string ColumnType(SqliteConnection conn, string column)
        {
            lock (this)
            {
                if (columnTypes == null)
                {
                    columnTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    var tables = new List<string>();
                    using (var c = conn.CreateCommand())
                    {
                        c.CommandText = "SELECT name FROM sqlite_master WHERE type = 'table'";
                        using (var r = c.ExecuteReader()) while (r.Read()) tables.Add(r.GetString(0));
                        foreach (var t in tables)
                        {
                            c.CommandText = "PRAGMA table_info(\"" + t + "\")";
                            using (var r = c.ExecuteReader())
                                while (r.Read()) if (!columnTypes.ContainsKey(r.GetString(1))) columnTypes[r.GetString(1)] = r.GetString(2);
                        }
                    }
                }
                string type;
                return columnTypes.TryGetValue(column, out type) ? type : null;
            }
        }

        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: mono SqlServerStandIn.exe <port> <database-file> [<schema-script>]");
                return 2;
            }
            var server = Start(int.Parse(args[0]), args[1], args.Length > 2 ? args[2] : null);
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + server.Port + " (database " + server.DbFile + ")");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }

    class Session
    {
        readonly Server srv;
        readonly TcpClient client;
        Stream stream;
        Engine eng;
        int packetSize = 4096;
        byte[] txDescriptor = new byte[0];

        public Session(Server server, TcpClient c) { srv = server; client = c; }

        public void Close() { try { client.Close(); } catch { } }

        public void Run()
        {
            try
            {
                stream = client.GetStream();
                eng = new Engine(srv);
                while (true)
                {
                    int type, status;
                    var data = Packets.Read(stream, out type, out status);
                    var w = new TdsWriter();
                    if ((status & 0x08) != 0 && type != 0x06)
                    {
                        // reset connection (pooled connection reused): drop the open transaction and session options
                        if (eng.InTx && (status & 0x10) == 0) eng.Rollback();
                        eng.NoCount = false;
                        w.EnvChangeBin(18, new byte[0], new byte[0]);
                    }
                    Handle(type, data, w);
                    Packets.Write(stream, 0x04, w.ToArray(), type == 0x10 ? 4096 : packetSize);
                }
            }
            catch (Exception ex)
            {
                if (!(ex is IOException || ex is EndOfStreamException || ex is ObjectDisposedException || ex is SocketException))
                    Console.Error.WriteLine("SqlServerStandIn session ended: " + ex);
            }
            finally
            {
                if (eng != null) eng.Dispose();
                Close();
                srv.Ended(this);
            }
        }

        void Handle(int type, byte[] data, TdsWriter w)
        {
            var r = new TdsReader(data);
            switch (type)
            {
                case 0x12: PreLogin(w); break;
                case 0x10: Login(data, w); break;
                case 0x01:
                    r.SkipAllHeaders();
                    Run(w, false, results => eng.Batch(r.Uni((data.Length - r.Pos) / 2), new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), results));
                    break;
                case 0x03: Rpc(r, w); break;
                case 0x0E: Transaction(r, w); break;
                case 0x06: w.Done(0xFD, 0x20, 0, 0); break;
                default:
                    w.Error(new SqlError(50000, "The stand-in does not handle TDS packets of type " + type + "."));
                    w.Done(0xFD, 0x02, 0, 0);
                    break;
            }
        }

        void PreLogin(TdsWriter w)
        {
            // options VERSION, ENCRYPTION (ENCRYPT_NOT_SUP), INSTOPT, THREADID, MARS, then their data
            var opts = new[] { new byte[] { 12, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int off = opts.Length * 5 + 1;
            for (int i = 0; i < opts.Length; i++) { w.B(i); w.B(off >> 8); w.B(off); w.B(0); w.B(opts[i].Length); off += opts[i].Length; }
            w.B(0xFF);
            foreach (var o in opts) w.Bytes(o);
        }

        void Login(byte[] d, TdsWriter w)
        {
            // User name and password are never read, so any login succeeds. The catalog name is
            // echoed back without a check, where SQL Server refuses a wrong password and a
            // database that does not exist.
            int requested = BitConverter.ToInt32(d, 8);
            packetSize = requested >= 512 && requested <= 32767 ? requested : 4096;
            int ib = BitConverter.ToUInt16(d, 68), cch = BitConverter.ToUInt16(d, 70);
            string db = cch > 0 ? Encoding.Unicode.GetString(d, ib, cch * 2) : "master";
            w.EnvChange(1, db, "master");
            w.EnvChangeBin(7, TdsWriter.Collation, new byte[0]);
            w.EnvChange(2, "us_english", "");
            w.LoginAck();
            w.EnvChange(4, packetSize.ToString(), "4096");
            w.Done(0xFD, 0, 0, 0);
        }

        /// <summary>Runs the work, then writes its results (DONE, or DONEINPROC inside an RPC) and any error; returns the error.</summary>
        SqlError Run(TdsWriter w, bool inProc, Action<List<Result>> work)
        {
            var results = new List<Result>();
            SqlError err = null;
            try { work(results); }
            catch (Exception ex) { err = Engine.Map(ex); }
            for (int i = 0; i < results.Count; i++)
            {
                var res = results[i];
                if (res.Names != null)
                {
                    w.ColMetadata(res.Names, res.Types);
                    foreach (var row in res.Rows) w.Row(res.Types, row);
                }
                bool last = !inProc && err == null && i == results.Count - 1;
                w.Done(inProc ? 0xFF : 0xFD, (res.Count >= 0 ? 0x10 : 0) | (last ? 0 : 0x01), res.CurCmd, Math.Max(res.Count, 0));
            }
            if (err != null)
            {
                w.Error(err);
                if (!inProc) w.Done(0xFD, 0x02, 0, 0);
            }
            else if (results.Count == 0 && !inProc) w.Done(0xFD, 0, 0, 0);
            return err;
        }

        void Rpc(TdsReader r, TdsWriter w)
        {
            r.SkipAllHeaders();
            int nameLen = r.U16();
            // Only procedure id 10 is known by number. Other well-known ids, such as sp_prepare's,
            // get an empty name and then fail as an unknown procedure, where SQL Server runs them.
            string name = nameLen == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "") : r.Uni(nameLen);
            r.U16(); // option flags
            var args = new List<RpcParam>();
            while (r.More)
            {
                string pname = r.BVar();
                int flags = r.B();
                args.Add(new RpcParam { Name = pname, Output = (flags & 1) != 0, Value = r.TypedValue() });
            }
            List<Tuple<int, string, ColType, object>> outs = null;
            var err = Run(w, true, results =>
            {
                if (Regex.IsMatch(name, @"^(\[?\w+\]?\.)*\[?sp_executesql\]?$", RegexOptions.IgnoreCase))
                {
                    var vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    // The second argument, the parameter declaration list, is skipped, so values
                    // go in unchecked under the names they were sent with, where SQL Server
                    // matches them against the declared names and types.
                    for (int i = 2; i < args.Count; i++) vars[args[i].Name.StartsWith("@") ? args[i].Name : "@" + args[i].Name] = args[i].Value;
                    eng.Batch(args.Count > 0 ? args[0].Value as string ?? "" : "", vars, results);
                }
                else outs = eng.CallProc(name, args, results);
            });
            if (err == null)
            {
                // The status is fixed at 0, whereas SQL Server sends the value the procedure
                // returns.
                w.B(0x79); w.I32(0);   // RETURNSTATUS 0
                if (outs != null) foreach (var o in outs) w.ReturnValue(o.Item1, o.Item2, o.Item3, o.Item4);
            }
            w.Done(0xFE, err == null ? 0 : 0x02, 0xE0, 0);
        }

        void Transaction(TdsReader r, TdsWriter w)
        {
            r.SkipAllHeaders();
            int request = r.U16();
            try
            {
                switch (request)
                {
                    case 5:   // TM_BEGIN_XACT
                        // The isolation level carried in the request is not read, so the
                        // transaction runs under SQLite's locking, where SQL Server applies the
                        // level asked for.
                        eng.Begin();
                        txDescriptor = BitConverter.GetBytes(srv.NextTx());
                        w.EnvChangeBin(8, txDescriptor, new byte[0]);
                        break;
                    case 7:   // TM_COMMIT_XACT
                        eng.Commit();
                        w.EnvChangeBin(9, new byte[0], txDescriptor);
                        break;
                    case 8:   // TM_ROLLBACK_XACT
                        eng.Rollback();
                        w.EnvChangeBin(10, new byte[0], txDescriptor);
                        break;
                    case 9: break; // TM_SAVE_XACT: savepoints are not kept
                    default: throw new SqlError(50000, "The stand-in does not handle transaction manager request " + request + ".");
                }
                w.Done(0xFD, 0, 0, 0);
            }
            catch (Exception ex)
            {
                w.Error(Engine.Map(ex));
                w.Done(0xFD, 0x02, 0, 0);
            }
        }
    }
}
