using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using DrasaZa.controller;
using Xunit;

namespace DrasaZa.Tests
{
    // The installer (InstalacaoBasePDV) run as its user runs it (run.sh: its Windows login goes as NTLM with the stand-in's account
    // file, its Windows paths are plain names without MONO_IOMAP), with its input given or closed. It names its server ".\INSTANCE": the SQL Server stand-in that the tests
    // started (build-and-test.sh, 127.0.0.1,14333) answers the instance lookup on UDP 127.0.0.1:1434 with its own port.
    public class InstaladorTests
    {
        static string RunInstaller(string workingDirectory = null, string input = null)
        {
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(RepoPaths.Root, "InstalacaoBasePDV", "bin", "Debug", "InstalacaoBasePDV.exe") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                RedirectStandardInput = true,
                WorkingDirectory = workingDirectory ?? RepoPaths.Root,
            };
            psi.EnvironmentVariables["NTLM_USER_FILE"] = Path.Combine(RepoPaths.Root, "stubs", "SqlServer", "windows-account");
            psi.EnvironmentVariables.Remove("MONO_IOMAP");
            var p = Process.Start(psi);
            if (input != null) p.StandardInput.Write(input);
            p.StandardInput.Close();
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
        }

        [DllImport("libc", SetLastError = true)]
        static extern int rename(string from, string to);

        [DllImport("libc", SetLastError = true)]
        static extern int mkdir(string path, uint mode);

        // Files and folders named as the installer names them, backslashes and all: made by libc (under the MONO_IOMAP that
        // build-and-test.sh sets, Mono's own file calls would make them c:/PDV/...); a file written under a plain name first.
        static void Escrever(string dir, string nome, string texto)
        {
            string temp = Path.Combine(dir, "escrevendo.tmp");
            File.WriteAllText(temp, texto);
            Assert.Equal(0, rename(temp, dir + "/" + nome));
        }

        static List<string> Rows(string sql)
        {
            var rows = new List<string>();
            using (var cn = new SqlConnection(ConfigurationManager.ConnectionStrings["getConnectionString"].ConnectionString))
            using (var cmd = new SqlCommand(sql, cn))
            {
                cn.Open();
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        rows.Add(string.Join("|", r[0], r.FieldCount > 1 ? r[1] : ""));
            }
            return rows;
        }

        [Fact]
        public void InstanceStoredInTheSettingsIsTheOneItConnectsTo()
        {
            var ir = new InfoRegistro();
            ir.InfoBanco();
            string previous = ir._Instancia;
            try
            {
                ir._Instancia = "TESTE";
                ir.SalvarInfoBanco();

                string output = RunInstaller();

                Assert.Contains("Instância obtida na configuração do PME: TESTE", output);
                Assert.Contains("Tentando conectar na instância '\\TESTE'", output);
            }
            finally
            {
                ir._Instancia = previous;
                ir.SalvarInfoBanco();
            }
        }

        // With no instance stored, the default one does not connect and it asks for a name; the typed name connects
        // (and is stored), the database is found, and the update step runs the scripts that ordem_execucao.txt lists in
        // its update folder C:\PDV\: under Mono an entry of the working directory named "C:\PDV\", the files it reads
        // there being named "c:\PDV\ordem_execucao.txt" and "c:\PDV\<script>" beside it.
        [Fact]
        public void TypedInstanceConnectsAndTheUpdateRunsTheListedScriptOnTheDatabase()
        {
            string dir = Path.Combine(Path.GetTempPath(), "instalador-" + Guid.NewGuid().ToString("N"));
            string tabela = "INST_ATUALIZA_" + DateTime.Now.Ticks;
            var ir = new InfoRegistro();
            ir.InfoBanco();
            string previous = ir._Instancia;
            try
            {
                Directory.CreateDirectory(dir);
                Assert.Equal(0, mkdir(dir + "/C:\\PDV\\", Convert.ToUInt32("755", 8)));
                Escrever(dir, "c:\\PDV\\ordem_execucao.txt", "atualiza_001.sql\r\n");
                Escrever(dir, "c:\\PDV\\atualiza_001.sql",
                    "CREATE TABLE " + tabela + " (codigo INT, descricao VARCHAR(50))\r\nGO\r\n" +
                    "INSERT INTO " + tabela + " (codigo, descricao) VALUES (1, N'Caixa 01')\r\nGO\r\n" +
                    "INSERT INTO " + tabela + " (codigo, descricao) VALUES (2, N'Caixa 02')\r\nGO\r\n");
                ir._Instancia = "";
                ir.SalvarInfoBanco();

                string output = RunInstaller(dir, "SQLEXPRESS\n");

                Assert.Contains("Não foi possível conectar utilizando a instância '\\'", output);
                Assert.Contains("Tentando conectar na instância '\\SQLEXPRESS'\nConectado com Sucesso!", output.Replace("\r\n", "\n"));
                Assert.Contains("Base de dados encontrada!", output);
                Assert.Contains("Atualização Concluída com Sucesso!", output);
                Assert.Contains("Script -> c:\\PDV\\atualiza_001.sql executado com sucesso!", output);
                Assert.Contains("Término de atualização da base de dados...", output);
                ir.InfoBanco();
                Assert.Equal("\\SQLEXPRESS", ir._Instancia);

                var linhas = Rows("SELECT codigo, descricao FROM " + tabela + " ORDER BY codigo");
                Assert.Equal(new[] { "1|Caixa 01", "2|Caixa 02" }, linhas);
                // its user setup: the login web, a user of the database reading its data
                Assert.Single(Rows("select a.name from sys.server_principals a where a.name = 'web'"));
                Assert.Contains("web|db_datareader", Rows("sp_helpuser 'web'"));
                // and the right to run each procedure
                Assert.Single(Rows("select grantee from sys.database_permissions where permission_name = 'EXECUTE' and object_name = 'PR_EMPRESA_LISTA' and grantee = 'web'"));
            }
            catch (SqlException e) when (e.Message.Contains("no such table: " + tabela))
            {
                throw new Exception("The update's script did not reach the tests' stand-in (127.0.0.1,14333): another SQL Server stand-in " +
                    "holds UDP 1434 (./run.sh?), so the instance name reached that one. Run the tests in a network namespace of their own.", e);
            }
            finally
            {
                ir._Instancia = previous;
                ir.SalvarInfoBanco();
                RepoPaths.Start("rm", "-rf \"" + dir + "\"").WaitForExit(); // names with backslashes, as made
            }
        }
    }
}
