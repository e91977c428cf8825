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
        public static Produto ProdutoEstoque(string nome, double preco = 10, double? minimo = null, double? seguranca = null, string local = null)
        {
            var p = new Produto
            {
                cod_produto = CodigoEstoque("EST"), nome_grupo = nome, nome_tecnico = nome, fk_cod_emp = 1, preco_venda = preco,
                preco_menor_venda = preco, est_minimo = minimo, est_seguranca = seguranca, local_estoque = local, sub_local_estoque = local == null ? null : "A1",
                fk_cod_unidade = "UN", desativado = "N", isento = "N", isento_ipi = "N", sit_tributaria_ICMS = "102",
                sit_tributaria_IPI = "99", cod_barras = CodigoEstoque("789"), flag_inclusao = "S", criado_por = "admin"
            };
            p.seq_cod_produto = int.Parse(ProdutoFacade.Instance.SalvarProduto(p));
            return p;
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
