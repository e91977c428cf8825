/*
 * Drives each sales report screen the way a user would: it seeds its own customers, products,
 * orders, quotes, invoices or production orders through Dados, opens the screen with Tela.Abrir,
 * types, picks or ticks filters, clicks the generate button, and reads back the DataTable bound to
 * the report window. The data store is shared between runs, so most checks first narrow the rows
 * to the keys this test created. Later steps often rely on filters set by earlier steps still
 * being in place. The last test does the same through the sales screen's print button, for an
 * order and then a quote.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using VendaBalcao;
using Xunit;

namespace DrasaZa.Tests
{
    // Relatórios > Faturamento (the sales reports: credit limit, quotes, orders, sales by product, profitability,
    // production orders, inputs to anticipate) and the sales screens' print buttons: each screen as the menu opens it,
    // its report's data source read back.
    public partial class RelatoriosTests
    {
        /// <summary>
        /// Requires the report window to carry exactly one data source; Single throws if it has
        /// none or several.
        /// </summary>
        static DataTable Fonte(Tela tela) => Tela.Relatorio(tela.JanelaDeRelatorio()).Values.Single();
        // a text column read whatever the store gave (other runs' rows may leave it empty)
        static string Txt(object v) => v as string ?? (v is DBNull ? null : v?.ToString());

        [Fact]
        public void LimiteDeCreditoListsTheCustomerOfTheTaxIdWithItsLimit()
        {
            // Two customers with different limits, 5000 and 800, so the report shows it filtered
            // to the first tax id rather than listing everyone.
            var a = DrasaZa.Tests.Dados.ClienteFat(DrasaZa.Tests.Dados.CodigoFat("FAT LIM ALFA "), limite: 5000);
            var b = DrasaZa.Tests.Dados.ClienteFat(DrasaZa.Tests.Dados.CodigoFat("FAT LIM BETA "), limite: 800);
            using (var tela = Tela.Abrir<frmConsultaRelLimiteCredito>(1))
            {
                tela.Digitar("txtCPFCNPJ", a.cpf_cnpj_clie);
                // Return in the tax id box looks up the customer; the name check on the next line
                // proves the lookup ran before the report is generated.
                tela.Chamar("txtCPFCNPJ_KeyDown", null, new KeyEventArgs(Keys.Return));
                Assert.Equal(a.nome_fant_clie, tela.Campo<TextBox>("txtCliente").Text);
                tela.Clicar("btnGerarRelatorio");
                var linha = Assert.Single(Linhas(Fonte(tela)));
                Assert.Equal((a.nome_fant_clie, 5000.0), (Txt(linha["nome_fant_clie"]), Dbl(linha["limite_credito"])));
                Assert.DoesNotContain(Linhas(Fonte(tela)), r => Txt(r["nome_fant_clie"]) == b.nome_fant_clie);
            }
        }

        [Fact]
        public void OrcamentoDeVendasReportListsTheQuotesOrTheirItemsAndTheCustomerKeepsOnesOwn()
        {
            var a = DrasaZa.Tests.Dados.ClienteFat(DrasaZa.Tests.Dados.CodigoFat("FAT RORC ALFA "));
            var b = DrasaZa.Tests.Dados.ClienteFat(DrasaZa.Tests.Dados.CodigoFat("FAT RORC BETA "));
            var p1 = DrasaZa.Tests.Dados.ProdutoFat("FAT RORC FITA", 8);
            var p2 = DrasaZa.Tests.Dados.ProdutoFat("FAT RORC COLA", 5);
            // Each tuple is (product, quantity, unit price): quote a totals 2×8 + 3×5 = 31, and
            // quote b totals 10×5 = 50.
            int oa = DrasaZa.Tests.Dados.OrcamentoFat(a, (p1, 2, 8), (p2, 3, 5));
            int ob = DrasaZa.Tests.Dados.OrcamentoFat(b, (p2, 10, 5));
            using (var tela = Tela.Abrir<frmConsultaRelOrcamentoVendas>(1))
            {
                tela.Clicar("btnGerarRelatorio");
                // Only this test's two quotes are kept and sorted by number, because the
                // unfiltered report also lists every other quote in the store.
                var orcs = Linhas(Fonte(tela)).Where(r => new[] { oa, ob }.Contains(Int(r["cod_orcamento"]))).OrderBy(r => Int(r["cod_orcamento"]));
                Assert.Equal(new[] { (oa, a.nome_fant_clie, 31.0), (ob, b.nome_fant_clie, 50.0) },
                    orcs.Select(r => (Int(r["cod_orcamento"]), Txt(r["nome_fant_clie"]), Dbl(r["total_orcamento"]))));

                // With customer a chosen and the analytic mode on, the whole report must be a's
                // two item lines (2×8 = 16 and 3×5 = 15), so quote b and every other customer's
                // rows must be dropped by the filter.
                EscolherCliente(tela, "btnPesqClie", a);
                tela.Executar(() => tela.Campo<RadioButton>("rdbAnalitico").Checked = true);
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal(new[] { (oa, p1.cod_produto, 2.0, 16.0), (oa, p2.cod_produto, 3.0, 15.0) },
                    Linhas(Fonte(tela)).Select(r => (Int(r["cod_orcamento"]), Txt(r["cod_produto"]), Dbl(r["qtde"]), Dbl(r["total"]))));
            }
        }

        [Fact]
        public void PedidoDeVendasReportListsTheOrdersItemsAndTheCustomerAndPeriodFilterThem()
        {
            var a = DrasaZa.Tests.Dados.ClienteFat(DrasaZa.Tests.Dados.CodigoFat("FAT RPED ALFA "));
            var b = DrasaZa.Tests.Dados.ClienteFat(DrasaZa.Tests.Dados.CodigoFat("FAT RPED BETA "));
            var p1 = DrasaZa.Tests.Dados.ProdutoFat("FAT RPED CIMENTO", 32);
            var p2 = DrasaZa.Tests.Dados.ProdutoFat("FAT RPED AREIA", 90);
            // Order a holds 10×32 = 320 and 1×90 = 90, and order b holds 2×32 = 64; both are dated
            // today.
            int pa = DrasaZa.Tests.Dados.PedidoFat(a, DateTime.Today, 1, (p1, 10, 32), (p2, 1, 90));
            int pb = DrasaZa.Tests.Dados.PedidoFat(b, DateTime.Today, 4, (p1, 2, 32));
            using (var tela = Tela.Abrir<frmConsultaRelPedidoVendas>(1))
            {
                tela.Clicar("btnGerarRelatorio");
                var itens = Linhas(Fonte(tela)).Where(r => new[] { pa, pb }.Contains(Int(r["cod_pedido"])));
                // The expected sequence follows the report's own row order: order a's items first,
                // then order b's.
                Assert.Equal(new[] { (pa, p1.cod_produto, 320.0), (pa, p2.cod_produto, 90.0), (pb, p1.cod_produto, 64.0) },
                    itens.Select(r => (Int(r["cod_pedido"]), Txt(r["cod_produto"]), Dbl(r["total"]))));
                // Every item row carries its order's total, so the first row of order a shows 320
                // + 90 = 410.
                Assert.Equal(410, Dbl(itens.First()["total_pedido"]));

                // Customer b stays selected for the rest of the test, so the period check below
                // only sees b's order.
                EscolherCliente(tela, "btnPesqClie", b);
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal(new[] { pb }, Linhas(Fonte(tela)).Select(r => Int(r["cod_pedido"])));

                tela.Executar(() =>
                {
                    // Both pickers are ticked as well as given a date; the window of 20 to 10 days
                    // ago leaves out b's order of today, so the report comes back empty.
                    var ini = tela.Campo<DateTimePicker>("dtpPeriodoIni"); ini.Checked = true; ini.Value = DateTime.Today.AddDays(-20);
                    var fim = tela.Campo<DateTimePicker>("dtpPeriodoFim"); fim.Checked = true; fim.Value = DateTime.Today.AddDays(-10);
                });
                tela.Clicar("btnGerarRelatorio");
                Assert.Empty(Linhas(Fonte(tela)));
            }
        }

        [Fact]
        public void VendasPorLucratividadeGivesEachProductsProfitOverItsEntryCost()
        {
            var c = DrasaZa.Tests.Dados.ClienteFat(DrasaZa.Tests.Dados.CodigoFat("FAT LUCRO CLIENTE "));
            var p1 = DrasaZa.Tests.Dados.ProdutoFat(DrasaZa.Tests.Dados.CodigoFat("FAT LUCRO MARTELO "), 50);
            var p2 = DrasaZa.Tests.Dados.ProdutoFat(DrasaZa.Tests.Dados.CodigoFat("FAT LUCRO SERROTE "), 80);
            // Two entries for the hammer, 10 at 20 and 10 at 30, give it a mean entry cost of 25;
            // the saw has one entry, at 72.
            DrasaZa.Tests.Dados.EntradaFat(p1, 10, 20);
            DrasaZa.Tests.Dados.EntradaFat(p1, 10, 30);
            DrasaZa.Tests.Dados.EntradaFat(p2, 5, 72);
            DrasaZa.Tests.Dados.NotaFat(c, null, (p1, 4, 50), (p2, 1, 80));
            DrasaZa.Tests.Dados.NotaFat(c, null, (p1, 2, 50));
            // The extra "3" argument marks this invoice so that its 9 saws stay out of the sums.
            DrasaZa.Tests.Dados.NotaFat(c, null, "3", (p2, 9, 80));
            using (var tela = Tela.Abrir<frmConsultaRelVendasLucratividade>(1))
            {
                tela.Clicar("btnGerarRelatorio");
                // The store holds other runs' products, so only this test's two are kept, matched
                // on their sequence keys.
                var linhas = Linhas(Fonte(tela)).Where(r => Int(r["fk_seq_cod_produto"]) == p1.seq_cod_produto || Int(r["fk_seq_cod_produto"]) == p2.seq_cod_produto).ToList();
                // martelo: 6 sold for 300 at a mean cost of 25 (150): 50%; serrote: 1 for 80 at 72: 10% (the cancelled invoice left out)
                Assert.Equal(new[] { (p1.nome_grupo, 6.0, 300.0, 150.0, 50.0), (p2.nome_grupo, 1.0, 80.0, 8.0, 10.0) },
                    linhas.Select(r => (Txt(r["nome_produto"]), Dbl(r["qtde"]), Dbl(r["vlr_venda"]), Dbl(r["vlr_lucro"]), Dbl(r["lucratividade_produto"]))));

                // Ordering by lowest profitability puts the saw (10%) ahead of the hammer (50%).
                tela.Executar(() => tela.Campo<RadioButton>("rdbMenorLucratividade").Checked = true);
                tela.Clicar("btnGerarRelatorio");
                var ordem = Linhas(Fonte(tela)).Select(r => Int(r["fk_seq_cod_produto"])).Where(s => s == p1.seq_cod_produto || s == p2.seq_cod_produto);
                // seq_cod_produto is nullable, so ?? 0 turns it into the int the row values are
                // compared with.
                Assert.Equal(new[] { p2.seq_cod_produto ?? 0, p1.seq_cod_produto ?? 0 }, ordem);

                // A period of 40 to 35 days ago holds none of today's invoices, so the hammer must
                // drop out of the report.
                tela.Campo<DateTimePicker>("dtpPeriodoIni").Value = DateTime.Today.AddDays(-40);
                tela.Campo<DateTimePicker>("dtpPeriodoFim").Value = DateTime.Today.AddDays(-35);
                tela.Clicar("btnGerarRelatorio");
                Assert.DoesNotContain(Linhas(Fonte(tela)), r => Int(r["fk_seq_cod_produto"]) == p1.seq_cod_produto);
            }
        }

        [Fact]
        public void VendasPorProdutoListsWhatWasSoldInThePeriodAndTheProductKeepsItsOwn()
        {
            var c = DrasaZa.Tests.Dados.ClienteFat(DrasaZa.Tests.Dados.CodigoFat("FAT VPP CLIENTE "));
            var p1 = DrasaZa.Tests.Dados.ProdutoFat(DrasaZa.Tests.Dados.CodigoFat("FAT VPP TELHA "), 12);
            var p2 = DrasaZa.Tests.Dados.ProdutoFat(DrasaZa.Tests.Dados.CodigoFat("FAT VPP CALHA "), 40);
            var naoVendido = DrasaZa.Tests.Dados.ProdutoFat(DrasaZa.Tests.Dados.CodigoFat("FAT VPP RUFO "), 30);
            // One invoice for customer c: 100 tiles at 12 = 1200 and 3 gutters at 40 = 120.
            int nf = DrasaZa.Tests.Dados.NotaFat(c, null, (p1, 100, 12), (p2, 3, 40));
            // This screen is opened with a user name as a second argument.
            using (var tela = Tela.Abrir<frmConsultaRelVendasPorProduto>(1, "admin"))
            {
                tela.Clicar("btnGerarRelatorio");
                // Rows are narrowed to this test's customer; the expected order, gutter before
                // tile, is the order the report gives them in.
                var meus = Linhas(Fonte(tela)).Where(r => Int(r["fk_cod_clie"]) == c.cod_clie).ToList();
                Assert.Equal(new[] { (nf, p2.cod_produto, 3.0, 120.0), (nf, p1.cod_produto, 100.0, 1200.0) },
                    meus.Select(r => (Int(r["nf"]), Txt(r["cod_produto"]), Dbl(r["qtde"]), Dbl(r["total"]))));
                Assert.DoesNotContain(Linhas(Fonte(tela)), r => Txt(r["cod_produto"]) == naoVendido.cod_produto);

                // When the product search dialog opens, the hook fills in its code, sequence and
                // name as if the gutter had been picked, so the screen's product filter ends up
                // set to it.
                tela.AoAbrirDialogo = f => { var b = (frmBuscarProduto)f; b.CodProd = p2.cod_produto; b.SeqProd = p2.seq_cod_produto; b.NomeProd = p2.nome_grupo; };
                tela.Clicar("btnPesqProd");
                tela.Clicar("btnGerarRelatorio");
                Assert.All(Linhas(Fonte(tela)), r => Assert.Equal(p2.cod_produto, Txt(r["cod_produto"])));
            }
        }

        [Fact]
        public void VendasPorProdutosVendedorSumsEachProductSoldAndTheSalesmanKeepsHisOwn()
        {
            var c1 = DrasaZa.Tests.Dados.ClienteFat(DrasaZa.Tests.Dados.CodigoFat("FAT VPV CLIENTE A "));
            var c2 = DrasaZa.Tests.Dados.ClienteFat(DrasaZa.Tests.Dados.CodigoFat("FAT VPV CLIENTE B "));
            var p1 = DrasaZa.Tests.Dados.ProdutoFat(DrasaZa.Tests.Dados.CodigoFat("FAT VPV CABO "), 6);
            var p2 = DrasaZa.Tests.Dados.ProdutoFat(DrasaZa.Tests.Dados.CodigoFat("FAT VPV TOMADA "), 9);
            var v1 = DrasaZa.Tests.Dados.VendedorFat("FAT VPV VENDEDOR A");
            var v2 = DrasaZa.Tests.Dados.VendedorFat("FAT VPV VENDEDOR B");
            // Salesman A sells 10 cables and 2 sockets to customer A and 5 cables to customer B;
            // salesman B sells 7 sockets to customer B.
            DrasaZa.Tests.Dados.NotaFat(c1, v1, (p1, 10, 6), (p2, 2, 9));
            DrasaZa.Tests.Dados.NotaFat(c2, v1, (p1, 5, 6));
            DrasaZa.Tests.Dados.NotaFat(c2, v2, (p2, 7, 9));
            using (var tela = Tela.Abrir<frmConsultaRelVendasProdutos>(1))
            {
                // The period boxes take text in day/month/year form; today at both ends covers the
                // three invoices just written.
                string hoje = DateTime.Today.ToString("dd/MM/yyyy");
                tela.Digitar("periodoDeTextBox", hoje);
                tela.Digitar("periodoAteTextBox", hoje);
                // Local functions read the report afresh on every call, so each one reflects the
                // latest click.
                IEnumerable<DataRow> Meus() => Linhas(Fonte(tela)).Where(r => new[] { p1.cod_produto, p2.cod_produto }.Contains(Txt(r["cod_produto"])));
                List<(string, double, double)> Somas() => Meus().Select(r => (Txt(r["cod_produto"]), Dbl(r["qtde"]), Dbl(r["total"]))).ToList();
                // synthetic, grouped by customer: each product's quantity per customer
                tela.Executar(() => { tela.Campo<RadioButton>("rdbSintetico").Checked = true; tela.Campo<CheckBox>("chkAgrupCliente").Checked = true; });
                tela.Clicar("gerarRelatorioButton");
                // The rows are sorted here by product and customer, so this check does not depend
                // on the report's own order.
                Assert.Equal(new[] { (p1.cod_produto, c1.nome_fant_clie, 10.0), (p1.cod_produto, c2.nome_fant_clie, 5.0), (p2.cod_produto, c1.nome_fant_clie, 2.0), (p2.cod_produto, c2.nome_fant_clie, 7.0) },
                    Meus().Select(r => (Txt(r["cod_produto"]), Txt(r["nome_fant_clie"]), Dbl(r["qtde"]))).OrderBy(x => x.Item1).ThenBy(x => x.Item2));

                // not grouped: each product's whole sales, the most sold first
                tela.Executar(() => tela.Campo<CheckBox>("chkAgrupCliente").Checked = false);
                tela.Clicar("gerarRelatorioButton");
                // Summed over both customers: cables 10 + 5 = 15, worth 15×6 = 90; sockets 2 + 7 =
                // 9, worth 9×9 = 81.
                Assert.Equal(new[] { (p1.cod_produto, 15.0, 90.0), (p2.cod_produto, 9.0, 81.0) }, Somas());

                // With salesman A chosen, the cables keep all 15, but the sockets drop to the 2
                // sold to customer A (2×9 = 18).
                tela.Escolher("cboVendedor", v1.nome_vendedor);
                tela.Clicar("gerarRelatorioButton");
                Assert.Equal(new[] { (p1.cod_produto, 15.0, 90.0), (p2.cod_produto, 2.0, 18.0) }, Somas());

                tela.Executar(() => tela.Campo<RadioButton>("rdbAnalitico").Checked = true);
                tela.Clicar("gerarRelatorioButton");
                // Salesman A stays selected, so the analytic rows are A's three invoice lines,
                // sorted by product and then by quantity, largest first.
                Assert.Equal(new[] { (c1.nome_fant_clie, p1.cod_produto, 10.0), (c2.nome_fant_clie, p1.cod_produto, 5.0), (c1.nome_fant_clie, p2.cod_produto, 2.0) },
                    Linhas(Fonte(tela)).Where(r => new[] { p1.cod_produto, p2.cod_produto }.Contains(Txt(r["cod_produto"])))
                        .Select(r => (Txt(r["nome_fant_clie"]), Txt(r["cod_produto"]), Dbl(r["qtde"]))).OrderBy(x => x.Item2).ThenByDescending(x => x.Item3));
            }
        }

        [Fact]
        public void OrdensDeProducaoReportGivesTheOrdersItemsAndTheListKeepsOnlyEffectedOnes()
        {
            var cli = DrasaZa.Tests.Dados.ClienteFat(DrasaZa.Tests.Dados.CodigoFat("FAT ROP CLIENTE "));
            var p1 = DrasaZa.Tests.Dados.ProdutoFat(DrasaZa.Tests.Dados.CodigoFat("FAT ROP BANCO "), 200);
            var p2 = DrasaZa.Tests.Dados.ProdutoFat(DrasaZa.Tests.Dados.CodigoFat("FAT ROP MESA "), 400);
            // One production order for the customer, holding 3 benches and 1 table.
            string numr = DrasaZa.Tests.Dados.OrdemProducaoFat(cli, (p1, 3), (p2, 1));
            using (var tela = Tela.Abrir<frmConsultaRelOrdemProducao>(1))
            {
                tela.Digitar("txtNumrOp", numr);
                tela.Clicar("btnGerarRelatorio");
                // Both items come back with status "0", the status the order is created with here.
                Assert.Equal(new[] { (p1.cod_produto, 3.0, "0"), (p2.cod_produto, 1.0, "0") },
                    Linhas(Fonte(tela)).Select(r => (Txt(r["cod_produto"]), Dbl(r["qtde"]), r["status_item"].ToString())));
                // The customer's name appears on the first row of the order's report.
                Assert.Equal(cli.nome_fant_clie, Fonte(tela).Rows[0]["nome_fant_clie"]);

                // the period's list shows the effected orders' items: this open one is not among them
                tela.Digitar("txtNumrOp", "");
                tela.Clicar("btnGerarRelatorio");
                // With no number typed, the report lists the period, and this order, whose items
                // have status "0", is not among the rows.
                Assert.DoesNotContain(Linhas(Fonte(tela)), r => r["numr_op"].ToString() == numr);
            }
        }

        [Fact]
        public void OrdensDeProducaoListEndingTodayHoldsTodaysEffectedOrder()
        {
            var p = DrasaZa.Tests.Dados.ProdutoFat(DrasaZa.Tests.Dados.CodigoFat("FAT ROP HOJE "), 50);
            // The order is saved straight through the facade, with its items passed as text lists
            // (product sequence, quantity, status); its item status is "1", where the order in the
            // test above came back with "0".
            string numr = OrdemProducaoFacade.Instance.SalvarOrdemProducao(new OrdemProducao(1, null) { dt_criacao = DateTime.Now, criado_por = "admin",
                flag_inclusao = "S", relacao_fk_seq_cod_produto = p.seq_cod_produto.ToString(), relacao_qtde = "2", relacao_status_item = "1" });
            using (var tela = Tela.Abrir<frmConsultaRelOrdemProducao>(1))
            {
                tela.Clicar("btnGerarRelatorio");
                Assert.Contains(Linhas(Fonte(tela)), r => r["numr_op"].ToString() == numr && Txt(r["cod_produto"]) == p.cod_produto);
            }
        }

        [Fact]
        public void AntecipacaoDeInsumosGivesWhatTheOpenOrdersStillNeedOfEachInput()
        {
            var cli = DrasaZa.Tests.Dados.ClienteFat(DrasaZa.Tests.Dados.CodigoFat("FAT ANT CLIENTE "));
            var outro = DrasaZa.Tests.Dados.ClienteFat(DrasaZa.Tests.Dados.CodigoFat("FAT ANT OUTRO "));
            var cadeira = DrasaZa.Tests.Dados.ProdutoFat(DrasaZa.Tests.Dados.CodigoFat("FAT ANT CADEIRA "), 150);
            var tabua = DrasaZa.Tests.Dados.ProdutoFat(DrasaZa.Tests.Dados.CodigoFat("FAT ANT TABUA "), 10);
            var prego = DrasaZa.Tests.Dados.ProdutoFat(DrasaZa.Tests.Dados.CodigoFat("FAT ANT PREGO "), 0.1);
            // Each chair takes 4 boards and 20 nails; only the boards get stock, 30 of them.
            DrasaZa.Tests.Dados.ComposicaoFat(cadeira, (tabua, 4), (prego, 20));
            DrasaZa.Tests.Dados.EntradaFat(tabua, 30, 8);
            string op1 = DrasaZa.Tests.Dados.OrdemProducaoFat(cli, (cadeira, 5));
            string op2 = DrasaZa.Tests.Dados.OrdemProducaoFat(outro, (cadeira, 2));
            using (var tela = Tela.Abrir<frmConsultaRelOPAntecipacao>(1))
            {
                tela.Digitar("txtNumrOp", op1);
                tela.Clicar("btnGerarRelatorio");
                // 5 chairs: 20 boards (30 in stock) and 100 nails (none)
                Assert.Equal(new[] { (prego.cod_produto, 100.0, 0.0, 100.0), (tabua.cod_produto, 20.0, 30.0, 0.0) },
                    Linhas(Fonte(tela)).Select(r => (Txt(r["cod_produto"]), Dbl(r["qtde_necessaria"]), Dbl(r["saldo_estoque"]), Dbl(r["qtde_faltante"]))).OrderBy(x => x.Item1 == prego.cod_produto ? 0 : 1));

                // Clearing the number and choosing the other customer in analytic mode lists that
                // customer's open order per input: 2 chairs need 2×4 = 8 boards and 2×20 = 40
                // nails.
                tela.Digitar("txtNumrOp", "");
                tela.Executar(() => tela.Campo<RadioButton>("rdbAnalitico").Checked = true);
                EscolherCliente(tela, "btnPesqClie", outro);
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal(new[] { (op2, tabua.cod_produto, 8.0), (op2, prego.cod_produto, 40.0) },
                    Linhas(Fonte(tela)).Select(r => (r["numr_op"].ToString(), Txt(r["cod_insumo"]), Dbl(r["qtde_necessaria"]))).OrderByDescending(x => x.Item2 == tabua.cod_produto));
            }
        }

        [Fact]
        public void PedidoEOrcamentoImpressosTrazemOClienteEOsItens()
        {
            var cli = DrasaZa.Tests.Dados.ClienteFat(DrasaZa.Tests.Dados.CodigoFat("FAT IMP CLIENTE "));
            var p1 = DrasaZa.Tests.Dados.ProdutoFat("FAT IMP VASO", 25);
            var p2 = DrasaZa.Tests.Dados.ProdutoFat("FAT IMP PRATO", 15);
            int ped = DrasaZa.Tests.Dados.PedidoFat(cli, DateTime.Today, 1, (p1, 2, 25), (p2, 4, 15));
            int orc = DrasaZa.Tests.Dados.OrcamentoFat(cli, (p2, 1, 15));
            // The sales screen is opened on an existing order, its number passed among the
            // arguments; the last configuration argument selects the order mode.
            using (var tela = Tela.Abrir<frmPedidoVendas>(1, "N", "admin", "11222333000181", "EMPRESA EXEMPLO LTDA", "N", ped, "S", "", ConfigTelaFrmPedidoVendas.PedidoVendas, 2))
            {
                tela.Chamar("btnImprimir_Click", null, EventArgs.Empty);
                // No message box may appear during printing; the printed report is then read from
                // the window it opens.
                Assert.Empty(tela.Mensagens);
                var rel = Tela.Relatorio(tela.JanelaDeRelatorio());
                var linhas = Linhas(rel["dsRelPedidoVendas_PR_REL_PEDIDO_VENDAS"]).ToList();
                Assert.Equal(new[] { (ped, p1.cod_produto, 2.0), (ped, p2.cod_produto, 4.0) }, linhas.Select(r => (Int(r["cod_pedido"]), Txt(r["cod_produto"]), Dbl(r["qtde"]))));
                // The order's total is 2×25 + 4×15 = 50 + 60 = 110, repeated on its first row next
                // to the customer's name and address.
                Assert.Equal((cli.nome_fant_clie, "RUA A", 110.0), (Txt(linhas[0]["nome_fant_clie"]), Txt(linhas[0]["endereco_comr"]), Dbl(linhas[0]["total_pedido"])));
            }
            // The same screen in quote mode, opened on the quote's number, prints through the same
            // data source and yields the quote's single item line.
            using (var tela = Tela.Abrir<frmPedidoVendas>(1, "N", "admin", "11222333000181", "EMPRESA EXEMPLO LTDA", "N", orc, "S", "", ConfigTelaFrmPedidoVendas.OrcamentoVendas, 2))
            {
                tela.Chamar("btnImprimir_Click", null, EventArgs.Empty);
                Assert.Empty(tela.Mensagens);
                var linha = Assert.Single(Linhas(Tela.Relatorio(tela.JanelaDeRelatorio())["dsRelPedidoVendas_PR_REL_PEDIDO_VENDAS"]));
                Assert.Equal((orc, cli.nome_fant_clie, p2.cod_produto), (Int(linha["cod_orcamento"]), Txt(linha["nome_fant_clie"]), Txt(linha["cod_produto"])));
            }
        }
    }
}
