// Stand-in for Microsoft SQL Server (the program's database, reached through System.Data.SqlClient).
// SQL Server cannot run here: this small program listens on 127.0.0.1, speaks the part of TDS the
// client uses and keeps the program's data in SQLite. It is no SQL engine. See README.md.
//
// Run: dotnet stubs/SqlServer/bin/Debug/SqlServer.dll [port] [dbfile]
//      port defaults to 1433; without dbfile the store lives in a temporary file removed at exit.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    static class Program
    {
        static readonly object LogLock = new object();
        static readonly bool Tracing = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_TRACE") == "1";

        public static void Log(string line)
        {
            lock (LogLock) Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + line);
        }

        public static void Trace(string line)
        {
            if (Tracing) Log(line);
        }

        static int Main(string[] args)
        {
            int port = 1433;
            if (args.Length > 0 && (!int.TryParse(args[0], out port) || port <= 0 || port > 65535))
            {
                Console.Error.WriteLine("usage: SqlServer [port] [dbfile]");
                return 2;
            }
            bool temporary = args.Length < 2;
            string dbFile = temporary
                ? Path.Combine(Path.GetTempPath(), "sqlserver-standin-" + Environment.ProcessId + ".db")
                : Path.GetFullPath(args[1]);
            string connectionString = new SqliteConnectionStringBuilder
            {
                DataSource = dbFile,
                Mode = SqliteOpenMode.ReadWriteCreate,
                Cache = SqliteCacheMode.Private,
                DefaultTimeout = 30,
                Pooling = false,
            }.ToString();

            if (temporary) DeleteStore(dbFile);
            string dir = AppContext.BaseDirectory;
            var engine = new Engine(dir);
            using (var db = new SqliteConnection(connectionString))
            {
                db.Open();
                Engine.Exec(db, "PRAGMA journal_mode = WAL");
                using var count = db.CreateCommand();
                count.CommandText = "SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite_%'";
                if (Convert.ToInt64(count.ExecuteScalar()) == 0)
                {
                    string seed = Path.Combine(dir, "seed.sql");
                    if (File.Exists(seed)) Engine.Exec(db, File.ReadAllText(seed));
                }
                engine.Catalog(db, dir);
            }

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            void Stop()
            {
                try { listener.Stop(); } catch { }
                SqliteConnection.ClearAllPools();
                if (temporary) DeleteStore(dbFile);
            }
            using var sigint = PosixSignalRegistration.Create(PosixSignal.SIGINT, c => { Stop(); Environment.Exit(0); });
            using var sigterm = PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { Stop(); Environment.Exit(0); });

            Browser(port);
            Console.WriteLine("listening on 127.0.0.1:" + port);
            Console.Out.Flush();
            Log("store " + dbFile + (temporary ? " (temporary)" : "") + ", " + engine.KnownProcedures + " procedures known");

            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (SocketException) { break; }
                catch (ObjectDisposedException) { break; }
                var session = new Session(client, engine, connectionString);
                new Thread(session.Run) { IsBackground = true, Name = "tds" }.Start();
            }
            return 0;
        }

        /// <summary>The SQL Server Browser (SSRP, UDP 127.0.0.1:1434): a client naming an instance (.\NAME) asks there for the
        /// instance's TCP port (0x04 and the name); every instance name is this stand-in, so the answer (0x05, a 2-byte length,
        /// ServerName;…;tcp;PORT;;) gives its own port. When another program holds UDP 1434, instance names are not answered here.</summary>
        static void Browser(int port)
        {
            UdpClient udp;
            try { udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 1434)); }
            catch (SocketException e)
            {
                Log("SSRP: UDP 127.0.0.1:1434 is taken (" + e.Message + "): instance names (.\\NAME) reach the stand-in that holds it, not this one");
                return;
            }
            new Thread(() =>
            {
                while (true)
                {
                    IPEndPoint from = null;
                    byte[] request;
                    try { request = udp.Receive(ref from); }
                    catch (SocketException) { continue; }
                    catch (ObjectDisposedException) { return; }
                    // 0x04 CLNT_UCAST_INST names one instance; 0x02/0x03 ask for all of them (this one)
                    if (request.Length == 0 || (request[0] != 0x04 && request[0] != 0x02 && request[0] != 0x03)) continue;
                    string instance = request[0] == 0x04 ? Encoding.ASCII.GetString(request, 1, request.Length - 1).TrimEnd('\0') : "MSSQLSERVER";
                    var text = Encoding.ASCII.GetBytes("ServerName;" + Environment.MachineName.ToUpperInvariant() + ";InstanceName;" + instance.ToUpperInvariant() +
                        ";IsClustered;No;Version;13.0.4096.0;tcp;" + port + ";;");
                    var answer = new byte[3 + text.Length];
                    answer[0] = 0x05; answer[1] = (byte)text.Length; answer[2] = (byte)(text.Length >> 8);
                    text.CopyTo(answer, 3);
                    try { udp.Send(answer, answer.Length, from); } catch (SocketException) { }
                    Trace("SSRP: instance '" + instance + "' -> tcp " + port);
                }
            }) { IsBackground = true, Name = "ssrp" }.Start();
        }

        static void DeleteStore(string file)
        {
            foreach (var f in new[] { file, file + "-wal", file + "-shm", file + "-journal" })
                try { if (File.Exists(f)) File.Delete(f); } catch { }
        }
    }
}
