using System;
using System.Linq;
using DrasaZa.business;
using DrasaZa.controller;

namespace DrasaZa.Tests
{
    // Data of the sales area (Faturamento): customers and products saved through the program's own facades, with codes
    // that carry the area's prefix and a number of the run, so each test finds its own rows in the shared store.
    static partial class Dados
    {
        static int _seqFat = Environment.TickCount & 0xFFFFF;

        /// <summary>A code unique in the run, with the sales area's prefix.</summary>
        public static string CodigoFat(string prefixo) => prefixo + (++_seqFat).ToString();

        /// <summary>A customer of company 1 (as the customer screen saves one: its state is its city's, São Paulo by
        /// default), read back with its code.</summary>
        public static Cliente ClienteFat(string nome, string cidade = "3550308", double limite = 0)
        {
            string cnpj = (DateTime.Now.Ticks % 100000000000000L).ToString("00000000000000");
            var c = new Cliente
            {
                fk_cod_emp = 1, nome_fant_clie = nome, razao_soc_clie = nome + " LTDA", cpf_cnpj_clie = cnpj, tipo_clie = "J",
                fk_cod_cida_comr = cidade, cod_pais = "1058", suframa = "N", email = "", email1 = "", endereco_entr = "", cep_entr = "", endereco_comr = "RUA A",
                bairro_comr = "CENTRO", cep_comr = "01001000", ddd_comr = "11", telefone_comr = "33334444", desativado = "N",
                limite_credito = limite
            };
            string r = ClienteFacade.Instance.SalvarCliente(c);
            c.cod_clie = int.Parse(r);
            return c;
        }

        /// <summary>A product of company 1 with its sale price and cost, read back with its sequence number.</summary>
        public static Produto ProdutoFat(string nome, double preco, double custo = 0)
        {
            var p = new Produto
            {
                fk_cod_emp = 1, cod_produto = CodigoFat("FAT"), nome_grupo = nome, nome_tecnico = nome, preco_venda = preco,
                vlr_custo_produto = custo, desativado = "N", fk_cod_unidade = "UN", sit_tributaria_ICMS = "00", percent_icms = 18,
                isento = "N", isento_ipi = "N", cod_barras = CodigoFat("7890")
            };
            ProdutoFacade.Instance.SalvarProduto(p);
            return ProdutoFacade.Instance.ListProduto(new Produto { fk_cod_emp = 1, cod_produto = p.cod_produto }).Single();
        }
    

        /// <summary>A payment term (Cadastros > Condição de Pagamento) with its installments' days and shares, read back by its name.</summary>
        public static CondicaoPagamento CondicaoFat(string nome, string dias, string percentuais)
        {
            CondicaoPagamentoFacade.Instance.SalvarCondicaoPagamento(new CondicaoPagamento { nome_pgto = nome, criado_por = "admin", alterado_por = "admin", qtdParcelas = dias.Split('|').Length },
                new CondicaoPagamentoItem { relacao_dias = dias, relacao_percentuais = percentuais });
            return CondicaoPagamentoFacade.Instance.ListCondicaoPagamento(new CondicaoPagamento()).Last(c => c.nome_pgto == nome);
        }

        /// <summary>A CFOP (Cadastros > CFOP), read back with its cod_tipo, which the documents' items keep.</summary>
        public static CFOP CfopFat(string codigo, string descricao)
        {
            var existente = CFOPFacade.Instance.ListCFOP(new CFOP { cod_cfop = codigo }).FirstOrDefault();
            if (existente != null) return existente;
            CFOPFacade.Instance.SalvarCFOP(new CFOP { cod_cfop = codigo, dsc_cfop = descricao, gera_dupl = "S", gera_icms = "S", gera_ipi = "N" });
            return CFOPFacade.Instance.ListCFOP(new CFOP { cod_cfop = codigo }).First();
        }
    

        /// <summary>A sales order of company 1 saved as the order screen saves it (Faturamento > Pedido de Vendas): the
        /// customer, its items' products, quantities and unit prices (CFOP 5102), status and emission date; its number.</summary>
        public static int PedidoFat(Cliente cli, DateTime emissao, int status, params (Produto p, double qtde, double unitario)[] itens)
        {
            string Lista(Func<(Produto p, double qtde, double unitario), string> f) => string.Join("|", itens.Select(f));
            string Num(double v) => v.ToString(System.Globalization.CultureInfo.InvariantCulture);
            var cfop = CfopFat("5102", "VENDA DE MERCADORIA");
            double total = itens.Sum(i => i.qtde * i.unitario);
            var pv = new PedidoVendas
            {
                fk_cod_emp = 1, fk_cod_clie = cli.cod_clie ?? 0, status = status, dt_emissao = emissao, criado_por = "admin", alterado_por = "admin",
                consumidor_final = "N", calcula_imposto = "N", despesa_compor_bc = "N", resp_frete = "9", total_prod = total, total_pedido = total,
                relacao_produto = Lista(i => i.p.seq_cod_produto.ToString()), relacao_kitproduto = Lista(i => "0"), relacao_qtde = Lista(i => Num(i.qtde)),
                relacao_vlrunitario = Lista(i => Num(i.unitario)), relacao_CFOP = Lista(i => cfop.cod_tipo.ToString()),
                relacao_desc_produto = Lista(i => i.p.nome_grupo), relacao_percicms = Lista(i => "0"), relacao_vlricms = Lista(i => "0"),
                relacao_percipi = Lista(i => "0"), relacao_vlripi = Lista(i => "0"), relacao_status = Lista(i => status.ToString()),
                relacao_vlr_custo_produto = Lista(i => Num(i.p.vlr_custo_produto))
            };
            return int.Parse(PedidoVendasFacade.Instance.SalvarPedidoVendas(pv));
        }
    

        /// <summary>An invoice of company 1 saved as the invoice screen saves it (NotaFiscalFacade.SalvarNotaFiscalSimples,
        /// status 1 - issued, or the one given), its salesman, its items' products, quantities and unit prices (CFOP 5102);
        /// its number.</summary>
        public static int NotaFat(Cliente cli, Representante vendedor, params (Produto p, double qtde, double unitario)[] itens) =>
            NotaFat(cli, vendedor, "1", itens);

        public static int NotaFat(Cliente cli, Representante vendedor, string status, params (Produto p, double qtde, double unitario)[] itens)
        {
            Tela.Sessao();
            string Lista(Func<(Produto p, double qtde, double unitario), string> f) => string.Join("|", itens.Select(f));
            string Num(double v) => v.ToString(System.Globalization.CultureInfo.InvariantCulture);
            double total = itens.Sum(i => Math.Round(i.qtde * i.unitario, 2));
            var nf = new NotaFiscal
            {
                fk_cod_emp = 1, serie_nf = "1", fk_cod_clie = cli.cod_clie, fk_cod_pgto = 1, resp_frete = "9", total_prod = total, total_nf = total,
                status = status, finNFE = "1", sdt_saida = DateTime.Now.ToString("dd/MM/yyyy"), baixa_estoque = "S", criado_por = "admin",
                alterado_por = "admin", cod_vendedor = vendedor?.cod_vendedor,
                relacao_produto = Lista(i => i.p.seq_cod_produto.ToString()), relacao_qtde = Lista(i => Num(i.qtde)),
                relacao_vlrunitario = Lista(i => Num(i.unitario)), relacao_cfop = Lista(i => "5102"), relacao_unidade = Lista(i => "UN")
            };
            return int.Parse(NotaFiscalFacade.Instance.SalvarNotaFiscalSimples(nf));
        }

        /// <summary>A stock entry of the product (EstoqueFacade.SalvarEstoqueInserir, 'E') at the unit cost given.</summary>
        public static void EntradaFat(Produto p, double qtde, double custo)
        {
            EstoqueFacade.Instance.SalvarEstoqueInserir(new Estoque
            {
                fk_cod_emp = 1, fk_seq_cod_produto = p.seq_cod_produto, tp_movimento = "E", qtde = qtde, entrada_saida = "E",
                vlr_unitario = custo, criado_por = "admin"
            });
        }

        /// <summary>A product's composition as the product screen saves it (its composition grid: child products and the
        /// quantity of each per unit).</summary>
        public static void ComposicaoFat(Produto pai, params (Produto filho, double qtde)[] filhos)
        {
            ProdutoFacade.Instance.SalvarProduto(new Produto
            {
                fk_cod_emp = 1, cod_produto = pai.cod_produto, nome_grupo = pai.nome_grupo, nome_tecnico = pai.nome_tecnico, preco_venda = pai.preco_venda,
                desativado = "N", fk_cod_unidade = pai.fk_cod_unidade, isento = "N", isento_ipi = "N", cod_barras = pai.cod_barras,
                relacao_prod_filho = string.Join("|", filhos.Select(f => f.filho.seq_cod_produto.ToString())),
                relacao_qtde = string.Join("|", filhos.Select(f => f.qtde.ToString(System.Globalization.CultureInfo.InvariantCulture)))
            });
        }
    

        /// <summary>A sales quote of company 1 (open) saved as the quote screen saves it: the customer and its items'
        /// products, quantities and unit prices (CFOP 5102); its number.</summary>
        public static int OrcamentoFat(Cliente cli, params (Produto p, double qtde, double unitario)[] itens)
        {
            string Lista(Func<(Produto p, double qtde, double unitario), string> f) => string.Join("|", itens.Select(f));
            string Num(double v) => v.ToString(System.Globalization.CultureInfo.InvariantCulture);
            var cfop = CfopFat("5102", "VENDA DE MERCADORIA");
            double total = itens.Sum(i => i.qtde * i.unitario);
            var orc = new Orcamento_Vendas
            {
                fk_cod_emp = 1, fk_cod_clie = cli.cod_clie, status = (int)Orcamento_Vendas.StatusOrcamento.EmAberto, dt_validade = DateTime.Today,
                criado_por = "admin", alterado_por = "admin", consumidor_final = "N", calcula_imposto = "N", total_prod = total, total_orcamento = total,
                relacao_produto = Lista(i => i.p.seq_cod_produto.ToString()), relacao_KitProduto = Lista(i => "0"), relacao_qtde = Lista(i => Num(i.qtde)),
                relacao_vlrunitario = Lista(i => Num(i.unitario)), relacao_CFOP = Lista(i => cfop.cod_tipo.ToString()),
                relacao_dsc_produto = Lista(i => i.p.nome_grupo), relacao_status = Lista(i => "1"), relacao_PercICMS = Lista(i => "0"),
                relacao_VlrICMS = Lista(i => "0"), relacao_PercIPI = Lista(i => "0"), relacao_VlrIPI = Lista(i => "0")
            };
            return int.Parse(Orcamento_Vendas_Facade.Instance.SalvarOrcamentoVendas(orc));
        }

        /// <summary>A production order of company 1 saved as Faturamento > Ordem de Produção saves it (its items open); its number.</summary>
        public static string OrdemProducaoFat(Cliente cli, params (Produto p, double qtde)[] itens)
        {
            var op = new OrdemProducao(1, null)
            {
                fk_cod_clie = cli.cod_clie, dt_criacao = DateTime.Now, criado_por = "admin", alterado_por = "admin", flag_inclusao = "S",
                flag_recriar_itens = "S", relacao_fk_seq_cod_produto = string.Join("|", itens.Select(i => i.p.seq_cod_produto.ToString())),
                relacao_qtde = string.Join("|", itens.Select(i => i.qtde.ToString(System.Globalization.CultureInfo.InvariantCulture))),
                relacao_status_item = string.Join("|", itens.Select(i => "0"))
            };
            return OrdemProducaoFacade.Instance.SalvarOrdemProducao(op);
        }
    

        /// <summary>A salesman (not a manager) as Cadastros > Representantes saves one, read back by his unique name.</summary>
        public static Representante VendedorFat(string nome)
        {
            string n = CodigoFat(nome + " ");
            RepresentanteFacade.Instance.SalvarRepresentante(new Representante
            {
                nome_vendedor = n, nome_abreviado = n, tipo_vendedor = "I", percent_comissao = 2, desativado = "N", gerente = "N"
            });
            return RepresentanteFacade.Instance.ListRepresentante(new Representante { nome_vendedor = n }).Single(r => r.nome_vendedor == n);
        }
    }
}
