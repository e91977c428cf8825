using System;
using System.Reflection;
using System.Threading;
using DrasaZa.business;
using DrasaZa.controller;
using Xunit;

namespace DrasaZa.Tests
{
    // The licence checks of the desktop program against the licence/billing service stand-in, which answers unpaid.
    public class LicencaTests : IDisposable
    {
        const int Port = 18086;
        readonly System.Diagnostics.Process servico;

        public LicencaTests()
        {
            servico = RepoPaths.StartStandIn("LicenseService", Port);
        }

        public void Dispose()
        {
            try { servico.Kill(); } catch { }
        }

        [Fact]
        public void CorrectionLetterIsNotSentWhileTheLicenceServerAnswersRestricted()
        {
            // A company in the test environment (tipo_ambiente_nfe "2", as seeded) sends without the licence check: this one
            // is put in production for the test.
            var empresa = EmpresaFacade.Instance.ListEmpresa(new Empresa { cod_emp = 1 })[0];
            empresa.tipo_ambiente_nfe = "1";
            EmpresaFacade.Instance.SalvarEmpresa(empresa);
            try
            {
                var form = new VendaBalcao.frmNfe_Carta_Correcao(1, 1, "CLIENTE", "135", "3524", "11.222.333/0001-81", "1", "motivo");
                MethodInfo permissao = typeof(VendaBalcao.frmNfe_Carta_Correcao).GetMethod("PermissaoEnvioNFE", BindingFlags.NonPublic | BindingFlags.Instance);
                Assert.False((bool)permissao.Invoke(form, null));
                form.Dispose();
            }
            finally
            {
                empresa.tipo_ambiente_nfe = "2";
                EmpresaFacade.Instance.SalvarEmpresa(empresa);
            }
        }
    }
}
