/*
 * Holds the data of one purchase order as a mutable set of fields. Each public property's getter
 * returns its backing field, and each setter stores the given value unchanged, with no validation,
 * parsing or change notification. Two nested enums give fixed numeric codes for order states and
 * report layouts, but no member of the class reads or writes them, so the string status and these
 * enums are not linked here. Item-level values under the relacao prefix are all strings, and none
 * of the totals is computed from them; every value is whatever the last caller assigned.
 */
using System;

namespace DrasaZa.business
{
    public class PedidoCompras
    {
        /// <summary>
        /// Each member has an explicit value, so the numbers stay the same if members are reordered
        /// or a new one is inserted. Casting StatusCompra.Recebimento_Parcial to int gives 4, and
        /// casting 2 back gives Encerrado. Casting a number with no member, such as 7, still
        /// succeeds and yields an unnamed value; Enum.IsDefined tells such values apart from known
        /// states.
        /// </summary>
        public enum StatusCompra
        {
            Aberto = 0,
            Efetivado = 1,
            Encerrado = 2,
            Cancelado = 3,
            Recebimento_Parcial = 4
        }

        /// <summary>
        /// Numbering starts at 1, so default(TipoRelPedidoCompras), which is 0, matches no member;
        /// an unassigned field of this type compares unequal to both layouts. The trailing comma
        /// after the last member is legal C# and changes nothing.
        /// </summary>
        public enum TipoRelPedidoCompras
        {
            Modelo_1_Padrao = 1,
            Modelo_2_EspecificProd = 2,
        }

        /// <summary>
        /// Non-nullable, so it reads 0 until assigned. The int? keys below read null instead, which
        /// lets callers tell an unset key from a key of 0.
        /// </summary>
        int _fk_cod_emp;
        int? _cod_pedido;
        /// <summary>
        /// A non-nullable DateTime starts as DateTime.MinValue rather than null, so an order whose
        /// creation date was never set cannot be told apart here from one dated at that minimum.
        /// </summary>
        DateTime _dt_criacao;
        int? _fk_cod_orcamento;
        int? _fk_cod_forn;
        string _contato;
        string _email;
        int? _seq_cod_pgto;
        /// <summary>
        /// Held as free text; no member maps it to or from StatusCompra, so a value such as "1" and
        /// the enum member Efetivado are related only by whatever code reads both.
        /// </summary>
        string _status;
        string _nome_fant_forn;
        string _cnpj_forn;
        /// <summary>
        /// This string pair and the DateTime? pair _data_criacao_ini and _data_criacao_fim are
        /// independent: setting one never updates the other, so code that fills one pair leaves the
        /// other at null.
        /// </summary>
        string _dt_criacao_ini;
        string _dt_criacao_fim;
        DateTime? _dt_entrega;
        string _nome_grupo;
        string _pregao;
        string _status_desc;
        string _origem_cotacao;
        string _criado_por;
        string _alterado_por;
        DateTime? _dt_alteracao;
        string _autorizado_por;
        string _observacao;
        string _efetivado_por;
        DateTime? _dt_efetivacao;
        /// <summary>
        /// Nullable, unlike the _total_prod, _total_icms and _total_ipi doubles, so a missing order
        /// total reads null instead of 0; nothing in this class sums item values into it.
        /// </summary>
        double? _total_pedido;
        /// <summary>
        /// Each item field from here on is a single string per instance, not a list. The class does
        /// not split, parse or check these strings, so any per-item structure or numeric format is
        /// kept entirely by the code that writes and reads them.
        /// </summary>
        string _relacao_seq_item_compras;
        string _relacao_fk_seq_cod_produto;
        string _relacao_fk_cod_unidade;
        string _relacao_qtde;
        string _relacao_dt_entrega;
        string _relacao_fk_cod_cc;
        string _relacao_unitario;
        string _relacao_percent_ipi;
        string _relacao_status;
        string _relacao_percent_icms;
        string _relacao_fk_cod_sub_cc;
        string _relacao_fk_cod_cotacao;
        string _relacao_fk_cod_item_cotacao;
        string _relacao_tipo_baixa;
        string _relacao_dt_baixa;
        string _relacao_baixado_por;
        string _relacao_fk_numr_op;
        DateTime? _data_criacao_ini;
        DateTime? _data_criacao_fim;
        int? _fk_id_moeda;
        string _dsc_moeda;
        string _simbolo_moeda;
        string _relacao_vlr_ipi;
        string _relacao_vlr_icms;
        string _relacao_vlr_icms_st;
        string _calcula_imposto;
        /// <summary>
        /// The explicit = 0 initializers match the default a double field already gets, so removing
        /// them changes nothing. The three totals are plain settable values and are not recomputed
        /// when item or tax strings change.
        /// </summary>
        double _total_prod = 0;
        double _total_icms = 0;
        double _total_ipi = 0;
        string _relacao_CFOP;
        string _relacao_vlricms;
        string _relacao_iva;
        string _relacao_desconto;
        string _relacao_base_icms_st;
        string _relacao_sit_tributaria_ICMS;
        string _relacao_perc_red_bc;
        string _relacao_base_icms;
        string _relacao_perc_icms_st;
        string _relacao_STIPI;
        string _relacao_BaseIPI;
        string _relacao_STPis;
        string _relacao_BasePis;
        string _relacao_VlrAliqPis;
        string _relacao_PercPis;
        string _relacao_VlrPis;
        string _relacao_STCofins;
        string _relacao_BaseCofins;
        string _relacao_VlrAliqCofins;
        string _relacao_PercCofins;
        string _relacao_VlrCofins;
        string _relacao_origem;
        string _uf_fornecedor;
        string _contra_apresentacao;

        int? _fk_cod_contato;
        string _nome_contato;
        string _razao_soc_forn;
        int? _nr_dias_previsao_entrega_form;
        /// <summary>
        /// These three doubles have no initializer and so also start at 0. Because they are not
        /// nullable, a freight, insurance or other-expense amount of zero cannot be told apart from
        /// one that was never assigned.
        /// </summary>
        double _vlr_frete;
        double _vlr_seguro;
        double _vlr_outras_despesas;
        string _resp_frete;
        string _relacao_obs_entrega;


        public string pregao
        {
            get { return _pregao; }
            set { _pregao = value; }
        }

        /// <summary>
        /// Order-level nullable date, kept apart from the per-item relacao_dt_entrega string;
        /// setting one leaves the other unchanged.
        /// </summary>
        public DateTime? dt_entrega
        {
            get { return _dt_entrega; }
            set { _dt_entrega = value; }
        }

        public string nome_grupo
        {
            get { return _nome_grupo; }
            set { _nome_grupo = value; }
        }

        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }        

        /// <summary>
        /// Returns null until a code is assigned, so reading .Value on a new instance throws
        /// InvalidOperationException; checking HasValue or using ?? avoids that.
        /// </summary>
        public int? cod_pedido
        {
            get { return _cod_pedido; }
            set { _cod_pedido = value; }
        }

        public DateTime dt_criacao
        {
            get { return _dt_criacao; }
            set { _dt_criacao = value; }
        }

        public string dt_criacao_ini
        {
            get { return _dt_criacao_ini; }
            set { _dt_criacao_ini = value; }
        }

        public string dt_criacao_fim
        {
            get { return _dt_criacao_fim; }
            set { _dt_criacao_fim = value; }
        }

        public int? fk_cod_orcamento
        {
            get { return _fk_cod_orcamento; }
            set { _fk_cod_orcamento = value; }
        }

        public int? fk_cod_forn
        {
            get { return _fk_cod_forn; }
            set { _fk_cod_forn = value; }
        }

        public string contato
        {
            get { return _contato; }
            set { _contato = value; }
        }

        public string email
        {
            get { return _email; }
            set { _email = value; }
        }

        public int? seq_cod_pgto
        {
            get { return _seq_cod_pgto; }
            set { _seq_cod_pgto = value; }
        }

        /// <summary>
        /// Accepts any string, including null or text that matches no StatusCompra name. Comparing
        /// against the enum means converting first, for example with Enum.TryParse, which turns "4"
        /// into Recebimento_Parcial.
        /// </summary>
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        public string nome_fant_forn
        {
            get { return _nome_fant_forn; }
            set { _nome_fant_forn = value; }
        }

        public string cnpj_forn
        {
            get { return _cnpj_forn; }
            set { _cnpj_forn = value; }
        }

        public string status_desc
        {
            get { return _status_desc; }
            set { _status_desc = value; }
        }

        public string origem_cotacao
        {
            get { return _origem_cotacao; }
            set { _origem_cotacao = value; }
        }


        public string criado_por
        {
            get { return _criado_por; }
            set { _criado_por = value; }
        }

        public string alterado_por
        {
            get { return _alterado_por; }
            set { _alterado_por = value; }
        }

        public DateTime? dt_alteracao
        {
            get { return _dt_alteracao; }
            set { _dt_alteracao = value; }
        }

        public string autorizado_por
        {
            get { return _autorizado_por; }
            set { _autorizado_por = value; }
        }

        public string observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }

        public string efetivado_por
        {
            get { return _efetivado_por; }
            set { _efetivado_por = value; }
        }

        public DateTime? dt_efetivacao
        {
            get { return _dt_efetivacao; }
            set { _dt_efetivacao = value; }
        }
        

        #region REFERENTE AO CADASTRO DE "RELACAO DE ITENS " ************************************************************

        #region RELACAO
        /// <summary>
        /// Like every relacao property, this getter and setter pass the string through untouched;
        /// an empty string and null are both kept as given, so consumers must handle each.
        /// </summary>
        public string relacao_seq_item_compras
        {
            get { return _relacao_seq_item_compras; }
            set { _relacao_seq_item_compras = value; }
        }

        public string relacao_fk_seq_cod_produto
        {
            get { return _relacao_fk_seq_cod_produto; }
            set { _relacao_fk_seq_cod_produto = value; }
        }

        public string relacao_fk_cod_unidade
        {
            get { return _relacao_fk_cod_unidade; }
            set { _relacao_fk_cod_unidade = value; }
        }

        /// <summary>
        /// Quantity and, below, unit price are stored as text, so turning them into numbers depends
        /// on the culture used when parsing. For example, double.Parse reads "1,5" as one and a
        /// half under a comma-decimal culture but as 15 under the invariant culture, where the
        /// comma is a thousands separator.
        /// </summary>
        public string relacao_qtde
        {
            get { return _relacao_qtde; }
            set { _relacao_qtde = value; }
        }

        public string relacao_dt_entrega
        {
            get { return _relacao_dt_entrega; }
            set { _relacao_dt_entrega = value; }
        }

        public string relacao_fk_cod_cc
        {
            get { return _relacao_fk_cod_cc; }
            set { _relacao_fk_cod_cc = value; }
        }

        public string relacao_unitario
        {
            get { return _relacao_unitario; }
            set { _relacao_unitario = value; }
        }

        public string relacao_percent_ipi
        {
            get { return _relacao_percent_ipi; }
            set { _relacao_percent_ipi = value; }
        }
               
        public string relacao_status
        {
            get { return _relacao_status; }
            set { _relacao_status = value; }
        }

        public string relacao_percent_icms
        {
            get { return _relacao_percent_icms; }
            set { _relacao_percent_icms = value; }
        }

        public string relacao_fk_cod_sub_cc
        {
            get { return _relacao_fk_cod_sub_cc; }
            set { _relacao_fk_cod_sub_cc = value; }
        }        

        public string relacao_fk_cod_cotacao
        {
            get { return _relacao_fk_cod_cotacao; }
            set { _relacao_fk_cod_cotacao = value; }
        }

        public string relacao_fk_cod_item_cotacao
        {
            get { return _relacao_fk_cod_item_cotacao; }
            set { _relacao_fk_cod_item_cotacao = value; }
        }

        public string relacao_tipo_baixa
        {
            get { return _relacao_tipo_baixa; }
            set { _relacao_tipo_baixa = value; }
        }

        public string relacao_dt_baixa
        {
            get { return _relacao_dt_baixa; }
            set { _relacao_dt_baixa = value; }
        }

        public string relacao_baixado_por
        {
            get { return _relacao_baixado_por; }
            set { _relacao_baixado_por = value; }
        }

        public string relacao_fk_numr_op
        {
            get { return _relacao_fk_numr_op; }
            set { _relacao_fk_numr_op = value; }
        }
        #endregion


        #region IMPOSTOS
        public string relacao_vlr_ipi
        {
            get { return _relacao_vlr_ipi; }
            set { _relacao_vlr_ipi = value; }
        }

        public string relacao_vlr_icms
        {
            get { return _relacao_vlr_icms; }
            set { _relacao_vlr_icms = value; }
        }

        public string relacao_vlr_icms_st
        {
            get { return _relacao_vlr_icms_st; }
            set { _relacao_vlr_icms_st = value; }
        }

        /// <summary>
        /// A string rather than a bool, so any text is accepted; the class attaches no meaning to
        /// particular values.
        /// </summary>
        public string calcula_imposto
        {
            get { return _calcula_imposto; }
            set { _calcula_imposto = value; }
        }

        /// <summary>
        /// Setting this does not touch total_pedido or any item string; keeping the totals
        /// consistent with the items is left to the code that assigns them.
        /// </summary>
        public double total_prod
        {
            get { return _total_prod; }
            set { _total_prod = value; }
        }

        public double total_icms
        {
            get { return _total_icms; }
            set { _total_icms = value; }
        }

        public double total_ipi
        {
            get { return _total_ipi; }
            set { _total_ipi = value; }
        }

        public string relacao_CFOP
        {
            get { return _relacao_CFOP; }
            set { _relacao_CFOP = value; }
        }

        public string relacao_vlricms
        {
            get { return _relacao_vlricms; }
            set { _relacao_vlricms = value; }
        }

        public string relacao_iva
        {
            get { return _relacao_iva; }
            set { _relacao_iva = value; }
        }

        public string relacao_desconto
        {
            get { return _relacao_desconto; }
            set { _relacao_desconto = value; }
        }

        public string relacao_base_icms_st
        {
            get { return _relacao_base_icms_st; }
            set { _relacao_base_icms_st = value; }
        }

        public string relacao_sit_tributaria_ICMS
        {
            get { return _relacao_sit_tributaria_ICMS; }
            set { _relacao_sit_tributaria_ICMS = value; }
        }

        public string relacao_perc_red_bc
        {
            get { return _relacao_perc_red_bc; }
            set { _relacao_perc_red_bc = value; }
        }

        public string relacao_base_icms
        {
            get { return _relacao_base_icms; }
            set { _relacao_base_icms = value; }
        }

        public string relacao_perc_icms_st
        {
            get { return _relacao_perc_icms_st; }
            set { _relacao_perc_icms_st = value; }
        }
        #endregion


        #region IPI
        public string relacao_STIPI
        {
            get { return _relacao_STIPI; }
            set { _relacao_STIPI = value; }
        }

        public string relacao_BaseIPI
        {
            get { return _relacao_BaseIPI; }
            set { _relacao_BaseIPI = value; }
        }

        public string relacao_STPis
        {
            get { return _relacao_STPis; }
            set { _relacao_STPis = value; }
        }

        public string relacao_BasePis
        {
            get { return _relacao_BasePis; }
            set { _relacao_BasePis = value; }
        }

        public string relacao_VlrAliqPis
        {
            get { return _relacao_VlrAliqPis; }
            set { _relacao_VlrAliqPis = value; }
        }

        public string relacao_PercPis
        {
            get { return _relacao_PercPis; }
            set { _relacao_PercPis = value; }
        }

        public string relacao_VlrPis
        {
            get { return _relacao_VlrPis; }
            set { _relacao_VlrPis = value; }
        }

        public string relacao_STCofins
        {
            get { return _relacao_STCofins; }
            set { _relacao_STCofins = value; }
        }

        public string relacao_BaseCofins
        {
            get { return _relacao_BaseCofins; }
            set { _relacao_BaseCofins = value; }
        }

        public string relacao_VlrAliqCofins
        {
            get { return _relacao_VlrAliqCofins; }
            set { _relacao_VlrAliqCofins = value; }
        }

        public string relacao_PercCofins
        {
            get { return _relacao_PercCofins; }
            set { _relacao_PercCofins = value; }
        }

        public string relacao_VlrCofins
        {
            get { return _relacao_VlrCofins; }
            set { _relacao_VlrCofins = value; }
        }

        public string relacao_origem
        {
            get { return _relacao_origem; }
            set { _relacao_origem = value; }
        }

        public string uf_fornecedor
        {
            get { return _uf_fornecedor; }
            set { _uf_fornecedor = value; }
        }
        #endregion

        #endregion REFERENTE AO "RELACAO DE ITENS " ************************************************************************



        /// <summary>
        /// On a new instance this reads null while total_prod reads 0. Adding them with the lifted
        /// + operator gives null, since null plus 0.0 is null, so code combining them must decide
        /// how to treat an unset total.
        /// </summary>
        public double? total_pedido
        {
            get { return _total_pedido; }
            set { _total_pedido = value; }
        }

        /// <summary>
        /// These expression-bodied accessors behave exactly like the block-bodied properties above:
        /// each reads and writes its own backing field with no extra logic.
        /// </summary>
        public DateTime? data_criacao_ini { get => _data_criacao_ini; set => _data_criacao_ini = value; }
        public DateTime? data_criacao_fim { get => _data_criacao_fim; set => _data_criacao_fim = value; }
        /// <summary>
        /// A nullable key that sits beside the description and symbol strings on the next two
        /// lines; the three are set separately, so nothing keeps them consistent with one another.
        /// </summary>
        public int? fk_id_moeda { get => _fk_id_moeda; set => _fk_id_moeda = value; }
        public string dsc_moeda { get => _dsc_moeda; set => _dsc_moeda = value; }
        public string simbolo_moeda { get => _simbolo_moeda; set => _simbolo_moeda = value; }
        public string contra_apresentacao { get => _contra_apresentacao; set => _contra_apresentacao = value; }


        public int? fk_cod_contato { get => _fk_cod_contato; set => _fk_cod_contato = value; }
        public string nome_contato { get => _nome_contato; set => _nome_contato = value; }
        public string razao_soc_forn { get => _razao_soc_forn; set => _razao_soc_forn = value; }
        /// <summary>
        /// A nullable int, so null means no value was assigned, while 0 is a distinct, valid
        /// setting.
        /// </summary>
        public int? nr_dias_previsao_entrega_form { get => _nr_dias_previsao_entrega_form; set => _nr_dias_previsao_entrega_form = value; }
        public double vlr_frete { get => _vlr_frete; set => _vlr_frete = value; }
        public double vlr_seguro { get => _vlr_seguro; set => _vlr_seguro = value; }
        public double vlr_outras_despesas { get => _vlr_outras_despesas; set => _vlr_outras_despesas = value; }
        public string resp_frete { get => _resp_frete; set => _resp_frete = value; }
        /// <summary>
        /// One string per instance like the other relacao properties, set independently of
        /// relacao_dt_entrega and of the order-level dt_entrega.
        /// </summary>
        public string relacao_obs_entrega { get => _relacao_obs_entrega; set => _relacao_obs_entrega = value; }
    }
}
