using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace DrasaZa.Tests
{
    // Data of the purchasing and cost tests (Compras, Custo, Relatórios > Compras / Custo): products and suppliers of
    // their own, with codes and names that no other test uses.
    static partial class Dados
    {
        static int _compras;

        /// <summary>A text no other data of the run holds (CMP + a number that grows).</summary>
        public static string UnicoCompras() => "CMP" + (DateTime.Now.Ticks / 10000 % 100000000).ToString() + (++_compras).ToString("00");

        /// <summary>A product saved as the product screen saves one; its seq_cod_produto.</summary>
        public static int ProdutoCompras(string nome, double precoVenda = 10, double? minimo = null)
        {
            string cod = UnicoCompras();
            string seq = ProdutoFacade.Instance.SalvarProduto(new Produto
            {
                cod_produto = cod, nome_grupo = nome + " " + cod, fk_cod_emp = 1, fk_cod_unidade = "UN", tipo_produto = "P",
                preco_venda = precoVenda, flag_inclusao = "S", criado_por = "admin", alterado_por = "admin", ncm = "12345678",
                cod_barras = "0" + cod.Substring(3), desativado = "N", est_minimo = minimo,
            });
            return int.Parse(seq);
        }

        /// <summary>The product's code and name, as the lists show them.</summary>
        public static Produto ProdutoDeCompras(int seq) => ProdutoFacade.Instance.ListProduto(new Produto { seq_cod_produto = seq, fk_cod_emp = 1 })[0];

        /// <summary>A supplier saved as the supplier screen saves one; its cod_forn.</summary>
        public static int FornecedorCompras(string nome)
        {
            string u = UnicoCompras();
            string cnpj = (u.Substring(3) + "00000000000000").Substring(0, 14);
            string cod = FornecedorFacade.Instance.SalvarFornecedor(new Fornecedor
            {
                nome_fant_forn = nome + " " + u, razao_soc_forn = nome + " " + u + " LTDA", cnpj_forn = cnpj, fk_cod_emp = 1,
                flag_inclusao = "S", optante_simples = "N", uf = "SP", email = "compras@" + u.ToLower() + ".com.br", criado_por = "admin",
            });
            return int.Parse(cod);
        }

        /// <summary>A customer saved as the customer screen saves one; its cod_clie.</summary>
        public static int ClienteCompras(string nome)
        {
            string u = UnicoCompras();
            return int.Parse(ClienteFacade.Instance.SalvarCliente(new Cliente
            {
                razao_soc_clie = nome + " " + u + " LTDA", nome_fant_clie = nome + " " + u, cpf_cnpj_clie = (u.Substring(3) + "99999999999999").Substring(0, 14),
                fk_cod_emp = 1, flag_inclusao = "S", criado_por = "admin", tipo_clie = "J",
            }));
        }

        public static Fornecedor FornecedorDeCompras(int cod) => FornecedorFacade.Instance.ListFornecedor(new Fornecedor { cod_forn = cod })[0];

        /// <summary>Chooses the product in the shared product picker (frmConsultaProdutoNome) as a user does: types its code,
        /// searches and clicks the row's Selecionar cell.</summary>
        public static void EscolherProdutoCompras(Form picker, int seq)
        {
            const BindingFlags todos = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            var t = picker.GetType();
            ((TextBox)t.GetField("txtCodProduto", todos).GetValue(picker)).Text = ProdutoDeCompras(seq).cod_produto;
            t.GetMethod("btnPesquisar_Click", todos).Invoke(picker, new object[] { null, EventArgs.Empty });
            var grade = (DataGridView)t.GetField("dtgProdutos", todos).GetValue(picker);
            t.GetMethod("dtgProdutos_CellClick", todos).Invoke(picker, new object[] { grade, new DataGridViewCellEventArgs(10, 0) });
        }

        /// <summary>Chooses a supplier in the supplier search (frmBuscaFornecedor) as a user does: types its name,
        /// searches and selects the row found.</summary>
        public static void EscolherFornecedorCompras(Form busca, int codForn)
        {
            const BindingFlags todos = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            var t = busca.GetType();
            ((TextBox)t.GetField("txtNomeFantasia", todos).GetValue(busca)).Text = FornecedorDeCompras(codForn).nome_fant_forn;
            t.GetMethod("btnPesquisar_Click", todos).Invoke(busca, new object[] { null, EventArgs.Empty });
            var grid = (DataGridView)t.GetField("dtgLista", todos).GetValue(busca);
            grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            t.GetMethod("btnSelecionar_Click", todos).Invoke(busca, new object[] { null, EventArgs.Empty });
        }

        /// <summary>A goods receipt (Estoque > Recebimento de Mercadorias) of the supplier, saved through its facade with one
        /// item per (product, quantity, unit price, IPI value); its id. The receipt's entry day is the day it is saved.</summary>
        public static int RecebimentoCompras(int forn, params (int produto, double qtde, double unitario, double ipi)[] itens) =>
            RecebimentoCompras(forn, DateTime.Today, null, null, itens);

        /// <summary>The same with the invoice's date and, as '|' lists, its items' origins and ICMS CSTs (null: none).</summary>
        public static int RecebimentoCompras(int forn, DateTime emissao, string origens, string csts, params (int produto, double qtde, double unitario, double ipi)[] itens)
        {
            string Lista(Func<(int produto, double qtde, double unitario, double ipi), object> v) =>
                string.Join("|", itens.Select(i => Convert.ToString(v(i), System.Globalization.CultureInfo.InvariantCulture)));
            return int.Parse(RecebtoMercadoriaFacade.Instance.SalvarRecebtoMercadoria(new RecebtoMercadoria
            {
                fk_cod_emp = 1, fk_cod_forn = forn, nf = (int)(DateTime.Now.Ticks % 1000000), emissao_nf = emissao, status = "2",
                resp_frete = "0", despesa_compor_bc = "N",
                tot_produto = itens.Sum(i => i.qtde * i.unitario), vlr_ipi = itens.Sum(i => i.ipi), vlr_tot_nf = itens.Sum(i => i.qtde * i.unitario + i.ipi),
                relacaoProduto = Lista(i => i.produto), relacaoQtde = Lista(i => i.qtde), relacaoVlrUnitario = Lista(i => i.unitario),
                relacaoVlrIPI = Lista(i => i.ipi), relacaoTotalProd = Lista(i => i.qtde * i.unitario), relacaoCFOP = Lista(i => "1102"),
                relacaoICMSST = Lista(i => 0), relacaoValorFreteItem = Lista(i => 0), relacaoValorSeguroItem = Lista(i => 0),
                relacaoOutrasDespItem = Lista(i => 0), relacaoDescontoItem = Lista(i => 0), relacaoOrigemMerc = origens, relacaoSitTributICMSEntrada = csts,
            }));
        }

        /// <summary>Chooses the product in the product search of the report filters (frmBuscarProduto) as a user does.</summary>
        public static void EscolherProdutoNaBuscaCompras(Form busca, int seq)
        {
            const BindingFlags todos = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            var t = busca.GetType();
            ((TextBox)t.GetField("txtCodProduto", todos).GetValue(busca)).Text = ProdutoDeCompras(seq).cod_produto;
            t.GetMethod("btnPesquisar_Click", todos).Invoke(busca, new object[] { null, EventArgs.Empty });
            var grid = (DataGridView)t.GetField("dtgLista", todos).GetValue(busca);
            grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            t.GetMethod("btnSelecionar_Click", todos).Invoke(busca, new object[] { null, EventArgs.Empty });
        }

        /// <summary>A purchase order of the supplier, saved through the facade as Compras > Pedido de Compras saves it, one
        /// item per (product, quantity, unit price); its number.</summary>
        public static int PedidoCompras(int forn, params (int produto, double qtde, double unitario)[] itens) => PedidoCompras(forn, "0", itens);

        /// <summary>A purchase order of the supplier in the status given (0 open, 1 effected); its number.</summary>
        public static int PedidoCompras(int forn, string status, params (int produto, double qtde, double unitario)[] itens)
        {
            string Lista(Func<(int produto, double qtde, double unitario), object> v) =>
                string.Join("|", itens.Select(i => Convert.ToString(v(i), System.Globalization.CultureInfo.InvariantCulture)));
            double total = itens.Sum(i => i.qtde * i.unitario);
            return int.Parse(PedidoComprasFacade.Instance.SalvarPedidoCompras(new PedidoCompras
            {
                fk_cod_emp = 1, fk_cod_forn = forn, status = status, criado_por = "admin", alterado_por = "admin", calcula_imposto = "N",
                total_prod = total, total_pedido = total, relacao_fk_seq_cod_produto = Lista(i => i.produto), relacao_qtde = Lista(i => i.qtde),
                relacao_unitario = Lista(i => i.unitario), relacao_status = Lista(i => status), relacao_fk_cod_unidade = Lista(i => "UN"),
                relacao_origem = Lista(i => "0"), relacao_desconto = Lista(i => "0"),
            }));
        }

        /// <summary>Chooses in a list dialog the row whose column holds the value, through the dialog's own cell handler
        /// (the click on its select column).</summary>
        public static void EscolherNaListaCompras(Form lista, string grade, string coluna, string valor, string handler, int colunaSelecionar)
        {
            const BindingFlags todos = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
            var t = lista.GetType();
            var grid = (DataGridView)t.GetField(grade, todos).GetValue(lista);
            int linha = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[coluna].Value) == valor).Index;
            t.GetMethod(handler, todos).Invoke(lista, new object[] { grid, new DataGridViewCellEventArgs(colunaSelecionar, linha) });
        }

        /// <summary>The unit "UN" registered (Cadastros > Unidade de Medida), as the purchase order's unit list needs one.</summary>
        public static void UnidadeCompras()
        {
            if (UnidadeMedidaFacade.Instance.ListUnidadeMedida(new UnidadeMedida { cod_unidade = "UN" }).Count == 0)
                UnidadeMedidaFacade.Instance.SalvarUnidadeMedida(new UnidadeMedida { cod_unidade = "UN", nome_unidade = "UNIDADE" });
        }

        /// <summary>A payment term of one installment in 30 days (Cadastros > Condição de Pagamento); its code.</summary>
        public static string CondicaoPagamentoCompras(string nome)
        {
            nome = nome + " " + UnicoCompras();
            CondicaoPagamentoFacade.Instance.SalvarCondicaoPagamento(new CondicaoPagamento
            {
                nome_pgto = nome, criado_por = "admin", alterado_por = "admin", qtdParcelas = 1,
            }, new CondicaoPagamentoItem { relacao_dias = "30", relacao_percentuais = "100" });
            return CondicaoPagamentoFacade.Instance.ListCondicaoPagamento(new CondicaoPagamento()).First(c => c.nome_pgto == nome).cod_pgto;
        }
    }
}
