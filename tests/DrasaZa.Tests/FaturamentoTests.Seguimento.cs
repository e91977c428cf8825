using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using VendaBalcao;
using Xunit;

namespace DrasaZa.Tests
{
    // Faturamento, follow-up: the order screen's product search button and its items' delivery notes, and the stock
    // balance the pre-quote screen warns with.
    public partial class FaturamentoTests
    {
        /// <summary>What a user does in the shared product picker the search buttons open: searches the code and picks the
        /// product found.</summary>
        static void EscolherNoSeletor(Tela tela, Produto p) => tela.AoAbrirDialogo = f =>
        {
            var seletor = Tela.De(f);
            seletor.Digitar("txtCodProduto", p.cod_produto);
            seletor.Clicar("btnPesquisar");
            seletor.Chamar("dtgProdutos_CellClick", seletor.Campo<DataGridView>("dtgProdutos"), new DataGridViewCellEventArgs(10, 0));
        };

        [Fact]
        public void PedidoDeVendasTemOsProdutosEscolhidosNaPesquisaComAObservacaoDeEntregaDeCadaItem()
        {
            var cli = Dados.ClienteFat(Dados.CodigoFat("FAT PESQ CLIENTE "));
            var p1 = Dados.ProdutoFat("FAT PESQ SERRA", 45);
            var p2 = Dados.ProdutoFat("FAT PESQ LAMINA", 12.5);
            Dados.CfopFat("5102", "VENDA DE MERCADORIA");
            using (var tela = AbrirPedidoVendas(ConfigTelaFrmPedidoVendas.PedidoVendas))
            {
                Preencher(tela, cli);
                tela.Clicar("btnAdicionar");
                Assert.Contains("Informe o produto!", tela.Mensagens);

                // the first item added on the item tab, the second on the taxes tab (its own Adicionar)
                foreach (var (p, qtde, obs, aba, adicionar) in new[] { (p1, "2", "ENTREGAR PELA MANHA", "tabDados", "btnAdicionar"),
                    (p2, "6", "PORTARIA 2", "tabTributos", "btnAdicionarTabTributo") })
                {
                    EscolherNoSeletor(tela, p);
                    tela.Clicar("btnPesqProduto");
                    // the picked product fills the item: code, name, bar code and its price
                    Assert.Equal((p.cod_produto, p.nome_grupo, p.cod_barras), (tela.Campo<TextBox>("txtCodProduto").Text,
                        tela.Campo<TextBox>("txtProduto").Text, tela.Campo<TextBox>("txtCodigo").Text));
                    Assert.Equal(p.preco_venda, double.Parse(tela.Campo<TextBox>("txtUnitario").Text));
                    tela.Digitar("txtQtde", qtde);
                    tela.Digitar("txtCFOP", "5102");
                    tela.Digitar("txtObsEntrega", obs);
                    tela.Executar(() => tela.Campo<TabControl>("tbcItens").SelectedTab = tela.Campo<TabPage>(aba));
                    tela.Clicar(adicionar);
                }
                tela.Clicar("btnSalvar");
                Assert.Contains("Registro salvo com sucesso!", tela.Mensagens);
                int ped = Documento(tela);

                // reloaded from what was saved: both items, the total, and each item's own delivery note
                Assert.Equal(new[] { p1.cod_produto, p2.cod_produto }, Produtos(tela.Campo<DataGridView>("dtgItens")));
                Assert.Equal("165,00", tela.Campo<Label>("lblTotalCupom").Text);
                var itens = PedidoItensVendasFacade.Instance.ListaItensPedido(new PedidoItensVendas { fk_cod_emp = 1, cod_pedido = ped });
                Assert.Equal(new[] { (p1.cod_produto, "ENTREGAR PELA MANHA"), (p2.cod_produto, "PORTARIA 2") },
                    itens.Select(i => (i.cod_produto, i.obs_entrega)));
            }
        }

        [Fact]
        public void PreOrcamentoAvisaComOSaldoGuardadoDoProduto()
        {
            var cli = Dados.ClienteFat(Dados.CodigoFat("FAT SALDO CLIENTE "));
            var p = Dados.ProdutoEstoque("FAT SALDO ARRUELA", 3, minimo: 5, seguranca: 8);
            Dados.MovimentoEstoque(p, "E", 30);
            Dados.MovimentoEstoque(p, "S", 5);
            using (var tela = Tela.Abrir<frmPreOrcamento>(1, "N", "admin", "11222333000181", "EMPRESA EXEMPLO LTDA", "N", null, "S", Efetivar, 2))
            {
                tela.Clicar("btnCadastrarPV");
                tela.Digitar("txtCnpjCpf", cli.cpf_cnpj_clie);
                tela.Chamar("txtCnpjCpf_KeyDown", null, new KeyEventArgs(Keys.Enter));

                // 20 of the 25 in stock leaves 5: at the safety stock (8), not below the minimum (5)
                tela.Digitar("txtQtde", "20");
                EscolherNoSeletor(tela, p);
                tela.Clicar("btnPesqProduto");
                Assert.Equal(p.cod_produto, tela.Campo<TextBox>("txtCodProduto").Text);
                Assert.Contains("Estoque atual do produto: 25. Esta abaixo do estoque de segurança: 8!", tela.Mensagens);
                Assert.DoesNotContain(tela.Mensagens, m => m.Contains("estoque mínimo"));

                // a quantity the stock covers warns nothing
                tela.Digitar("txtQtde", "3");
                Assert.Empty(tela.Mensagens);
            }
        }
    }
}
