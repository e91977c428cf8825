/*
 * Drives the production-order Kardex screen and the production-order facades end to end. Each test
 * builds its own products, stock and order through the Dados helpers and the facades. It then
 * works the screen through Tela or calls a facade directly, and checks grids, balances and report
 * data. The first test follows one order from the search, through two production entries, to the
 * printed Kardex. The second checks that a failed save of an item's input lots leaves the report's
 * lots as they were.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using Xunit;

namespace DrasaZa.Tests
{
    // Estoque > Ordem de Produção (Kardex): the production entries recorded against a production order's items.
    public partial class EstoqueTests
    {
        [Fact]
        public void OrdemProducaoKardexRecordsTheProductionOfAnItemAndItsComponentsLeaveStock()
        {
            var chapa = Dados.ProdutoEstoque(Dados.CodigoEstoque("CHAPA KARDEX "));
            // mesa is built with chapa as its component at 2 per unit, so each mesa produced takes
            // 2 chapa out of stock; only chapa gets stock (20) before the order.
            var mesa = Dados.ProdutoEstoque(Dados.CodigoEstoque("MESA KARDEX "), composicao: (chapa, 2));
            var cadeira = Dados.ProdutoEstoque(Dados.CodigoEstoque("CADEIRA KARDEX "));
            Dados.MovimentoEstoque(chapa, "E", 20);
            int func = Dados.FuncionarioEstoque(Dados.CodigoEstoque("MARCENEIRO "));
            // The order's items come as parallel '|'-separated lists: product ids, quantities 10
            // and 4, and status 1 for each, so mesa is the first item and cadeira the second. The
            // call returns the order number that the screen is searched by.
            string op = OrdemProducaoFacade.Instance.SalvarOrdemProducao(new OrdemProducao
            {
                fk_cod_emp = 1, dt_criacao = DateTime.Now, criado_por = "admin", flag_inclusao = "S", lote = "LT-KDX",
                relacao_fk_seq_cod_produto = mesa.seq_cod_produto + "|" + cadeira.seq_cod_produto, relacao_qtde = "10|4", relacao_status_item = "1|1"
            });
            // Assert.Single makes every balance check also require exactly one stock row for the
            // product.
            double Saldo(Produto p) => Assert.Single(EstoqueFacade.Instance.ListEstoquePME(new Estoque { fk_cod_emp = 1, fk_seq_cod_produto = p.seq_cod_produto })).qtde;

            using (var tela = Tela.Abrir<VendaBalcao.frmOrdemProducaoKardex>(1, "admin", 2))
            {
                tela.Clicar("btnPesquisar");
                Assert.Contains("Informe o número da Ordem de Produção.", tela.Mensagens);
                tela.Digitar("txtNumrOp", op);
                tela.Clicar("btnPesquisar");
                var itens = tela.Campo<DataGridView>("dtgItens");
                // The items grid lists the order's products in the order they were given, mesa
                // then cadeira.
                Assert.Equal(new[] { mesa.cod_produto, cadeira.cod_produto }, ((List<OrdemProducaoItens>)itens.DataSource).Select(i => i.cod_produto));

                // The quantity check comes first: no employee has been typed yet, and the message
                // asked for is still the quantity one.
                tela.Digitar("txtQtde", "abc");
                tela.Clicar("btnApontar");
                Assert.Contains("Informe a quantidade produzida.", tela.Mensagens);

                tela.Digitar("txtCodFunc", func.ToString());
                // Two separate entries, 3 and then 2; the assertions below need both kept as rows
                // of their own.
                foreach (string qtde in new[] { "3", "2" })
                {
                    tela.Digitar("txtQtde", qtde);
                    tela.Clicar("btnApontar");
                    Assert.Contains("Apontamento registrado com sucesso", tela.Mensagens);
                }
                var mesaOp = ((List<OrdemProducaoItens>)itens.DataSource).Single(i => i.fk_seq_cod_produto == mesa.seq_cod_produto);
                // 10 ordered less 3 and 2 produced leaves 5 still to produce.
                Assert.Equal(new double?[] { 5, 5 }, new[] { mesaOp.qtde_produzido, mesaOp.qtde_produzir });
                var apontamentos = (List<ApontamentoProducao>)tela.Campo<DataGridView>("dtgApontamentos").DataSource;
                Assert.Equal(new[] { 3.0, 2 }, apontamentos.Select(a => a.qtde_produzido));
                Assert.Equal(new int?[] { 1, 2 }, apontamentos.Select(a => a.item_apontamento));
                // mesa gains the 5 produced; chapa falls from 20 by 5 × 2 = 10.
                Assert.Equal(new[] { 5.0, 10 }, new[] { Saldo(mesa), Saldo(chapa) });
                // The last production batch number for the item equals the count of entries, 2.
                Assert.Equal(2, ApontamentoProducaoFacade.Instance.ObterUltimoNumeroLoteProducao(1, op, mesaOp.item_op.Value));

                tela.Clicar("btnImprimir");
                var kardex = Tela.Relatorio(tela.JanelaDeRelatorio()).Values.Single().Rows.Cast<DataRow>().ToList();
                // The printed Kardex has one row per order item: 5 for mesa, and 0 for cadeira,
                // which had no entry.
                Assert.Equal(new[] { 5m, 0m }, kardex.Select(r => Convert.ToDecimal(r["qtde_produzido"])));
            }
        }

        [Fact]
        public void LotesDeInsumoDeUmItemDaOrdemFicamComoEstavamQuandoUmaGravacaoFalha()
        {
            var chapa = Dados.ProdutoEstoque(Dados.CodigoEstoque("CHAPA LOTE OP "));
            var mesa = Dados.ProdutoEstoque(Dados.CodigoEstoque("MESA LOTE OP "), composicao: (chapa, 2));
            string op = OrdemProducaoFacade.Instance.SalvarOrdemProducao(new OrdemProducao
            {
                fk_cod_emp = 1, dt_criacao = DateTime.Now, criado_por = "admin", flag_inclusao = "S",
                relacao_fk_seq_cod_produto = mesa.seq_cod_produto.ToString(), relacao_qtde = "10", relacao_status_item = "1"
            });
            // itemOp is the order's only item, mesa; each lot below is a chapa input of it.
            int itemOp = OrdemProducaoItensFacade.Instance.ListOrdemProducaoItens(new OrdemProducaoItens { fk_cod_emp = 1, numr_op = op }).Single().item_op.Value;
            OrdemProducaoItensComposicaoLote Lote(string lote, double? qtde) => new OrdemProducaoItensComposicaoLote
                { numr_op = op, fk_cod_emp = 1, item_op = itemOp, fk_seq_cod_produto = chapa.seq_cod_produto.Value, lote = lote, qtde_consumida = qtde, criado_por = "admin" };
            // the production order report shows the item's lots of inputs
            string Lotes() => OrdemProducaoFacade.Instance.ListaOrdemProducaoRel(new OrdemProducao(1, op)).Tables[0].Rows[0]["lote_item_composicao"].ToString();

            Assert.Equal("", Lotes());
            Assert.True(OrdemProducaoFacade.Instance.SalvarOrdemProducaoItensComposicaoLote(new List<OrdemProducaoItensComposicaoLote> { Lote("L1", 4), Lote("L2", 6) }));
            // An item's lots come back joined by ' / ' in the report's lote_item_composicao
            // column.
            Assert.Equal("L1 / L2", Lotes());
            // the second lot has no quantity, so its insert fails: the lots saved before stay
            Assert.False(OrdemProducaoFacade.Instance.SalvarOrdemProducaoItensComposicaoLote(new List<OrdemProducaoItensComposicaoLote> { Lote("L3", 5), Lote("L4", null) }));
            // L3 does not show up either, although its own row had a quantity, so the failed batch
            // leaves the report exactly as before.
            Assert.Equal("L1 / L2", Lotes());
        }
    }
}
