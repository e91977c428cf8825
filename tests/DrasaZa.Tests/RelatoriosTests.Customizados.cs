/*
 * Checks two custom reports: contract returns by cost centre, and rentals by cost centre and
 * period. Each test sets up two cost centres, saves data in both through the facades, and
 * generates the report for one centre only. Rows are then matched on the tags C and cliente, so
 * only this test's data is checked. Contrato and the nota function turn tuples into the
 * '|'-separated lists the saves take, with Numero formatting every number.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using VendaBalcao;
using Xunit;
using D = DrasaZa.Tests.Dados;

namespace DrasaZa.Tests
{
    // Relatórios > Customizados > Devolução do Contrato and Relatório de Locação: the contracts' products still out and the
    // rental invoices of a cost centre, each report built through its screen from data made for it, another centre's data
    // (and, for the rental, an invoice out of the period) left out.
    public partial class RelatoriosTests
    {
        /// <summary>
        /// The invariant culture always writes the decimal separator as '.', for example 2.5
        /// becomes "2.5", whatever culture the machine runs with.
        /// </summary>
        static string Numero(double v) => v.ToString(CultureInfo.InvariantCulture);

        /// <summary>A contract of Gerenciador de Contrato for a customer and cost centre, with its products (seq, quantity,
        /// quantity returned, unit price) as its save hands them over.</summary>
        static void Contrato(string codigo, int cliente, string cc, params (int seq, double qtde, double devolvida, double unitario)[] produtos)
        {
            // Every list holds one entry per product, in the same order; the product text is "P"
            // followed by its sequence number.
            GerenciadorContratoFacade.Instance.Salvar(new GerenciadorContrato
            {
                fk_cod_emp = 1, fk_cod_clie = cliente, fk_cod_cc = cc, codigo = codigo, flag_inclusao = "S",
                data_vencimento_primeiro = new DateTime(2024, 2, 10), data_vencimento = new DateTime(2025, 1, 10),
                relacao_seq_cod_produto = string.Join("|", produtos.Select(p => p.seq)),
                relacao_produto = string.Join("|", produtos.Select(p => "P" + p.seq)),
                relacao_quantidade = string.Join("|", produtos.Select(p => Numero(p.qtde))),
                relacao_quantidade_devolvida = string.Join("|", produtos.Select(p => Numero(p.devolvida))),
                relacao_valor_unitario = string.Join("|", produtos.Select(p => Numero(p.unitario))),
            });
        }

        [Fact]
        public void DevolucaoDoContrato()
        {
            string ccA = "DA" + C, ccB = "DB" + C;
            D.CentroDeCusto(ccA, "Obra Norte " + C);
            D.CentroDeCusto(ccB, "Obra Sul " + C);
            int cliente = D.ClienteCadastro("Construtora " + C, D.Cnpj("51" + C + "00001"));
            int andaime = D.ProdutoCadastro("AND" + C, "Andaime " + C, "00"), betoneira = D.ProdutoCadastro("BET" + C, "Betoneira " + C, "00");
            // In contract A the Andaime line is 10 out, 4 returned at 25 each, so the balance is 6
            // and its value is 6 * 25 = 150. The Betoneira line has nothing returned, so its
            // balance stays 2.
            Contrato("CT" + C + "A", cliente, ccA, (andaime, 10, 4, 25), (betoneira, 2, 0, 300));
            // Contract B belongs to the other centre and must be left out of the Obra Norte
            // report.
            Contrato("CT" + C + "B", cliente, ccB, (andaime, 7, 0, 25));

            using (var tela = Tela.Abrir<frmConsultaRelDevolucaoContrato>(1, "admin"))
            {
                tela.Escolher("cmbCentroCusto", "Obra Norte " + C);
                tela.Clicar("btnGerarRelatorio");
                Assert.Empty(tela.Mensagens);
                var linhas = Tela.Relatorio(tela.JanelaDeRelatorio())["dsRelDevolucaoContrato_PR_REL_DEVOLUCAO_CONTRATO"]
                    .Rows.Cast<DataRow>().Where(r => r["contrato"].ToString().StartsWith("CT" + C)).ToList();
                Assert.Equal(new[] { "CT" + C + "A" }, linhas.Select(r => r["contrato"].ToString()).Distinct());
                var a = linhas.Single(r => r["nome_produto"].ToString() == "Andaime " + C);
                Assert.Equal(new[] { 10.0, 4, 6, 150 }, new[] { "quantidade", "quantidade_devolvida", "saldo", "valor_saldo" }.Select(c => Convert.ToDouble(a[c])));
                Assert.Equal("Construtora " + C, a["nome_fant_clie"]);
                Assert.Equal("Obra Norte " + C, a["nome_cc"]);
                var b = linhas.Single(r => r["nome_produto"].ToString() == "Betoneira " + C);
                Assert.Equal(2.0, Convert.ToDouble(b["saldo"]));
            }
        }

        [Fact]
        public void RelatorioDeLocacaoAnaliticoESintetico()
        {
            string ccA = "LA" + C, ccB = "LB" + C;
            D.CentroDeCusto(ccA, "Locacao Norte " + C);
            D.CentroDeCusto(ccB, "Locacao Sul " + C);
            int cliente = D.ClienteCadastro("Locataria " + C, D.Cnpj("52" + C + "00001"));
            int aluguel = D.ServicoS16("AL" + C, "Aluguel de andaime " + C, 2, 100);
            // a service invoice of the customer with the centre, as Serviços > Nota Fiscal saves it
            Func<string, DateTime, double, double, int> nota = (cc, dia, qtde, unitario) => int.Parse(NotaServicosFacade.Instance.SalvarNotaServicos(new NotaServicos
            {
                fk_cod_emp = 1, fk_cod_clie = cliente, fk_cod_cc = cc, dt_criacao = dia, status = "1", criado_por = "admin", alterado_por = "admin",
                contra_apresentacao = "S", vlr_total = qtde * unitario, relacao_servico = aluguel.ToString(), relacao_qtde = Numero(qtde),
                relacao_unitario = Numero(unitario), relacao_duplicatas = "0", relacao_valores_dupl = "0", relacao_venctos_dupl = "0", reter_impostos = "N",
            }));
            // In centre A for March: one invoice of 3 * 100 = 300 and one of 2 * 50 = 100. The
            // centre B invoice is left out by the centre filter, and the April invoice by the
            // period.
            int noPeriodo = nota(ccA, new DateTime(2023, 3, 10), 3, 100), outra = nota(ccA, new DateTime(2023, 3, 25), 2, 50);
            nota(ccB, new DateTime(2023, 3, 12), 1, 80);
            nota(ccA, new DateTime(2023, 4, 2), 5, 100);

            using (var tela = Tela.Abrir<frmConsultaRelLocacao>(1, "admin"))
            {
                // The start date is set after the end date, so the screen must refuse to generate.
                tela.Executar(() => { tela.Campo<DateTimePicker>("dtpPeriodoIni").Value = new DateTime(2023, 3, 31); tela.Campo<DateTimePicker>("dtpPeriodoFim").Value = new DateTime(2023, 3, 1); });
                tela.Clicar("btnGerarRelatorio");
                Assert.Contains("Data inicial não pode ser maior que a data final.", tela.Mensagens);

                tela.Executar(() => { tela.Campo<DateTimePicker>("dtpPeriodoIni").Value = new DateTime(2023, 3, 1); tela.Campo<DateTimePicker>("dtpPeriodoFim").Value = new DateTime(2023, 3, 31); });
                tela.Escolher("cmbCentroCusto", "Locacao Norte " + C);
                tela.Executar(() => tela.Campo<RadioButton>("rdbAnalitico").Checked = true);
                tela.Clicar("btnGerarRelatorio");
                Assert.Empty(tela.Mensagens);
                var dados = Tela.Relatorio(tela.JanelaDeRelatorio());
                var itens = dados["dsRelLocacao_PR_REL_LOCACAO"].Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["fk_cod_clie"]) == cliente).ToList();
                // Only the two March invoices of centre A appear, sorted by id before the
                // comparison.
                Assert.Equal(new[] { noPeriodo, outra }, itens.Select(r => Convert.ToInt32(r["id_nf_serv"])).OrderBy(x => x));
                var item = itens.Single(r => Convert.ToInt32(r["id_nf_serv"]) == noPeriodo);
                Assert.Equal(300.0, Convert.ToDouble(item["total_item"]));
                Assert.Equal("Aluguel de andaime " + C, item["descricao"]);
                Assert.Equal("Locataria " + C, item["nome_fant_clie"]);
                var centro = dados["dsRelLocacaoSintetico_PR_REL_LOCACAO_SINTETICO"].Rows.Cast<DataRow>().Single(r => r["fk_cod_cc"].ToString() == ccA);
                // The summary totals centre A at 300 + 100 = 400 over two invoices. The analytic
                // report also carries this summary data source.
                Assert.Equal(2, Convert.ToInt32(centro["qtde_nf"]));
                Assert.Equal(400.0, Convert.ToDouble(centro["vlr_total"]));

                // In summary mode the report lists centre A only, since it is the only centre
                // chosen.
                tela.Executar(() => tela.Campo<RadioButton>("rdbSintetico").Checked = true);
                tela.Clicar("btnGerarRelatorio");
                var sintetico = Tela.Relatorio(tela.JanelaDeRelatorio())["dsRelLocacaoSintetico_PR_REL_LOCACAO_SINTETICO"].Rows.Cast<DataRow>().ToList();
                Assert.Equal(400.0, Convert.ToDouble(sintetico.Single(r => r["fk_cod_cc"].ToString() == ccA)["vlr_total"]));
                Assert.DoesNotContain(sintetico, r => r["fk_cod_cc"].ToString() == ccB);
            }
        }
    }
}
