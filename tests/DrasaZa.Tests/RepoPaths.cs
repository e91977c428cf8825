using System;
using System.Diagnostics;
using System.IO;

namespace DrasaZa.Tests
{
    // Finds the checkout's root (the folder holding DrasaZa.sln) and starts the stand-ins the tests reach.
    static class RepoPaths
    {
        public static string Root
        {
            get
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                // If no ancestor holds DrasaZa.sln, dir ends as null and the return throws
                // NullReferenceException.
                while (dir != null && !File.Exists(Path.Combine(dir.FullName, "DrasaZa.sln")))
                    dir = dir.Parent;
                return dir.FullName;
            }
        }

        // Starts a stand-in (dotnet stubs/<name>/bin/Debug/<name>.dll port) and waits until it says it is listening.
        public static Process StartStandIn(string name, int port)
        {
            var p = Start("dotnet", "stubs/" + name + "/bin/Debug/" + name + ".dll " + port);
            var ready = new System.Threading.ManualResetEvent(false);
            p.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains("listening")) ready.Set(); };
            p.BeginOutputReadLine();
            // Returns after 30 seconds even without the listening line; the process is returned
            // either way.
            ready.WaitOne(30000);
            return p;
        }

        public static Process Start(string file, string args, bool redirectInput = false)
        {
            var psi = new ProcessStartInfo(file, args)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                RedirectStandardInput = redirectInput,
                WorkingDirectory = Root,
            };
            return Process.Start(psi);
        }
    }
}
