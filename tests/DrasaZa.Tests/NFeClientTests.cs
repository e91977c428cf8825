using System;
using Xunit;

namespace DrasaZa.Tests
{
    // The NFe web service client (uninfe) run through its example against the web service stand-in (stubs/NFeService),
    // in a process of its own as the README runs it.
    public class NFeClientTests : IDisposable
    {
        const int Port = 18085;
        readonly System.Diagnostics.Process service;

        public NFeClientTests()
        {
            service = RepoPaths.StartStandIn("NFeService", Port);
        }

        public void Dispose()
        {
            try { service.Kill(); } catch { }
        }

        [Fact]
        public void StoredControlRecordIsReadBackAndAnUnknownInvoiceIsNotFound()
        {
            var p = RepoPaths.Start("mono", "uninfe/example/bin/Debug/UninfeExample.exe http://127.0.0.1:" + Port + "/wsNFe.asmx");
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();

            Assert.Contains("ListGnfeControl -> empresa 1, NF 1234/1", output);
            Assert.Contains("protocolo 135240000012345", output);
            Assert.Contains("ListGnfeControl(NF 9999) -> nenhum registro", output);
        }
    }
}
