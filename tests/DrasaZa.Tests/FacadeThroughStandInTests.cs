/*
 * Checks the data layer's connection and several business facades against the configured database,
 * with no form involved. Each test builds entity objects carrying only the fields a facade call
 * needs, then asserts on what comes back: a returned id, a null or true result, or the rows a
 * later listing yields. All tests share the facades' Instance singletons and one database, so rows
 * one test saves stay visible to later listings unless the test deletes them.
 */
using System.Data;
using System.Linq;
using DrasaZa.business;
using DrasaZa.controller;
using DrasaZa.data;
using Xunit;

namespace DrasaZa.Tests
{
    // These reach the SQL Server stand-in through the program's own data layer and facades.
    public class FacadeThroughStandInTests
    {
        [Fact]
        public void ConnectionOpensFromTheConfigurationWithoutARegistryKey()
        {
            // Asserting Open shows that obterConnection hands back a connection that is already
            // open; the caller does not open it.
            var conn = DataConexao.Instance.obterConnection();
            Assert.Equal(ConnectionState.Open, conn.State);
        }

        [Fact]
        public void SavedCategoryIsListedAndDeletedCategoryIsGone()
        {
            // SalvarCategoria returns the new row's key as text, so an empty or null result means
            // nothing was inserted.
            string id = CategoriaFacade.Instance.SalvarCategoria(new Categoria { categoria = "Bebidas", fk_adm_cli = 7 });
            Assert.False(string.IsNullOrEmpty(id));

            // Filtering by both the returned id and the same fk_adm_cli (7) narrows the listing to
            // exactly the row just saved.
            var found = CategoriaFacade.Instance.ListCategoria(new Categoria { id = int.Parse(id), fk_adm_cli = 7 });
            Assert.Equal("Bebidas", Assert.Single(found).categoria);

            // Deleting uses the same id and fk_adm_cli pair, so the listing that follows must come
            // back empty.
            CategoriaFacade.Instance.ExcluirCategoria(new Categoria { id = int.Parse(id), fk_adm_cli = 7 });
            Assert.Empty(CategoriaFacade.Instance.ListCategoria(new Categoria { id = int.Parse(id), fk_adm_cli = 7 }));
        }

        [Fact]
        public void PaidPayableIsListedAsPaid()
        {
            // One fixed installment (qtde_de and qtde_ate both 1) worth 100, due on the single
            // vencimentos value; the returned id identifies the payable in the later calls.
            string id = ContasPagarFacade.Instance.SalvarContasPagarFixas(new ContasPagar
            {
                numr_dupl = "PG-1", fk_cod_emp = 1, relacao_cod_dupl = "1", vencimentos = "20261220", valores = "0100.00",
                relacao_status = "1", valor_pagar = 100, qtde_de = 1, qtde_ate = 1, flag_inclusao = "S", criado_por = "admin"
            });

            // the facade sends the payment date as dd/MM/yyyy text, which SqlClient reads in the program's (Brazilian) culture
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Set before the call and restored in finally, so the culture change does not leak to
            // other tests running on this thread.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            try
            {
                // A null result is how BaixarContasPagarFixas reports success here, settling the
                // full 100 of the payable.
                Assert.Null(ContasPagarFacade.Instance.BaixarContasPagarFixas(new ContasPagar
                {
                    numr_dupl = "PG-1", fk_cod_emp = 1, cod_dupl = 1, id_cta_pagar = int.Parse(id), valor_pago = 100,
                    data_pagamento = new System.DateTime(2026, 12, 14), liquidar_titulo = "N"
                }));
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }

            // The paid payable is found by its duplicate number, company and id, and its status
            // text equals the Baixado value's number.
            var paid = Assert.Single(ContasPagarFacade.Instance.ListContasPagar(new ContasPagar { numr_dupl = "PG-1", fk_cod_emp = 1, id_cta_pagar = int.Parse(id) }));
            Assert.Equal(((int)ContasPagar.Status.Baixado).ToString(), paid.status);
            Assert.Equal(100, paid.valor_pago);
        }

        [Fact]
        public void ProductPriceUpdateIsAccepted()
        {
            // Each relacao field is a pipe-separated list read by position: FAC-P1 gets 8.50 and
            // 12.00, and FAC-P2 gets 3.00 and 4.50.
            Assert.True(ProdutoFacade.Instance.AtualizarValoresProduto(new Produto
            {
                relacao_cod_produto = "FAC-P1|FAC-P2", relacao_vlr_menor = "8.50|3.00", relacao_vlr_venda = "12.00|4.50"
            }));
        }

        [Fact]
        public void StockPositionSaveWithLotsIsAccepted()
        {
            // There is no assertion, so the test passes as long as saving a stock entry with one
            // lot, colour, category and size does not throw.
            EstoqueFacade.Instance.SalvarEstoquePME(new Estoque
            {
                fk_cod_emp = 1, fk_seq_cod_produto = 1, tp_movimento = "MANUAL", qtde = 3, entrada_saida = "E", emissao_nf_recebida = System.DateTime.Today,
                relacao_lote = "FAC-L1", relacao_qtde = "3", relacao_cor = "AZUL", relacao_categoria = "A", relacao_tamanho = "M"
            });
        }

        [Fact]
        public void TemporaryStockAndItsInstallmentsListWithNoIssueDateGiven()
        {
            // The filter leaves the issue date unset; all three queries must still run and return
            // no rows for an NF number that was never saved.
            var filtro = new Estoque { fk_cod_emp = 1, nf_recebida = "FAC-NF1" };
            Assert.Empty(EstoqueFacade.Instance.ListEstoqueTemp(filtro));
            Assert.Empty(EstoqueFacade.Instance.ListaEstoqueTempDS(filtro).Tables[0].Rows);
            Assert.Empty(EstoqueFacade.Instance.ListaEstoqueDuplicata(filtro).Tables[0].Rows);
        }
    }
}
