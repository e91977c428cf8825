/*
 * Holds one sales quote as a serializable record with three kinds of members. Header data covers
 * client, seller, payment, freight and totals; nullable fields such as the creation-date range and
 * vendedor_logado hold list criteria; the relacao_ strings carry per-item values. The relacao_
 * members are independent strings, and nothing here checks that they hold the same number of
 * entries or that the entries line up. status is stored as int? while its codes live in the nested
 * StatusOrcamento enum, so callers convert between the two.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A sales quote, with the list filters and the pipe-separated relacao_* item lists used when
    /// saving.
    /// </summary>
    [Serializable()]
    public class Orcamento_Vendas
    {
        /// <summary>
        /// fk_cod_emp is a plain int while most other keys are nullable, so an instance always
        /// carries a company, 0 if never set, and null in the nullable keys leaves them unset.
        /// </summary>
        private int _fk_cod_emp;
        private int? _cod_orcamento;
        /// <summary>
        /// fk_cod_vendedor, vendedor_logado and cod_gerente are separate nullable ints, so setting
        /// one never changes another.
        /// </summary>
        private int? _fk_cod_vendedor;
        /// <summary>
        /// status is int? rather than StatusOrcamento. A cast such as (StatusOrcamento)status.Value
        /// accepts any int, so 0 or 7 give an unnamed enum value instead of an error;
        /// Enum.IsDefined can check first, and .Value throws when status is null.
        /// </summary>
        private int? _status;
        private string _nome_fant_clie;
        /// <summary>
        /// Both bounds of the creation-date range are nullable and unchecked against each other, so
        /// fim before ini is stored as given.
        /// </summary>
        private DateTime? _dt_criacao_ini;
        private DateTime? _dt_criacao_fim;
        private int? _fk_cod_clie;
        private string _fk_cod_cc;
        private string _fk_sub_cod_cc;
        private string _numr_ped_compra;
        /// <summary>
        /// fk_cpf_cnpj_clie and uf are free strings with no format or length enforced here, so any
        /// punctuation in a CPF or CNPJ is kept exactly as given.
        /// </summary>
        private string _fk_cpf_cnpj_clie;
        private int? _vendedor_logado;
        private string _uf;
        private int? _cod_gerente;
        /// <summary>
        /// dt_validade, dt_criacao and dt_alteracao are non-nullable, so a quote built without them
        /// reads DateTime.MinValue; test for that value rather than for null.
        /// </summary>
        private DateTime _dt_validade;
        private string _contato;
        private string _email;
        private string _ddd;
        private string _telefone;
        private string _ddd_fax;
        private string _fax;
        /// <summary>
        /// fk_cod_pgto is a plain int, so an unset payment condition reads 0, while fk_cod_transp
        /// and fk_id_lista_preco are nullable and read null when unset.
        /// </summary>
        private int _fk_cod_pgto;
        private double _perc_comissao;
        private string _tipo_frete;
        private int? _fk_cod_transp;
        private DateTime _dt_criacao;
        private string _criado_por;
        private DateTime _dt_alteracao;
        private string _alterado_por;
        /// <summary>
        /// total_orcamento and total_prod are stored, not derived from freight, insurance, other
        /// costs or the item lists. With total_prod 100 and vlr_frete 10, total_orcamento keeps
        /// whatever was set until the caller changes it.
        /// </summary>
        private double _total_orcamento;
        private double _total_prod;
        /// <summary>
        /// consumidor_final, calcula_imposto, tipo_comissao and similar flags are strings, so any
        /// text, including null, is accepted; this class gives no value a meaning.
        /// </summary>
        private string _consumidor_final;
        private string _calcula_imposto;
        private string _tipo_comissao;
        private int? _fk_cod_contato;
        private string _nome_contato;
        private string _observacao;
        private string _nome_cc;
        private string _nome_sub_cc;
        private int? _fk_id_lista_preco;
        private string _resp_frete;
        private string _despesa_compor_bc;
        /// <summary>
        /// vlr_frete, vlr_seguro, outras_desp, the weights and volume read 0 when unset, so an
        /// unset freight and a freight of zero look the same.
        /// </summary>
        private double _vlr_frete;
        private double _vlr_seguro;
        private double _outras_desp;
        private double _peso_bruto;
        private double _peso_liquido;
        private double _volume;
        private string _nome_vendedor;
        /// <summary>
        /// Each relacao_ property swaps its whole string at once, so changing one item's value
        /// means rebuilding that entire list; nothing here edits a single entry.
        /// </summary>
        private string _relacao_produto;
        private string _relacao_KitProduto;
        private string _relacao_qtde;
        private string _relacao_vlrunitario;
        private string _relacao_CFOP;
        /// <summary>
        /// Numeric lists are text, so their decimal separator is whatever formatting the caller
        /// used; for example, double.Parse of 1,5 under the invariant culture gives 15, not 1.5,
        /// because the comma counts as a group separator.
        /// </summary>
        private string _relacao_PercICMS;
        private string _relacao_VlrICMS;
        private string _relacao_PercIPI;
        private string _relacao_VlrIPI;
        private string _relacao_status;
        private string _relacao_base_icms_st;
        private string _relacao_vlr_icms_st;
        private string _relacao_sit_tributaria_ICMS;
        private string _relacao_perc_red_bc;
        private string _relacao_base_icms;
        private string _relacao_origem;
        private string _relacao_desconto;
        private string _relacao_perc_icms_st;
        private string _relacao_sit_tributaria_IPI;
        private string _relacao_base_ipi;
        private string _relacao_sit_tributaria_PIS;
        private string _relacao_base_pis;
        private string _relacao_vlr_aliq_pis;
        private string _relacao_perc_pis;
        private string _relacao_vlr_pis;
        private string _relacao_sit_tributaria_Cofins;
        private string _relacao_base_cofins;
        private string _relacao_vlr_aliq_cofins;
        private string _relacao_perc_cofins;
        private string _relacao_vlr_cofins;
        private string _relacao_iva;
        private string _relacao_fk_cod_tipo;
        /// <summary>
        /// relacao_qtde_confronto, like the other lists, is not checked against relacao_qtde; the
        /// two can differ in length or content.
        /// </summary>
        private string _relacao_qtde_confronto;
        private string _relacao_perc_desconto;
        private string _relacao_perc_comissao_vendedor;
        private string _relacao_perc_comissao_gerente;
        private string _relacao_dsc_produto;
        private string _relacao_fk_id_estoque;
        /// <summary>
        /// relacao_dt_entrega carries dates as text too, so their format is likewise set by whoever
        /// builds the list.
        /// </summary>
        private string _relacao_dt_entrega;
        private string _tp_operacao;
        private string _relacao_vlr_custo_produto;
        private string _relacao_perc_lucro;
        /// <summary>
        /// relacao_perc_lucro_ini and relacao_perc_lucro_fim are separate strings, so nothing pairs
        /// or orders their entries against each other or against relacao_perc_lucro.
        /// </summary>
        private string _relacao_perc_lucro_ini;
        private string _relacao_perc_lucro_fim;
        private string _relacao_obs_entrega;
        private string _relacao_pRedBCST;
        private string _relacao_vlr_pauta;
        private string _relacao_cenq_ipi;
        private string _relacao_ref_cfop;
        private string _relacao_vlr_comissao_vendedor;
        private string _relacao_vlr_comissao_gerente;
        private string _relacao_item_escala_relevante;
        private string _relacao_item_cnpj_fabricante;
        private string _relacao_item_codigo_beneficio_fiscal;
        /// <summary>
        /// relacao_cod_orcamento and relacao_item_orcamento, like the other lists, accept null and
        /// an empty string alike and keep them distinct; the class assigns neither a meaning.
        /// </summary>
        private string _relacao_cod_orcamento;
        private string _relacao_item_orcamento;

        public int fk_cod_emp { get { return _fk_cod_emp; } set { _fk_cod_emp = value; } }
        public int? cod_orcamento { get { return _cod_orcamento; } set { _cod_orcamento = value; } }
        public int? fk_cod_vendedor { get { return _fk_cod_vendedor; } set { _fk_cod_vendedor = value; } }
        /// <summary>
        /// Because status is nullable, it can be left unset; a null status maps to no
        /// StatusOrcamento member.
        /// </summary>
        public int? status { get { return _status; } set { _status = value; } }
        public string nome_fant_clie { get { return _nome_fant_clie; } set { _nome_fant_clie = value; } }
        public DateTime? dt_criacao_ini { get { return _dt_criacao_ini; } set { _dt_criacao_ini = value; } }
        public DateTime? dt_criacao_fim { get { return _dt_criacao_fim; } set { _dt_criacao_fim = value; } }
        public int? fk_cod_clie { get { return _fk_cod_clie; } set { _fk_cod_clie = value; } }
        public string fk_cod_cc { get { return _fk_cod_cc; } set { _fk_cod_cc = value; } }
        public string fk_sub_cod_cc { get { return _fk_sub_cod_cc; } set { _fk_sub_cod_cc = value; } }
        public string numr_ped_compra { get { return _numr_ped_compra; } set { _numr_ped_compra = value; } }
        public string fk_cpf_cnpj_clie { get { return _fk_cpf_cnpj_clie; } set { _fk_cpf_cnpj_clie = value; } }
        public int? vendedor_logado { get { return _vendedor_logado; } set { _vendedor_logado = value; } }
        public string uf { get { return _uf; } set { _uf = value; } }
        public int? cod_gerente { get { return _cod_gerente; } set { _cod_gerente = value; } }
        public DateTime dt_validade { get { return _dt_validade; } set { _dt_validade = value; } }
        public string contato { get { return _contato; } set { _contato = value; } }
        public string email { get { return _email; } set { _email = value; } }
        public string ddd { get { return _ddd; } set { _ddd = value; } }
        public string telefone { get { return _telefone; } set { _telefone = value; } }
        public string ddd_fax { get { return _ddd_fax; } set { _ddd_fax = value; } }
        public string fax { get { return _fax; } set { _fax = value; } }
        public int fk_cod_pgto { get { return _fk_cod_pgto; } set { _fk_cod_pgto = value; } }
        public double perc_comissao { get { return _perc_comissao; } set { _perc_comissao = value; } }
        public string tipo_frete { get { return _tipo_frete; } set { _tipo_frete = value; } }
        public int? fk_cod_transp { get { return _fk_cod_transp; } set { _fk_cod_transp = value; } }
        public DateTime dt_criacao { get { return _dt_criacao; } set { _dt_criacao = value; } }
        public string criado_por { get { return _criado_por; } set { _criado_por = value; } }
        public DateTime dt_alteracao { get { return _dt_alteracao; } set { _dt_alteracao = value; } }
        public string alterado_por { get { return _alterado_por; } set { _alterado_por = value; } }
        public double total_orcamento { get { return _total_orcamento; } set { _total_orcamento = value; } }
        public double total_prod { get { return _total_prod; } set { _total_prod = value; } }
        public string consumidor_final { get { return _consumidor_final; } set { _consumidor_final = value; } }
        public string calcula_imposto { get { return _calcula_imposto; } set { _calcula_imposto = value; } }
        public string tipo_comissao { get { return _tipo_comissao; } set { _tipo_comissao = value; } }
        public int? fk_cod_contato { get { return _fk_cod_contato; } set { _fk_cod_contato = value; } }
        public string nome_contato { get { return _nome_contato; } set { _nome_contato = value; } }
        public string observacao { get { return _observacao; } set { _observacao = value; } }
        public string nome_cc { get { return _nome_cc; } set { _nome_cc = value; } }
        public string nome_sub_cc { get { return _nome_sub_cc; } set { _nome_sub_cc = value; } }
        public int? fk_id_lista_preco { get { return _fk_id_lista_preco; } set { _fk_id_lista_preco = value; } }
        public string resp_frete { get { return _resp_frete; } set { _resp_frete = value; } }
        public string despesa_compor_bc { get { return _despesa_compor_bc; } set { _despesa_compor_bc = value; } }
        public double vlr_frete { get { return _vlr_frete; } set { _vlr_frete = value; } }
        public double vlr_seguro { get { return _vlr_seguro; } set { _vlr_seguro = value; } }
        public double outras_desp { get { return _outras_desp; } set { _outras_desp = value; } }
        public double peso_bruto { get { return _peso_bruto; } set { _peso_bruto = value; } }
        public double peso_liquido { get { return _peso_liquido; } set { _peso_liquido = value; } }
        public double volume { get { return _volume; } set { _volume = value; } }
        public string nome_vendedor { get { return _nome_vendedor; } set { _nome_vendedor = value; } }
        /// <summary>
        /// The relacao_ properties add nothing to their fields: no splitting, trimming or counting
        /// happens on get or set.
        /// </summary>
        public string relacao_produto { get { return _relacao_produto; } set { _relacao_produto = value; } }
        public string relacao_KitProduto { get { return _relacao_KitProduto; } set { _relacao_KitProduto = value; } }
        public string relacao_qtde { get { return _relacao_qtde; } set { _relacao_qtde = value; } }
        public string relacao_vlrunitario { get { return _relacao_vlrunitario; } set { _relacao_vlrunitario = value; } }
        public string relacao_CFOP { get { return _relacao_CFOP; } set { _relacao_CFOP = value; } }
        public string relacao_PercICMS { get { return _relacao_PercICMS; } set { _relacao_PercICMS = value; } }
        public string relacao_VlrICMS { get { return _relacao_VlrICMS; } set { _relacao_VlrICMS = value; } }
        public string relacao_PercIPI { get { return _relacao_PercIPI; } set { _relacao_PercIPI = value; } }
        public string relacao_VlrIPI { get { return _relacao_VlrIPI; } set { _relacao_VlrIPI = value; } }
        public string relacao_status { get { return _relacao_status; } set { _relacao_status = value; } }
        public string relacao_base_icms_st { get { return _relacao_base_icms_st; } set { _relacao_base_icms_st = value; } }
        public string relacao_vlr_icms_st { get { return _relacao_vlr_icms_st; } set { _relacao_vlr_icms_st = value; } }
        public string relacao_sit_tributaria_ICMS { get { return _relacao_sit_tributaria_ICMS; } set { _relacao_sit_tributaria_ICMS = value; } }
        public string relacao_perc_red_bc { get { return _relacao_perc_red_bc; } set { _relacao_perc_red_bc = value; } }
        public string relacao_base_icms { get { return _relacao_base_icms; } set { _relacao_base_icms = value; } }
        public string relacao_origem { get { return _relacao_origem; } set { _relacao_origem = value; } }
        public string relacao_desconto { get { return _relacao_desconto; } set { _relacao_desconto = value; } }
        public string relacao_perc_icms_st { get { return _relacao_perc_icms_st; } set { _relacao_perc_icms_st = value; } }
        public string relacao_sit_tributaria_IPI { get { return _relacao_sit_tributaria_IPI; } set { _relacao_sit_tributaria_IPI = value; } }
        public string relacao_base_ipi { get { return _relacao_base_ipi; } set { _relacao_base_ipi = value; } }
        public string relacao_sit_tributaria_PIS { get { return _relacao_sit_tributaria_PIS; } set { _relacao_sit_tributaria_PIS = value; } }
        public string relacao_base_pis { get { return _relacao_base_pis; } set { _relacao_base_pis = value; } }
        public string relacao_vlr_aliq_pis { get { return _relacao_vlr_aliq_pis; } set { _relacao_vlr_aliq_pis = value; } }
        public string relacao_perc_pis { get { return _relacao_perc_pis; } set { _relacao_perc_pis = value; } }
        public string relacao_vlr_pis { get { return _relacao_vlr_pis; } set { _relacao_vlr_pis = value; } }
        public string relacao_sit_tributaria_Cofins { get { return _relacao_sit_tributaria_Cofins; } set { _relacao_sit_tributaria_Cofins = value; } }
        public string relacao_base_cofins { get { return _relacao_base_cofins; } set { _relacao_base_cofins = value; } }
        public string relacao_vlr_aliq_cofins { get { return _relacao_vlr_aliq_cofins; } set { _relacao_vlr_aliq_cofins = value; } }
        public string relacao_perc_cofins { get { return _relacao_perc_cofins; } set { _relacao_perc_cofins = value; } }
        public string relacao_vlr_cofins { get { return _relacao_vlr_cofins; } set { _relacao_vlr_cofins = value; } }
        public string relacao_iva { get { return _relacao_iva; } set { _relacao_iva = value; } }
        public string relacao_fk_cod_tipo { get { return _relacao_fk_cod_tipo; } set { _relacao_fk_cod_tipo = value; } }
        public string relacao_qtde_confronto { get { return _relacao_qtde_confronto; } set { _relacao_qtde_confronto = value; } }
        public string relacao_perc_desconto { get { return _relacao_perc_desconto; } set { _relacao_perc_desconto = value; } }
        public string relacao_perc_comissao_vendedor { get { return _relacao_perc_comissao_vendedor; } set { _relacao_perc_comissao_vendedor = value; } }
        public string relacao_perc_comissao_gerente { get { return _relacao_perc_comissao_gerente; } set { _relacao_perc_comissao_gerente = value; } }
        public string relacao_dsc_produto { get { return _relacao_dsc_produto; } set { _relacao_dsc_produto = value; } }
        public string relacao_fk_id_estoque { get { return _relacao_fk_id_estoque; } set { _relacao_fk_id_estoque = value; } }
        public string relacao_dt_entrega { get { return _relacao_dt_entrega; } set { _relacao_dt_entrega = value; } }
        public string tp_operacao { get { return _tp_operacao; } set { _tp_operacao = value; } }
        public string relacao_vlr_custo_produto { get { return _relacao_vlr_custo_produto; } set { _relacao_vlr_custo_produto = value; } }
        public string relacao_perc_lucro { get { return _relacao_perc_lucro; } set { _relacao_perc_lucro = value; } }
        public string relacao_perc_lucro_ini { get { return _relacao_perc_lucro_ini; } set { _relacao_perc_lucro_ini = value; } }
        public string relacao_perc_lucro_fim { get { return _relacao_perc_lucro_fim; } set { _relacao_perc_lucro_fim = value; } }
        public string relacao_obs_entrega { get { return _relacao_obs_entrega; } set { _relacao_obs_entrega = value; } }
        public string relacao_pRedBCST { get { return _relacao_pRedBCST; } set { _relacao_pRedBCST = value; } }
        public string relacao_vlr_pauta { get { return _relacao_vlr_pauta; } set { _relacao_vlr_pauta = value; } }
        public string relacao_cenq_ipi { get { return _relacao_cenq_ipi; } set { _relacao_cenq_ipi = value; } }
        public string relacao_ref_cfop { get { return _relacao_ref_cfop; } set { _relacao_ref_cfop = value; } }
        public string relacao_vlr_comissao_vendedor { get { return _relacao_vlr_comissao_vendedor; } set { _relacao_vlr_comissao_vendedor = value; } }
        public string relacao_vlr_comissao_gerente { get { return _relacao_vlr_comissao_gerente; } set { _relacao_vlr_comissao_gerente = value; } }
        public string relacao_item_escala_relevante { get { return _relacao_item_escala_relevante; } set { _relacao_item_escala_relevante = value; } }
        public string relacao_item_cnpj_fabricante { get { return _relacao_item_cnpj_fabricante; } set { _relacao_item_cnpj_fabricante = value; } }
        public string relacao_item_codigo_beneficio_fiscal { get { return _relacao_item_codigo_beneficio_fiscal; } set { _relacao_item_codigo_beneficio_fiscal = value; } }
        public string relacao_cod_orcamento { get { return _relacao_cod_orcamento; } set { _relacao_cod_orcamento = value; } }
        public string relacao_item_orcamento { get { return _relacao_item_orcamento; } set { _relacao_item_orcamento = value; } }

        /// <summary>
        /// Quote status codes. 1 to 4 follow the order of the status filter of frmOrcamentoVendasLista,
        /// which sends the combo index as the code.
        /// </summary>
        public enum StatusOrcamento
        {
            /// <summary>
            /// Values are explicit and start at 1, so default(StatusOrcamento) is 0, which names no
            /// member; a fresh enum variable or a cast from 0 is not EmAberto.
            /// </summary>
            EmAberto = 1,
            Efetivado = 2,
            Cancelado = 3,
            Aguardando_Conversao_em_Pedido_de_Venda = 4,
            /// <summary>
            /// Renumbering any member changes the int that a conversion puts into status, so codes
            /// already stored would then map to a different member.
            /// </summary>
            AguardandoConfirmacao = 5,
            PreOrcamento = 6
        }
    }
}
