using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using Xunit;

namespace DrasaZa.Tests
{
    // Estoque: the stock screens of the main menu's Estoque entries, and the shared product picker they and the sales
    // screens add items with.
    public class EstoqueTests
    {
        [Fact]
        public void ProductPickerListsTheRegisteredProductsWithTheirBalanceAndHonoursItsFilters()
        {
            string nome = Dados.CodigoEstoque("PICKER PARAFUSO ");
            var a = Dados.ProdutoEstoque(nome + " ALFA", 2.5);
            var b = Dados.ProdutoEstoque(nome + " BETA", 3.5);
            string kit = Dados.KitEstoque(nome + " KIT", 12, a, b);
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaProdutoNome>(nome, 1, true))
            {
                var grade = tela.Campo<DataGridView>("dtgProdutos");
                var linhas = ((DataTable)grade.DataSource).Rows.Cast<DataRow>().ToList();
                Assert.Equal(new[] { a.cod_produto, b.cod_produto, kit }, linhas.Select(r => r["codigo"].ToString()).ToArray());
                Assert.Equal("Sim", linhas[0]["ativo"].ToString());

                tela.Executar(() => tela.Campo<CheckBox>("chkSomenteKit").Checked = true);
                Assert.Equal(kit, Assert.Single(((DataTable)grade.DataSource).Rows.Cast<DataRow>())["codigo"].ToString());
                tela.Executar(() => tela.Campo<CheckBox>("chkSomenteKit").Checked = false);

                tela.Digitar("txtCodProduto", b.cod_produto);
                tela.Clicar("btnPesquisar");
                linhas = ((DataTable)grade.DataSource).Rows.Cast<DataRow>().ToList();
                Assert.Equal(b.cod_produto, Assert.Single(linhas)["codigo"].ToString());

                // choosing a row (its Selecionar cell) hands the product to the screen that opened the picker
                tela.Chamar("dtgProdutos_CellClick", grade, new DataGridViewCellEventArgs(10, 0));
                var picker = (VendaBalcao.frmConsultaProdutoNome)tela.Form;
                Assert.Equal(b.seq_cod_produto.ToString(), picker._ret_seq_cod_produto);
                Assert.Equal(nome + " BETA", picker._ret_descricao);
                Assert.Equal(3.5, picker._ret_preco_venda);
            }
        }
    }
}
