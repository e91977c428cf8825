// Stand-in for Microsoft SQL Server: one client connection speaking TDS 7.4 (PRELOGIN without
// encryption, LOGIN7 with any SQL or Windows (SSPI) login, SQL batches, RPC, transaction manager requests, ATTENTION).
// Not the project's own code; see README.md.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    sealed class Session
    {
        const byte PktSqlBatch = 0x01, PktRpc = 0x03, PktReply = 0x04, PktAttention = 0x06, PktTransaction = 0x0E,
            PktLogin7 = 0x10, PktSspi = 0x11, PktPrelogin = 0x12;
        const string ServerName = "SQLSTANDIN";

        static int _nextSpid = 51;
        static long _nextTransaction;

        readonly TcpClient _client;
        readonly Stream _net;
        readonly Engine _engine;
        readonly string _connectionString;
        readonly int _spid = Interlocked.Increment(ref _nextSpid);
        SqliteConnection _db;
        int _packetSize = 4096;
        int _requestedPacketSize;
        string _user;            // the login, or the Windows account once its SSPI exchange ends
        long _transaction;       // current transaction descriptor, 0 when none
        string _database = "DrasaZa";

        public Session(TcpClient client, Engine engine, string connectionString)
        {
            _client = client;
            _client.NoDelay = true;
            _net = client.GetStream();
            _engine = engine;
            _connectionString = connectionString;
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    var msg = ReadMessage(out byte type, out byte status);
                    if (msg == null) break;
                    // Only the open transaction is rolled back on a reset, whereas SQL Server's
                    // connection reset also restores session state such as the database context,
                    // which _database keeps here.
                    if ((status & 0x08) != 0 && (status & 0x10) == 0 && _transaction != 0)
                        EndTransaction(false); // connection reset by a pooled SqlConnection
                    switch (type)
                    {
                        // The client's PRELOGIN options are ignored and encryption is always
                        // answered as not supported, whereas SQL Server negotiates TLS with a
                        // client that asks for it.
                        case PktPrelogin: Prelogin(msg); break;
                        case PktLogin7: Login(msg); break;
                        case PktSspi: SspiLogin(msg); break;
                        case PktSqlBatch: Request(msg, Batch); break;
                        case PktRpc: Request(msg, Rpc); break;
                        case PktTransaction: Request(msg, TransactionRequest); break;
                        case PktAttention:
                        {
                            Program.Trace("session " + _spid + ": attention");
                            var w = new TdsWriter();
                            w.Done(0xFD, TdsWriter.DoneAttn, 0, 0);
                            Send(w);
                            break;
                        }
                        default:
                            Program.Log("unknown packet type 0x" + type.ToString("X2") + "; closing");
                            return;
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch (Exception e) { Program.Log("session " + _spid + ": " + e); }
            finally
            {
                try { if (_transaction != 0) Engine.Exec(_db, "ROLLBACK"); } catch { }
                try { _db?.Dispose(); } catch { }
                try { _client.Close(); } catch { }
            }
        }

        // ------------------------------------------------------------------ packets

        byte[] ReadMessage(out byte type, out byte status)
        {
            type = 0; status = 0;
            var payload = new MemoryStream();
            var header = new byte[8];
            bool first = true;
            while (true)
            {
                if (!ReadExactly(header, 8)) return null;
                if (first) { type = header[0]; status = header[1]; first = false; }
                int length = header[2] << 8 | header[3];
                if (length < 8) throw new IOException("bad packet length");
                var body = new byte[length - 8];
                if (!ReadExactly(body, body.Length)) return null;
                payload.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) break;
            }
            return payload.ToArray();
        }

        bool ReadExactly(byte[] buffer, int count)
        {
            int done = 0;
            while (done < count)
            {
                int n = _net.Read(buffer, done, count - done);
                if (n <= 0) return false;
                done += n;
            }
            return true;
        }

        void Send(TdsWriter w, byte type = PktReply)
        {
            var data = w.ToArray();
            int chunk = _packetSize - 8;
            int offset = 0;
            byte id = 1;
            var output = new MemoryStream();
            do
            {
                int n = Math.Min(chunk, data.Length - offset);
                bool last = offset + n >= data.Length;
                int len = n + 8;
                output.WriteByte(type);
                output.WriteByte(last ? (byte)1 : (byte)0);
                output.WriteByte((byte)(len >> 8)); output.WriteByte((byte)len);
                output.WriteByte((byte)(_spid >> 8)); output.WriteByte((byte)_spid);
                output.WriteByte(id++); output.WriteByte(0);
                output.Write(data, offset, n);
                offset += n;
            } while (offset < data.Length);
            var bytes = output.ToArray();
            _net.Write(bytes, 0, bytes.Length);
            _net.Flush();
        }

        // ------------------------------------------------------------------ handshake

        void Prelogin(byte[] msg)
        {
            // options: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (off)
            var options = new List<(byte token, byte[] data)>
            {
                (0x00, new byte[] { 13, 0, 0x10, 0x00, 0, 0 }),
                (0x01, new byte[] { 0x02 }),
                (0x02, new byte[] { 0x00 }),
                (0x03, new byte[0]),
                (0x04, new byte[] { 0x00 }),
            };
            var w = new TdsWriter();
            int offset = options.Count * 5 + 1;
            foreach (var o in options)
            {
                w.Byte(o.token);
                w.Byte((byte)(offset >> 8)); w.Byte((byte)offset);
                w.Byte((byte)(o.data.Length >> 8)); w.Byte((byte)o.data.Length);
                offset += o.data.Length;
            }
            w.Byte(0xFF);
            foreach (var o in options) w.Bytes(o.data);
            Send(w);
        }

        void Login(byte[] msg)
        {
            _requestedPacketSize = BitConverter.ToInt32(msg, 8);
            string Field(int at)
            {
                int off = BitConverter.ToUInt16(msg, at), len = BitConverter.ToUInt16(msg, at + 2);
                return len == 0 || off + len * 2 > msg.Length ? "" : Encoding.Unicode.GetString(msg, off, len * 2);
            }
            _user = Field(40);
            string database = Field(68);
            // Any database name is taken as it stands, whereas SQL Server fails the login with
            // error 4060 when the database does not exist or cannot be opened.
            if (database.Length > 0) _database = database;
            // Integrated Security: the SSPI data (ibSSPI, cbSSPI) opens a Windows login, answered as an SSPI token
            int sspiOff = BitConverter.ToUInt16(msg, 78), sspiLen = BitConverter.ToUInt16(msg, 80);
            if ((msg[25] & 0x80) != 0 && sspiLen > 0 && sspiOff + sspiLen <= msg.Length)
            {
                SspiLogin(msg.Skip(sspiOff).Take(sspiLen).ToArray());
                return;
            }
            // Every login name and password is accepted without any check, whereas SQL Server
            // rejects bad credentials with error 18456.
            LoginAck();
        }

        /// <summary>One leg of a Windows login (Sspi.cs): NTLM's challenge goes back as an SSPI token; its last message
        /// (any account) completes the login.</summary>
        void SspiLogin(byte[] token)
        {
            // An AUTHENTICATE message for any account completes the login without verification,
            // whereas SQL Server has Windows validate the NTLM response.
            var answer = Sspi.Answer(token, out string account);
            if (answer == null)
            {
                _user = account;
                LoginAck();
                return;
            }
            var w = new TdsWriter();
            w.Byte(0xED); w.UShort(answer.Length); w.Bytes(answer);
            Send(w);
        }

        void LoginAck()
        {
            _db = new SqliteConnection(_connectionString);
            _db.Open();
            Engine.Exec(_db, "PRAGMA busy_timeout = 30000");
            Engine.AddFunctions(_db);

            int requested = _requestedPacketSize;
            int size = requested >= 512 && requested <= 32767 ? requested : 4096;
            var w = new TdsWriter();
            w.EnvChange(1, _database, "master");
            w.Message(false, 5701, 2, 0, "Changed database context to '" + _database + "'.", ServerName, "");
            w.EnvChangeBytes(7, TypeInfo.DefaultCollation, null);
            // The language is always us_english and the language named in LOGIN7 is ignored,
            // whereas SQL Server sets the language the login asks for.
            w.EnvChange(2, "us_english", "");
            w.LoginAck("Microsoft SQL Server");
            w.EnvChange(4, size.ToString(), _packetSize.ToString());
            w.Done(0xFD, 0, 0, 0);
            Send(w);
            _packetSize = size;
            Program.Log("session " + _spid + ": login '" + _user + "' to " + _database);
        }

        // ------------------------------------------------------------------ requests

        void Request(byte[] msg, Action<byte[], TdsWriter> handler)
        {
            var w = new TdsWriter();
            try
            {
                if (_db == null) throw new SqlError(18456, "Login failed: no LOGIN7 before the request.");
                handler(msg, w);
            }
            catch (Exception e)
            {
                var sqlError = e as SqlError;
                if (sqlError == null) Program.Log("session " + _spid + ": " + e);
                w = new TdsWriter();
                w.Message(true, sqlError?.Number ?? 50000, 1, 16,
                    sqlError != null ? e.Message : "The SQL Server stand-in failed: " + e.Message, ServerName, "");
                w.Done(0xFD, TdsWriter.DoneError, 0, 0);
            }
            Send(w);
        }

        void Batch(byte[] msg, TdsWriter w)
        {
            var r = new TdsReader(msg);
            r.AllHeaders();
            string sql = Encoding.Unicode.GetString(msg, r.Pos, msg.Length - r.Pos);
            Program.Trace("session " + _spid + ": batch " + sql);
            var use = Regex.Match(sql, @"^\s*use\s+\[?(\w+)\]?\s*;?\s*$", RegexOptions.IgnoreCase);
            if (use.Success)
            {   // USE db (SqlConnection.ChangeDatabase): the one store answers every database name, as at login
                string old = _database;
                // Any name switches the context, whereas SQL Server raises error 911 for a
                // database that does not exist.
                _database = use.Groups[1].Value;
                w.EnvChange(1, _database, old);
                w.Message(false, 5701, 1, 0, "Changed database context to '" + _database + "'.", ServerName, "");
                w.Done(0xFD, 0, 0, 0);
                return;
            }
            var outcome = _engine.RunSql(_db, sql, new List<Param>());
            foreach (var set in outcome.Sets)
            {
                WriteSet(w, set);
                w.Done(0xFD, TdsWriter.DoneMore | TdsWriter.DoneCount, 0xC1, set.Rows.Count);
            }
            if (outcome.Affected >= 0) w.Done(0xFD, TdsWriter.DoneCount, 0xC5, outcome.Affected);
            else w.Done(0xFD, 0, 0, 0);
        }

        static void WriteSet(TdsWriter w, ResultSet set)
        {
            if (set.Columns.Count == 0) return;
            w.ColMetadata(set.Columns);
            foreach (var row in set.Rows) w.Row(set.Columns, row);
        }

        void Rpc(byte[] msg, TdsWriter w)
        {
            var r = new TdsReader(msg);
            r.AllHeaders();
            var calls = new List<(string name, List<Param> ps)>();
            while (!r.AtEnd)
            {
                string name;
                ushort nameLen = r.UShort();
                if (nameLen == 0xFFFF)
                {
                    ushort procId = r.UShort();
                    // SQL Server resolves each well-known procedure id, such as 11 for sp_prepare,
                    // 12 for sp_execute and 13 for sp_prepexec, whereas here only 10 is named and
                    // every other id gets a placeholder name.
                    name = procId == 10 ? "sp_executesql" : "sp_procid_" + procId;
                }
                else name = r.Unicode(nameLen);
                // Flags such as WITH RECOMPILE and no-metadata are read and dropped, whereas SQL
                // Server honors them.
                r.UShort(); // option flags
                var ps = new List<Param>();
                while (!r.AtEnd)
                {
                    byte next = r.Peek();
                    if (next == 0x80 || next == 0xFF || next == 0xFE) { r.Byte(); break; }
                    var p = new Param { Ordinal = ps.Count };
                    p.Name = r.BVarChar().TrimStart('@');
                    byte status = r.Byte();
                    p.Output = (status & 0x01) != 0;
                    p.Default = (status & 0x02) != 0;
                    p.Type = r.TypeInfo();
                    p.Value = r.Value(p.Type);
                    if (p.Default) p.Value = null;
                    ps.Add(p);
                }
                calls.Add((name, ps));
            }
            for (int i = 0; i < calls.Count; i++)
            {
                var (name, ps) = calls[i];
                Program.Trace("session " + _spid + ": rpc " + name + "(" + string.Join(", ", ps.Select(p => "@" + p.Name + "=" + (p.Value == null ? "NULL" : Codec.ToText(p.Value)))) + ")");
                bool last = i == calls.Count - 1;
                Outcome outcome;
                try
                {
                    // SQL Server refuses a call that names one parameter twice (names are matched without regard to case)
                    var twice = ps.Where(p => p.Name.Length > 0).GroupBy(p => p.Name, StringComparer.OrdinalIgnoreCase).FirstOrDefault(g => g.Count() > 1);
                    if (twice != null) throw new SqlError(8143, "Parameter '@" + twice.Key + "' was supplied multiple times.");
                    outcome = _engine.Call(_db, name, ps, _transaction != 0);
                }
                catch (SqlError e)
                {
                    w.Message(true, e.Number, 1, 16, e.Message, ServerName, name);
                    w.Done(0xFE, TdsWriter.DoneError | (last ? 0 : TdsWriter.DoneMore), 0, 0);
                    continue;
                }
                catch (SqliteException e)
                {
                    w.Message(true, 50000, 1, 16, "The SQL Server stand-in could not answer " + name + ": " + e.Message, ServerName, name);
                    w.Done(0xFE, TdsWriter.DoneError | (last ? 0 : TdsWriter.DoneMore), 0, 0);
                    continue;
                }
                bool sp = name == "sp_executesql";
                if (outcome.Affected >= 0 && !sp)
                    w.Done(0xFF, TdsWriter.DoneMore | TdsWriter.DoneCount, 0xC5, outcome.Affected);
                foreach (var set in outcome.Sets)
                {
                    WriteSet(w, set);
                    w.Done(0xFF, TdsWriter.DoneMore | TdsWriter.DoneCount, 0xC1, set.Rows.Count);
                }
                if (outcome.Affected >= 0 && sp)
                    w.Done(0xFF, TdsWriter.DoneMore | TdsWriter.DoneCount, 0xC5, outcome.Affected);
                // The return status is always 0, whereas SQL Server sends the procedure's RETURN
                // value.
                w.ReturnStatus(0);
                foreach (var p in ps.Where(p => p.Output))
                    w.ReturnValue(p.Ordinal, "@" + p.Name, p.Type.Nullable(), outcome.Outputs.TryGetValue(p.Name, out var v) ? v : p.Value);
                w.Done(0xFE, last ? 0 : TdsWriter.DoneMore, 0, 0);
            }
        }

        void TransactionRequest(byte[] msg, TdsWriter w)
        {
            var r = new TdsReader(msg);
            r.AllHeaders();
            ushort request = r.UShort();
            switch (request)
            {
                case 5: // begin
                {
                    // The requested isolation level is dropped, whereas SQL Server runs the new
                    // transaction at that level.
                    r.Byte(); // isolation level
                    string name = TransactionName(r);
                    if (_transaction != 0) throw new SqlError(3902, "A transaction is already open on this connection.");
                    Engine.Exec(_db, "BEGIN");
                    _transaction = Interlocked.Increment(ref _nextTransaction);
                    w.EnvChangeBytes(8, BitConverter.GetBytes(_transaction), null);
                    w.Done(0xFD, 0, 0, 0);
                    break;
                }
                case 7: // commit
                case 8: // rollback
                {
                    string name = TransactionName(r);
                    byte flags = r.AtEnd ? (byte)0 : r.Byte();
                    if (_transaction == 0)
                        throw new SqlError(3902, "The " + (request == 7 ? "COMMIT" : "ROLLBACK") + " TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                    if (request == 8 && name.Length > 0)
                    {   // rollback to a save point: the transaction stays open
                        Engine.Exec(_db, "ROLLBACK TO " + QuoteName(name));
                        w.Done(0xFD, 0, 0, 0);
                        break;
                    }
                    long old = _transaction;
                    EndTransaction(request == 7);
                    w.EnvChangeBytes(request == 7 ? (byte)9 : (byte)10, null, BitConverter.GetBytes(old));
                    if ((flags & 0x01) != 0)
                    {   // begin a new one right away
                        Engine.Exec(_db, "BEGIN");
                        _transaction = Interlocked.Increment(ref _nextTransaction);
                        w.EnvChangeBytes(8, BitConverter.GetBytes(_transaction), null);
                    }
                    w.Done(0xFD, 0, 0, 0);
                    break;
                }
                case 9: // save point
                {
                    string name = TransactionName(r);
                    if (_transaction == 0) throw new SqlError(628, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
                    Engine.Exec(_db, "SAVEPOINT " + QuoteName(name));
                    w.Done(0xFD, 0, 0, 0);
                    break;
                }
                default:
                    // SQL Server serves the remaining requests, such as getting the DTC address
                    // and enlisting in or promoting a distributed transaction, through its
                    // transaction coordinator, whereas here every one of them fails with this
                    // error.
                    throw new SqlError(8509, "The SQL Server stand-in has no distributed transactions (request " + request + ").");
            }
        }

        /// <summary>A transaction name: its length byte counts bytes, not characters.</summary>
        static string TransactionName(TdsReader r) => r.AtEnd ? "" : r.Unicode(r.Byte() / 2);

        void EndTransaction(bool commit)
        {
            try { Engine.Exec(_db, commit ? "COMMIT" : "ROLLBACK"); }
            finally { _transaction = 0; }
        }

        static string QuoteName(string n) => "\"" + n.Replace("\"", "\"\"") + "\"";
    }
}
