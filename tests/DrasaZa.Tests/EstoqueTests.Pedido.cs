/*
 * Checks that a goods receipt offers, through its purchase order search dialog, only what is still
 * to be received on the chosen supplier's effected orders. It brings those items in at the open
 * quantities. Finalising the receipt puts them in stock and leaves nothing more to receive. Each
 * dialog a click opens is answered by setting tela.AoAbrirDialogo before that click.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using Xunit;

namespace DrasaZa.Tests
{
    // Estoque > Recebimento de Mercadorias of a purchase order (Pesq. pedido: the supplier's order items still to be
    // received, frmRecebimentoPedidoLista).
    public partial class EstoqueTests
    {
        [Fact]
        public void GoodsReceiptOfAPurchaseOrderTakesInWhatIsStillToBeReceivedOfTheSuppliersEffectedOrders()
        {
            // The dialog's grid field and click handler are reached by reflection, which needs
            // NonPublic as well as Public.
            const BindingFlags todos = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            var a = Dados.ProdutoEstoque(Dados.CodigoEstoque("PEDIDO A "));
            var b = Dados.ProdutoEstoque(Dados.CodigoEstoque("PEDIDO B "));
            int fornecedor = Dados.FornecedorEstoque(Dados.CodigoEstoque("FORN PEDIDO "));
            string condicao = Dados.CondicaoPagamentoEstoque();
            int pedido = Dados.PedidoCompras(fornecedor, "1", (a.seq_cod_produto.Value, 12.0, 5.0), (b.seq_cod_produto.Value, 4.0, 20.0));
            // Same supplier and product, flagged "0". The offered list and the final empty check
            // both show it is never picked up.
            Dados.PedidoCompras(fornecedor, "0", (b.seq_cod_produto.Value, 9.0, 20.0));   // not effected yet: nothing to receive
            using (var tela = Tela.Abrir<VendaBalcao.frmRecebimentoMercadoriaPME_NewFinal>(1, "admin", 2))
            {
                tela.Clicar("btnPesqPedCompra");
                // With no supplier chosen, the search stops with this one message.
                Assert.Equal("Deve ser informado o fornecedor para selecionar itens de Pedido de Compras!", tela.Mensagens.Single());

                tela.AoAbrirDialogo = f =>
                {
                    if (f is VendaBalcao.frmBuscaFornecedor busca) { busca._CodForn = fornecedor; busca._NomeFantasia = "FORNECEDOR"; busca._CNPJ = ""; }
                };
                tela.Clicar("btnPesquisaForn");
                tela.Digitar("txtNF", "4712");
                tela.Digitar("txtCFOPEntrada", Dados.CfopEntradaEstoque());
                var oferecidos = new List<string>();
                // Records each offered row as order/item:quantity, ticks every row's check cell,
                // and runs the dialog's own select handler as a user's click would.
                tela.AoAbrirDialogo = f =>
                {
                    var itens = (DataGridView)f.GetType().GetField("dtgItens", todos).GetValue(f);
                    foreach (DataGridViewRow r in itens.Rows)
                    {
                        oferecidos.Add(r.Cells["cod_pedido"].Value + "/" + r.Cells["item_pedido"].Value + ":" + r.Cells["qtde"].Value);
                        r.Cells["check"].Value = true;
                    }
                    f.GetType().GetMethod("btnSelecionar_Click", todos).Invoke(f, new object[] { null, System.EventArgs.Empty });
                };
                tela.Clicar("btnPesqPedCompra");
                // Item numbers follow the order's item order: a is item 1 with 12, b is item 2
                // with 4.
                Assert.Equal(new[] { pedido + "/1:12", pedido + "/2:4" }, oferecidos);
                // each item comes in with the quantity still to be received, at the order's price
                var grade = tela.Campo<DataGridView>("dtgItens");
                Assert.Equal(new[] { 12.0, 4.0 }, grade.Rows.Cast<DataGridViewRow>().Select(r => System.Convert.ToDouble(r.Cells["qtde"].Value)));

                // Cleared so that the picker handler does not touch later dialogs; the finalise
                // confirmation is answered from tela.Respostas instead.
                tela.AoAbrirDialogo = null;
                tela.Escolher("cboCondPagto", condicao);
                tela.Clicar("btnSalvar");
                Assert.Contains("Registro salvo com sucesso!", tela.Mensagens);
                tela.Respostas.Enqueue(DialogResult.Yes);
                tela.Clicar("btnFinalizarRecebto");
            }
            // Finalising puts the full open quantities in stock: 12 of a and 4 of b.
            Assert.Equal(12, Assert.Single(EstoqueFacade.Instance.ListEstoquePME(new Estoque { fk_cod_emp = 1, fk_seq_cod_produto = a.seq_cod_produto })).qtde);
            Assert.Equal(4, Assert.Single(EstoqueFacade.Instance.ListEstoquePME(new Estoque { fk_cod_emp = 1, fk_seq_cod_produto = b.seq_cod_produto })).qtde);
            // the order received in full is no longer offered
            Assert.Empty(PedidoItensComprasFacade.Instance.ListRecebimentoMercadoria(new PedidoItensCompras { fk_cod_forn = fornecedor, fk_cod_emp = 1 }));
        }
    }
}
