using DrasaZa.controller;
using Xunit;

namespace DrasaZa.Tests
{
    // The installer (003) run as its user runs it, with its input closed.
    public class InstaladorTests
    {
        static string RunInstaller()
        {
            var p = RepoPaths.Start("mono", "003_InstalacaoBasePDV/bin/Debug/InstalacaoBasePDV.exe", redirectInput: true);
            p.StandardInput.Close();
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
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
    }
}
