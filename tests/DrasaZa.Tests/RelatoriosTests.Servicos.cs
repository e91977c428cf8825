/*
 * Drives the ICMS/IPI, tax, taken-service, trial-balance and service-document report screens
 * through the Tela harness and checks the rows of each report's named data source. Through the D16
 * alias, the Dados builders create customers, suppliers, CFOPs, invoices with given ICMS and IPI
 * rates, taken services, receivables and service documents. They use unique names and numbers, so
 * the assertions can pick these documents out of a shared database. NotasComIcmsIpiS16 and
 * ClientesServicoS16 build the fixtures that several tests then filter by customer or period.
 * Amounts are read as decimal so sums such as 111.5 compare exactly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using D16 = DrasaZa.Tests.Dados;

namespace DrasaZa.Tests
{
    // Relatórios > Serviços, > Contablização and > Impostos.
    public partial class RelatoriosTests
    {
        /// <summary>
        /// Works like the Dados helper but returns a list, so tests can index rows and use
        /// Assert.Single with a predicate.
        /// </summary>
        static List<DataRow> LinhasS16(Tela tela, string fonte) => Tela.Relatorio(tela.JanelaDeRelatorio())[fonte].Rows.Cast<DataRow>().ToList();

        /// <summary>
        /// decimal keeps the amounts exact, so values such as 111.5m and 223m compare with ==.
        /// </summary>
        static decimal ValorS16(DataRow r, string coluna) => Convert.ToDecimal(r[coluna]);

        /// <summary>Two customers, each with an invoice of today: the first of two items (1000 and 500, ICMS 18%, IPI 5%), the
        /// second of one item (300, ICMS 12%, IPI 10%); the first customer's document and both invoice numbers.</summary>
        static (string cnpj, int nf1, int nf2) NotasComIcmsIpiS16()
        {
            // A new CFOP, numbered from NumeroNfS16, is used for both invoices of this fixture.
            string cfop = D16.CfopS16(D16.NumeroNfS16(), "Venda S16", null);
            string cnpj1 = D16.CnpjS16(), cnpj2 = D16.CnpjS16();
            // nf1 has items of 1000 and 500, so its base is 1500. ICMS at 18% is 270, IPI at 5% is
            // 75, and valor_contabil is 1575.
            int nf1 = D16.NotaFiscalS16(D16.NumeroNfS16(), D16.ClienteS16(D16.S16("CliIcms"), cnpj1), cfop, 1000, 500, 18, 5);
            // nf2 has one item of 300: ICMS at 12% is 36 and IPI at 10% is 30.
            int nf2 = D16.NotaFiscalS16(D16.NumeroNfS16(), D16.ClienteS16(D16.S16("CliIcms"), cnpj2), cfop, 300, 0, 12, 10);
            return (cnpj1, nf1, nf2);
        }

        [Fact]
        public void ApuracaoDeIcmsEIpiShowsEachInvoicesIcmsAndIpiAndTheCustomerFilterKeepsOnlyItsInvoices()
        {
            var (cnpj, nf1, nf2) = NotasComIcmsIpiS16();
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaApuracaoIcmsIpi>(1))
            {
                tela.Clicar("btnGerarRelatorio");
                var todas = LinhasS16(tela, "ds_REL_APURACAO_ICMS_IPI");
                // Unfiltered, other invoices are listed too, so the check looks for nf2 with its
                // 36 and 30 among them.
                Assert.Contains(todas, r => r["nf"].ToString() == nf2.ToString() && ValorS16(r, "vlr_icms") == 36m && ValorS16(r, "vlr_ipi") == 30m);

                // The first customer's document narrows the report to nf1 alone, with the totals
                // traced in the fixture.
                tela.Digitar("txtCPFCNPJ", cnpj);
                tela.Clicar("btnGerarRelatorio");
                var linha = Assert.Single(LinhasS16(tela, "ds_REL_APURACAO_ICMS_IPI"));
                Assert.Equal(nf1.ToString(), linha["nf"].ToString());
                Assert.Equal("S", linha["entrada_saida"]);
                Assert.Equal(1575m, ValorS16(linha, "valor_contabil"));
                Assert.Equal(1500m, ValorS16(linha, "base_icms"));
                Assert.Equal(270m, ValorS16(linha, "vlr_icms"));
                Assert.Equal(1500m, ValorS16(linha, "base_ipi"));
                Assert.Equal(75m, ValorS16(linha, "vlr_ipi"));
            }
        }

        [Fact]
        public void ApuracaoDeIcmsShowsTheCustomersInvoiceIcms()
        {
            var (cnpj, nf1, _) = NotasComIcmsIpiS16();
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaApuracaoICMS>(1))
            {
                // A start date one day after today lies after the end date, and the report is
                // refused with the message.
                tela.Campo<DateTimePicker>("dtpInicio").Value = DateTime.Today.AddDays(1);
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal("A data final deve ser maior ou igual à data inicial.", Assert.Single(tela.Mensagens));

                // Back to today, now with the customer filter, which leaves nf1 and its 18% ICMS.
                tela.Campo<DateTimePicker>("dtpInicio").Value = DateTime.Today;
                tela.Digitar("txtCPFCNPJ", cnpj);
                tela.Clicar("btnGerarRelatorio");
                var linha = Assert.Single(LinhasS16(tela, "ds_REL_APURACAO_ICMS_IPI"));
                Assert.Equal(nf1.ToString(), linha["nf"].ToString());
                Assert.Equal(18m, ValorS16(linha, "perc_icms"));
                Assert.Equal(270m, ValorS16(linha, "vlr_icms"));
            }
        }

        [Fact]
        public void ApuracaoDeIpiShowsTheCustomersInvoiceIpi()
        {
            var (cnpj, nf1, _) = NotasComIcmsIpiS16();
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaApuracaoIPI>(1))
            {
                tela.Digitar("txtCPFCNPJ", cnpj);
                tela.Clicar("btnGerarRelatorio");
                var linha = Assert.Single(LinhasS16(tela, "ds_REL_APURACAO_ICMS_IPI"));
                Assert.Equal(nf1.ToString(), linha["nf"].ToString());
                Assert.Equal(5m, ValorS16(linha, "perc_ipi"));
                Assert.Equal(75m, ValorS16(linha, "vlr_ipi"));
            }
        }

        [Fact]
        public void ApuracaoDeImpostosTotalsTheInvoicesOfTheCfopInThePeriod()
        {
            string cfop = D16.CfopS16(D16.NumeroNfS16(), "Venda S16 impostos", null);
            int cli = D16.ClienteS16(D16.S16("CliImp"), D16.CnpjS16());
            // Two invoices under one CFOP: valor_contabil 1575 + 330 = 1905, ICMS 270 + 36 = 306,
            // IPI 75 + 30 = 105, IPI base 1500 + 300 = 1800, two documents.
            D16.NotaFiscalS16(D16.NumeroNfS16(), cli, cfop, 1000, 500, 18, 5);
            D16.NotaFiscalS16(D16.NumeroNfS16(), cli, cfop, 300, 0, 12, 10);
            // NFE > Emissão saves no IPI base: an item bearing IPI counts its amount.
            string cfopNfe = D16.CfopS16(D16.NumeroNfS16(), "Venda S16 emissao", null);
            var p = DrasaZa.Tests.Dados.NfeProduto("RELIMP Peca", 40);
            // The invoice screen saves one item of 2 × 40 under its own CFOP. Its row must show an
            // IPI base of 80 and IPI of 4, which is 5% of it.
            using (var nfe = Tela.Abrir<VendaBalcao.frmNfe>(1, null, "N", "admin", "11222333000181", "EMPRESA EXEMPLO LTDA", "S", "N", 0, "T", 2))
            {
                nfe.Digitar("txtCodCliente", DrasaZa.Tests.Dados.NfeCliente("RELIMP Cliente").cod_clie.ToString());
                nfe.Digitar("txtCodPgto", "1");
                var grade = nfe.Campo<DataGridView>("dtgItens");
                // The values follow the grid's column order: product seq, name, unit, quantity 2,
                // price 40, CFOP, "00", then 18 and 5.
                nfe.Executar(() => grade.Rows.Add(p.seq_cod_produto, p.nome_tecnico, "UN", 2, 40, cfopNfe, "00", 18, 5));
                nfe.Clicar("btnSalvar");
            }
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelApuracaoImpostos>(1, "admin"))
            {
                tela.Campo<DateTimePicker>("dtpPeriodoIni").Value = DateTime.Today;
                tela.Campo<DateTimePicker>("dtpPeriodoFim").Value = DateTime.Today;
                tela.Clicar("btnGerarRelatorio");
                var linha = Assert.Single(LinhasS16(tela, "dsRelApuracaoImpostos_PR_REL_APURACAO_IMPOSTOS"), r => r["cod_cfop"].ToString() == cfop);
                Assert.Equal("S", linha["entrada_saida"]);
                Assert.Equal(2L, Convert.ToInt64(linha["qtde_documentos"]));
                Assert.Equal(1905m, ValorS16(linha, "valor_contabil"));
                Assert.Equal(306m, ValorS16(linha, "vlr_icms"));
                Assert.Equal(105m, ValorS16(linha, "vlr_ipi"));
                Assert.Equal(1800m, ValorS16(linha, "base_ipi"));
                var emitida = Assert.Single(LinhasS16(tela, "dsRelApuracaoImpostos_PR_REL_APURACAO_IMPOSTOS"), r => r["cod_cfop"].ToString() == cfopNfe);
                Assert.Equal(80m, ValorS16(emitida, "base_ipi"));
                Assert.Equal(4m, ValorS16(emitida, "vlr_ipi"));

                // The next day holds none of these invoices, so their CFOP has no row.
                tela.Campo<DateTimePicker>("dtpPeriodoIni").Value = DateTime.Today.AddDays(1);
                tela.Campo<DateTimePicker>("dtpPeriodoFim").Value = DateTime.Today.AddDays(1);
                tela.Clicar("btnGerarRelatorio");
                Assert.DoesNotContain(LinhasS16(tela, "dsRelApuracaoImpostos_PR_REL_APURACAO_IMPOSTOS"), r => r["cod_cfop"].ToString() == cfop);
            }
        }

        [Fact]
        public void ApuracaoDeIcmsAndDeImpostosLeaveTheCancelledInvoiceOut()
        {
            string cfop = D16.CfopS16(D16.NumeroNfS16(), "Venda S16 cancelada", null);
            int cli = D16.ClienteS16(D16.S16("CliCanc"), D16.CnpjS16());
            // The issued invoice has a base of 900: ICMS at 12% is 108, IPI at 4% is 36, and
            // valor_contabil is 936. The invoice passed "3" must drop out, leaving one document.
            int emitida = D16.NotaFiscalS16(D16.NumeroNfS16(), cli, cfop, 600, 300, 12, 4);
            int cancelada = D16.NotaFiscalS16(D16.NumeroNfS16(), cli, cfop, 60, 0, 18, 10, "3");
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaApuracaoICMS>(1))
            {
                tela.Clicar("btnGerarRelatorio");
                var notas = LinhasS16(tela, "ds_REL_APURACAO_ICMS_IPI").Select(r => r["nf"].ToString()).ToList();
                Assert.Contains(emitida.ToString(), notas);
                Assert.DoesNotContain(cancelada.ToString(), notas);
            }
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelApuracaoImpostos>(1, "admin"))
            {
                tela.Clicar("btnGerarRelatorio");
                var linha = Assert.Single(LinhasS16(tela, "dsRelApuracaoImpostos_PR_REL_APURACAO_IMPOSTOS"), r => r["cod_cfop"].ToString() == cfop);
                Assert.Equal(1L, Convert.ToInt64(linha["qtde_documentos"]));
                Assert.Equal(new[] { 936m, 108m, 36m }, new[] { "valor_contabil", "vlr_icms", "vlr_ipi" }.Select(c => ValorS16(linha, c)));
            }
        }

        [Fact]
        public void ServicosTomadosShowsTheTaxesWithheldOfTheSuppliersServicesOfThePeriod()
        {
            int forn = D16.FornecedorS16(D16.S16("Forn"), D16.CnpjS16());
            int nf1 = D16.NumeroNfS16(), nf2 = D16.NumeroNfS16(), nf3 = D16.NumeroNfS16();
            // February services: nf1 withholds 50 + 15 + 6.5 + 30 + 10 = 111.5 and nf2 withholds
            // 100 + 30 + 13 + 60 + 20 = 223, with 100 of it as ISS. nf3, in March, lies outside
            // the period.
            D16.ServicoTomadoS16(forn, nf1, new DateTime(2002, 2, 5), 1000, 50, 15, 6.5, 30, 10);
            D16.ServicoTomadoS16(forn, nf2, new DateTime(2002, 2, 20), 2000, 100, 30, 13, 60, 20);
            D16.ServicoTomadoS16(forn, nf3, new DateTime(2002, 3, 5), 500, 25, 0, 0, 0, 0);
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelRecebtoServicosImpostosRetidos>(1))
            {
                tela.Campo<DateTimePicker>("dtpPeriodoIni").Value = new DateTime(2002, 2, 1);
                tela.Campo<DateTimePicker>("dtpPeriodoFim").Value = new DateTime(2002, 2, 28);
                tela.Clicar("btnGerarRelatorio");
                // Only this supplier's rows are kept, since other tests add services to the same
                // database.
                var linhas = LinhasS16(tela, "ds_Rel_Recebto_Servicos_Impostos_Retidos_PR_REL_IMPOSTOS_RETIDOS").Where(r => Convert.ToInt32(r["fk_cod_forn"]) == forn).ToList();
                // The rows must come in the order nf1 then nf2.
                Assert.Equal(new[] { nf1, nf2 }, linhas.Select(r => Convert.ToInt32(r["nf"])));
                Assert.Equal(111.5m, ValorS16(linhas[0], "total_retido"));
                Assert.Equal(223m, ValorS16(linhas[1], "total_retido"));
                Assert.Equal(100m, ValorS16(linhas[1], "vlr_iss_retido"));

                // The number filter narrows the same period to nf2 alone.
                tela.Digitar("txtNF", nf2.ToString());
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal(nf2, Convert.ToInt32(Assert.Single(LinhasS16(tela, "ds_Rel_Recebto_Servicos_Impostos_Retidos_PR_REL_IMPOSTOS_RETIDOS"))["nf"]));
            }
        }

        [Fact]
        public void BalanceteShowsEachAccountsBalanceBeforeTheMonthItsDebitsCreditsAndFinalBalance()
        {
            // Unique reduced codes for the customer's account and the revenue account.
            string cCli = D16.ContaReduzidaS16(), cRec = D16.ContaReduzidaS16();
            int cli = D16.ClienteS16(D16.S16("CliBal"), "11444777000161", cCli);
            int plano = D16.ContaS16(cRec, "Receita S16 balancete", "C");
            // June adds 40 before the month, July adds 100 and 250 (350 in all) within it, and
            // August adds 999 after it.
            D16.ContaReceberS16(cli, D16.S16("R"), new DateTime(2001, 6, 20), plano, 40);
            D16.ContaReceberS16(cli, D16.S16("R"), new DateTime(2001, 7, 10), plano, 100, 250);
            D16.ContaReceberS16(cli, D16.S16("R"), new DateTime(2001, 8, 10), plano, 999);

            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelBalancete>(1))
            {
                // For July, saldo_anterior is June's -40, credits are 350, and saldo_atual is -40
                // - 350 = -390. The customer's account takes the same 350 as debit, and August's
                // 999 stays out.
                tela.Campo<DateTimePicker>("dptPeriodo").Value = new DateTime(2001, 7, 1);
                tela.Clicar("btnGerarRelatorio");
                var linhas = Tela.Relatorio(tela.JanelaDeRelatorio())["dsRelBalancete_PR_CONTABILIZACAO_LISTAR"].Rows.Cast<System.Data.DataRow>().ToList();
                var rec = Assert.Single(linhas, r => r["reduzida"].ToString() == cRec);
                Assert.Equal("Receita S16 balancete", rec["desc_conta"]);
                Assert.Equal(-40m, Convert.ToDecimal(rec["saldo_anterior"]));
                Assert.Equal(350m, Convert.ToDecimal(rec["valor_credito"]));
                Assert.Equal(-390m, Convert.ToDecimal(rec["saldo_atual"]));
                var clie = Assert.Single(linhas, r => r["reduzida"].ToString() == cCli);
                Assert.Equal(350m, Convert.ToDecimal(clie["valor_debito"]));
            }
        }

        /// <summary>Two customers and a service; the first customer's name and code, the second's code and the service id.</summary>
        static (string nome, int cli1, int cli2, int servico) ClientesServicoS16()
        {
            // The first customer's name is returned so the screens can search for it; the second
            // customer's documents must never show.
            string nome = D16.S16("CliRelServ");
            int cli1 = D16.ClienteS16(nome, D16.CnpjS16()), cli2 = D16.ClienteS16(D16.S16("CliOutro"), D16.CnpjS16());
            string cod = D16.S16("RelS");
            return (nome, cli1, cli2, D16.ServicoS16(cod, "Servico " + cod, 5, 100));
        }

        [Fact]
        public void ServicosNotaFiscalListsTheCustomersServiceInvoicesOfThePeriod()
        {
            var (nome, cli1, cli2, serv) = ClientesServicoS16();
            // In April, a is 2 × 150 = 300 and b is 80, 380 in all. The May note and the other
            // customer's April note fall outside.
            int a = D16.NotaServicoS16(cli1, serv, new DateTime(2003, 4, 10), 2, 150);
            int b = D16.NotaServicoS16(cli1, serv, new DateTime(2003, 4, 20), 1, 80);
            D16.NotaServicoS16(cli1, serv, new DateTime(2003, 5, 20), 1, 999);
            D16.NotaServicoS16(cli2, serv, new DateTime(2003, 4, 15), 1, 777);
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelNotaFiscalServico>(1))
            {
                // D16.Selecionar answers the customer search that the search button opens.
                tela.AoAbrirDialogo = D16.Selecionar;
                tela.Digitar("txtNomeFantClie", nome);
                tela.Clicar("btnPesquisar");
                // Checked turns the start date on as a filter before its value is set.
                tela.Campo<DateTimePicker>("dptDtEmissaoIni").Checked = true;
                tela.Campo<DateTimePicker>("dptDtEmissaoIni").Value = new DateTime(2003, 4, 1);
                tela.Campo<DateTimePicker>("dptDtEmissaoFim").Value = new DateTime(2003, 4, 30);
                tela.Clicar("btnGerarRelatorio");
                var linhas = LinhasS16(tela, "dsRelNotaFiscalServico_PR_NOTA_SERVICOS_LISTA");
                Assert.Equal(new[] { a, b }, linhas.Select(r => Convert.ToInt32(r["id"])).OrderBy(x => x));
                Assert.Equal(380m, linhas.Sum(r => ValorS16(r, "vlr_total")));
                Assert.All(linhas, r => Assert.Equal(nome, r["nome_fant_clie"]));
            }
        }

        [Fact]
        public void ServicosOrdemDeServicosListsTheCustomersOrdersOfThePeriod()
        {
            var (nome, cli1, cli2, serv) = ClientesServicoS16();
            // the save stamps the document with the day it is made (dt_criacao)
            int a = D16.OrdemServicoS16(cli1, serv, DateTime.Today, 2, 150);
            int b = D16.OrdemServicoS16(cli1, serv, DateTime.Today, 1, 80);
            D16.OrdemServicoS16(cli2, serv, DateTime.Today, 1, 777);
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelOrdemServico>(1, "admin"))
            {
                tela.AoAbrirDialogo = D16.Selecionar;
                tela.Digitar("txtCliente", nome);
                tela.Clicar("btnPesqClie");
                tela.Campo<DateTimePicker>("dtpPeriodoIni").Checked = true;
                tela.Campo<DateTimePicker>("dtpPeriodoIni").Value = DateTime.Today;
                tela.Campo<DateTimePicker>("dtpPeriodoFim").Checked = true;
                tela.Campo<DateTimePicker>("dtpPeriodoFim").Value = DateTime.Today;
                tela.Clicar("btnGerarRelatorio");
                var linhas = LinhasS16(tela, "dsRelOrdemServico_PR_ORDEM_SERVICOS_LISTA");
                Assert.Equal(new[] { a, b }, linhas.Select(r => Convert.ToInt32(r["id"])).OrderBy(x => x));
                Assert.Equal(380m, linhas.Sum(r => ValorS16(r, "vlr_total")));

                // A window ending yesterday leaves out the orders stamped today, so no rows
                // remain.
                tela.Campo<DateTimePicker>("dtpPeriodoIni").Value = DateTime.Today.AddDays(-3);
                tela.Campo<DateTimePicker>("dtpPeriodoFim").Value = DateTime.Today.AddDays(-1);
                tela.Clicar("btnGerarRelatorio");
                Assert.Empty(LinhasS16(tela, "dsRelOrdemServico_PR_ORDEM_SERVICOS_LISTA"));
            }
        }

        [Fact]
        public void ServicosReciboDeServicosListsTheCustomersReceiptsOfThePeriod()
        {
            var (nome, cli1, cli2, serv) = ClientesServicoS16();
            // the save stamps the document with the day it is made (dt_criacao)
            int a = D16.ReciboServicoS16(cli1, serv, DateTime.Today, 2, 150);
            int b = D16.ReciboServicoS16(cli1, serv, DateTime.Today, 1, 80);
            D16.ReciboServicoS16(cli2, serv, DateTime.Today, 1, 777);
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelPreNotaServico>(1, "admin"))
            {
                tela.AoAbrirDialogo = D16.Selecionar;
                tela.Digitar("txtCliente", nome);
                tela.Clicar("btnPesqClie");
                tela.Campo<DateTimePicker>("dtpPeriodoIni").Checked = true;
                tela.Campo<DateTimePicker>("dtpPeriodoIni").Value = DateTime.Today;
                tela.Campo<DateTimePicker>("dtpPeriodoFim").Checked = true;
                tela.Campo<DateTimePicker>("dtpPeriodoFim").Value = DateTime.Today;
                tela.Clicar("btnGerarRelatorio");
                var linhas = LinhasS16(tela, "dsRelPreNotaServicosLista_PR_PRE_NOTA_SERVICOS_LISTA");
                Assert.Equal(new[] { a, b }, linhas.Select(r => Convert.ToInt32(r["id"])).OrderBy(x => x));
                Assert.Equal(380m, linhas.Sum(r => ValorS16(r, "vlr_total")));

                // A window ending yesterday must leave out today's receipts.
                tela.Campo<DateTimePicker>("dtpPeriodoIni").Value = DateTime.Today.AddDays(-3);
                tela.Campo<DateTimePicker>("dtpPeriodoFim").Value = DateTime.Today.AddDays(-1);
                tela.Clicar("btnGerarRelatorio");
                Assert.Empty(LinhasS16(tela, "dsRelPreNotaServicosLista_PR_PRE_NOTA_SERVICOS_LISTA"));
            }
        }
    }
}
