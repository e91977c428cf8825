/*
 * Drives the report screens of the invoice, coupon, commission, label and tax menus through the
 * Tela harness and checks the rows each report is fed. Each test first writes its own invoices,
 * coupons, products or salesmen through the Dados builders, NfeTests.EmitirNota and
 * PdvTests.Vender. It then opens the screen with Tela.Abrir, fills the fields, clicks the generate
 * button and reads the report's named data source back through the Dados helper or Tela.Relatorio.
 * Other tests write to the same database, so most assertions first narrow the rows to the
 * documents the test created. Dialogs the screens open are answered through the AoAbrirDialogo
 * hook, which each helper clears again after its click.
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
    // Relatórios > Nota Fiscal / Faturamento (the invoice reports), PDV (coupon reports), Comissão, Etiquetas and Impostos > Apuração
    // de Impostos: each screen as the menu opens it, its report's data source read back.
    public partial class RelatoriosTests
    {
        /// <summary>
        /// Rows is not generic, so the cast lets LINQ filter and project the rows.
        /// </summary>
        static IEnumerable<DataRow> Linhas(DataTable t) => t.Rows.Cast<DataRow>();
        /// <summary>
        /// Convert is used instead of a cast because the column may come back as int, long or
        /// decimal, and unboxing to another numeric type would throw.
        /// </summary>
        static int Int(object v) => Convert.ToInt32(v);
        /// <summary>
        /// The same holds for amounts: decimal or double columns both become double and compare
        /// against the double literals in the assertions.
        /// </summary>
        static double Dbl(object v) => Convert.ToDouble(v);

        /// <summary>The rows of the report the last action opened (its one data source, by name).</summary>
        static DataTable Dados(Tela tela, string fonte) => Tela.Relatorio(tela.JanelaDeRelatorio())[fonte];

        /// <summary>Picks the customer in the customer search the screen opens with its button.</summary>
        static void EscolherCliente(Tela tela, string botao, Cliente c)
        {
            // The hook runs when the screen opens its customer search. Writing the three return
            // fields by reflection takes the place of picking a row, so the screen reads customer
            // c back once the dialog closes. GetField(string) finds public fields only: a
            // non-public name returns null and SetValue then throws.
            tela.AoAbrirDialogo = f =>
            {
                var t = f.GetType();
                t.GetField("_ret_cod_clie").SetValue(f, c.cod_clie);
                t.GetField("_ret_cpf_cnpj_clie").SetValue(f, c.cpf_cnpj_clie);
                t.GetField("_ret_nome_fant_clie").SetValue(f, c.nome_fant_clie);
            };
            // The click opens the search dialog, and opening it fires the hook set above.
            tela.Clicar(botao);
            // Cleared so a later dialog of the same screen is not answered with this customer.
            tela.AoAbrirDialogo = null;
        }

        [Fact]
        public void NotaFiscalReportListsThePeriodsInvoicesWithTheirTotalsAndTheCpfKeepsOneCustomers()
        {
            // Inside this class the name Dados means the report helper method, which hides the
            // builder class, so the class is written with its namespace.
            var c1 = DrasaZa.Tests.Dados.NfeCliente("RELNF Cliente A");
            var c2 = DrasaZa.Tests.Dados.NfeCliente("RELNF Cliente B");
            var p1 = DrasaZa.Tests.Dados.NfeProduto("RELNF Tinta", 30);
            var p2 = DrasaZa.Tests.Dados.NfeProduto("RELNF Pincel", 7.5);
            // nf1 totals 2 × 30 + 4 × 7.5 = 90 and nf2 totals 1 × 7.5 = 7.5, the two totals
            // asserted below.
            int nf1 = NfeTests.EmitirNota(c1, (p1, 2, "5102"), (p2, 4, "5102"));
            int nf2 = NfeTests.EmitirNota(c2, (p2, 1, "5102"));
            // This invoice is written with status "3" (held in cancelada), and the report must
            // leave it out: only nf1 and nf2 are expected.
            int cancelada = DrasaZa.Tests.Dados.NfeNota(c1, "3", (p1, 1, "5102"));
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaNotaFiscal>(1))
            {
                tela.Clicar("btnGerarRelatorio");
                // Rows are kept only for the three numbers made here. The cancelled invoice is
                // among the filter values, so if it were listed, the equality below would fail.
                var notas = Linhas(Dados(tela, "ds_Nota_Fiscal_PR_REL_FATURAMENTO_PDV")).Where(r => new[] { nf1, nf2, cancelada }.Contains(Int(r["nf"]))).ToList();
                Assert.Equal(new[] { (nf1, 90.0, c1.nome_fant_clie), (nf2, 7.5, c2.nome_fant_clie) },
                    notas.OrderBy(r => Int(r["nf"])).Select(r => (Int(r["nf"]), Dbl(r["total_nf"]), (string)r["nome_fant_clie"])).ToArray());

                // Typing the second customer's CPF/CNPJ narrows the same report to that customer.
                // No number filter is applied this time, so exactly nf2 must come back.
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
                // Only the end date moves, 40 days back, which puts it before the start date the
                // screen opens with. The click must then show just the validation message.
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
            // nf1 has two lines of the same product. nf2 is one line of 5 × 12 = 60, the total
            // checked once the number filter is on.
            int nf1 = NfeTests.EmitirNota(c, (p, 1, "5102"), (p, 2, "5102"));
            int nf2 = NfeTests.EmitirNota(c, (p, 5, "5102"));
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelEmissaoDANFE>(1, "admin"))
            {
                // With only the customer chosen and no number typed, both of that customer's
                // invoices are listed.
                EscolherCliente(tela, "btnPesqClie", c);
                tela.Clicar("btnGerarRelatorio");
                // This screen's report is read from the screen's own form instead of
                // JanelaDeRelatorio.
                var todas = Tela.Relatorio(tela.Form)["dsRelEmissaoDANFE_PR_NOTA_FISCAL_LISTA"];
                Assert.Equal(new[] { nf1, nf2 }, Linhas(todas).Select(r => Int(r["nf"])).OrderBy(n => n).ToArray());

                // Finalizar totals the invoice's ICMS from its items (the screen saves it per item only).
                NotaFiscalFacade.Instance.FinalizarNotaFiscal(new NotaFiscal { fk_cod_emp = 1, nf = nf2, fk_cod_clie = c.cod_clie, completo = "S" });
                // The number filter leaves one row. Its ICMS of 10.8 is 18% of the 60 total, read
                // after the finalize call above has summed the item ICMS into the invoice.
                tela.Digitar("txtNF", nf2.ToString());
                tela.Clicar("btnGerarRelatorio");
                var uma = Tela.Relatorio(tela.Form)["dsRelEmissaoDANFE_PR_NOTA_FISCAL_LISTA"];
                Assert.Equal(60.0, Dbl(Assert.Single(Linhas(uma))["total_nf"]));
                Assert.Equal(10.8, Dbl(Linhas(uma).Single()["total_icms"]), 2);
            }
        }

        [Fact]
        public void NotaFiscalClienteCfopListsTheItemsByCustomerAndCfop()
        {
            var c1 = DrasaZa.Tests.Dados.NfeCliente("RELCFOP Cliente A");
            var c2 = DrasaZa.Tests.Dados.NfeCliente("RELCFOP Cliente B");
            // Made with an empty technical name, so the report's nome_produto can be checked
            // against the product's nome_grupo.
            var p = ProdutoSemNomeTecnico("RELCFOP Fita", 4);
            // nf1 has two items of the same product under different CFOPs: 3 × 4 = 12 under 5102
            // and 1 × 4 = 4 under 5910. The report gives one row per item, with tipo_nf FAT for
            // the first and OUT for the second.
            int nf1 = NfeTests.EmitirNota(c1, (p, 3, "5102"), (p, 1, "5910"));
            int nf2 = NfeTests.EmitirNota(c2, (p, 2, "5102"));
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaFaturamentoCliente>(1))
            {
                // Filtering by the first customer's document must drop nf2, which the nf check on
                // every row confirms.
                tela.Digitar("txtCPFCNPJ", c1.cpf_cnpj_clie);
                tela.Clicar("btnGerarRelatorio");
                var itens = Linhas(Dados(tela, "ds_Nota_Fiscal_CFOP_PR_REL_NOTA_FISCAL_PDV_CFOP")).ToList();
                Assert.Equal(new[] { ("5102", 12.0, "FAT"), ("5910", 4.0, "OUT") },
                    itens.Select(r => (Convert.ToString(r["cod_cfop"]), Dbl(r["total_item"]), (string)r["tipo_nf"])).ToArray());
                Assert.All(itens, r => Assert.Equal(nf1, Int(r["nf"])));
                Assert.All(itens, r => Assert.Equal(p.nome_grupo, r["nome_produto"]));
            }
        }

        /// <summary>A product as Cadastros > Produto saves it when only its name is typed: the technical name empty.</summary>
        internal static Produto ProdutoSemNomeTecnico(string nome, double preco)
        {
            // The unique code is also appended to the name, which keeps the product apart from
            // those saved by other tests.
            string cod = DrasaZa.Tests.Dados.NfeUnico("P");
            ProdutoFacade.Instance.SalvarProduto(new Produto { cod_produto = cod, nome_grupo = nome + " " + cod, nome_tecnico = "", fk_cod_emp = 1,
                preco_venda = preco, fk_cod_unidade = "UN", tipo_produto = "1" });
            // The product is read back by its code instead of being returned as built, so the
            // caller gets the row as stored. Single throws unless exactly one product has that
            // code.
            return ProdutoFacade.Instance.ListProduto(new Produto { cod_produto = cod, fk_cod_emp = 1 }).Single(x => x.cod_produto == cod);
        }

        [Fact]
        public void FaturamentoPorClienteAnaliticoAndSinteticoShowTheChosenCustomersInvoices()
        {
            var c1 = DrasaZa.Tests.Dados.NfeCliente("RELFAT Cliente A");
            var c2 = DrasaZa.Tests.Dados.NfeCliente("RELFAT Cliente B");
            var p = DrasaZa.Tests.Dados.NfeProduto("RELFAT Cabo", 11);
            // nf1 is 1 × 11 under 5102 plus 2 × 11 under 6102, which is 33. The other customer's 9
            // × 11 invoice must not show in either mode.
            int nf1 = NfeTests.EmitirNota(c1, (p, 1, "5102"), (p, 2, "6102"));
            NfeTests.EmitirNota(c2, (p, 9, "5102"));
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelFaturamentoCliente>(1))
            {
                EscolherCliente(tela, "btnPesqClie", c1);
                // Analítico reads the per-item data source: one row per CFOP line of the chosen
                // customer, 11 and 22.
                tela.Campo<RadioButton>("rdbAnalitico").Checked = true;
                tela.Clicar("btnGerarRelatorio");
                var itens = Linhas(Dados(tela, "ds_Nota_Fiscal_CFOP_PR_REL_NOTA_FISCAL_PDV_CFOP")).ToList();
                Assert.Equal(new[] { ("5102", 11.0), ("6102", 22.0) }, itens.Select(r => (Convert.ToString(r["cod_cfop"]), Dbl(r["total_item"]))).ToArray());

                // Sintético switches to the per-invoice data source: the one invoice with its 33
                // total.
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
            // Per product this gives a: 1 × 25 = 25 and b: 10 × 2 = 20. The other customer's 4
            // units of a must be left out.
            int nf1 = NfeTests.EmitirNota(c1, (a, 1, "5102"), (b, 10, "5102"));
            NfeTests.EmitirNota(c2, (a, 4, "5102"));
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelFaturamentoProdutoCliente>(1))
            {
                EscolherCliente(tela, "btnPesqClie", c1);
                tela.Clicar("btnGerarRelatorio");
                var itens = Linhas(Dados(tela, "ds_RelFaturamentoProdutoCliente_PR_REL_FATURAMENTO_PRODUTO_CLIENTE")).ToList();
                // The rows are compared after sorting by product code, so the order the report
                // returns them in does not matter.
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
            // Two lines at 0.1 make the issued invoice. The status "3" invoice is the one the
            // Canceladas option must list.
            int emitida = NfeTests.EmitirNota(c, (p, 100, "5102"), (p, 50, "5102"));
            int cancelada = DrasaZa.Tests.Dados.NfeNota(c, "3", (p, 10, "5102"));
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelFaturamentoGerencial>(1, "admin"))
            {
                tela.Clicar("btnGerarRelatorio");
                var notas = Linhas(Dados(tela, "dsRelFaturamentoGerencial_PR_REL_FATURAMENTO_GERENCIAL")).Select(r => Int(r["nf"])).ToList();
                Assert.Contains(emitida, notas);
                Assert.DoesNotContain(cancelada, notas);

                // Canceladas inverts the set: the cancelled invoice shows and the issued one no
                // longer does.
                tela.Campo<RadioButton>("rdbCanceladas").Checked = true;
                tela.Clicar("btnGerarRelatorio");
                notas = Linhas(Dados(tela, "dsRelFaturamentoGerencial_PR_REL_FATURAMENTO_GERENCIAL")).Select(r => Int(r["nf"])).ToList();
                Assert.Contains(cancelada, notas);
                Assert.DoesNotContain(emitida, notas);
            }
        }

        [Fact]
        public void CupomFiscalAnaliticoKeepsTheCouponsOfTheChosenPaymentAndSemFormaPagtoListsAll()
        {
            var a = DrasaZa.Tests.Dados.NfeProduto("RELPDV Cafe", 9);
            var b = DrasaZa.Tests.Dados.NfeProduto("RELPDV Acucar", 4.5);
            var dinheiro = DrasaZa.Tests.Dados.NfeFormaPagto("RELPDV Dinheiro");
            var cartao = DrasaZa.Tests.Dados.NfeFormaPagto("RELPDV Cartao");
            // Coupon c1 is paid with dinheiro: 2 × 9 = 18 and 1 × 4.5 = 4.5. c2 is paid with
            // cartao, so the payment filter must keep it out of the analytic report.
            int c1 = PdvTests.Vender(false, dinheiro, null, null, (a, 2), (b, 1));
            int c2 = PdvTests.Vender(true, cartao, null, null, (b, 4));
            using (var tela = Tela.Abrir<VendaBalcao.FrmConsulta_RelCupomFiscal>(1))
            {
                tela.Escolher("cboFormaPagto", dinheiro.descr);
                tela.Campo<RadioButton>("rdbAnalitico").Checked = true;
                tela.Clicar("btnGerarRelatorio");
                var linhas = Linhas(Dados(tela, "dsRelCupomFiscal_Analitico_PR_REL_CUPOM_FISCAL_ANALITICO")).ToList();
                // Every row, including coupons from other tests, must carry the chosen payment's
                // description.
                Assert.All(linhas, r => Assert.Equal(dinheiro.descr, (string)r["descr"]));
                // Only c1's items appear among the two coupons made here, with produto taken from
                // the product's technical name.
                Assert.Equal(new[] { (c1, a.nome_tecnico, 18.0), (c1, b.nome_tecnico, 4.5) },
                    linhas.Where(r => Int(r["cod_cupom"]) == c1 || Int(r["cod_cupom"]) == c2).Select(r => (Int(r["cod_cupom"]), (string)r["produto"], Dbl(r["total"]))).ToArray());

                // Sem forma pagto drops the payment filter, so c2's 4 units come back too. This
                // data source is checked by quantity instead of total.
                tela.Campo<RadioButton>("rdbSemFormaPagto").Checked = true;
                tela.Clicar("btnGerarRelatorio");
                var todas = Linhas(Dados(tela, "dsRelCupomFiscal_SemFormaPagto_PR_REL_CUPOM_FISCAL_SEM_FORMA_PAGTO"))
                    .Where(r => Int(r["cod_cupom"]) == c1 || Int(r["cod_cupom"]) == c2).Select(r => (Int(r["cod_cupom"]), (string)r["produto"], Dbl(r["qtde"]))).ToArray();
                Assert.Equal(new[] { (c1, a.nome_tecnico, 2.0), (c1, b.nome_tecnico, 1.0), (c2, b.nome_tecnico, 4.0) }, todas);
            }
        }

        [Fact]
        public void CupomAnaliticoListsTheCouponOfTheNumberGiven()
        {
            var a = DrasaZa.Tests.Dados.NfeProduto("RELCUP Sal", 2);
            var b = DrasaZa.Tests.Dados.NfeProduto("RELCUP Oleo", 8);
            var pagto = DrasaZa.Tests.Dados.NfeFormaPagto("RELCUP Dinheiro");
            PdvTests.Vender(false, pagto, null, null, (a, 1));
            // The first sale makes another coupon with the same payment, which the number filter
            // must exclude. This coupon totals 3 × 2 + 2 × 8 = 22.
            int cupom = PdvTests.Vender(false, pagto, null, null, (a, 3), (b, 2));
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaCupomAnalitico>(1))
            {
                tela.Digitar("txtCodCupom", cupom.ToString());
                tela.Clicar("btnGerarRelatorio");
                var linhas = Linhas(Dados(tela, "dsRelCupomFiscal_Analitico_PR_REL_CUPOM_FISCAL_ANALITICO")).ToList();
                Assert.Equal(new[] { (a.nome_tecnico, 6.0), (b.nome_tecnico, 16.0) }, linhas.Select(r => ((string)r["produto"], Dbl(r["total"]))).ToArray());
                // total_cupom repeats the coupon's 22 on each item row, next to the payment
                // description.
                Assert.All(linhas, r => Assert.Equal((cupom, 22.0, pagto.descr), (Int(r["cod_cupom"]), Dbl(r["total_cupom"]), (string)r["descr"])));

                // A number that is not numeric must be refused with the message, and no report is
                // shown.
                tela.Digitar("txtCodCupom", "12a");
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal(new[] { "O número do cupom deve ser numérico." }, tela.Mensagens);
            }
        }

        /// <summary>The commission report (Relatórios > Comissão) of the salesman chosen: the rows of the report window
        /// the screen opens as a dialog.</summary>
        static DataTable Comissao(Tela tela, Representante vendedor, bool faixas)
        {
            // Stays null if the click opens no dialog, and in that case the caller gets a null
            // table back.
            DataTable dados = null;
            // Index 0 is selected when no salesman is given; the tests use it for the report of
            // all salesmen.
            if (vendedor != null) tela.Escolher("cboVendedor", vendedor.nome_vendedor); else tela.Campo<ComboBox>("cboVendedor").SelectedIndex = 0;
            tela.Campo<CheckBox>("chkFaixas").Checked = faixas;
            // The report window opens as a dialog, so its rows are read inside the hook while it
            // is open. Single requires that window to have exactly one data source.
            tela.AoAbrirDialogo = f => dados = Tela.Relatorio(f).Values.Single();
            tela.Clicar("btnGerarRelatorio");
            // Cleared so the next click on this screen runs without the hook.
            tela.AoAbrirDialogo = null;
            return dados;
        }

        [Fact]
        public void ComissaoGivesEachSalesmansCommissionOnHisCouponsAndTheFilterKeepsOne()
        {
            var a = DrasaZa.Tests.Dados.NfeProduto("RELCOM Mesa", 200);
            var b = DrasaZa.Tests.Dados.NfeProduto("RELCOM Cadeira", 50);
            var pagto = DrasaZa.Tests.Dados.NfeFormaPagto("RELCOM Dinheiro");
            var v1 = DrasaZa.Tests.Dados.NfeVendedor("RELCOM Vendedor A", 5);
            var v2 = DrasaZa.Tests.Dados.NfeVendedor("RELCOM Vendedor B", 10);
            // v1 sells 200 + 2 × 50 = 300 and v2 sells 50. The asserted commissions 15 and 5 are
            // 5% and 10% of those, matching the numbers the salesmen were created with.
            PdvTests.Vender(false, pagto, null, v1, (a, 1), (b, 2));
            PdvTests.Vender(false, pagto, null, v2, (b, 1));
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaComissao>(1))
            {
                // Rows are per item, so they are grouped by salesman and summed before comparing.
                // Salesmen from other tests are dropped by their codes.
                var todas = Linhas(Comissao(tela, null, false)).Where(r => Int(r["cod_vendedor"]) == v1.cod_vendedor || Int(r["cod_vendedor"]) == v2.cod_vendedor)
                    .GroupBy(r => (string)r["nome_vendedor"]).Select(g => (g.Key, g.Sum(r => Dbl(r["total"])), g.Sum(r => Dbl(r["vlr_comissao"])))).OrderBy(x => x.Key).ToArray();
                Assert.Equal(new[] { (v1.nome_vendedor, 300.0, 15.0), (v2.nome_vendedor, 50.0, 5.0) }, todas);

                var so1 = Linhas(Comissao(tela, v1, false)).ToList();
                // The filtered report keeps only v1's coupon, whose two products give two rows.
                Assert.Equal(2, so1.Count);
                Assert.All(so1, r => Assert.Equal(v1.cod_vendedor, Int(r["cod_vendedor"])));
            }
        }

        [Fact]
        public void ComissaoPorFaixasAppliesEachBandsPercentToItsSliceOfTheSales()
        {
            var p = DrasaZa.Tests.Dados.NfeProduto("RELFX Armario", 150);
            var pagto = DrasaZa.Tests.Dados.NfeFormaPagto("RELFX Dinheiro");
            // The band table is saved through its facade. The salesman is then created with 0 and
            // the table's id, which links him to these bands.
            string id = ComissaoFaixaFacade.Instance.SalvarComissaoFaixa(new ComissaoFaixa { dsc_comissao = DrasaZa.Tests.Dados.NfeUnico("RELFX Tabela "), tp_calculo = "P", relacao_faixas = "0|100|2#100|0|5" });
            var v = DrasaZa.Tests.Dados.NfeVendedor("RELFX Vendedor", 0, int.Parse(id));
            // One sale of 150. The first band takes 100 at 2%, giving 2, and the remaining 50 at
            // 5% gives 2.5, one report row per band.
            PdvTests.Vender(false, pagto, null, v, (p, 1));
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaComissao>(1))
            {
                var faixas = Linhas(Comissao(tela, v, true)).Select(r => (Dbl(r["percentual"]), Dbl(r["vlr_base"]), Dbl(r["vlr_comissao"]))).ToArray();
                Assert.Equal(new[] { (2.0, 100.0, 2.0), (5.0, 50.0, 2.5) }, faixas);
            }
        }

        [Fact]
        public void EtiquetasDeApoioGiveOneLabelPerVolumeOrPerItemOfTheInvoice()
        {
            var c = DrasaZa.Tests.Dados.NfeCliente("RELETQ Cliente");
            var a = DrasaZa.Tests.Dados.NfeProduto("RELETQ Caixa", 5);
            var b = DrasaZa.Tests.Dados.NfeProduto("RELETQ Saco", 1);
            // This invoice has two items. The second invoice of the same customer must not mix
            // into its labels.
            int nf = NfeTests.EmitirNota(c, (a, 2, "5102"), (b, 10, "5102"));
            NfeTests.EmitirNota(c, (a, 1, "5102"));
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelEtiquetaNotaFiscal>(1, "admin"))
            {
                tela.Digitar("txtNF", nf.ToString());
                // Three volumes give three labels numbered 1/3, 2/3 and 3/3, each carrying the
                // invoice and the customer.
                tela.Digitar("txtVolume", "3");
                tela.Clicar("btnGerarRelatorio");
                var etiquetas = Linhas(Dados(tela, "dsRelEtiquetaNotaFiscal_PR_REL_ETIQUETA_NF")).ToList();
                Assert.Equal(new[] { "1/3", "2/3", "3/3" }, etiquetas.Select(r => (string)r["dsc_volume"]).ToArray());
                Assert.All(etiquetas, r => Assert.Equal((nf, c.nome_fant_clie), (Int(r["nf"]), (string)r["nome_fant_clie"])));

                // Per-product labels use another data source: one row per invoice item, with its
                // quantity.
                tela.Campo<RadioButton>("rdbEtiquetaProduto").Checked = true;
                tela.Clicar("btnGerarRelatorio");
                var produtos = Linhas(Dados(tela, "dsRelEtiquetaNotaFiscalProduto_PR_REL_ETIQUETA_NF_PRODUTO")).Select(r => ((string)r["cod_produto"], Dbl(r["qtde"]))).ToArray();
                Assert.Equal(new[] { (a.cod_produto, 2.0), (b.cod_produto, 10.0) }, produtos);
            }
        }

        [Fact]
        public void GerarEtiquetasWritesThePdfOfTheProductsLabels()
        {
            // run.sh provides the folder c:\temp\ reaches under Mono from the working directory; the test does the same
            System.IO.Directory.CreateDirectory("c:/temp");
            // Deleted first so a file from an earlier run cannot satisfy the reads below.
            // File.Delete does nothing when the file is absent.
            string pdf = "c:/temp/Etiquetas.pdf";
            System.IO.File.Delete(pdf);
            var p = DrasaZa.Tests.Dados.NfeProduto("RELGEN Martelo", 45.9);
            string primeiro;
            using (var tela = Tela.Abrir<VendaBalcao.frmGerarEtiquetas>(1, "EMPRESA EXEMPLO LTDA", "11222333000181"))
            {
                tela.Campo<RadioButton>("rdbEtqPDF").Checked = true;
                tela.Escolher("cboPapel", "A4 -");
                tela.Digitar("txtCodProd", p.cod_produto);
                tela.Digitar("txtLarg", "5");
                tela.Digitar("txtAlt", "3");
                // A quantity of 2 asks for two labels, which is why the product name is counted
                // twice in the text.
                tela.Digitar("txtQtde", "2");
                tela.Digitar("txtTamFonte", "6");
                tela.Digitar("txtTamFonteProduto", "6");
                tela.Digitar("txtEspacamento", "8");
                tela.Campo<CheckBox>("chkValor").Checked = true;
                tela.Clicar("btnPesquisar");
                // A failed generation is caught through the messages shown, none of which may
                // mention an exception.
                Assert.DoesNotContain(tela.Mensagens, m => m.Contains("Exception"));
                // The first file's text is kept before the second click writes the same path
                // again.
                primeiro = TextoDoPdf(pdf);
                // a second Gerar in the same screen writes the file again, complete
                tela.Clicar("btnPesquisar");
                Assert.DoesNotContain(tela.Mensagens, m => m.Contains("Exception"));
            }
            // Both the first file and the rewritten one must hold two copies of the name and the
            // price written with a comma decimal.
            foreach (string texto in new[] { primeiro, TextoDoPdf(pdf) })
            {
                // Escape makes any regex characters in the product name match literally.
                Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(texto, System.Text.RegularExpressions.Regex.Escape(p.nome_grupo)).Count);
                Assert.Contains("R$ 45,90", texto);
            }
        }

        [Fact]
        public void GerarEtiquetasAsksForThePaper()
        {
            using (var tela = Tela.Abrir<VendaBalcao.frmGerarEtiquetas>(1, "EMPRESA EXEMPLO LTDA", "11222333000181"))
            {
                tela.Campo<RadioButton>("rdbEtqPDF").Checked = true;
                tela.Clicar("btnPesquisar");
                Assert.Equal(new[] { "Deve ser informado o papel a ser utilizado!" }, tela.Mensagens);
            }
        }

        /// <summary>The text of a PDF's pages: its streams, inflated when compressed.</summary>
        static string TextoDoPdf(string arquivo)
        {
            byte[] b = System.IO.File.ReadAllBytes(arquivo);
            // ISO-8859-1 maps each byte to one char, so an index found in this string is also the
            // byte offset into b, which the MemoryStream below relies on.
            string bruto = System.Text.Encoding.GetEncoding("ISO-8859-1").GetString(b);
            // The raw text comes first, so uncompressed streams stay searchable; inflated text is
            // appended after it.
            var texto = new System.Text.StringBuilder(bruto);
            // Each match ends where a stream's data begins, right after the keyword and its line
            // end.
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(bruto, "stream\r?\n"))
            {
                // An endstream found from ini marks where that stream's data stops; when none
                // follows, the stream is skipped.
                int ini = m.Index + m.Length, fim = bruto.IndexOf("endstream", ini, StringComparison.Ordinal);
                if (fim < 0) continue;
                // Streams that do not inflate, such as plain content or images, throw and are
                // skipped by the empty catch.
                try
                {
                    // PDF Flate streams are zlib data, and DeflateStream does not read the 2-byte
                    // zlib header, so the window starts 2 bytes in. Reading stops at the end of
                    // the deflate data, before the trailing checksum.
                    using (var z = new System.IO.Compression.DeflateStream(new System.IO.MemoryStream(b, ini + 2, fim - ini - 2), System.IO.Compression.CompressionMode.Decompress))
                    using (var r = new System.IO.StreamReader(z, System.Text.Encoding.GetEncoding("ISO-8859-1")))
                        texto.Append(r.ReadToEnd());
                }
                catch { }
            }
            return texto.ToString();
        }

        /// <summary>Relatórios > Impostos > Apuração de Impostos as the menu opens it, for today; its report's parameters.</summary>
        static Dictionary<string, string> ApuracaoDeImpostos(DateTime dia, out DataTable linhas)
        {
            // Each call opens and disposes a fresh screen, so the before and after values come
            // from separate runs of the report.
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelApuracaoImpostos>(1, "admin"))
            {
                // Start and end on the same day limit the totals to that one day.
                tela.Campo<DateTimePicker>("dtpPeriodoIni").Value = dia;
                tela.Campo<DateTimePicker>("dtpPeriodoFim").Value = dia;
                tela.Clicar("btnGerarRelatorio");
                linhas = Dados(tela, "dsRelApuracaoImpostos_PR_REL_APURACAO_IMPOSTOS");
                // The totals soma_saida, soma_entrada and vlr_faturamento come back as report
                // parameters, as strings, not as rows.
                return Tela.Parametros(tela.JanelaDeRelatorio());
            }
        }

        [Fact]
        public void ApuracaoDeImpostosTotalsTheBilledGoodsOfTheExitsAndOfTheEntries()
        {
            DataTable antes, depois;
            // The totals are taken before the documents are made, so the test checks differences
            // that other tests writing today cannot disturb.
            var p0 = ApuracaoDeImpostos(DateTime.Today, out antes);
            var cliente = DrasaZa.Tests.Dados.NfeCliente("RELIMP3 Cliente");
            var p = DrasaZa.Tests.Dados.NfeProduto("RELIMP3 Valvula", 40);
            string venda = DrasaZa.Tests.Dados.CfopS16(DrasaZa.Tests.Dados.NumeroNfS16(), "Venda RELIMP3", null);
            int codRemessa = DrasaZa.Tests.Dados.NumeroNfS16();
            // This CFOP is saved with gera_dupl, gera_icms and gera_ipi all "N"; it is used for
            // the shipment that must add nothing to the billed totals.
            CFOPFacade.Instance.SalvarCFOP(new CFOP { cod_tipo = codRemessa, cod_cfop = codRemessa.ToString(), dsc_cfop = "Remessa RELIMP3", gera_dupl = "N", gera_icms = "N", gera_ipi = "N" });
            // 2 × 40 gives the 80 of the sale.
            NfeTests.EmitirNota(cliente, (p, 2, venda));
            NfeTests.EmitirNota(cliente, (p, 3, "5933"));
            NfeTests.EmitirNota(cliente, (p, 1, codRemessa.ToString()));
            DrasaZa.Tests.Dados.RecebimentoCompras(DrasaZa.Tests.Dados.FornecedorCompras("RELIMP3 Forn"), (p.seq_cod_produto.Value, 2, 50, 10));
            var p1 = ApuracaoDeImpostos(DateTime.Today, out depois);

            // The exits' billed goods grew by the sale (80); the ISS service (x.933) and the shipment whose CFOP bills
            // nothing did not count; the entries grew by the receipt (100 + IPI 10).
            double Soma(Dictionary<string, string> par, string nome) => double.Parse(par[nome]);
            Assert.Equal(80, Soma(p1, "soma_saida") - Soma(p0, "soma_saida"), 2);
            Assert.Equal(110, Soma(p1, "soma_entrada") - Soma(p0, "soma_entrada"), 2);
            // vlr_faturamento equals exits minus entries, checked on the totals taken after.
            Assert.Equal(Soma(p1, "soma_saida") - Soma(p1, "soma_entrada"), Soma(p1, "vlr_faturamento"), 2);
            var linha = Linhas(depois).Single(r => r["cod_cfop"].ToString() == venda);
            // The sale's row is an exit (S), has cfop_servico "C" against the "S" of the 5933 row
            // below, and carries its 80 as billing base.
            Assert.Equal(("S", "C", 80.0), ((string)linha["tipo"], (string)linha["cfop_servico"], Dbl(linha["base_faturamento"])));
            Assert.Equal("S", Linhas(depois).Single(r => r["cod_cfop"].ToString() == "5933")["cfop_servico"]);
            // The shipment still has a row, but with zero billing base.
            Assert.Equal(0, Dbl(Linhas(depois).Single(r => r["cod_cfop"].ToString() == codRemessa.ToString())["base_faturamento"]));

            // A day with no documents gives no rows, and both totals come back as the string "0".
            var p2 = ApuracaoDeImpostos(DateTime.Today.AddDays(1), out depois);
            Assert.Empty(Linhas(depois));
            Assert.Equal(("0", "0"), (p2["soma_saida"], p2["soma_entrada"]));
        }
    }
}
