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
            }
            var engine = new Engine(dir);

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

        static void DeleteStore(string file)
        {
            foreach (var f in new[] { file, file + "-wal", file + "-shm", file + "-journal" })
                try { if (File.Exists(f)) File.Delete(f); } catch { }
        }
    }
}
