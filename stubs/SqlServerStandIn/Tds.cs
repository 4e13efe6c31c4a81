// Stand-in for SQL Server: the TDS 7.4 wire format (packets, tokens, typed values) as Mono's SqlClient speaks it.
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>A result column type, told to the client in COLMETADATA: I int (Size 1/2/4/8), B bit, F float (4/8),
    /// D datetime, S nvarchar (Size in chars, -1 = MAX), M decimal, G uniqueidentifier, X varbinary (Size in bytes, -1 = MAX).</summary>
    public class ColType
    {
        public char Kind; public int Size; public byte Prec, Scale;
        public ColType(char kind, int size = 0, int prec = 0, int scale = 0) { Kind = kind; Size = size; Prec = (byte)prec; Scale = (byte)scale; }

        /// <summary>Maps a declared T-SQL type name (kept by SQLite) to a column type; null when unknown.</summary>
        public static ColType FromDecl(string decl)
        {
            if (string.IsNullOrWhiteSpace(decl)) return null;
            string d = decl.ToUpperInvariant().Trim();
            int p = d.IndexOf('(');
            string b = (p < 0 ? d : d.Substring(0, p)).Trim();
            var a = p < 0 ? new string[0] : d.Substring(p + 1).TrimEnd(')', ' ').Split(',');
            Func<int, int, int> arg = (k, def) => { int v; return k < a.Length && int.TryParse(a[k].Trim(), out v) ? v : def; };
            switch (b)
            {
                case "INT": case "INTEGER": return new ColType('I', 4);
                case "BIGINT": return new ColType('I', 8);
                case "SMALLINT": return new ColType('I', 2);
                case "TINYINT": return new ColType('I', 1);
                case "BIT": return new ColType('B', 1);
                case "FLOAT": case "DOUBLE": return new ColType('F', 8);
                case "REAL": return new ColType('F', 4);
                case "DATETIME": case "DATETIME2": case "SMALLDATETIME": case "DATE": return new ColType('D', 8);
                case "DECIMAL": case "NUMERIC": return new ColType('M', 17, arg(0, 18), arg(1, 0));
                case "MONEY": return new ColType('M', 17, 19, 4);
                case "SMALLMONEY": return new ColType('M', 17, 10, 4);
                case "UNIQUEIDENTIFIER": return new ColType('G', 16);
                case "VARBINARY": case "BINARY": { int n = arg(0, 8000); return new ColType('X', n < 0 || n > 8000 ? -1 : n); }
                case "IMAGE": return new ColType('X', -1);
                case "NTEXT": case "TEXT": case "XML": return new ColType('S', -1);
                case "NVARCHAR": case "VARCHAR": case "NCHAR": case "CHAR": case "SYSNAME": { int n = arg(0, 4000); return new ColType('S', n < 0 || n > 4000 ? -1 : n); }
            }
            return null;
        }
    }

    public class TdsWriter
    {
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly DateTime Base = new DateTime(1900, 1, 1);
        public readonly MemoryStream Ms = new MemoryStream();

        public void B(int v) { Ms.WriteByte((byte)v); }
        public void U16(int v) { B(v); B(v >> 8); }
        public void I32(int v) { U16(v); U16(v >> 16); }
        public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
        public void Bytes(byte[] b) { Ms.Write(b, 0, b.Length); }
        public void Uni(string s) { Bytes(Encoding.Unicode.GetBytes(s)); }
        public void BVar(string s) { s = s ?? ""; if (s.Length > 255) s = s.Substring(0, 255); B(s.Length); Uni(s); }
        public void UsVar(string s) { s = s ?? ""; U16(s.Length); Uni(s); }
        public byte[] ToArray() { return Ms.ToArray(); }

        void Token(int type, TdsWriter body) { B(type); U16((int)body.Ms.Length); Bytes(body.ToArray()); }

        public void Done(int token, int status, int curCmd, long count) { B(token); U16(status); U16(curCmd); I64(count); }

        public void Error(SqlError e)
        {
            var w = new TdsWriter();
            // State and line number are written as a fixed 1, and the server name as a fixed
            // string, whereas SQL Server sends the error's own state, its line within the batch
            // and its instance name.
            w.I32(e.Number); w.B(1); w.B(e.Class); w.UsVar(e.Message); w.BVar("STANDIN"); w.BVar(e.Proc); w.I32(1);
            Token(0xAA, w);
        }

        public void EnvChange(int type, string newValue, string oldValue)
        {
            var w = new TdsWriter(); w.B(type); w.BVar(newValue); w.BVar(oldValue); Token(0xE3, w);
        }

        public void EnvChangeBin(int type, byte[] newValue, byte[] oldValue)
        {
            var w = new TdsWriter(); w.B(type); w.B(newValue.Length); w.Bytes(newValue); w.B(oldValue.Length); w.Bytes(oldValue); Token(0xE3, w);
        }

        public void LoginAck()
        {
            var w = new TdsWriter(); w.B(1); w.Bytes(new byte[] { 0x74, 0, 0, 4 }); w.BVar("SqlServerStandIn"); w.Bytes(new byte[] { 12, 0, 0x07, 0xD0 });
            Token(0xAD, w);
        }

        public void ColMetadata(string[] names, ColType[] types)
        {
            B(0x81); U16(names.Length);
            for (int i = 0; i < names.Length; i++) { I32(0); U16(0x0001); TypeInfo(types[i]); BVar(names[i]); }
        }

        public void Row(ColType[] types, object[] row)
        {
            B(0xD1);
            for (int i = 0; i < types.Length; i++) Value(types[i], row[i]);
        }

        public void ReturnValue(int ordinal, string name, ColType t, object v)
        {
            B(0xAC); U16(ordinal); BVar(name); B(1); I32(0); U16(0x0001); TypeInfo(t); Value(t, v);
        }

        public void TypeInfo(ColType t)
        {
            switch (t.Kind)
            {
                case 'I': B(0x26); B(t.Size); break;
                case 'B': B(0x68); B(1); break;
                case 'F': B(0x6D); B(t.Size); break;
                case 'D': B(0x6F); B(8); break;
                case 'M': B(0x6A); B(17); B(t.Prec); B(t.Scale); break;
                case 'G': B(0x24); B(16); break;
                case 'X': B(0xA5); U16(t.Size < 0 ? 0xFFFF : t.Size); break;
                // Every text column gets the same fixed Collation bytes, whereas SQL Server sends
                // each column's own collation.
                default: B(0xE7); U16(t.Size < 0 ? 0xFFFF : t.Size * 2); Bytes(Collation); break;
            }
        }

        public void Value(ColType t, object v)
        {
            if (v == null || v is DBNull)
            {
                if (t.Kind == 'S' || t.Kind == 'X') { if (t.Size < 0) I64(-1); else U16(0xFFFF); }
                else B(0);
                return;
            }
            var inv = CultureInfo.InvariantCulture;
            switch (t.Kind)
            {
                case 'I':
                    long l = v is bool ? ((bool)v ? 1 : 0) : Convert.ToInt64(v, inv);
                    B(t.Size);
                    for (int k = 0; k < t.Size; k++) B((int)(l >> (8 * k)));
                    break;
                case 'B': B(1); B(ToBool(v) ? 1 : 0); break;
                case 'F':
                    double d = Convert.ToDouble(v, inv);
                    B(t.Size); Bytes(t.Size == 4 ? BitConverter.GetBytes((float)d) : BitConverter.GetBytes(d));
                    break;
                case 'D':
                    DateTime dt = v is DateTime ? (DateTime)v : ParseDate(Convert.ToString(v, inv));
                    int days = (dt.Date - Base).Days;
                    long t300 = (long)Math.Round(dt.TimeOfDay.Ticks * 3 / 100000.0);
                    if (t300 >= 25920000) { days++; t300 = 0; }
                    B(8); I32(days); I32((int)t300);
                    break;
                case 'M':
                    // Math.Round rounds midpoints to even here: 2.5 at scale 0 gives 2. SQL Server
                    // rounds a decimal midpoint away from zero, which gives 3.
                    decimal m = Math.Round(Convert.ToDecimal(v, inv), t.Scale);
                    for (int k = 0; k < t.Scale; k++) m *= 10;
                    int[] bits = decimal.GetBits(decimal.Truncate(m));
                    B(17); B(m < 0 ? 0 : 1); I32(bits[0]); I32(bits[1]); I32(bits[2]); I32(0);
                    break;
                case 'G':
                    Guid g = v is Guid ? (Guid)v : v is byte[] ? new Guid((byte[])v) : Guid.Parse(Convert.ToString(v, inv));
                    B(16); Bytes(g.ToByteArray());
                    break;
                default:
                    byte[] data = t.Kind == 'X' ? (v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, inv))) : Encoding.Unicode.GetBytes(ToText(v));
                    if (t.Size < 0) { I64(data.Length); if (data.Length > 0) { I32(data.Length); Bytes(data); } I32(0); }
                    else { U16(data.Length); Bytes(data); }
                    break;
            }
        }

        public static string ToText(object v)
        {
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            if (v is double) return ((double)v).ToString("R", CultureInfo.InvariantCulture);
            if (v is bool) return (bool)v ? "1" : "0";
            if (v is byte[]) return BitConverter.ToString((byte[])v).Replace("-", "");
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        static bool ToBool(object v)
        {
            if (v is bool) return (bool)v;
            var s = v as string;
            if (s != null) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
            return Convert.ToInt64(v, CultureInfo.InvariantCulture) != 0;
        }

        public static DateTime ParseDate(string s)
        {
            return DateTime.Parse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
        }
    }

    public class TdsReader
    {
        static readonly DateTime Base = new DateTime(1900, 1, 1);
        readonly byte[] d; public int Pos;
        public TdsReader(byte[] data, int pos = 0) { d = data; Pos = pos; }
        public bool More { get { return Pos < d.Length; } }
        public int B() { return d[Pos++]; }
        public int U16() { int v = d[Pos] | (d[Pos + 1] << 8); Pos += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(d, Pos); Pos += 4; return v; }
        public long I64() { long v = BitConverter.ToInt64(d, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(d, Pos, b, 0, n); Pos += n; return b; }
        public string Uni(int chars) { string s = Encoding.Unicode.GetString(d, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVar() { return Uni(B()); }
        public string UsVar() { return Uni(U16()); }

        /// <summary>Skips the ALL_HEADERS block that starts SQL batch, RPC and transaction manager requests.</summary>
        public void SkipAllHeaders() { int total = BitConverter.ToInt32(d, Pos); Pos += total; }

        byte[] Plp()
        {
            long total = I64();
            if (total == -1) return null;
            var ms = new MemoryStream();
            for (int n = I32(); n != 0; n = I32()) ms.Write(Bytes(n), 0, n);
            return ms.ToArray();
        }

        byte[] Var(int max) { if (max == 0xFFFF) return Plp(); int n = U16(); return n == 0xFFFF ? null : Bytes(n); }

        DateTime DateTimeValue(int days, uint t300) { return Base.AddDays(days).AddTicks((long)Math.Round(t300 * 100000.0 / 3)); }

        long UInt(int n) { long v = 0; for (int k = 0; k < n; k++) v |= (long)B() << (8 * k); return v; }

        static DateTime Date3(long days) { return new DateTime(1, 1, 1).AddDays(days); }

        static object Text(byte[] b, bool unicode)
        {
            if (b == null) return null;
            return unicode ? Encoding.Unicode.GetString(b) : Encoding.GetEncoding(1252).GetString(b);
        }

        /// <summary>Reads a TYPE_INFO and the value that follows it (an RPC parameter) as a .NET value, null for NULL.</summary>
        public object TypedValue()
        {
            int ty = B();
            int len;
            switch (ty)
            {
                case 0x30: return (long)B();
                case 0x34: return (long)(short)U16();
                case 0x38: return (long)I32();
                case 0x7F: return I64();
                case 0x32: return B() != 0;
                case 0x3B: return (double)BitConverter.ToSingle(Bytes(4), 0);
                case 0x3E: return BitConverter.ToDouble(Bytes(8), 0);
                case 0x3D: return DateTimeValue(I32(), (uint)I32());
                case 0x3A: return Base.AddDays(U16()).AddMinutes(U16());
                case 0x3C: { long hi = I32(); long lo = (uint)I32(); return ((hi << 32) | lo) / 10000m; }
                case 0x7A: return I32() / 10000m;
                case 0x26:
                    B(); len = B();
                    if (len == 0) return null;
                    return len == 1 ? (long)B() : len == 2 ? (long)(short)U16() : len == 4 ? (long)I32() : I64();
                case 0x68: B(); len = B(); return len == 0 ? null : (object)(B() != 0);
                case 0x6D: B(); len = B(); return len == 0 ? null : len == 4 ? (double)BitConverter.ToSingle(Bytes(4), 0) : (object)BitConverter.ToDouble(Bytes(8), 0);
                case 0x6F:
                    B(); len = B();
                    if (len == 0) return null;
                    return len == 4 ? Base.AddDays(U16()).AddMinutes(U16()) : DateTimeValue(I32(), (uint)I32());
                case 0x6E:
                    B(); len = B();
                    if (len == 0) return null;
                    if (len == 4) return I32() / 10000m;
                    { long hi = I32(); long lo = (uint)I32(); return ((hi << 32) | lo) / 10000m; }
                case 0x6A: case 0x6C:
                    {
                        B(); B(); int scale = B(); len = B();
                        if (len == 0) return null;
                        bool pos = B() != 0;
                        var v = new int[4]; for (int k = 0; k < (len - 1) / 4; k++) v[k] = I32();
                        return new decimal(v[0], v[1], v[2], !pos, (byte)scale);
                    }
                case 0x24: B(); len = B(); return len == 0 ? null : (object)new Guid(Bytes(16));
                case 0x28: len = B(); return len == 0 ? null : (object)Date3(UInt(3));
                case 0x29: { int sc = B(); len = B(); if (len == 0) return null; return TimeSpan.FromTicks(UInt(len) * (long)Math.Pow(10, 7 - sc)); }
                case 0x2A: case 0x2B:
                    {
                        int sc = B(); len = B();
                        if (len == 0) return null;
                        long time = UInt(len - 3 - (ty == 0x2B ? 2 : 0));
                        var dt = Date3(UInt(3)).AddTicks(time * (long)Math.Pow(10, 7 - sc));
                        if (ty == 0x2B) dt = dt.AddMinutes((short)U16());
                        return dt;
                    }
                case 0xA5: case 0xAD: return Var(U16());
                // The five collation bytes are read and dropped, and Text always decodes the value
                // as code page 1252. SQL Server decodes varchar data with the code page of the
                // collation those bytes name.
                case 0xA7: case 0xAF: { int max = U16(); Bytes(5); return Text(Var(max), false); }
                case 0xE7: case 0xEF: { int max = U16(); Bytes(5); return Text(Var(max), true); }
                case 0x63: case 0x23: { I32(); Bytes(5); len = I32(); return len == -1 ? null : Text(Bytes(len), ty == 0x63); }
                case 0x22: { I32(); len = I32(); return len == -1 ? null : Bytes(len); }
                case 0xF1: { if (B() == 1) { BVar(); BVar(); UsVar(); } return Text(Plp(), true); }
            }
            // Parameter types other than those above end the request with this error here,
            // including types SQL Server accepts, such as sql_variant.
            throw new SqlError(8016, string.Format("The stand-in does not read parameters of TDS type 0x{0:X2}.", ty));
        }
    }

    public static class Packets
    {
        static byte[] ReadExact(Stream s, int n)
        {
            var b = new byte[n];
            for (int off = 0; off < n;)
            {
                int r = s.Read(b, off, n - off);
                if (r <= 0) throw new EndOfStreamException();
                off += r;
            }
            return b;
        }

        public static byte[] Read(Stream s, out int type, out int status)
        {
            var ms = new MemoryStream();
            type = -1; status = 0;
            while (true)
            {
                var h = ReadExact(s, 8);
                if (type < 0) { type = h[0]; status = h[1]; }
                int len = (h[2] << 8) | h[3];
                ms.Write(ReadExact(s, len - 8), 0, len - 8);
                if ((h[1] & 1) != 0) return ms.ToArray();
            }
        }

        public static void Write(Stream s, int type, byte[] data, int packetSize)
        {
            int max = packetSize - 8, off = 0, id = 1;
            var outp = new MemoryStream();
            do
            {
                int n = Math.Min(max, data.Length - off);
                bool last = off + n >= data.Length;
                // The SPID bytes of the header are always zero here, while SQL Server puts the
                // session's SPID there. The packet id starts at 1 for each message and wraps after
                // 255 through the byte cast.
                outp.Write(new byte[] { (byte)type, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, (byte)id++, 0 }, 0, 8);
                outp.Write(data, off, n);
                off += n;
            } while (off < data.Length);
            var all = outp.ToArray();
            s.Write(all, 0, all.Length);
            s.Flush();
        }
    }
}
