/*
 * Exercises the cost screens: a cost list with its sale margins, the product cost grid fed by
 * goods receipts, purchase and sale price editing, and price lists with their items. Products,
 * suppliers and receipts come from the Dados purchase helpers, so the costs checked are those of
 * the receipt items. ListaCustoDeProduto saves a cost list whose name a later step picks in a
 * combo, and Listados takes a copy of a grid's bound list. Each test opens a screen through Tela,
 * types, clicks, and checks messages, bound data and the stored product.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using Xunit;

namespace DrasaZa.Tests
{
    // Custo: the cost screens of the main menu's Custo entries (cost list, product cost, price list, purchase price),
    // made as FrmPrincipal's handlers make them; the products to cost come from goods receipts.
    public class CustoTests
    {
        /// <summary>
        /// Copies the grid's bound list, which must be a List&lt;CustoProduto&gt;, so a later
        /// search that rebinds the grid cannot change the rows being checked.
        /// </summary>
        static List<CustoProduto> Listados(DataGridView grade) => ((List<CustoProduto>)grade.DataSource).ToList();

        /// <summary>A cost list saved on Custo > Lista de Custo that updates the products with the margins given.</summary>
        static string ListaCustoDeProduto(string nome, string medio, string maximo)
        {
            using (var tela = Tela.Abrir<VendaBalcao.frmListaCusto>(1, "admin"))
            {
                tela.Clicar("btnNovo");
                tela.Digitar("txtNomeListaCusto", nome);
                tela.Escolher("cboAtualizarCadastro", "Produto");
                tela.Digitar("txtPercVendaMed", medio);
                tela.Digitar("txtPercVendaMax", maximo);
                tela.Clicar("btnSalvar");
                // Exactly one message is allowed, the success one; any validation message makes
                // the array differ.
                Assert.Equal(new[] { "Registro salvo com sucesso!" }, tela.Mensagens);
            }
            // Returns the name so the caller can pick the list in cboListaCusto.
            return nome;
        }

        [Fact]
        public void ListaCustoSavedIsListedAndReloads()
        {
            string nome = "CUSTO " + Dados.UnicoCompras();
            using (var tela = Tela.Abrir<VendaBalcao.frmListaCusto>(1, "admin"))
            {
                tela.Clicar("btnNovo");
                // Saving a new list with no name must be refused.
                tela.Clicar("btnSalvar");
                Assert.Equal(new[] { "Informe nome da lista de custo!" }, tela.Mensagens);
            }
            ListaCustoDeProduto(nome, "10", "20");
            using (var tela = Tela.Abrir<VendaBalcao.frmListaCusto>(1, "admin"))
            {
                tela.Digitar("txtFiltro", nome);
                tela.Clicar("btnPesquisar");
                var grade = tela.Campo<DataGridView>("dtgLista");
                // The filter by the unique name must find exactly this list.
                var lista = Assert.Single((List<ListaCusto>)grade.DataSource);
                Assert.Equal(nome, lista.nome_lista_custo);
                // The double-click handler is called directly on row 0 to load the list into the
                // form.
                tela.Chamar("dtgLista_CellDoubleClick", grade, new DataGridViewCellEventArgs(0, 0));
                Assert.Equal("Produto", tela.Campo<ComboBox>("cboAtualizarCadastro").Text);
                // The margins come back as 10 and 20, parsed in the current culture.
                Assert.Equal(new[] { 10.0, 20.0 }, new[] { "txtPercVendaMed", "txtPercVendaMax" }.Select(t => double.Parse(tela.Campo<TextBox>(t).Text)));
            }
        }

        [Fact]
        public void CustoProdutoListsReceivedProductsWithTheirCostAndUpdatesTheirPrice()
        {
            // Products with sale prices of 30 and 8.
            int p1 = Dados.ProdutoCompras("CABO CUS", 30), p2 = Dados.ProdutoCompras("FIO CUS", 8);
            int forn = Dados.FornecedorCompras("ELETRO CUS");
            // Each tuple gives product, quantity, unit price and the item's IPI: 10 units at 20
            // with IPI 10, and 4 units at 5 without IPI.
            Dados.RecebimentoCompras(forn, (p1, 10, 20, 10), (p2, 4, 5, 0));
            string lista = ListaCustoDeProduto("CUSTO " + Dados.UnicoCompras(), "10", "20");
            using (var tela = Tela.Abrir<VendaBalcao.frmCustoProduto>(1, "admin", 2))
            {
                var grade = tela.Campo<DataGridView>("dtgCustoProduto");
                tela.Clicar("btnPesquisar");
                var nossos = Listados(grade).Where(c => c.fk_seq_cod_produto == p1 || c.fk_seq_cod_produto == p2).ToList();
                // the cost is the unit price plus the item's IPI per unit: 20 + 10 / 10 and 5
                Assert.Equal(new[] { 21.0, 5.0 }, nossos.Select(c => (double)c.vlr_compra));
                Assert.Equal(new[] { 30.0, 8.0 }, nossos.Select(c => (double)c.vlr_venda));

                // a period before the receipt leaves them out
                tela.Executar(() =>
                {
                    // The period runs from two months back to one month back. It applies only once
                    // the start picker is checked, which is set last.
                    tela.Campo<DateTimePicker>("dtpPeriodoIniFiltro").Value = DateTime.Today.AddMonths(-2);
                    tela.Campo<DateTimePicker>("dtpPeriodoFimFiltro").Value = DateTime.Today.AddMonths(-1);
                    tela.Campo<DateTimePicker>("dtpPeriodoIniFiltro").Checked = true;
                });
                tela.Clicar("btnPesquisar");
                Assert.DoesNotContain(Listados(grade), c => c.fk_seq_cod_produto == p1 || c.fk_seq_cod_produto == p2);
                // Unchecking removes the period, and searching again restores both products before
                // the update.
                tela.Executar(() => tela.Campo<DateTimePicker>("dtpPeriodoIniFiltro").Checked = false);
                tela.Clicar("btnPesquisar");

                // Updating with no cost list chosen must stop with a single message.
                tela.Clicar("btnAtualizar");
                Assert.Equal(new[] { "Infome a Lista de Custo a ser utulizada para realização do cálculo do custo do produto" }, tela.Mensagens);

                // the cost list puts the price on the products: the cost plus the maximum margin, 21 + 20 %
                tela.Escolher("cboListaCusto", lista);
                // Every row but p1's is marked N, so only p1's price changes.
                foreach (DataGridViewRow r in grade.Rows)
                    if (r.Cells["fk_seq_cod_produto"].Value.ToString() != p1.ToString()) r.Cells["selecionado"].Value = "N";
                tela.Clicar("btnAtualizar");
                Assert.Equal(new[] { "Registro atualizado com sucesso" }, tela.Mensagens);
            }
            // 21 plus the list's maximum margin of 20 % gives 25.2, while p2 keeps its 8.
            Assert.Equal(25.2, Dados.ProdutoDeCompras(p1).preco_venda, 2);
            Assert.Equal(8, Dados.ProdutoDeCompras(p2).preco_venda, 2);
        }

        [Fact]
        public void PrecoCompraRecordsTheNewPrices()
        {
            int p1 = Dados.ProdutoCompras("TINTA PRC", 50), p2 = Dados.ProdutoCompras("ROLO PRC", 12);
            int forn = Dados.FornecedorCompras("TINTAS PRC");
            Dados.RecebimentoCompras(forn, (p1, 2, 40, 0), (p2, 5, 6, 0));
            using (var tela = Tela.Abrir<VendaBalcao.frmPrecoCompraProduto>(1, "admin", 2))
            {
                var grade = tela.Campo<DataGridView>("dtgLista");
                DataGridViewRow Linha(int seq) => grade.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["fk_seq_cod_produto"].Value.ToString() == seq.ToString());
                // The current purchase prices are the receipt's unit prices, 40 and 6.
                Assert.Equal(new[] { 40.0, 6.0 }, new[] { p1, p2 }.Select(p => Convert.ToDouble(Linha(p).Cells["vlr_compra"].Value)));

                // A non-numeric new price must be refused, with a message naming the product's
                // code.
                Linha(p1).Cells["vlr_compra_novo"].Value = "abc";
                tela.Clicar("btnSalvar");
                Assert.Equal(new[] { "Preço de compra inválido para o produto " + Dados.ProdutoDeCompras(p1).cod_produto + "!" }, tela.Mensagens);

                // Comma decimal: 42,5 reads as 42.5.
                Linha(p1).Cells["vlr_compra_novo"].Value = "42,5";
                Linha(p1).Cells["vlr_venda_novo"].Value = "55";
                tela.Clicar("btnSalvar");
                Assert.Equal(new[] { "Preços salvos com sucesso!" }, tela.Mensagens);
                // After saving, the grid shows the new prices as the current ones. p2, with no new
                // values, keeps 6 and 12.
                Assert.Equal((42.5, 55.0), (Convert.ToDouble(Linha(p1).Cells["vlr_compra"].Value), Convert.ToDouble(Linha(p1).Cells["vlr_venda"].Value)));
                Assert.Equal((6.0, 12.0), (Convert.ToDouble(Linha(p2).Cells["vlr_compra"].Value), Convert.ToDouble(Linha(p2).Cells["vlr_venda"].Value)));
            }
            // The new sale price is stored on the product.
            Assert.Equal(55, Dados.ProdutoDeCompras(p1).preco_venda, 2);
        }

        [Fact]
        public void ListaPrecoSavedReloadsWithItsProductsOnly()
        {
            int p1 = Dados.ProdutoCompras("PARAFUSO LPR"), p2 = Dados.ProdutoCompras("PORCA LPR"), p3 = Dados.ProdutoCompras("ARRUELA LPR");
            string nome = "LISTA " + Dados.UnicoCompras();
            using (var tela = Tela.Abrir<VendaBalcao.frmListaPreco>(1, "admin", 2, "S"))
            {
                var det = tela.Campo<DataGridView>("dtgDetalhe");
                tela.Clicar("btnNovo");
                tela.Clicar("btnSalvar");
                Assert.Equal(new[] { "Informe descrição da lista!" }, tela.Mensagens);
                // List A holds p1 and p2, and list B holds p3. btnNovo clears the form before each
                // one.
                foreach (var (sufixo, itens) in new[] { (" A", new[] { p1, p2 }), (" B", new[] { p3 }) })
                {
                    tela.Clicar("btnNovo");
                    tela.Digitar("txtDscLista", nome + sufixo);
                    // Each row holds the product's seq, an empty cell and quantity 1, then
                    // minimum, medium and maximum prices of 10,5, 12 and 15, followed by further
                    // values.
                    tela.Executar(() => { foreach (int p in itens) det.Rows.Add(p, null, "1", "10,5", "12", "15", "1", "2", "3", "10", "20", "30"); });
                    tela.Clicar("btnSalvar");
                    Assert.Equal(new[] { "Registro salvo com sucesso!" }, tela.Mensagens);
                }
                // Filtering by A must not also return B.
                tela.Digitar("txtFiltro", nome + " A");
                tela.Clicar("btnPesquisar");
                var grade = tela.Campo<DataGridView>("dtgLista");
                Assert.Equal(nome + " A", Assert.Single((List<ListaPreco>)grade.DataSource).dsc_lista);
                tela.Chamar("dtgLista_CellDoubleClick", grade, new DataGridViewCellEventArgs(0, 0));
                // The placeholder new row is skipped.
                var linhas = det.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
                // Only A's products are loaded, in the order they were added.
                Assert.Equal(new[] { p1.ToString(), p2.ToString() }, linhas.Select(r => r.Cells["fk_seq_cod_produto"].Value.ToString()));
                Assert.Equal(new[] { 10.5, 12, 15 }, new[] { "vlr_min", "vlr_med", "vlr_max" }.Select(c => Convert.ToDouble(linhas[0].Cells[c].Value)));
            }
        }

        [Fact]
        public void ListaPrecoItemKeepsItsQuantityReopenedAndSavedAgain()
        {
            int p = Dados.ProdutoCompras("BUCHA LPR");
            string nome = "LISTA QTDE " + Dados.UnicoCompras();
            using (var tela = Tela.Abrir<VendaBalcao.frmListaPreco>(1, "admin", 2, "S"))
            {
                var det = tela.Campo<DataGridView>("dtgDetalhe");
                // Reloads the list by its name and reads the quantity of its first item, so each
                // call shows what is stored.
                Func<double> qtde = () =>
                {
                    tela.Digitar("txtFiltro", nome);
                    tela.Clicar("btnPesquisar");
                    tela.Chamar("dtgLista_CellDoubleClick", tela.Campo<DataGridView>("dtgLista"), new DataGridViewCellEventArgs(0, 0));
                    return Convert.ToDouble(det.Rows[0].Cells["qtde"].Value);
                };
                tela.Clicar("btnNovo");
                tela.Digitar("txtDscLista", nome);
                // The quantity 2,5 is entered as text with a comma decimal.
                tela.Executar(() => det.Rows.Add(p, null, "2,5", "10,5", "12", "15", "1", "2", "3", "10", "20", "30"));
                tela.Clicar("btnSalvar");
                Assert.Equal(2.5, qtde());
                // Saving the reloaded list again must keep the quantity at 2.5.
                tela.Clicar("btnSalvar");
                Assert.Equal(new[] { "Registro salvo com sucesso!" }, tela.Mensagens);
                Assert.Equal(2.5, qtde());
            }
        }
    }
}
