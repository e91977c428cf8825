/*
 * Checks the purchase order, purchase quotation and product cost reports. Each test saves purchase
 * data through the DC helpers and the facades, then narrows the report with a supplier, order,
 * product or status filter. RelatorioCompras generates the report on the current screen, asserts
 * that no message appeared, and returns the named data source. The screen keeps its filters
 * between calls, so each later call is narrowed by every filter set before it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using Xunit;
using DC = DrasaZa.Tests.Dados;

namespace DrasaZa.Tests
{
    // Relatórios > Compras (Pedido de Compras, Cotação de Compras) and Relatórios > Custo (Custo do Produto): each filter
    // screen made as FrmPrincipal's handler makes it, its report window's rows read back.
    public partial class RelatoriosTests
    {
        /// <summary>
        /// Returns the data source by its name; the indexer throws if the report window has no
        /// source with that name.
        /// </summary>
        static DataTable RelatorioCompras(Tela tela, string fonte)
        {
            tela.Clicar("btnGerarRelatorio");
            Assert.Empty(tela.Mensagens);
            return Tela.Relatorio(tela.JanelaDeRelatorio())[fonte];
        }

        [Fact]
        public void PedidoComprasReportListsTheOrdersWithTheirSupplier()
        {
            int p1 = DC.ProdutoCompras("MARTELO RPC"), p2 = DC.ProdutoCompras("ALICATE RPC");
            int fa = DC.FornecedorCompras("FERRAMENTAS RPC"), fb = DC.FornecedorCompras("OUTRO RPC");
            // Order pa totals 2 * 30 + 1 * 25 = 85 over two items, and order pb, from the other
            // supplier, has only p1.
            int pa = DC.PedidoCompras(fa, (p1, 2, 30), (p2, 1, 25)), pb = DC.PedidoCompras(fb, (p1, 5, 28));
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelPedidoCompras>(1, "admin"))
            {
                // Choosing supplier fa leaves pa as the only order listed.
                tela.AoAbrirDialogo = f => DC.EscolherFornecedorCompras(f, fa);
                tela.Clicar("btnPesqForn");
                var linha = Assert.Single(RelatorioCompras(tela, "dsRelPedidoComprasSintetico_PR_REL_PEDIDO_COMPRAS").Rows.Cast<DataRow>());
                Assert.Equal((pa.ToString(), DC.FornecedorDeCompras(fa).nome_fant_forn, "Aberto", 85.0, "2"),
                    (linha["cod_pedido"].ToString(), linha["nome_fant_forn"].ToString(), linha["status_desc"].ToString(), Convert.ToDouble(linha["total_pedido"]), linha["qtde_itens"].ToString()));

                // The supplier box is cleared first, otherwise the fa filter would hide pb.
                tela.Digitar("txtFornecedor", "");
                tela.Digitar("txtCodPedido", pb.ToString());
                linha = Assert.Single(RelatorioCompras(tela, "dsRelPedidoComprasSintetico_PR_REL_PEDIDO_COMPRAS").Rows.Cast<DataRow>());
                Assert.Equal(DC.FornecedorDeCompras(fb).nome_fant_forn, linha["nome_fant_forn"].ToString());

                tela.Escolher("cboStatus", "Cancelado");
                // Both orders are open, so the Cancelado status filter leaves no rows.
                Assert.Empty(RelatorioCompras(tela, "dsRelPedidoComprasSintetico_PR_REL_PEDIDO_COMPRAS").Rows);
            }
        }

        [Fact]
        public void CotacaoComprasReportListsEachSuppliersPrices()
        {
            int p1 = DC.ProdutoCompras("CIMENTO RCO"), p2 = DC.ProdutoCompras("AREIA RCO");
            int fa = DC.FornecedorCompras("OBRA RCO"), fb = DC.FornecedorCompras("CONSTRUCAO RCO");
            // The '|' lists are parallel. Items 10 and 20 are p1 (quantity 10) and p2 (quantity
            // 3), and each item has one price row per supplier: item 10 costs 32 from fa and 30.5
            // from fb, item 20 costs 90 from fa and 95 from fb.
            string cod = CotacaoItensComprasFacade.Instance.SalvarCotacaoItensCompras(new CotacaoItensCompras
            {
                fk_cod_emp = 1, criado_por = "admin", alterado_por = "admin", observacao = "",
                relacao_cod_item_compras = "10|20", relacao_Produto = p1 + "|" + p2, relacao_Qtde = "10|3", relacao_status = "1|1",
                relacao_cod_item_compras_forn = "10|10|20|20", relacao_cod_forn = fa + "|" + fb + "|" + fa + "|" + fb, relacao_sequencia_forn = "0|1|0|1",
                relacao_vlr_unit = "32|30.5|90|95", relacao_ipi = "0|0|0|0", relacao_icms = "0|0|0|0", relacao_check_forn = "N|N|N|N",
                relacao_fk_cod_cc = "--##--|--##--", relacao_fk_sub_cod_cc = "--##--|--##--",
            });
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelCotacaoCompras>(1, "admin"))
            {
                tela.Digitar("txtCodCotacao", cod);
                var linhas = RelatorioCompras(tela, "dsRelCotacaoCompras_PR_COTACAO_ITEN_FORNECEDOR_COMPRAS_LISTA").Rows.Cast<DataRow>().ToList();
                // Rows come in item order and, within an item, in supplier sequence, so row 1 is
                // fb's price for item 10.
                Assert.Equal(new[] { 32.0, 30.5, 90, 95 }, linhas.Select(r => Convert.ToDouble(r["vlr_unit"])));
                Assert.Equal(DC.FornecedorDeCompras(fb).nome_fant_forn, linhas[1]["nome_fant_forn"].ToString());

                tela.AoAbrirDialogo = f => DC.EscolherFornecedorCompras(f, fb);
                tela.Clicar("btnPesqForn");
                linhas = RelatorioCompras(tela, "dsRelCotacaoCompras_PR_COTACAO_ITEN_FORNECEDOR_COMPRAS_LISTA").Rows.Cast<DataRow>().ToList();
                // Picking supplier fb keeps only its two prices, one per item.
                Assert.Equal(new[] { 30.5, 95 }, linhas.Select(r => Convert.ToDouble(r["vlr_unit"])));
                Assert.All(linhas, r => Assert.Equal(fb.ToString(), r["fk_cod_forn"].ToString()));
            }
        }

        [Fact]
        public void CustoProdutoReportListsTheCostOfTheProductAsked()
        {
            int p1 = DC.ProdutoCompras("LAMPADA RCU", 15), p2 = DC.ProdutoCompras("REATOR RCU", 40);
            int forn = DC.FornecedorCompras("LUZ RCU");
            // p1's cost is expected as 6.5 and p2's as 25, while the sale prices 15 and 40 come
            // from the ProdutoCompras calls.
            DC.RecebimentoCompras(forn, (p1, 10, 6, 5), (p2, 2, 25, 0));
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelCustoProduto>(1))
            {
                // The unfiltered report also lists other tests' products, so only p1 and p2 are
                // kept before the values are compared.
                var linhas = RelatorioCompras(tela, "dsRelCustoProduto_PR_REL_CUSTO_PRODUTO").Rows.Cast<DataRow>()
                    .Where(r => r["fk_seq_cod_produto"].ToString() == p1.ToString() || r["fk_seq_cod_produto"].ToString() == p2.ToString()).ToList();
                Assert.Equal(new[] { 6.5, 25 }, linhas.Select(r => Convert.ToDouble(r["vlr_compra"])));
                Assert.Equal(new[] { 15.0, 40 }, linhas.Select(r => Convert.ToDouble(r["vlr_venda"])));

                tela.AoAbrirDialogo = f => DC.EscolherProdutoNaBuscaCompras(f, p2);
                tela.Clicar("btnPesqProd");
                // After product p2 is picked in the lookup, the report has a single row, which
                // carries the receiving supplier's name.
                var linha = Assert.Single(RelatorioCompras(tela, "dsRelCustoProduto_PR_REL_CUSTO_PRODUTO").Rows.Cast<DataRow>());
                Assert.Equal((p2.ToString(), 25.0, DC.FornecedorDeCompras(forn).nome_fant_forn),
                    (linha["fk_seq_cod_produto"].ToString(), Convert.ToDouble(linha["vlr_compra"]), linha["nome_fant_forn"].ToString()));
            }
        }
    }
}
