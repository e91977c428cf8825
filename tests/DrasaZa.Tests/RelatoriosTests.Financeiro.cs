/*
 * Checks the finance report screens against cash movements this test writes itself. Each test
 * builds a Movimento in a month of its own, inside a year picked per run by AnoDoTeste, so the
 * day-by-day sums it expects can't be disturbed by other tests or by earlier runs against the same
 * store. The test then sets the period or reference date, a bank or other filter, clicks the
 * screen's generate button and reads the single data source of the report window through
 * LinhasFin. ValorFin reads an empty amount as zero. The last few tests use fixed dates of their
 * own and pick out their rows by document number or by cheque holder.
 */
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
    // Relatórios > Financeiro: the finance reports, each from its own data in a month of its own.
    public partial class RelatoriosTests
    {
        /// <summary>A month's cash movements of the company: a receivable open (due on the 5th, 100) and one paid on the
        /// 6th through the bank (70), a payable open (due on the 5th, 40), current-account entries on the bank (in 30 on
        /// the 6th, out 20 on the 7th); the incomes of one document type, the expenses of another.</summary>
        sealed class Movimento
        {
            /// <summary>
            /// Banco is the bank's code; ReceitaN1 and DespesaN1 are parent document types, and
            /// Receita and Despesa are the types under them that the titles and entries use.
            /// </summary>
            public int Banco, Receita, Despesa, ReceitaN1, DespesaN1;
            /// <summary>
            /// CR, CRPago and CP are the document numbers of the open receivable, the paid
            /// receivable and the open payable.
            /// </summary>
            public string NomeBanco, CR, CRPago, CP;
            /// <summary>
            /// Builds a day of this Movimento's month in the run's year; a day that doesn't exist
            /// in that month throws.
            /// </summary>
            public DateTime Dia(int d) => new DateTime(Ano, Mes, d);
            public int Ano, Mes;

            public Movimento(int mes)
            {
                // The constructor writes everything at once, so a test has its full month in place
                // before any screen opens.
                Ano = AnoDoTeste; Mes = mes;
                NomeBanco = DrasaZa.Tests.Dados.Fin("Banco Fluxo");
                // The bank's two codes are built from the month, so each Movimento gets a bank of
                // its own.
                Banco = DrasaZa.Tests.Dados.Banco(NomeBanco, "77" + mes, "88" + mes);
                ReceitaN1 = DrasaZa.Tests.Dados.TipoDocumento(DrasaZa.Tests.Dados.Fin("Receitas"), "1");
                Receita = DrasaZa.Tests.Dados.TipoDocumento(DrasaZa.Tests.Dados.Fin("Servicos"), "1", ReceitaN1);
                DespesaN1 = DrasaZa.Tests.Dados.TipoDocumento(DrasaZa.Tests.Dados.Fin("Despesas"), "2");
                Despesa = DrasaZa.Tests.Dados.TipoDocumento(DrasaZa.Tests.Dados.Fin("Energia"), "2", DespesaN1);
                int cliente = DrasaZa.Tests.Dados.Cliente(DrasaZa.Tests.Dados.Fin("Cliente Fluxo"));
                // Spaces are stripped out of the document number.
                CR = DrasaZa.Tests.Dados.Fin("FCR").Replace(" ", "");
                DrasaZa.Tests.Dados.TituloReceber(CR, cliente, Receita, Dia(5), 100);
                CRPago = DrasaZa.Tests.Dados.Fin("FCRP").Replace(" ", "");
                // This receivable is due on the 2nd, but it is received on the 6th through the
                // bank, so it counts on the 6th as a bank movement.
                int id = DrasaZa.Tests.Dados.TituloReceber(CRPago, cliente, Receita, Dia(2), 70);
                DrasaZa.Tests.Dados.Receber(CRPago, id, 1, 70, Dia(6), Banco);
                CP = DrasaZa.Tests.Dados.Fin("FCP").Replace(" ", "");
                DrasaZa.Tests.Dados.TituloPagar(CP, DrasaZa.Tests.Dados.Fornecedor(DrasaZa.Tests.Dados.Fin("Fornecedor Fluxo")), Despesa, Dia(5), 40);
                // "E" is the inflow entry and "S" the outflow; both go on the bank, so a bank
                // filter keeps them.
                DrasaZa.Tests.Dados.Lancamento(Banco, Dia(6), "E", 30, Receita, DrasaZa.Tests.Dados.Fin("Deposito"));
                DrasaZa.Tests.Dados.Lancamento(Banco, Dia(7), "S", 20, Despesa, DrasaZa.Tests.Dados.Fin("Tarifa"));
            }
        }

        /// <summary>The year of this run's cash movements (a year of its own, so a store kept from an earlier run adds nothing to its days).</summary>
        static readonly int AnoDoTeste = 2100 + (int)(DateTime.Now.Ticks / TimeSpan.TicksPerSecond % 5000);

        /// <summary>
        /// Throws unless the report window carries exactly one data source.
        /// </summary>
        static List<DataRow> LinhasFin(Tela tela) => Tela.Relatorio(tela.JanelaDeRelatorio()).Values.Single().Rows.Cast<DataRow>().ToList();

        static double ValorFin(object v) => v == DBNull.Value ? 0 : Convert.ToDouble(v);

        [Fact]
        public void FluxoDeCaixaShowsEachDaysInflowsAndOutflows()
        {
            var m = new Movimento(1);
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelFluxoCaixa>(1))
            {
                // The whole of January is selected.
                tela.Executar(() => { tela.Campo<DateTimePicker>("dtpPeriodoIni").Value = m.Dia(1); tela.Campo<DateTimePicker>("dtpPeriodoFim").Value = m.Dia(31); });
                tela.Clicar("btnGerarRelatorio");
                // ToDictionary throws on a repeated day, so the synthetic report must give one row
                // per day; each value reads as "inflow/outflow".
                var dias = LinhasFin(tela).ToDictionary(r => Convert.ToDateTime(r["data_vencimento"]).Day, r => ValorFin(r["valor_entrada"]) + "/" + ValorFin(r["valor_saida"]));
                Assert.Equal("100/40", dias[5]);
                // Day 6 takes the 70 received plus the 30 deposited, so its inflow is 100.
                Assert.Equal("100/0", dias[6]);
                Assert.Equal("0/20", dias[7]);

                // the bank as filter keeps its movements only
                tela.Escolher("cboBanco", m.NomeBanco);
                tela.Clicar("btnGerarRelatorio");
                dias = LinhasFin(tela).ToDictionary(r => Convert.ToDateTime(r["data_vencimento"]).Day, r => ValorFin(r["valor_entrada"]) + "/" + ValorFin(r["valor_saida"]));
                // The open titles have no bank, so days 6 and 7 are the only ones left.
                Assert.Equal(new[] { 6, 7 }, dias.Keys.OrderBy(d => d));
                Assert.Equal("100/0", dias[6]);

                tela.Executar(() => tela.Campo<RadioButton>("rdbAnalitico").Checked = true);
                tela.Clicar("btnGerarRelatorio");
                var movimentos = LinhasFin(tela);
                // Current-account rows are collapsed to their origin, since their document text
                // isn't checked.
                Assert.Equal(new[] { CRPagoDoc(m), "Conta Corrente", "Conta Corrente" }, movimentos.Select(r => (string)r["origem"] == "Conta Corrente" ? "Conta Corrente" : (string)r["documento"]));
                // The running balance ends at 70 + 30 − 20 = 80.
                Assert.Equal(80, ValorFin(movimentos.Last()["saldo"]));
            }
        }

        [Fact]
        public void FluxoDeCaixaModeloIIListsTheMovementsWithTheirBalance()
        {
            var m = new Movimento(2);
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelFluxoCaixaMod2>(1, "admin"))
            {
                tela.Executar(() => { tela.Campo<DateTimePicker>("dtpPeriodoIni").Value = m.Dia(1); tela.Campo<DateTimePicker>("dtpPeriodoFim").Value = m.Dia(28); });
                tela.Clicar("btnGerarRelatorio");
                var linhas = LinhasFin(tela);
                // Rows are matched by amount to find the open payable (40 out) and the open
                // receivable (100 in); a document reads as its number followed by "/1".
                Assert.Equal(new[] { m.CP + "/1", m.CR + "/1" }.OrderBy(x => x), linhas.Where(r => ValorFin(r["valor_saida"]) == 40 || ValorFin(r["valor_entrada"]) == 100).Select(r => (string)r["documento"]).OrderBy(x => x));
                // Five movements: the two open titles, the paid receivable and the two bank
                // entries. The closing balance is 100 + 70 + 30 − 40 − 20 = 140.
                Assert.Equal(5, linhas.Count);
                Assert.Equal(140, ValorFin(linhas.Last()["saldo"]));

                // the bank as filter leaves the open titles (no bank) out
                tela.Escolher("cboBanco", m.NomeBanco);
                tela.Clicar("btnGerarRelatorio");
                // Only the 70 received and the two entries remain.
                Assert.Equal(3, LinhasFin(tela).Count);
            }
        }

        [Fact]
        public void MovimentacaoBancariaShowsTheMonthOnTheBankWithItsBalance()
        {
            var m = new Movimento(3);
            // An entry of 500 a year before the month becomes the balance the month opens with.
            DrasaZa.Tests.Dados.Lancamento(m.Banco, m.Dia(1).AddYears(-1), "E", 500, m.Receita, DrasaZa.Tests.Dados.Fin("Saldo anterior"));
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelMovimentacaoBancaria>(1))
            {
                tela.Executar(() => tela.Campo<DateTimePicker>("dtpReferencia").Value = m.Dia(15));
                tela.Escolher("cboBanco", m.NomeBanco);
                tela.Clicar("btnGerarRelatorio");
                var linhas = LinhasFin(tela);
                // Two movements on the 6th (70 received, 30 deposited) and one on the 7th; the
                // balance closes at 500 + 70 + 30 − 20 = 580.
                Assert.Equal(new[] { 6, 6, 7 }, linhas.Select(r => Convert.ToDateTime(r["data"]).Day));
                Assert.All(linhas, r => Assert.Equal(500, ValorFin(r["saldo_anterior"])));
                Assert.Equal(580, ValorFin(linhas.Last()["saldo"]));

                // with the open titles without a bank
                tela.Executar(() => tela.Campo<CheckBox>("chkAbertosSemBanco").Checked = true);
                tela.Clicar("btnGerarRelatorio");
                Assert.Contains(LinhasFin(tela), r => (string)r["documento"] == m.CR + "/1" && ValorFin(r["valor_entrada"]) == 100);
            }
        }

        [Fact]
        public void PorTipoDeDocumentoShowsTheAmountsOfTheTypes()
        {
            var m = new Movimento(4);
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelFinanceiroTipoDocumento>(1))
            {
                tela.Executar(() =>
                {
                    var ini = tela.Campo<DateTimePicker>("dtpPeriodoIni");
                    ini.Checked = true;
                    ini.Value = m.Dia(1);
                    // April runs to the 30th; the start picker is ticked as well as set.
                    tela.Campo<DateTimePicker>("dtpPeriodoFim").Value = m.Dia(30);
                });
                // realised (as the screen opens): the paid title and the entries
                tela.Clicar("btnGerarRelatório");
                var linhas = LinhasFin(tela).Where(r => new[] { m.Receita, m.Despesa }.Contains(Convert.ToInt32(r["cod_tipo_doc"]))).ToList();
                // Realised amounts for each type: income 70 + 30 = 100, expense −20, with outflows
                // signed negative.
                Assert.Equal(new[] { 100.0, -20 }, new[] { m.Receita, m.Despesa }.Select(t => linhas.Where(r => Convert.ToInt32(r["cod_tipo_doc"]) == t).Sum(r => ValorFin(r["valor"]))));
                Assert.All(linhas, r => Assert.Equal("Realizado", r["situacao"]));

                // planned: the open titles only
                tela.Executar(() => tela.Campo<CheckBox>("chkPrevisto").Checked = true);
                tela.Clicar("btnGerarRelatório");
                linhas = LinhasFin(tela).Where(r => new[] { m.Receita, m.Despesa }.Contains(Convert.ToInt32(r["cod_tipo_doc"]))).ToList();
                Assert.Equal(new[] { m.CR + "/1", m.CP + "/1" }, linhas.Select(r => (string)r["documento"]));
                // Planned holds only the open titles: the receivable's 100 and the payable's −40.
                Assert.Equal(new[] { 100.0, -40 }, linhas.Select(r => ValorFin(r["valor"])));
            }
        }

        [Fact]
        public void MovimentacaoAnualShowsEachTypesMonths()
        {
            var m = new Movimento(5);
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelFinanceiroTipoDocumentoAnual>(1))
            {
                // The end picker is set to 1 May; the column valor_05 holds May's amounts.
                tela.Executar(() => tela.Campo<DateTimePicker>("dtpPeriodoFim").Value = m.Dia(1));
                tela.Clicar("btnGerarRelatório");
                var linhas = LinhasFin(tela);
                var receita = linhas.Single(r => Convert.ToInt32(r["cod_tipo_doc"]) == m.Receita);
                // In May the income type sums 100 open + 70 paid + 30 deposited = 200, and the
                // year's total is the same, since no other month has any of it.
                Assert.Equal(200, ValorFin(receita["valor_05"]));
                Assert.Equal(200, ValorFin(receita["total"]));
                // Expenses in May: −40 open − 20 entry = −60.
                Assert.Equal(-60, ValorFin(linhas.Single(r => Convert.ToInt32(r["cod_tipo_doc"]) == m.Despesa)["valor_05"]));

                // the bank ticked keeps its movements only
                tela.Executar(() => tela.Campo<ListView>("lsvBanco").Items[m.Banco.ToString()].Checked = true);
                tela.Clicar("btnGerarRelatório");
                linhas = LinhasFin(tela);
                // With the bank ticked, only its movements remain: income 70 + 30 = 100, expense
                // −20.
                Assert.Equal(100, ValorFin(linhas.Single(r => Convert.ToInt32(r["cod_tipo_doc"]) == m.Receita)["valor_05"]));
                Assert.Equal(-20, ValorFin(linhas.Single(r => Convert.ToInt32(r["cod_tipo_doc"]) == m.Despesa)["valor_05"]));
            }
        }

        [Fact]
        public void ContaCorrenteListsTheEntriesOfTheBanksTicked()
        {
            var m = new Movimento(6);
            string outro = DrasaZa.Tests.Dados.Fin("Outro Banco");
            // A second bank with a 999 entry on the 8th must stay out, because only the first bank
            // gets ticked.
            int bancoOutro = DrasaZa.Tests.Dados.Banco(outro, "1", "2");
            DrasaZa.Tests.Dados.Lancamento(bancoOutro, m.Dia(8), "E", 999, m.Receita, DrasaZa.Tests.Dados.Fin("Outro"));
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelContaCorrente>(1, VendaBalcao.frmConsultaRelContaCorrente.Modelo.Modelo_1))
            {
                tela.Executar(() =>
                {
                    var ini = tela.Campo<DateTimePicker>("dtpPeriodoIni");
                    ini.Checked = true;
                    ini.Value = m.Dia(1);
                    tela.Campo<DateTimePicker>("dtpPeriodoFim").Value = m.Dia(30);
                });
                tela.Clicar("gerarRelatorioButton");
                // With no bank ticked the screen shows this message.
                Assert.Equal(new[] { "Deve ser selecionado ao menos um banco!" }, tela.Mensagens);

                tela.Executar(() => tela.Campo<ListView>("lsvBanco").Items[m.Banco.ToString()].Checked = true);
                tela.Clicar("gerarRelatorioButton");
                var linhas = LinhasFin(tela);
                Assert.Equal(new[] { 30.0, -20 }, linhas.Select(r => ValorFin(r["valor_entrada"]) - ValorFin(r["valor_saida"])));
                // Entries 30 and −20 give a closing balance of 10.
                Assert.Equal(10, ValorFin(linhas.Last()["saldo"]));
            }
        }

        [Fact]
        public void ContasAPagarFiltersByDueAndPaymentDates()
        {
            int fornecedor = DrasaZa.Tests.Dados.Fornecedor(DrasaZa.Tests.Dados.Fin("Fornecedor Relatorio"));
            string numr = DrasaZa.Tests.Dados.Fin("RCP").Replace(" ", "");
            // A payable of two instalments, 150 and 250; the first is due on 10 July, and the
            // first is paid in full on the 12th.
            int id = DrasaZa.Tests.Dados.TituloPagar(numr, fornecedor, null, new DateTime(2040, 7, 10), 150, 250);
            DrasaZa.Tests.Dados.Pagar(numr, id, 1, 150, new DateTime(2040, 7, 12));
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelContasPagar>(1))
            {
                tela.Digitar("txtVenctoIni", "01/07/2040");
                tela.Digitar("txtVenctoFim", "31/08/2040");
                tela.Clicar("btnGerar");
                var linhas = LinhasFin(tela).Where(r => (string)r["numr_dupl"] == numr).ToList();
                // Due dates from July to August take both instalments; the first shows as paid
                // off.
                Assert.Equal(new[] { 150.0, 250 }, linhas.Select(r => ValorFin(r["valor_pagar"])));
                Assert.Equal("Baixado", linhas[0]["dsc_status"]);

                tela.Digitar("txtVenctoFim", "31/07/2040");
                tela.Clicar("btnGerar");
                // Ending the due range on 31 July drops the 250 instalment, so its due date falls
                // after July.
                Assert.Equal(new[] { 150.0 }, LinhasFin(tela).Where(r => (string)r["numr_dupl"] == numr).Select(r => ValorFin(r["valor_pagar"])));

                tela.Digitar("txtVenctoFim", "31/08/2040");
                // A payment range of 12 July alone keeps only the paid instalment, with its 150
                // paid.
                tela.Digitar("txtPagtoIni", "12/07/2040");
                tela.Digitar("txtPagtoFim", "12/07/2040");
                tela.Clicar("btnGerar");
                Assert.Equal(new[] { 150.0 }, LinhasFin(tela).Where(r => (string)r["numr_dupl"] == numr).Select(r => ValorFin(r["valor_pago"])));
            }
        }

        [Fact]
        public void ContasAReceberListsTheTitlesOfTheFilters()
        {
            int cliente = DrasaZa.Tests.Dados.Cliente(DrasaZa.Tests.Dados.Fin("Cliente Relatorio"));
            string numr = DrasaZa.Tests.Dados.Fin("RCR").Replace(" ", "");
            // A receivable of two instalments, 120 and 180; the first is received on 11 September.
            int id = DrasaZa.Tests.Dados.TituloReceber(numr, cliente, null, new DateTime(2040, 9, 10), 120, 180);
            DrasaZa.Tests.Dados.Receber(numr, id, 1, 120, new DateTime(2040, 9, 11));
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelContasReceber>(1))
            {
                // The title number filter alone narrows the report to this receivable.
                tela.Digitar("tituloTextBox", numr);
                tela.Clicar("gerarRelatorioButton");
                var linhas = LinhasFin(tela);
                Assert.Equal(new[] { 120.0, 180 }, linhas.Select(r => ValorFin(r["valor_receber"])));
                Assert.Equal(new[] { "Baixado", "Aberto" }, linhas.Select(r => (string)r["dsc_status"]));
                Assert.All(linhas, r => Assert.Equal(2, Convert.ToInt32(r["qtde_parcelas"])));
                // the totals: to receive (both), received
                Assert.Equal(300, linhas.Sum(r => ValorFin(r["total_valor_receber"])));
                Assert.Equal(120, linhas.Sum(r => ValorFin(r["total_valor_baixado"])));

                // the open ones only
                tela.Executar(() => tela.Campo<CheckBox>("chkStatusAberto").Checked = true);
                tela.Clicar("gerarRelatorioButton");
                // Ticking the open status leaves the 180 instalment only.
                Assert.Equal(new[] { 180.0 }, LinhasFin(tela).Select(r => ValorFin(r["valor_receber"])));
            }
        }

        [Fact]
        public void ChequesVinculadosListsTheChequesTiedToTitles()
        {
            string titular = DrasaZa.Tests.Dados.Fin("Titular Vinculo");
            // A cheque group worth 50; the receivable below is tied to it through
            // ChequeGrupoTitulo.
            int grupo = int.Parse(ChequeGrupoFacade.Instance.SalvarBanco(new ChequeGrupo { valorChequeGrupo = 50, saldoChequeGrupo = 0 }));
            int cliente = DrasaZa.Tests.Dados.Cliente(DrasaZa.Tests.Dados.Fin("Cliente Vinculo"));
            string numr = DrasaZa.Tests.Dados.Fin("VCR").Replace(" ", "");
            int id = DrasaZa.Tests.Dados.TituloReceber(numr, cliente, null, new DateTime(2040, 10, 1), 50);
            ChequeGrupoTituloFacade.Instance.SalvarBanco(new ChequeGrupoTitulo { fk_cheque_grupo = grupo, fk_cod_emp = 1, id_cta_receber = id, cod_dupl_rec = 1 });
            // Cheque 111 joins the group, and cheque 222 is given group 0, so it is tied to no
            // title.
            foreach (var c in new[] { Tuple.Create("111", grupo), Tuple.Create("222", 0) })
                ChequeFacade.Instance.SalvarCheque(new Cheque
                {
                    tipoCheque = 2, num_cheque = c.Item1, valor = 50, titular = titular, documento = "52998224725", fk_cod_emp = 1,
                    data_cheque = new DateTime(2040, 10, 1), data_cadastro = DateTime.Now, fk_cheque_grupo = c.Item2, devolvido = "N", devolvido1 = "N", criado_por = "admin"
                });
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelChequeTitulo>(1, "admin"))
            {
                // The holder's name is the filter, so only this test's two cheques come back.
                tela.Digitar("txtTitular", titular);
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal(new[] { "111", "222" }, RelatorioDaTela(tela).Select(r => (string)r["num_cheque"]));

                tela.Escolher("cboVinculado", "Vinculados a títulos");
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal(new[] { "111" }, RelatorioDaTela(tela).Select(r => (string)r["num_cheque"]));
                tela.Escolher("cboVinculado", "Não vinculados");
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal(new[] { "222" }, RelatorioDaTela(tela).Select(r => (string)r["num_cheque"]));
            }
        }

        /// <summary>The rows of the report a consulta screen shows in its own viewer.</summary>
        static List<DataRow> RelatorioDaTela(Tela tela) => Tela.Relatorio(tela.Form).Values.Single().Rows.Cast<DataRow>().ToList();

        /// <summary>
        /// The paid receivable's document as the report prints it: its number and instalment 1.
        /// </summary>
        static string CRPagoDoc(Movimento m) => m.CRPago + "/1";
    }
}
