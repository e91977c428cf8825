/*
 * Holds one sales order as a flat set of mutable properties with no behavior of its own. Every
 * getter returns its private backing field and every setter stores the given value unchanged, with
 * no validation, conversion, range check or change notification. Header values use typed members
 * (int, Nullable<int>, double, Nullable<double>, DateTime, Nullable<DateTime>). Most relacao_
 * members are strings, even where their names suggest numbers or dates, so parsing, number format
 * and consistency between them are left to the code that reads and writes them. No member is
 * derived from or updates another, so totals, taxes and commissions hold exactly what a caller
 * last assigned.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// Runtime serialization of a [Serializable] type, as done by formatters such as
    /// BinaryFormatter, records every instance field by its field name, private backing fields
    /// included, rather than the public properties. Renaming or retyping a backing field therefore
    /// changes the serialized shape, even when the property it backs keeps its name.
    /// </summary>
    [Serializable()]
    public class PedidoVendas
    {
        #region Relacao
        /// <summary>
        /// Kept as a string, not a bool, so this class imposes no encoding on it; null, empty or
        /// any other text is stored as given.
        /// </summary>
        private string _consumidor_final;
        public string consumidor_final {
            get { return _consumidor_final; }
            set { _consumidor_final = value; }
        }
        /// <summary>
        /// Independent of the Nullable&lt;int&gt; status member further down; assigning one leaves
        /// the other untouched, and the two can hold values that disagree.
        /// </summary>
        private string _relacao_status;
        public string relacao_status
        {
            get { return _relacao_status; }
            set { _relacao_status = value; }
        }
        private string _relacao_base_icms_st;
        public string relacao_base_icms_st
        {
            get { return _relacao_base_icms_st; }
            set { _relacao_base_icms_st = value; }
        }
        private string _relacao_vlr_icms_st;
        public string relacao_vlr_icms_st
        {
            get { return _relacao_vlr_icms_st; }
            set { _relacao_vlr_icms_st = value; }
        }
        private string _relacao_perc_comissao_vendedor;
        public string relacao_perc_comissao_vendedor
        {
            get { return _relacao_perc_comissao_vendedor; }
            set { _relacao_perc_comissao_vendedor = value; }
        }
        private string _relacao_perc_comissao_gerente;
        public string relacao_perc_comissao_gerente
        {
            get { return _relacao_perc_comissao_gerente; }
            set { _relacao_perc_comissao_gerente = value; }
        }
        /// <summary>
        /// A string, separate from the Nullable&lt;int&gt; fk_cod_orcamento header member; nothing
        /// converts or copies between them.
        /// </summary>
        private string _relacao_fk_cod_orcamento;
        public string relacao_fk_cod_orcamento
        {
            get { return _relacao_fk_cod_orcamento; }
            set { _relacao_fk_cod_orcamento = value; }
        }
        private string _relacao_fk_item_orcamento;
        public string relacao_fk_item_orcamento
        {
            get { return _relacao_fk_item_orcamento; }
            set { _relacao_fk_item_orcamento = value; }
        }
        private string _relacao_sit_tributaria_ICMS;
        public string relacao_sit_tributaria_ICMS
        {
            get { return _relacao_sit_tributaria_ICMS; }
            set { _relacao_sit_tributaria_ICMS = value; }
        }
        /// <summary>
        /// The backing field is named _relacao_dsc_produto while the property is
        /// relacao_desc_produto, so serialized data carries the field name, not the property name.
        /// </summary>
        private string _relacao_dsc_produto;
        public string relacao_desc_produto
        {
            get { return _relacao_dsc_produto; }
            set { _relacao_dsc_produto = value; }
        }
        private string _relacao_perc_red_bc;
        public string relacao_perc_red_bc
        {
            get { return _relacao_perc_red_bc; }
            set { _relacao_perc_red_bc = value; }
        }
        private string _relacao_base_icms;
        public string relacao_base_icms
        {
            get { return _relacao_base_icms; }
            set { _relacao_base_icms = value; }
        }
        private string _cod_acao;
        public string cod_acao
        {
            get { return _cod_acao; }
            set { _cod_acao = value; }
        }
        private string _relacao_origem;
        public string relacao_origem
        {
            get { return _relacao_origem; }
            set { _relacao_origem = value; }
        }
        private string _relacao_desconto;
        public string relacao_desconto
        {
            get { return _relacao_desconto; }
            set { _relacao_desconto = value; }
        }

        /// <summary>
        /// A plain int, so an instance that never had it set reports 0 instead of null, unlike the
        /// Nullable&lt;int&gt; keys that follow.
        /// </summary>
        private int _fk_cod_emp;
        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }
        /// <summary>
        /// Nullable, so an unassigned order number stays null and is distinct from 0; reading
        /// .Value without checking HasValue throws InvalidOperationException on a fresh instance.
        /// </summary>
        private Nullable<int> _cod_pedido;
        public Nullable<int> cod_pedido
        {
            get { return _cod_pedido; }
            set { _cod_pedido = value; }
        }
        private string _fk_cpf_cnpj_clie;
        public string fk_cpf_cnpj_clie
        {
            get { return _fk_cpf_cnpj_clie; }
            set { _fk_cpf_cnpj_clie = value; }
        }
        private string _contato;
        public string contato
        {
            get { return _contato; }
            set { _contato = value; }
        }
        private string _email;
        public string email
        {
            get { return _email; }
            set { _email = value; }
        }
        private string _ddd;
        public string ddd
        {
            get { return _ddd; }
            set { _ddd = value; }
        }
        private string _telefone;
        public string telefone
        {
            get { return _telefone; }
            set { _telefone = value; }
        }
        private string _ddd_fax;
        public string ddd_fax
        {
            get { return _ddd_fax; }
            set { _ddd_fax = value; }
        }
        private string _fax;
        public string fax
        {
            get { return _fax; }
            set { _fax = value; }
        }
        /// <summary>
        /// Nullable&lt;int&gt; like the other numeric fk_ header keys here, so null means no value
        /// was assigned, separate from a key of 0.
        /// </summary>
        private Nullable<int> _fk_cod_pgto;
        public Nullable<int> fk_cod_pgto
        {
            get { return _fk_cod_pgto; }
            set { _fk_cod_pgto = value; }
        }
        private Nullable<int> _fk_cod_vendedor;
        public Nullable<int> fk_cod_vendedor
        {
            get { return _fk_cod_vendedor; }
            set { _fk_cod_vendedor = value; }
        }
        /// <summary>
        /// A double that defaults to 0.0, so 0 cannot be told apart from a value never assigned; it
        /// is stored separately from the string relacao_perc_comissao_vendedor and
        /// relacao_perc_comissao_gerente members.
        /// </summary>
        private double _perc_comissao;
        public double perc_comissao
        {
            get { return _perc_comissao; }
            set { _perc_comissao = value; }
        }
        private string _tipo_frete;
        public string tipo_frete
        {
            get { return _tipo_frete; }
            set { _tipo_frete = value; }
        }
        private Nullable<int> _fk_cod_transp;
        public Nullable<int> fk_cod_transp
        {
            get { return _fk_cod_transp; }
            set { _fk_cod_transp = value; }
        }
        private Nullable<int> _status;
        public Nullable<int> status
        {
            get { return _status; }
            set { _status = value; }
        }
        private Nullable<int> _fk_cod_orcamento;
        public Nullable<int> fk_cod_orcamento
        {
            get { return _fk_cod_orcamento; }
            set { _fk_cod_orcamento = value; }
        }
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue rather than null;
        /// dt_alteracao and dt_emissao behave the same way.
        /// </summary>
        private DateTime _dt_criacao;
        public DateTime dt_criacao
        {
            get { return _dt_criacao; }
            set { _dt_criacao = value; }
        }
        /// <summary>
        /// Plain strings with no link to dt_criacao or dt_alteracao; setting a date does not fill
        /// in who made the change, and the reverse holds too.
        /// </summary>
        private string _criado_por;
        public string criado_por
        {
            get { return _criado_por; }
            set { _criado_por = value; }
        }
        private DateTime _dt_alteracao;
        public DateTime dt_alteracao
        {
            get { return _dt_alteracao; }
            set { _dt_alteracao = value; }
        }
        private string _alterado_por;
        public string alterado_por
        {
            get { return _alterado_por; }
            set { _alterado_por = value; }
        }
        #endregion

        #region Auxiliares
        private string _nome_fant_clie;
        public string nome_fant_clie
        {
            get { return _nome_fant_clie; }
            set { _nome_fant_clie = value; }
        }
        /// <summary>
        /// Nullable, unlike dt_emissao, so null is available here; dt_emissao_ini and
        /// dt_emissao_fim are stored independently and nothing checks that the first is not later
        /// than the second.
        /// </summary>
        private Nullable<DateTime> _dt_emissao_ini;
        public Nullable<DateTime> dt_emissao_ini
        {
            get { return _dt_emissao_ini; }
            set { _dt_emissao_ini = value; }
        }
        private Nullable<DateTime> _dt_emissao_fim;
        public Nullable<DateTime> dt_emissao_fim
        {
            get { return _dt_emissao_fim; }
            set { _dt_emissao_fim = value; }
        }
        /// <summary>
        /// Stored as assigned; nothing in this class sums total_prod, total_icms, total_ipi,
        /// vlr_frete, vlr_seguro, outras_desp or desconto into it, so its value depends entirely on
        /// the caller.
        /// </summary>
        private double _total_pedido;
        public double total_pedido
        {
            get { return _total_pedido; }
            set { _total_pedido = value; }
        }
        /// <summary>
        /// C# is case sensitive, so relacao_Produto and relacao_produto, relacao_KitProduto and
        /// relacao_kitproduto, relacao_Qtde and relacao_qtde, relacao_VlrUnitario and
        /// relacao_vlrunitario, relacao_PercICMS and relacao_percicms, and relacao_VlrICMS and
        /// relacao_vlricms are distinct members with separate backing fields; a value set through
        /// one spelling is never seen through the other.
        /// </summary>
        private string _relacao_Produto;
        public string relacao_Produto
        {
            get { return _relacao_Produto; }
            set { _relacao_Produto = value; }
        }
        private string _relacao_KitProduto;
        public string relacao_KitProduto
        {
            get { return _relacao_KitProduto; }
            set { _relacao_KitProduto = value; }
        }
        private string _relacao_Qtde;
        public string relacao_Qtde
        {
            get { return _relacao_Qtde; }
            set { _relacao_Qtde = value; }
        }
        private string _relacao_VlrUnitario;
        public string relacao_VlrUnitario
        {
            get { return _relacao_VlrUnitario; }
            set { _relacao_VlrUnitario = value; }
        }
        private string _relacao_CFOP;
        public string relacao_CFOP
        {
            get { return _relacao_CFOP; }
            set { _relacao_CFOP = value; }
        }
        private string _relacao_PercICMS;
        public string relacao_PercICMS
        {
            get { return _relacao_PercICMS; }
            set { _relacao_PercICMS = value; }
        }
        public string _relacao_VlrICMS;
        /// <summary>
        /// Also distinct from relacao_vlricms and relacao_vlr_icms; the three spellings each keep
        /// their own value.
        /// </summary>
        public string relacao_VlrICMS
        {
            get { return _relacao_VlrICMS; }
            set { _relacao_VlrICMS = value; }
        }
        private string _relacao_PercIPI;
        public string relacao_PercIPI
        {
            get { return _relacao_PercIPI; }
            set { _relacao_PercIPI = value; }
        }
        private string _relacao_VlrIPI;
        public string relacao_VlrIPI
        {
            get { return _relacao_VlrIPI; }
            set { _relacao_VlrIPI = value; }
        }
        /// <summary>
        /// A string rather than a DateTime, so no date format or range is enforced when it is set.
        /// </summary>
        private string _relacao_DataEntrega;
        public string relacao_DataEntrega
        {
            get { return _relacao_DataEntrega; }
            set { _relacao_DataEntrega = value; }
        }
        /// <summary>
        /// Free text; nothing here restricts it to a fixed set of values or relates it to
        /// perc_comissao.
        /// </summary>
        private string _tipo_comissao;
        public string tipo_comissao
        {
            get { return _tipo_comissao; }
            set { _tipo_comissao = value; }
        }
        /// <summary>
        /// Nullable, like the dt_emissao_ini pair and unlike dt_criacao; dt_criacao_ini and
        /// dt_criacao_fim are independent, and neither is compared with the other or with
        /// dt_criacao.
        /// </summary>
        private Nullable<DateTime> _dt_criacao_ini;
        public Nullable<DateTime> dt_criacao_ini
        {
            get { return _dt_criacao_ini; }
            set { _dt_criacao_ini = value; }
        }
        private Nullable<DateTime> _dt_criacao_fim;
        public Nullable<DateTime> dt_criacao_fim
        {
            get { return _dt_criacao_fim; }
            set { _dt_criacao_fim = value; }
        }
        /// <summary>
        /// Stored apart from fk_cod_vendedor; assigning a seller key does not look up or change
        /// this name.
        /// </summary>
        private string _nome_vendedor;
        public string nome_vendedor
        {
            get { return _nome_vendedor; }
            set { _nome_vendedor = value; }
        }
        /// <summary>
        /// Nullable&lt;int&gt;, while fk_cod_clie further down is a plain int; the two have
        /// separate storage, so one can be null while the other reads 0.
        /// </summary>
        private Nullable<int> _cod_clie;
        public Nullable<int> cod_clie
        {
            get { return _cod_clie; }
            set { _cod_clie = value; }
        }
        /// <summary>
        /// String flags such as completo and contra_apresentacao accept any text, including null,
        /// with no conversion to bool.
        /// </summary>
        private string _completo;
        public string completo
        {
            get { return _completo; }
            set { _completo = value; }
        }
        private string _contra_apresentacao;
        public string contra_apresentacao
        {
            get { return _contra_apresentacao; }
            set { _contra_apresentacao = value; }
        }
        /// <summary>
        /// Doubles defaulting to 0.0; total_prod, total_icms and total_ipi are not computed from
        /// the relacao_ item strings, and binary floating point cannot represent most decimal cent
        /// amounts exactly.
        /// </summary>
        private double _total_prod;
        public double total_prod
        {
            get { return _total_prod; }
            set { _total_prod = value; }
        }
        private double _total_icms;
        public double total_icms
        {
            get { return _total_icms; }
            set { _total_icms = value; }
        }
        private double _total_ipi;
        public double total_ipi
        {
            get { return _total_ipi; }
            set { _total_ipi = value; }
        }
        private string _relacao_percicms;
        public string relacao_percicms
        {
            get { return _relacao_percicms; }
            set { _relacao_percicms = value; }
        }
        /// <summary>
        /// Lower-case counterpart of relacao_Qtde with its own storage; see the note at
        /// relacao_Produto.
        /// </summary>
        private string _relacao_qtde;
        public string relacao_qtde
        {
            get { return _relacao_qtde; }
            set { _relacao_qtde = value; }
        }
        private string _relacao_percipi;
        public string relacao_percipi
        {
            get { return _relacao_percipi; }
            set { _relacao_percipi = value; }
        }
        private string _relacao_vlricms;
        public string relacao_vlricms
        {
            get { return _relacao_vlricms; }
            set { _relacao_vlricms = value; }
        }
        private string _relacao_iva;
        public string relacao_iva
        {
            get { return _relacao_iva; }
            set { _relacao_iva = value; }
        }
        private string _relacao_vlripi;
        public string relacao_vlripi
        {
            get { return _relacao_vlripi; }
            set { _relacao_vlripi = value; }
        }
        private string _relacao_vlrunitario;
        public string relacao_vlrunitario
        {
            get { return _relacao_vlrunitario; }
            set { _relacao_vlrunitario = value; }
        }
        /// <summary>
        /// Stored separately from relacao_vlr_icms_st and relacao_base_icms_st; no value here is
        /// derived from the other two.
        /// </summary>
        private string _relacao_perc_icms_st;
        public string relacao_perc_icms_st
        {
            get { return _relacao_perc_icms_st; }
            set { _relacao_perc_icms_st = value; }
        }
        /// <summary>
        /// A third ICMS value member beside relacao_VlrICMS and relacao_vlricms, with its own
        /// backing field.
        /// </summary>
        private string _relacao_vlr_icms;
        public string relacao_vlr_icms
        {
            get { return _relacao_vlr_icms; }
            set { _relacao_vlr_icms = value; }
        }
        #endregion

        #region Impostos
        /// <summary>
        /// Each tax here has a situation code, a base, rate members and a value member, all
        /// strings; nothing multiplies a base by a rate, so the value member holds only what was
        /// assigned.
        /// </summary>
        private string _relacao_STIPI;
        public string relacao_STIPI
        {
            get { return _relacao_STIPI; }
            set { _relacao_STIPI = value; }
        }
        private string _relacao_BaseIPI;
        public string relacao_BaseIPI
        {
            get { return _relacao_BaseIPI; }
            set { _relacao_BaseIPI = value; }
        }
        private string _relacao_STPis;
        public string relacao_STPis
        {
            get { return _relacao_STPis; }
            set { _relacao_STPis = value; }
        }
        private string _relacao_BasePis;
        public string relacao_BasePis
        {
            get { return _relacao_BasePis; }
            set { _relacao_BasePis = value; }
        }
        /// <summary>
        /// relacao_VlrAliqPis and relacao_PercPis are separate members; neither is converted into
        /// the other. The Cofins members repeat the same pair.
        /// </summary>
        private string _relacao_VlrAliqPis;
        public string relacao_VlrAliqPis
        {
            get { return _relacao_VlrAliqPis; }
            set { _relacao_VlrAliqPis = value; }
        }
        private string _relacao_PercPis;
        public string relacao_PercPis
        {
            get { return _relacao_PercPis; }
            set { _relacao_PercPis = value; }
        }
        private string _relacao_VlrPis;
        public string relacao_VlrPis
        {
            get { return _relacao_VlrPis; }
            set { _relacao_VlrPis = value; }
        }
        private string _relacao_STCofins;
        public string relacao_STCofins
        {
            get { return _relacao_STCofins; }
            set { _relacao_STCofins = value; }
        }
        private string _relacao_BaseCofins;
        public string relacao_BaseCofins
        {
            get { return _relacao_BaseCofins; }
            set { _relacao_BaseCofins = value; }
        }
        private string _relacao_VlrAliqCofins;
        public string relacao_VlrAliqCofins
        {
            get { return _relacao_VlrAliqCofins; }
            set { _relacao_VlrAliqCofins = value; }
        }
        private string _relacao_PercCofins;
        public string relacao_PercCofins
        {
            get { return _relacao_PercCofins; }
            set { _relacao_PercCofins = value; }
        }
        private string _relacao_VlrCofins;
        public string relacao_VlrCofins
        {
            get { return _relacao_VlrCofins; }
            set { _relacao_VlrCofins = value; }
        }
        /// <summary>
        /// vlr_seguro, vlr_frete and outras_desp are doubles that start at 0.0 and accept negative
        /// values unchecked.
        /// </summary>
        private double _vlr_seguro;
        public double vlr_seguro
        {
            get { return _vlr_seguro; }
            set { _vlr_seguro = value; }
        }
        private double _vlr_frete;
        public double vlr_frete
        {
            get { return _vlr_frete; }
            set { _vlr_frete = value; }
        }
        private double _outras_desp;
        public double outras_desp
        {
            get { return _outras_desp; }
            set { _outras_desp = value; }
        }
        /// <summary>
        /// Nullable&lt;int&gt;, so no manager is represented by null; the manager commission
        /// strings in relacao_perc_comissao_gerente and relacao_vlr_comissao_gerente are not tied
        /// to this key by any code here.
        /// </summary>
        private Nullable<int> _cod_gerente;
                public Nullable<int> cod_gerente
        {
            get { return _cod_gerente; }
            set { _cod_gerente = value; }
        }
        private string _IEsubtribut;
        public string IEsubtribut
        {
            get { return _IEsubtribut; }
            set { _IEsubtribut = value; }
        }
        /// <summary>
        /// A plain int defaulting to 0, separate from the Nullable&lt;int&gt; cod_clie and from the
        /// string fk_cpf_cnpj_clie.
        /// </summary>
        private int _fk_cod_clie;
        public int fk_cod_clie
        {
            get { return _fk_cod_clie; }
            set { _fk_cod_clie = value; }
        }
        private string _origem_orcamento;
        public string origem_orcamento
        {
            get { return _origem_orcamento; }
            set { _origem_orcamento = value; }
        }
        private Nullable<int> _fk_cod_contato;
        public Nullable<int> fk_cod_contato
        {
            get { return _fk_cod_contato; }
            set { _fk_cod_contato = value; }
        }
        /// <summary>
        /// Kept apart from fk_cod_contato and contato; setting the key does not fill this name.
        /// </summary>
        private string _nome_contato;
        public string nome_contato
        {
            get { return _nome_contato; }
            set { _nome_contato = value; }
        }
        /// <summary>
        /// Lower-case counterparts of relacao_KitProduto and relacao_Produto; see the note at
        /// relacao_Produto.
        /// </summary>
        private string _relacao_kitproduto;
        public string relacao_kitproduto
        {
            get { return _relacao_kitproduto; }
            set { _relacao_kitproduto = value; }
        }
        private string _relacao_produto;
        public string relacao_produto
        {
            get { return _relacao_produto; }
            set { _relacao_produto = value; }
        }
        /// <summary>
        /// A double, distinct from the string relacao_desconto and relacao_perc_desconto members;
        /// no member is derived from the others.
        /// </summary>
        private double _desconto;
        public double desconto
        {
            get { return _desconto; }
            set { _desconto = value; }
        }
        private string _uf;
        public string uf
        {
            get { return _uf; }
            set { _uf = value; }
        }
        private string _relacao_perc_desconto;
        public string relacao_perc_desconto
        {
            get { return _relacao_perc_desconto; }
            set { _relacao_perc_desconto = value; }
        }
        /// <summary>
        /// Nullable&lt;int&gt;, held apart from fk_cod_transp and motorista_transp with no check
        /// that they refer to the same record.
        /// </summary>
        private Nullable<int> _item_transp;
        public Nullable<int> item_transp
        {
            get { return _item_transp; }
            set { _item_transp = value; }
        }
        private string _motorista_transp;
        public string motorista_transp
        {
            get { return _motorista_transp; }
            set { _motorista_transp = value; }
        }
        /// <summary>
        /// A Nullable&lt;int&gt;, not a bool, so null, 0 and other numbers are all separate states
        /// to whatever code reads it.
        /// </summary>
        private Nullable<int> _nota_gerada;
        public Nullable<int> nota_gerada
        {
            get { return _nota_gerada; }
            set { _nota_gerada = value; }
        }
        /// <summary>
        /// Unlike most fk_ keys in this class, fk_cod_cc and fk_sub_cod_cc are strings, so they can
        /// be empty as well as null and are compared as text.
        /// </summary>
        private string _fk_cod_cc;
        public string fk_cod_cc
        {
            get { return _fk_cod_cc; }
            set { _fk_cod_cc = value; }
        }
        private string _fk_sub_cod_cc;
        public string fk_sub_cod_cc
        {
            get { return _fk_sub_cod_cc; }
            set { _fk_sub_cod_cc = value; }
        }
        private string _resp_frete;
        public string resp_frete
        {
            get { return _resp_frete; }
            set { _resp_frete = value; }
        }
        private string _relacao_qtde_confronto;
        public string relacao_qtde_confronto
        {
            get { return _relacao_qtde_confronto; }
            set { _relacao_qtde_confronto = value; }
        }
        /// <summary>
        /// A string member separate from controle_pesagem and controle_pesagem_fazenda below; none
        /// of the three is derived from the others.
        /// </summary>
        private string _relacao_controle_pesagem;
        public string relacao_controle_pesagem
        {
            get { return _relacao_controle_pesagem; }
            set { _relacao_controle_pesagem = value; }
        }
        #endregion

        private string _controle_pesagem;
        public string controle_pesagem
        {
            get { return _controle_pesagem; }
            set { _controle_pesagem = value; }
        }
        private string _controle_pesagem_fazenda;
        public string controle_pesagem_fazenda
        {
            get { return _controle_pesagem_fazenda; }
            set { _controle_pesagem_fazenda = value; }
        }
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue, while dt_emissao_ini and
        /// dt_emissao_fim above can be null.
        /// </summary>
        private DateTime _dt_emissao;
        public DateTime dt_emissao
        {
            get { return _dt_emissao; }
            set { _dt_emissao = value; }
        }
        private Nullable<int> _fk_seq_banco;
        public Nullable<int> fk_seq_banco
        {
            get { return _fk_seq_banco; }
            set { _fk_seq_banco = value; }
        }
        /// <summary>
        /// A string rather than a bool; this class never reads it, so assigning it has no effect on
        /// any tax member here.
        /// </summary>
        private string _calcula_imposto;
        public string calcula_imposto
        {
            get { return _calcula_imposto; }
            set { _calcula_imposto = value; }
        }
        private string _observacao;
        public string observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }
        private string _tp_operacao;
        public string tp_operacao
        {
            get { return _tp_operacao; }
            set { _tp_operacao = value; }
        }
        private string _relacao_fk_id_estoque;
        public string relacao_fk_id_estoque
        {
            get { return _relacao_fk_id_estoque; }
            set { _relacao_fk_id_estoque = value; }
        }
        /// <summary>
        /// Nullable&lt;int&gt;, so a null price list stays distinct from a list key of 0.
        /// </summary>
        private Nullable<int> _fk_id_lista_preco;
        public Nullable<int> fk_id_lista_preco
        {
            get { return _fk_id_lista_preco; }
            set { _fk_id_lista_preco = value; }
        }
        private string _numr_ped_compra;
        public string numr_ped_compra
        {
            get { return _numr_ped_compra; }
            set { _numr_ped_compra = value; }
        }
        private string _liberado_por;
        public string liberado_por
        {
            get { return _liberado_por; }
            set { _liberado_por = value; }
        }
        /// <summary>
        /// Nullable, unlike dt_criacao and dt_alteracao, so null is available here; it is not kept
        /// in step with liberado_por.
        /// </summary>
        private Nullable<DateTime> _dt_liberacao;
        public Nullable<DateTime> dt_liberacao
        {
            get { return _dt_liberacao; }
            set { _dt_liberacao = value; }
        }

        #region Pesos
        /// <summary>
        /// Nullable doubles, so null stays distinct from 0.0; peso_bruto, peso_liquido and volume
        /// are not computed from item quantities, and nothing checks that the net weight does not
        /// exceed the gross weight.
        /// </summary>
        private Nullable<double> _peso_bruto;
        public Nullable<double> peso_bruto
        {
            get { return _peso_bruto; }
            set { _peso_bruto = value; }
        }
        private Nullable<double> _peso_liquido;
        public Nullable<double> peso_liquido
        {
            get { return _peso_liquido; }
            set { _peso_liquido = value; }
        }
        private Nullable<double> _volume;
        public Nullable<double> volume
        {
            get { return _volume; }
            set { _volume = value; }
        }
        #endregion

        #region busca
        /// <summary>
        /// A string, so any numeric use requires parsing by the caller.
        /// </summary>
        private string _relacao_vlr_custo_produto;
        public string relacao_vlr_custo_produto
        {
            get { return _relacao_vlr_custo_produto; }
            set { _relacao_vlr_custo_produto = value; }
        }

        private string _relacao_perc_lucro;
        public string relacao_perc_lucro
        {
            get { return _relacao_perc_lucro; }
            set { _relacao_perc_lucro = value; }
        }

        /// <summary>
        /// relacao_perc_lucro_ini and relacao_perc_lucro_fim are strings, so comparing them
        /// numerically needs parsing first; nothing here checks their order or relates them to
        /// relacao_perc_lucro.
        /// </summary>
        private string _relacao_perc_lucro_ini;
        public string relacao_perc_lucro_ini
        {
            get { return _relacao_perc_lucro_ini; }
            set { _relacao_perc_lucro_ini = value; }
        }

        private string _relacao_perc_lucro_fim;
        public string relacao_perc_lucro_fim
        {
            get { return _relacao_perc_lucro_fim; }
            set { _relacao_perc_lucro_fim = value; }
        }

        private string _relacao_obs_entrega;
        public string relacao_obs_entrega
        {
            get { return _relacao_obs_entrega; }
            set { _relacao_obs_entrega = value; }
        }
        /// <summary>
        /// Stored independently of relacao_valores_dupl and relacao_venctos_dupl; any
        /// correspondence between the contents of the three is left to callers.
        /// </summary>
        private string _relacao_duplicatas;
        public string relacao_duplicatas
        {
            get { return _relacao_duplicatas; }
            set { _relacao_duplicatas = value; }
        }

        private string _relacao_valores_dupl;
        public string relacao_valores_dupl
        {
            get { return _relacao_valores_dupl; }
            set { _relacao_valores_dupl = value; }
        }

        private string _relacao_venctos_dupl;
        public string relacao_venctos_dupl
        {
            get { return _relacao_venctos_dupl; }
            set { _relacao_venctos_dupl = value; }
        }
        /// <summary>
        /// Kept apart from the Nullable&lt;int&gt; fk_cod_pgto header key; neither is filled from
        /// the other.
        /// </summary>
        private string _relacao_forma_pagto;
        public string relacao_forma_pagto
        {
            get { return _relacao_forma_pagto; }
            set { _relacao_forma_pagto = value; }
        }
        #endregion

        #region ordenacao
        /// <summary>
        /// Free text stored as given; this class does not interpret or restrict it.
        /// </summary>
        private string _ordenacao;
        public string ordenacao
        {
            get { return _ordenacao; }
            set { _ordenacao = value; }
        }
        #endregion

        #region Comissoes
        /// <summary>
        /// fk_cod_vendedor, fk_cod_vendedor3 and fk_cod_vendedor4 are separate nullable keys; each
        /// relates to its relacao_perc_comissao_vendedor and relacao_vlr_comissao_vendedor strings
        /// only by naming, and no code here checks the pairing.
        /// </summary>
        private Nullable<int> _fk_cod_vendedor3;
        public Nullable<int> fk_cod_vendedor3
        {
            get { return _fk_cod_vendedor3; }
            set { _fk_cod_vendedor3 = value; }
        }
        private Nullable<int> _fk_cod_vendedor4;
        public Nullable<int> fk_cod_vendedor4
        {
            get { return _fk_cod_vendedor4; }
            set { _fk_cod_vendedor4 = value; }
        }
        private string _relacao_vlr_comissao_gerente;
        public string relacao_vlr_comissao_gerente
        {
            get { return _relacao_vlr_comissao_gerente; }
            set { _relacao_vlr_comissao_gerente = value; }
        }
        private string _relacao_vlr_comissao_vendedor;
        public string relacao_vlr_comissao_vendedor
        {
            get { return _relacao_vlr_comissao_vendedor; }
            set { _relacao_vlr_comissao_vendedor = value; }
        }
        /// <summary>
        /// Percent and value strings for the same seller are stored independently, so the value
        /// member is not computed from the percent.
        /// </summary>
        private string _relacao_perc_comissao_vendedor_3;
        public string relacao_perc_comissao_vendedor_3
        {
            get { return _relacao_perc_comissao_vendedor_3; }
            set { _relacao_perc_comissao_vendedor_3 = value; }
        }
        private string _relacao_vlr_comissao_vendedor_3;
        public string relacao_vlr_comissao_vendedor_3
        {
            get { return _relacao_vlr_comissao_vendedor_3; }
            set { _relacao_vlr_comissao_vendedor_3 = value; }
        }
        private string _relacao_perc_comissao_vendedor_4;
        public string relacao_perc_comissao_vendedor_4
        {
            get { return _relacao_perc_comissao_vendedor_4; }
            set { _relacao_perc_comissao_vendedor_4 = value; }
        }
        private string _relacao_vlr_comissao_vendedor_4;
        public string relacao_vlr_comissao_vendedor_4
        {
            get { return _relacao_vlr_comissao_vendedor_4; }
            set { _relacao_vlr_comissao_vendedor_4 = value; }
        }
        private string _relacao_cnae;
        public string relacao_cnae
        {
            get { return _relacao_cnae; }
            set { _relacao_cnae = value; }
        }
        private string _relacao_perc_carga_media;
        public string relacao_perc_carga_media
        {
            get { return _relacao_perc_carga_media; }
            set { _relacao_perc_carga_media = value; }
        }
        /// <summary>
        /// Nullable&lt;int&gt; held separately from fk_cod_vendedor; this class never compares the
        /// two.
        /// </summary>
        private Nullable<int> _vendedor_logado;
        public Nullable<int> vendedor_logado
        {
            get { return _vendedor_logado; }
            set { _vendedor_logado = value; }
        }
        #endregion
        #region Fiscal
        /// <summary>
        /// A string rather than a bool; no tax base in this class is recalculated when it changes.
        /// </summary>
        private string _despesa_compor_bc;
        public string despesa_compor_bc
        {
            get { return _despesa_compor_bc; }
            set { _despesa_compor_bc = value; }
        }
        private string _relacao_pRedBCST;
        public string relacao_pRedBCST
        {
            get { return _relacao_pRedBCST; }
            set { _relacao_pRedBCST = value; }
        }
        private string _relacao_vlr_pauta;
        public string relacao_vlr_pauta
        {
            get { return _relacao_vlr_pauta; }
            set { _relacao_vlr_pauta = value; }
        }
        /// <summary>
        /// A plain int like fk_cod_emp, so it reads 0 when unset and cannot be null.
        /// </summary>
        private int _fk_cod_emp_destino;
        public int fk_cod_emp_destino
        {
            get { return _fk_cod_emp_destino; }
            set { _fk_cod_emp_destino = value; }
        }
        private string _relacao_cenq_ipi;
        public string relacao_cenq_ipi
        {
            get { return _relacao_cenq_ipi; }
            set { _relacao_cenq_ipi = value; }
        }
        private string _relacao_ref_cfop;
        public string relacao_ref_cfop
        {
            get { return _relacao_ref_cfop; }
            set { _relacao_ref_cfop = value; }
        }
        /// <summary>
        /// Nullable&lt;int&gt;, so null stays distinct from a key of 0.
        /// </summary>
        private Nullable<int> _fk_adm_cli;
        public Nullable<int> fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }
        /// <summary>
        /// The relacao_item_ members are plain strings with no format check; any value, including
        /// null, is stored unchanged.
        /// </summary>
        private string _relacao_item_escala_relevante;
        public string relacao_item_escala_relevante
        {
            get { return _relacao_item_escala_relevante; }
            set { _relacao_item_escala_relevante = value; }
        }
        private string _relacao_item_cnpj_fabricante;
        public string relacao_item_cnpj_fabricante
        {
            get { return _relacao_item_cnpj_fabricante; }
            set { _relacao_item_cnpj_fabricante = value; }
        }
        private string _relacao_item_codigo_beneficio_fiscal;
        public string relacao_item_codigo_beneficio_fiscal
        {
            get { return _relacao_item_codigo_beneficio_fiscal; }
            set { _relacao_item_codigo_beneficio_fiscal = value; }
        }

        #endregion
    }
}
