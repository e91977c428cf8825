using System;
using System.Threading;
using uninfe.br.com.jallemex.nfe;
using Xunit;

namespace DrasaZa.Tests
{
    // The NFe web service client (001) against the web service stand-in (stubs/NFeService).
    public class NFeClientTests : IDisposable
    {
        const int Port = 18085;
        readonly System.Diagnostics.Process service;

        public NFeClientTests()
        {
            service = RepoPaths.Start("dotnet", "stubs/NFeService/bin/Debug/NFeService.dll " + Port);
            Thread.Sleep(1500);
        }

        public void Dispose()
        {
            try { service.Kill(); } catch { }
        }

        [Fact]
        public void StoredControlRecordIsReadBackAndAnUnknownInvoiceIsNull()
        {
            var ws = new wsNFe { Url = "http://127.0.0.1:" + Port + "/wsNFe.asmx" };
            ws.AtualizaGNFEControl(new GNFE_NF_Control
            {
                cod_empresa = 1, numr_nf = 55, numr_serie = "1", item = 1, cod_acao = "AUT",
                numr_protocolo = "135240000000055", situacao = "100", fk_adm_cli = 7, data_process = new DateTime(2024, 2, 1),
            });

            var lido = ws.ListGnfeControl(1, 55, "1", 7);
            Assert.Equal("135240000000055", lido.numr_protocolo);
            Assert.Equal("AUT", lido.cod_acao);
            Assert.Null(ws.ListGnfeControl(1, 56, "1", 7));
        }
    }
}
