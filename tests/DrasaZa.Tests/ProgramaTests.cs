/*
 * Runs VendaBalcao end to end. Each test gets a fresh copy of the built program in its own
 * temporary folder, with the copy's config pointed at port 14333, starts it under mono, and drives
 * its windows through the xdotool command line. Xdotool runs one command and returns its output,
 * WaitForWindow polls it for a title, and LogOn and ClicarNoMenu build on both. Every test begins
 * with LogOn because the program opens on its Login window. xUnit builds a new instance for each
 * test, so each test gets its own process and folder, and Dispose removes both afterwards.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace DrasaZa.Tests
{
    // The desktop program (VendaBalcao) started as its user starts it, under the X display the tests run in, and driven with
    // xdotool. Its configuration is pointed at the SQL Server stand-in of the tests.
    public class ProgramaTests : IDisposable
    {
        readonly string dir;
        readonly Process programa;

        public ProgramaTests()
        {
            // A GUID in the folder name keeps the copies of different tests apart, so editing one
            // copy's config never touches another run or the build output.
            dir = Path.Combine(Path.GetTempPath(), "vendabalcao-" + Guid.NewGuid().ToString("N"));
            string bin = Path.Combine(RepoPaths.Root, "VendaBalcao", "bin", "Debug");
            Directory.CreateDirectory(dir);
            foreach (string f in Directory.GetFiles(bin))
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            string config = Path.Combine(dir, "VendaBalcao.exe.config");
            // Only the copy's config is rewritten, swapping port 1433 for 14333 in the server
            // address; if that exact text is missing, Replace changes nothing and the program
            // keeps its default server.
            File.WriteAllText(config, File.ReadAllText(config).Replace("127.0.0.1,1433;", "127.0.0.1,14333;"));
            programa = RepoPaths.Start("mono", "\"" + Path.Combine(dir, "VendaBalcao.exe") + "\"");
        }

        public void Dispose()
        {
            // Kill throws if the process has already exited, for example after SairEndsTheProgram,
            // so both cleanup steps swallow errors.
            try { programa.Kill(); } catch { }
            try { Directory.Delete(dir, true); } catch { }
        }

        static string Xdotool(string args)
        {
            var p = RepoPaths.Start("xdotool", args);
            // Standard output is read to the end before WaitForExit, so a full output pipe cannot
            // leave both processes waiting on each other.
            string output = p.StandardOutput.ReadToEnd().Trim();
            p.WaitForExit();
            return output;
        }

        static string WaitForWindow(string name, int seconds)
        {
            // Polls four times a second, so seconds * 4 tries; for example 60 seconds gives 240
            // searches over about a minute.
            for (int i = 0; i < seconds * 4; i++)
            {
                // The name is a pattern matched against window titles, so a part of a title such
                // as "Aten" is enough.
                string id = Xdotool("search --name \"" + name + "\"");
                if (id.Length > 0)
                    return id.Split('\n')[0];
                Thread.Sleep(250);
            }
            return null;
        }

        void LogOn(string usuario, string senha)
        {
            string login = WaitForWindow("Login", 60);
            Assert.NotNull(login);
            // The pause lets the Login window finish opening before keys are sent, and --sync
            // waits until the focus has really moved.
            Thread.Sleep(1500);
            Xdotool("windowfocus --sync " + login);
            // Relies on the user box holding the focus when the window opens: Tab moves to the
            // password box, and Return submits.
            Xdotool("type --delay 50 " + usuario);
            Xdotool("key Tab");
            Xdotool("type --delay 50 " + senha);
            Xdotool("key Return");
        }

        [Fact]
        public void SeededUserLogsInAndTheMainWindowNamesTheCompany()
        {
            LogOn("admin", "admin");
            Assert.NotNull(WaitForWindow("EMPRESA EXEMPLO LTDA", 60));
        }

        // Clicks an entry of the main window's menu bar at its place from the window's left edge (the bar's entries are no
        // windows of their own): the window is moved left first, so that the entry lies on the screen however small it is.
        static void ClicarNoMenu(string janela, int x)
        {
            // Moving the window to 300 - x puts the entry at screen x 300. For MenuLogin, 999, the
            // window goes to -699.
            Xdotool("windowmove --sync " + janela + " " + (300 - x) + " 0");
            Thread.Sleep(500);
            Xdotool("mousemove --window " + janela + " " + x + " 14 click 1");
        }

        /// <summary>
        /// Pixel offsets of the Login and Sair menu entries from the main window's left edge, used
        /// as x by ClicarNoMenu.
        /// </summary>
        const int MenuLogin = 999, MenuSair = 1050;

        [Fact]
        public void LoginFromTheMenuRefusesAWrongPasswordAndTheSessionStays()
        {
            LogOn("admin", "admin");
            string principal = WaitForWindow("EMPRESA EXEMPLO LTDA", 60);
            Assert.NotNull(principal);
            ClicarNoMenu(principal, MenuLogin);
            LogOn("admin", "errada");
            // The refusal box is dismissed with Return, and the Login window is then closed
            // through its Cancelar button, which is found as a window of its own.
            Assert.NotNull(WaitForWindow("Aten", 30));
            Xdotool("key Return");
            Thread.Sleep(500);
            string cancelar = WaitForWindow("&Cancelar", 5);
            Assert.NotNull(cancelar);
            Xdotool("mousemove --window " + cancelar + " 10 10 click 1");
            Thread.Sleep(1500);
            // A one-second wait is enough here, because the Login window should already be gone
            // after the pause above.
            Assert.Null(WaitForWindow("Login", 1));
            // The main window's title still names the user of the first login, so the refused
            // attempt left the session unchanged.
            Assert.Contains("Usuário: ADMINISTRADOR", Xdotool("getwindowname " + principal));
            Assert.False(programa.HasExited);
        }

        [Fact]
        public void SairEndsTheProgram()
        {
            LogOn("admin", "admin");
            string principal = WaitForWindow("EMPRESA EXEMPLO LTDA", 60);
            Assert.NotNull(principal);
            ClicarNoMenu(principal, MenuSair);
            // WaitForExit returns false if the program is still running after 20 seconds.
            Assert.True(programa.WaitForExit(20000));
        }

        [Fact]
        public void WrongPasswordIsRefusedAndNoSessionStarts()
        {
            LogOn("admin", "errada");
            Assert.NotNull(WaitForWindow("Aten", 30));
            // Three seconds is enough, since the refusal box has already shown that the login
            // attempt is over.
            Assert.Null(WaitForWindow("EMPRESA EXEMPLO LTDA", 3));
        }
    }
}
