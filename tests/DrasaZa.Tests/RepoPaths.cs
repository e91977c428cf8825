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
                while (dir != null && !File.Exists(Path.Combine(dir.FullName, "DrasaZa.sln")))
                    dir = dir.Parent;
                return dir.FullName;
            }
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
