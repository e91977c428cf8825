using System;
using System.Linq;
using DrasaZa.business;
using DrasaZa.controller;

namespace DrasaZa.Tests
{
    // Data makers of the stock area (Estoque): products, suppliers, kits, with codes of their own (prefix EST) so the
    // shared store of a run never mixes them with another test's data.
    static partial class Dados
    {
        static int _estSeq = Environment.TickCount & 0xFFFFF;

        /// <summary>A code no other test of the run uses.</summary>
        public static string CodigoEstoque(string prefixo) => prefixo + (++_estSeq).ToString();

        /// <summary>A product registered as Cadastros > Produtos saves it; returns its seq_cod_produto.</summary>
        public static Produto ProdutoEstoque(string nome, double preco = 10, double? minimo = null, double? seguranca = null, string local = null,
            params (Produto componente, double qtde)[] composicao)
        {
            var p = new Produto
            {
                cod_produto = CodigoEstoque("EST"), nome_grupo = nome, nome_tecnico = nome, fk_cod_emp = 1, preco_venda = preco,
                preco_menor_venda = preco, est_minimo = minimo, est_seguranca = seguranca, local_estoque = local, sub_local_estoque = local == null ? null : "A1",
                fk_cod_unidade = "UN", desativado = "N", isento = "N", isento_ipi = "N", sit_tributaria_ICMS = "102",
                sit_tributaria_IPI = "99", cod_barras = CodigoEstoque("789"), flag_inclusao = "S", criado_por = "admin"
            };
            if (composicao.Length > 0)
            {
                // the composition as the product screen sends it (its grid's prod_filho / qtde columns)
                p.relacao_prod_filho = string.Join("|", composicao.Select(c => c.componente.seq_cod_produto.ToString()));
                p.relacao_qtde = string.Join("|", composicao.Select(c => c.qtde.ToString(System.Globalization.CultureInfo.InvariantCulture)));
            }
            p.seq_cod_produto = int.Parse(ProdutoFacade.Instance.SalvarProduto(p));
            return p;
        }

        /// <summary>A supplier as Cadastros > Fornecedores saves it; returns its code.</summary>
        public static int FornecedorEstoque(string nome)
        {
            return int.Parse(FornecedorFacade.Instance.SalvarFornecedor(new Fornecedor
            {
                nome_fant_forn = nome, razao_soc_forn = nome + " LTDA", cnpj_forn = "55" + CodigoEstoque("").PadLeft(12, '0'), fk_cod_emp = 1,
                desativado = "N", optante_simples = "N", flag_inclusao = "S", criado_por = "admin", fk_cod_cida = "3550308"
            }));
        }

        /// <summary>An entry CFOP that generates installments (Cadastros > CFOP); returns its code.</summary>
        public static string CfopEntradaEstoque()
        {
            var cfops = CFOPFacade.Instance.ListCFOP(new CFOP { cod_cfop = "1102" });
            if (cfops.Count == 0)
                CFOPFacade.Instance.SalvarCFOP(new CFOP { cod_cfop = "1102", dsc_cfop = "COMPRA PARA COMERCIALIZACAO", gera_dupl = "S", gera_icms = "S", gera_ipi = "N" });
            return "1102";
        }

        /// <summary>A payment condition of two installments (30 and 60 days, half each); returns its name.</summary>
        public static string CondicaoPagamentoEstoque()
        {
            string nome = CodigoEstoque("EST 30/60 ");
            CondicaoPagamentoFacade.Instance.SalvarCondicaoPagamento(new CondicaoPagamento { nome_pgto = nome, qtdParcelas = 2, criado_por = "admin" },
                new CondicaoPagamentoItem { relacao_dias = "30|60", relacao_percentuais = "50|50" });
            return nome;
        }

        /// <summary>An employee (Cadastros > Funcionários); returns its code.</summary>
        public static int FuncionarioEstoque(string nome)
        {
            return int.Parse(FuncionarioFacade.Instance.SalvarFuncionario(new Funcionario { nome_func = nome, fk_cod_emp = 1, ativo = "S", criado_por = "admin" }));
        }

        /// <summary>A sales order of the given products for a customer of its own (the sales order screen's save); returns its number.</summary>
        public static int PedidoVendasEstoque(params (Produto produto, double qtde)[] itens)
        {
            var inv = System.Globalization.CultureInfo.InvariantCulture;
            return int.Parse(PedidoVendasFacade.Instance.SalvarPedidoVendas(new PedidoVendas
            {
                fk_cod_emp = 1, fk_cod_clie = ClienteCompras(CodigoEstoque("EST CLIENTE ")), status = 1, criado_por = "admin", dt_emissao = DateTime.Today,
                relacao_produto = string.Join("|", itens.Select(i => i.produto.seq_cod_produto.ToString())),
                relacao_qtde = string.Join("|", itens.Select(i => i.qtde.ToString(inv))),
                relacao_vlrunitario = string.Join("|", itens.Select(i => i.produto.preco_venda.ToString(inv)))
            }));
        }

        /// <summary>A stock movement as Estoque > Acerto de Saldos saves it (EstoqueFacade.SalvarEstoqueInserir).</summary>
        public static void MovimentoEstoque(Produto p, string entradaSaida, double qtde, double unitario = 1, string lote = null, string tipo = "MANUAL")
        {
            EstoqueFacade.Instance.SalvarEstoqueInserir(new Estoque
            {
                fk_cod_emp = 1, fk_seq_cod_produto = p.seq_cod_produto, tp_movimento = tipo, entrada_saida = entradaSaida, qtde = qtde,
                vlr_unitario = unitario, lote = lote, fk_id_motivo_moviment_estoque = 1, criado_por = "admin"
            });
        }

        /// <summary>A kit of the given products (one of each) as Cadastros > Kit de Produto saves it; returns its code.</summary>
        public static string KitEstoque(string descricao, double valor, params Produto[] produtos)
        {
            var kit = new ComposicaoProduto
            {
                cod_kit = CodigoEstoque("KIT"), dsc_kit = descricao, valor_kit = valor, flag_valor_calculado = "N", flag_inclusao = "S",
                cod_barras = CodigoEstoque("780"), percent_comissao = 0,
                relacao_cod_prod = string.Join("|", produtos.Select(p => p.cod_produto)),
                relacao_qtde = string.Join("|", produtos.Select(p => "1")),
                relacao_vlr_menor = string.Join("|", produtos.Select(p => p.preco_venda.ToString(System.Globalization.CultureInfo.InvariantCulture))),
                relacao_vlr_venda = string.Join("|", produtos.Select(p => p.preco_venda.ToString(System.Globalization.CultureInfo.InvariantCulture)))
            };
            ComposicaoProdutoFacade.Instance.SalvarComposicaoProduto(kit);
            return kit.cod_kit;
        }
    }
}
