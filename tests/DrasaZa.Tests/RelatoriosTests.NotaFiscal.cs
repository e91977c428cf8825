using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using Xunit;

namespace DrasaZa.Tests
{
    // Relatórios > Nota Fiscal / Faturamento (the invoice reports), PDV (coupon reports), Comissão and Etiquetas: each
    // screen as the menu opens it, its report's data source read back.
    public partial class RelatoriosTests
    {
        static IEnumerable<DataRow> Linhas(DataTable t) => t.Rows.Cast<DataRow>();
        static int Int(object v) => Convert.ToInt32(v);
        static double Dbl(object v) => Convert.ToDouble(v);

        /// <summary>The rows of the report the last action opened (its one data source, by name).</summary>
        static DataTable Dados(Tela tela, string fonte) => Tela.Relatorio(tela.JanelaDeRelatorio())[fonte];

        /// <summary>Picks the customer in the customer search the screen opens with its button.</summary>
        static void EscolherCliente(Tela tela, string botao, Cliente c)
        {
            tela.AoAbrirDialogo = f =>
            {
                var t = f.GetType();
                t.GetField("_ret_cod_clie").SetValue(f, c.cod_clie);
                t.GetField("_ret_cpf_cnpj_clie").SetValue(f, c.cpf_cnpj_clie);
                t.GetField("_ret_nome_fant_clie").SetValue(f, c.nome_fant_clie);
            };
            tela.Clicar(botao);
            tela.AoAbrirDialogo = null;
        }

        [Fact]
        public void NotaFiscalReportListsThePeriodsInvoicesWithTheirTotalsAndTheCpfKeepsOneCustomers()
        {
            var c1 = DrasaZa.Tests.Dados.NfeCliente("RELNF Cliente A");
            var c2 = DrasaZa.Tests.Dados.NfeCliente("RELNF Cliente B");
            var p1 = DrasaZa.Tests.Dados.NfeProduto("RELNF Tinta", 30);
            var p2 = DrasaZa.Tests.Dados.NfeProduto("RELNF Pincel", 7.5);
            int nf1 = NfeTests.EmitirNota(c1, (p1, 2, "5102"), (p2, 4, "5102"));
            int nf2 = NfeTests.EmitirNota(c2, (p2, 1, "5102"));
            int cancelada = DrasaZa.Tests.Dados.NfeNota(c1, "3", (p1, 1, "5102"));
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaNotaFiscal>(1))
            {
                tela.Clicar("btnGerarRelatorio");
                var notas = Linhas(Dados(tela, "ds_Nota_Fiscal_PR_REL_FATURAMENTO_PDV")).Where(r => new[] { nf1, nf2, cancelada }.Contains(Int(r["nf"]))).ToList();
                Assert.Equal(new[] { (nf1, 90.0, c1.nome_fant_clie), (nf2, 7.5, c2.nome_fant_clie) },
                    notas.OrderBy(r => Int(r["nf"])).Select(r => (Int(r["nf"]), Dbl(r["total_nf"]), (string)r["nome_fant_clie"])).ToArray());

                tela.Digitar("txtCPFCNPJ", c2.cpf_cnpj_clie);
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal(new[] { nf2 }, Linhas(Dados(tela, "ds_Nota_Fiscal_PR_REL_FATURAMENTO_PDV")).Select(r => Int(r["nf"])).ToArray());
            }
        }

        [Fact]
        public void NotaFiscalReportRefusesAnEndBeforeTheStart()
        {
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaNotaFiscal>(1))
            {
                tela.Campo<DateTimePicker>("dtpFim").Value = DateTime.Today.AddDays(-40);
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal(new[] { "A data final deve ser maior ou igual à data inicial." }, tela.Mensagens);
            }
        }

        [Fact]
        public void EmissaoDeDanfeListsTheInvoiceOfTheNumberGiven()
        {
            var c = DrasaZa.Tests.Dados.NfeCliente("RELDANFE Cliente");
            var p = DrasaZa.Tests.Dados.NfeProduto("RELDANFE Cola", 12);
            int nf1 = NfeTests.EmitirNota(c, (p, 1, "5102"), (p, 2, "5102"));
            int nf2 = NfeTests.EmitirNota(c, (p, 5, "5102"));
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelEmissaoDANFE>(1, "admin"))
            {
                EscolherCliente(tela, "btnPesqClie", c);
                tela.Clicar("btnGerarRelatorio");
                var todas = Tela.Relatorio(tela.Form)["dsRelEmissaoDANFE_PR_NOTA_FISCAL_LISTA"];
                Assert.Equal(new[] { nf1, nf2 }, Linhas(todas).Select(r => Int(r["nf"])).OrderBy(n => n).ToArray());

                tela.Digitar("txtNF", nf2.ToString());
                tela.Clicar("btnGerarRelatorio");
                var uma = Tela.Relatorio(tela.Form)["dsRelEmissaoDANFE_PR_NOTA_FISCAL_LISTA"];
                Assert.Equal(60.0, Dbl(Assert.Single(Linhas(uma))["total_nf"]));
            }
        }

        [Fact]
        public void NotaFiscalClienteCfopListsTheItemsByCustomerAndCfop()
        {
            var c1 = DrasaZa.Tests.Dados.NfeCliente("RELCFOP Cliente A");
            var c2 = DrasaZa.Tests.Dados.NfeCliente("RELCFOP Cliente B");
            var p = DrasaZa.Tests.Dados.NfeProduto("RELCFOP Fita", 4);
            int nf1 = NfeTests.EmitirNota(c1, (p, 3, "5102"), (p, 1, "5910"));
            int nf2 = NfeTests.EmitirNota(c2, (p, 2, "5102"));
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaFaturamentoCliente>(1))
            {
                tela.Digitar("txtCPFCNPJ", c1.cpf_cnpj_clie);
                tela.Clicar("btnGerarRelatorio");
                var itens = Linhas(Dados(tela, "ds_Nota_Fiscal_CFOP_PR_REL_NOTA_FISCAL_PDV_CFOP")).ToList();
                Assert.Equal(new[] { ("5102", 12.0, "FAT"), ("5910", 4.0, "OUT") },
                    itens.Select(r => (Convert.ToString(r["cod_cfop"]), Dbl(r["total_item"]), (string)r["tipo_nf"])).ToArray());
                Assert.All(itens, r => Assert.Equal(nf1, Int(r["nf"])));
            }
        }

        [Fact]
        public void FaturamentoPorClienteAnaliticoAndSinteticoShowTheChosenCustomersInvoices()
        {
            var c1 = DrasaZa.Tests.Dados.NfeCliente("RELFAT Cliente A");
            var c2 = DrasaZa.Tests.Dados.NfeCliente("RELFAT Cliente B");
            var p = DrasaZa.Tests.Dados.NfeProduto("RELFAT Cabo", 11);
            int nf1 = NfeTests.EmitirNota(c1, (p, 1, "5102"), (p, 2, "6102"));
            NfeTests.EmitirNota(c2, (p, 9, "5102"));
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelFaturamentoCliente>(1))
            {
                EscolherCliente(tela, "btnPesqClie", c1);
                tela.Campo<RadioButton>("rdbAnalitico").Checked = true;
                tela.Clicar("btnGerarRelatorio");
                var itens = Linhas(Dados(tela, "ds_Nota_Fiscal_CFOP_PR_REL_NOTA_FISCAL_PDV_CFOP")).ToList();
                Assert.Equal(new[] { ("5102", 11.0), ("6102", 22.0) }, itens.Select(r => (Convert.ToString(r["cod_cfop"]), Dbl(r["total_item"]))).ToArray());

                tela.Campo<RadioButton>("rdbSintetico").Checked = true;
                tela.Clicar("btnGerarRelatorio");
                var nota = Assert.Single(Linhas(Dados(tela, "ds_Nota_Fiscal_PR_REL_FATURAMENTO_PDV")));
                Assert.Equal((nf1, 33.0), (Int(nota["nf"]), Dbl(nota["total_nf"])));
            }
        }

        [Fact]
        public void NotaFiscalClienteProdutoKeepsTheChosenCustomer()
        {
            var c1 = DrasaZa.Tests.Dados.NfeCliente("RELPROD Cliente A");
            var c2 = DrasaZa.Tests.Dados.NfeCliente("RELPROD Cliente B");
            var a = DrasaZa.Tests.Dados.NfeProduto("RELPROD Serra", 25);
            var b = DrasaZa.Tests.Dados.NfeProduto("RELPROD Lixa", 2);
            int nf1 = NfeTests.EmitirNota(c1, (a, 1, "5102"), (b, 10, "5102"));
            NfeTests.EmitirNota(c2, (a, 4, "5102"));
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelFaturamentoProdutoCliente>(1))
            {
                EscolherCliente(tela, "btnPesqClie", c1);
                tela.Clicar("btnGerarRelatorio");
                var itens = Linhas(Dados(tela, "ds_RelFaturamentoProdutoCliente_PR_REL_FATURAMENTO_PRODUTO_CLIENTE")).ToList();
                Assert.Equal(new[] { (a.cod_produto, 1.0, 25.0), (b.cod_produto, 10.0, 20.0) },
                    itens.OrderBy(r => (string)r["cod_produto"]).Select(r => ((string)r["cod_produto"], Dbl(r["qtde"]), Dbl(r["total_item"]))).ToArray());
                Assert.All(itens, r => Assert.Equal(nf1, Int(r["nf"])));
            }
        }

        [Fact]
        public void RelatorioGerencialShowsTheIssuedOrTheCancelledInvoices()
        {
            var c = DrasaZa.Tests.Dados.NfeCliente("RELGER Cliente");
            var p = DrasaZa.Tests.Dados.NfeProduto("RELGER Prego", 0.1);
            int emitida = NfeTests.EmitirNota(c, (p, 100, "5102"), (p, 50, "5102"));
            int cancelada = DrasaZa.Tests.Dados.NfeNota(c, "3", (p, 10, "5102"));
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelFaturamentoGerencial>(1, "admin"))
            {
                tela.Clicar("btnGerarRelatorio");
                var notas = Linhas(Dados(tela, "dsRelFaturamentoGerencial_PR_REL_FATURAMENTO_GERENCIAL")).Select(r => Int(r["nf"])).ToList();
                Assert.Contains(emitida, notas);
                Assert.DoesNotContain(cancelada, notas);

                tela.Campo<RadioButton>("rdbCanceladas").Checked = true;
                tela.Clicar("btnGerarRelatorio");
                notas = Linhas(Dados(tela, "dsRelFaturamentoGerencial_PR_REL_FATURAMENTO_GERENCIAL")).Select(r => Int(r["nf"])).ToList();
                Assert.Contains(cancelada, notas);
                Assert.DoesNotContain(emitida, notas);
            }
        }
    }
}
