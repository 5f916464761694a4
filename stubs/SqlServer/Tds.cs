// Stands in for Microsoft SQL Server: the TDS 7.4 side (packets, login, batches, RPC, result tokens).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    // Result column wire types.
    enum WireType { Int4, Int8, Float, Decimal, NVarChar, VarBinary }

    class ResultColumn
    {
        public string Name;
        public WireType Type;
        public int Scale;
    }

    // Collects the tokens of one response.
    class TokenWriter
    {
        public readonly MemoryStream Buf = new MemoryStream();
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS

        public void B(int v) { Buf.WriteByte((byte)v); }
        public void U16(int v) { B(v & 0xFF); B((v >> 8) & 0xFF); }
        public void U32(long v) { for (int i = 0; i < 4; i++) B((int)(v >> (8 * i)) & 0xFF); }
        public void U64(long v) { for (int i = 0; i < 8; i++) B((int)(v >> (8 * i)) & 0xFF); }
        public void Bytes(byte[] b) { Buf.Write(b, 0, b.Length); }
        public void BVarChar(string s) { if (s.Length > 255) s = s.Substring(0, 255); B(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { if (s.Length > 30000) s = s.Substring(0, 30000); U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        public void EnvChange(int type, string newValue, string oldValue)
        {
            B(0xE3);
            U16(1 + 1 + 2 * newValue.Length + 1 + 2 * oldValue.Length);
            B(type); BVarChar(newValue); BVarChar(oldValue);
        }

        public void EnvCollation()
        {
            B(0xE3); U16(1 + 1 + 5 + 1); B(7); B(5); Bytes(Collation); B(0);
        }

        public void LoginAck()
        {
            string prog = "Microsoft SQL Server";
            // LoginAck always reports the same fixed TDS version, server name and server version,
            // while SQL Server answers with the TDS version it agreed with the client's LOGIN7
            // request and with its own build.
            B(0xAD); U16(1 + 4 + 1 + 2 * prog.Length + 4);
            B(1); B(0x74); B(0x00); B(0x00); B(0x04);
            BVarChar(prog);
            B(15); B(0); B(0x07); B(0xD0);
        }

        public void Done(int token, int status, int curCmd, long count)
        {
            B(token); U16(status); U16(curCmd); U64(count);
        }

        public void Error(int number, string message, int cls)
        {
            string server = "SqlServer";
            // The error token always carries state 1, an empty procedure name and line number 1,
            // while SQL Server fills these in from the statement that failed.
            B(0xAA);
            U16(4 + 1 + 1 + 2 + 2 * Math.Min(message.Length, 30000) + 1 + 2 * server.Length + 1 + 4);
            U32(number); B(1); B(cls);
            UsVarChar(message); BVarChar(server); B(0); U32(1);
        }

        public void ReturnStatus(int v) { B(0x79); U32(v); }

        public void ColMetadata(List<ResultColumn> cols)
        {
            B(0x81); U16(cols.Count);
            foreach (var c in cols)
            {
                // Every column is sent with user type 0 and the same flags, which mark it nullable
                // whatever the query is, while SQL Server reports each column's real nullability.
                U32(0); U16(0x0009);
                switch (c.Type)
                {
                    case WireType.Int4: B(0x26); B(4); break;
                    case WireType.Int8: B(0x26); B(8); break;
                    case WireType.Float: B(0x6D); B(8); break;
                    // Decimal columns always declare precision 38, and text and binary columns
                    // always declare the (max) form with PLP chunks, while SQL Server sends each
                    // column's declared precision and length.
                    case WireType.Decimal: B(0x6A); B(17); B(38); B(c.Scale); break;
                    case WireType.NVarChar: B(0xE7); U16(0xFFFF); Bytes(Collation); break;
                    case WireType.VarBinary: B(0xA5); U16(0xFFFF); break;
                }
                BVarChar(c.Name ?? "");
            }
        }

        public void Row(List<ResultColumn> cols, object[] values)
        {
            B(0xD1);
            for (int i = 0; i < cols.Count; i++)
            {
                object v = values[i];
                var c = cols[i];
                bool isNull = v == null || v is DBNull;
                switch (c.Type)
                {
                    case WireType.Int4:
                        if (isNull) B(0); else { B(4); U32(Convert.ToInt64(v, CultureInfo.InvariantCulture)); }
                        break;
                    case WireType.Int8:
                        if (isNull) B(0); else { B(8); U64(Convert.ToInt64(v, CultureInfo.InvariantCulture)); }
                        break;
                    case WireType.Float:
                        if (isNull) B(0); else { B(8); U64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v, CultureInfo.InvariantCulture))); }
                        break;
                    case WireType.Decimal:
                        if (isNull) { B(0); break; }
                        {
                            decimal d = Convert.ToDecimal(v, CultureInfo.InvariantCulture);
                            d = Math.Round(d, c.Scale, MidpointRounding.AwayFromZero);
                            BigInteger unscaled = new BigInteger(Math.Abs(d) * Pow10(c.Scale));
                            byte[] mag = unscaled.ToByteArray();
                            B(17); B(d < 0 ? 0 : 1);
                            for (int k = 0; k < 16; k++) B(k < mag.Length ? mag[k] : 0);
                        }
                        break;
                    case WireType.NVarChar:
                        if (isNull) U64(-1); else Plp(Encoding.Unicode.GetBytes(Values.ToText(v)));
                        break;
                    case WireType.VarBinary:
                        if (isNull) U64(-1); else Plp((byte[])v);
                        break;
                }
            }
        }

        static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }

        void Plp(byte[] data)
        {
            U64(data.Length);
            if (data.Length > 0) { U32(data.Length); Bytes(data); }
            U32(0);
        }
    }

    static class Values
    {
        public static string ToText(object v)
        {
            if (v is string s) return s;
            if (v is double d) return d.ToString("R", CultureInfo.InvariantCulture);
            if (v is byte[] b) return Encoding.UTF8.GetString(b);
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }
    }

    class TdsConnection
    {
        readonly TcpClient client;
        readonly NetworkStream stream;
        int packetSize = 4096;
        byte packetId;
        Session session;

        public TdsConnection(TcpClient c) { client = c; client.NoDelay = true; stream = c.GetStream(); }

        public void Run()
        {
            try
            {
                while (true)
                {
                    int type; bool reset;
                    byte[] msg = ReadMessage(out type, out reset);
                    if (msg == null) break;
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: if (!Login(msg)) return; break;
                        case 0x01:
                        case 0x03:
                            if (reset && session != null) session.Reset();
                            var w = new TokenWriter();
                            if (session == null) { w.Error(18456, "Login failed.", 14); w.Done(0xFD, 0x02, 0, 0); }
                            else if (type == 0x01) session.RunBatch(BatchText(msg), w);
                            else session.RunRpc(msg, w);
                            Send(0x04, w.Buf.ToArray());
                            break;
                        // Attention messages also end up here and get an error reply, while SQL
                        // Server answers an attention with a DONE token that carries the attention
                        // flag.
                        default:
                            var e = new TokenWriter();
                            e.Error(50000, "The SQL Server stand-in does not handle TDS message type " + type + ".", 16);
                            e.Done(0xFD, 0x02, 0, 0);
                            Send(0x04, e.Buf.ToArray());
                            break;
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (Exception ex) { Console.Error.WriteLine("connection error: " + ex); }
            finally
            {
                if (session != null) session.Dispose();
                client.Close();
            }
        }

        bool ReadFully(byte[] buf, int count)
        {
            int got = 0;
            while (got < count)
            {
                int n = stream.Read(buf, got, count - got);
                if (n <= 0) return false;
                got += n;
            }
            return true;
        }

        byte[] ReadMessage(out int type, out bool reset)
        {
            type = 0; reset = false;
            var ms = new MemoryStream();
            var header = new byte[8];
            bool first = true;
            while (true)
            {
                if (!ReadFully(header, 8)) return null;
                int len = (header[2] << 8) | header[3];
                if (first) { type = header[0]; reset = (header[1] & 0x18) != 0; first = false; }
                var body = new byte[Math.Max(0, len - 8)];
                if (!ReadFully(body, body.Length)) return null;
                ms.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) break;
            }
            return ms.ToArray();
        }

        void Send(int type, byte[] data)
        {
            int max = packetSize - 8;
            int off = 0;
            do
            {
                int n = Math.Min(max, data.Length - off);
                bool last = off + n >= data.Length;
                var p = new byte[n + 8];
                p[0] = (byte)type; p[1] = (byte)(last ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)((n + 8) & 0xFF);
                // Every packet carries the same SPID in this header field, while SQL Server puts
                // the id of the session that is being served there.
                p[4] = 0; p[5] = 0x34; p[6] = ++packetId; p[7] = 0;
                Buffer.BlockCopy(data, off, p, 8, n);
                stream.Write(p, 0, p.Length);
                off += n;
            } while (off < data.Length);
            stream.Flush();
        }

        void PreLogin()
        {
            // Options: VERSION, ENCRYPTION (not supported: no TLS), INSTOPT, THREADID, MARS, terminator.
            var w = new TokenWriter();
            int hdr = 5 * 5 + 1;
            int[][] opts = { new[] { 0, 6 }, new[] { 1, 1 }, new[] { 2, 1 }, new[] { 3, 0 }, new[] { 4, 1 } };
            int off = hdr;
            foreach (var o in opts)
            {
                w.B(o[0]); w.B(off >> 8); w.B(off & 0xFF); w.B(0); w.B(o[1]);
                off += o[1];
            }
            w.B(0xFF);
            w.B(15); w.B(0); w.B(0x07); w.B(0xD0); w.B(0); w.B(0);
            w.B(0x02);
            w.B(0);
            w.B(0);
            Send(0x04, w.Buf.ToArray());
        }

        static int U16(byte[] b, int o) { return b[o] | (b[o + 1] << 8); }

        bool Login(byte[] m)
        {
            int requested = (int)BitConverter.ToUInt32(m, 8);
            if (requested >= 512 && requested <= 32767) packetSize = requested;
            string db = Encoding.Unicode.GetString(m, U16(m, 68), U16(m, 70) * 2);
            string user = Encoding.Unicode.GetString(m, U16(m, 40), U16(m, 42) * 2);
            // LOGIN7 sends the password with each byte's nibbles swapped and XORed with 0xA5.
            var pw = new byte[U16(m, 46) * 2];
            for (int i = 0; i < pw.Length; i++) { int b = m[U16(m, 44) + i] ^ 0xA5; pw[i] = (byte)(((b & 0x0F) << 4) | (b >> 4)); }
            var w = new TokenWriter();
            // Only the sa login with Program.SaPassword is accepted, while SQL Server checks the
            // name and password against the logins it has defined.
            if (!string.Equals(user, "sa", StringComparison.OrdinalIgnoreCase) || Encoding.Unicode.GetString(pw) != Program.SaPassword)
            {
                w.Error(18456, "Login failed for user '" + user + "'.", 14);
                w.Done(0xFD, 0x02, 0, 0);
                Send(0x04, w.Buf.ToArray());
                return false;
            }
            string name = db.Length == 0 ? "master" : db;
            string canonical = Databases.Find(name);
            if (canonical == null)
            {
                // One error, not the usual 4060 + 18456 pair: SqlClient retries logins that fail with 4060.
                w.Error(18456, "Cannot open database \"" + name + "\" requested by the login. The login failed.", 14);
                w.Done(0xFD, 0x02, 0, 0);
                Send(0x04, w.Buf.ToArray());
                return false;
            }
            session = new Session(canonical);
            w.EnvChange(1, canonical, "master");
            w.EnvCollation();
            w.LoginAck();
            w.EnvChange(4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
            w.Done(0xFD, 0, 0, 0);
            Send(0x04, w.Buf.ToArray());
            return true;
        }

        static int SkipAllHeaders(byte[] m)
        {
            if (m.Length < 4) return 0;
            int total = (int)BitConverter.ToUInt32(m, 0);
            // ALL_HEADERS is present when its length fits; a bare batch would not start that way.
            if (total >= 4 && total <= m.Length && total < 1024) return total;
            return 0;
        }

        static string BatchText(byte[] m)
        {
            int off = SkipAllHeaders(m);
            return Encoding.Unicode.GetString(m, off, m.Length - off);
        }

        // Parses an RPC request into a procedure name (or id) and its parameters.
        public static RpcCall ParseRpc(byte[] m)
        {
            int p = SkipAllHeaders(m);
            var call = new RpcCall();
            if (U16(m, p) != 0xFFFF) throw new TsqlException("The SQL Server stand-in does not handle RPC by procedure name.");
            call.ProcId = U16(m, p + 2); p += 4;
            p += 2; // option flags
            while (p < m.Length)
            {
                int nl = m[p++];
                string pname = Encoding.Unicode.GetString(m, p, nl * 2); p += nl * 2;
                p++; // status flags
                int t = m[p++];
                object value;
                switch (t)
                {
                    case 0xE7: // NVARCHAR
                    case 0xA5: // VARBINARY
                        {
                            int max = U16(m, p); p += 2;
                            if (t == 0xE7) p += 5;
                            if (max == 0xFFFF)
                            {
                                // (max) values come partly length-prefixed: an 8-byte total length (all ones
                                // for null), then chunks each led by a 4-byte length, ended by an empty chunk.
                                if (BitConverter.ToUInt64(m, p) == ulong.MaxValue) { value = DBNull.Value; p += 8; break; }
                                var data = new MemoryStream(); p += 8;
                                for (int cl; (cl = (int)BitConverter.ToUInt32(m, p)) != 0; p += 4 + cl) data.Write(m, p + 4, cl);
                                p += 4;
                                value = t == 0xE7 ? Encoding.Unicode.GetString(data.ToArray()) : data.ToArray();
                                break;
                            }
                            int len = U16(m, p); p += 2;
                            if (len == 0xFFFF) value = DBNull.Value;
                            else { value = t == 0xE7 ? Encoding.Unicode.GetString(m, p, len) : m.AsSpan(p, len).ToArray(); p += len; }
                            break;
                        }
                    case 0x26: // INTN
                        {
                            p++; int len = m[p++];
                            if (len == 0) value = DBNull.Value;
                            else
                            {
                                long v = 0;
                                for (int i = len - 1; i >= 0; i--) v = (v << 8) | m[p + i];
                                if (len < 8 && (m[p + len - 1] & 0x80) != 0) v -= 1L << (8 * len);
                                if (len == 1) v = m[p];
                                value = v; p += len;
                            }
                            break;
                        }
                    case 0x6D: // FLTN
                        {
                            p++; int len = m[p++];
                            if (len == 0) value = DBNull.Value;
                            else if (len == 4) { value = (double)BitConverter.ToSingle(m, p); p += 4; }
                            else { value = BitConverter.ToDouble(m, p); p += 8; }
                            break;
                        }
                    default:
                        throw new TsqlException("The SQL Server stand-in does not handle parameter type 0x" + t.ToString("X2") + ".");
                }
                call.Params.Add(new KeyValuePair<string, object>(pname, value));
            }
            return call;
        }
    }

    class RpcCall
    {
        public int ProcId = -1;
        public List<KeyValuePair<string, object>> Params = new List<KeyValuePair<string, object>>();
    }

    class TsqlException : Exception
    {
        public int Number;
        public TsqlException(string message, int number = 50000) : base(message) { Number = number; }
    }
}
