/*
 * Holds one goods receipt as a flat object: header values are typed scalars, per-item and
 * per-instalment values are single strings, and three nested enums give the numbers behind the
 * status, freight and third-party-material text fields. Every property only reads or writes its
 * backing field, so nothing here computes totals, checks filter ranges or keeps the string lists
 * aligned. Nullable members use null for absent, while non-nullable ones default to 0 or
 * DateTime.MinValue. [Serializable] lets runtime serialization copy every private field,
 * _ordena_dt_rel included.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A goods receipt (entry of a supplier invoice). The relacao* fields carry the item and
    /// instalment values sent to the procedures as text lists; dt_entrada_ini/fim, dtEmissaoIni/Fim and
    /// fk_cod_grupo are list and report filters.
    /// </summary>
    [Serializable]
    public class RecebtoMercadoria
    {
        /// <summary>
        /// Null means no key assigned, distinct from 0, as with the other int? keys here.
        /// </summary>
        private int? _id;
        private int? _fk_cod_emp;
        private int? _fk_cod_forn;
        /// <summary>
        /// The invoice number is int?, so null stays distinct from 0, and leading zeros of a typed
        /// number are not kept.
        /// </summary>
        private int? _nf;
        /// <summary>
        /// _dtEmissaoIni/_dtEmissaoFim are camel case while _dt_entrada_ini/_dt_entrada_fim use
        /// underscores; either bound may be null alone, and no order between bounds is enforced.
        /// </summary>
        private DateTime? _dtEmissaoIni;
        private DateTime? _dtEmissaoFim;
        /// <summary>
        /// Holds a status_recebto_merc number as text, for example '1' for A; the setter takes any
        /// string, so an unknown code or null is stored as well.
        /// </summary>
        private string _status;
        /// <summary>
        /// Non-nullable, so it reads DateTime.MinValue until set, while _emissao_nf below is
        /// nullable and reads null.
        /// </summary>
        private DateTime _dt_entrada;
        private DateTime? _emissao_nf;
        /// <summary>
        /// The header keeps one _fk_cod_cc/_fk_sub_cod_cc pair, while _relacaoCodCC and
        /// _relacaoSubCodCC hold item strings; nothing here copies one into the other.
        /// </summary>
        private string _fk_cod_cc;
        private string _fk_sub_cod_cc;
        /// <summary>
        /// The header amounts are independent doubles; nothing here sums them, so setting
        /// tot_produto to 100 and vlr_ipi to 10 leaves vlr_tot_nf at 0 until a caller assigns it.
        /// </summary>
        private double _base_icms;
        private double _vlr_icms;
        private double _base_icms_st;
        private double _vlr_icms_st;
        private double _tot_produto;
        private double _vlr_ipi;
        private double _vlr_tot_nf;
        /// <summary>
        /// _vlr_frete, _vlr_seguro, _outras_desp and _desconto sit beside the item lists
        /// _relacaoValorFreteItem to _relacaoDescontoItem; nothing here checks that the item
        /// entries add up to these header values.
        /// </summary>
        private double _vlr_frete;
        private double _vlr_seguro;
        private double _outras_desp;
        private double _desconto;
        /// <summary>
        /// _material_terceiro is text and is not linked to _tipo_material_terceiro or
        /// _dias_retorno_terceiro; each is set on its own.
        /// </summary>
        private string _material_terceiro;
        private string _nome_fornecedor;
        /// <summary>
        /// Text, so a RespFrete value must be converted before storing, for example
        /// (int)RespFrete.Emitente gives '0'; any other string is accepted too.
        /// </summary>
        private string _resp_frete;
        private int? _fk_cod_pagto;
        /// <summary>
        /// Holds a Tipo_Material_Terceiro index as text: '0' for Remessa, '1' for Retorno.
        /// </summary>
        private string _tipo_material_terceiro;
        /// <summary>
        /// A plain int, so an unset count reads 0, the same as a real count of zero days.
        /// </summary>
        private int _dias_retorno_terceiro;
        private int? _fk_cod_tipo_doc;
        private string _desc_status;
        /// <summary>
        /// A text flag with no allowed values enforced here; the header expense fields are not
        /// changed by it.
        /// </summary>
        private string _despesa_compor_bc;
        /// <summary>
        /// Each relacao* field is one string kept exactly as assigned; the class never splits,
        /// counts or parses it, so entries of one item across lists match only if callers build
        /// them in the same order and count.
        /// </summary>
        private string _relacaoCFOP;
        private string _relacaoProduto;
        /// <summary>
        /// _relacaoQtde, _relacaoVlrUnitario and _relacaoTotalProd are separate lists; no total is
        /// computed from quantity and unit value here.
        /// </summary>
        private string _relacaoQtde;
        private string _relacaoVlrUnitario;
        private string _relacaoSitTributICMS;
        private string _relacaoPercICMS;
        private string _relacaoICMSST;
        /// <summary>
        /// Spelled relacaovlrICMS with a lower-case v, unlike relacaoVlrIPI and relacaoVlrPis; C#
        /// names are case-sensitive, so each must be written exactly.
        /// </summary>
        private string _relacaovlrICMS;
        /// <summary>
        /// Base, rate and value lists for each tax are stored separately; none is derived from
        /// another here.
        /// </summary>
        private string _relacaoBaseICMS;
        private string _relacaoIVA;
        private string _relacaoBaseICMSST;
        private string _relacaoSitTributIPI;
        private string _relacaoPercIPI;
        private string _relacaoVlrIPI;
        private string _relacaoBaseIPI;
        /// <summary>
        /// PIS and Cofins each have situation, base, value and rate lists, plus the
        /// _relacaoAliqReaisPIS and _relacaoAliqReaisCofins lists further down; all are kept
        /// independently.
        /// </summary>
        private string _relacaoSitTributPis;
        private string _relacaoBasePIS;
        private string _relacaoVlrPis;
        private string _relacaoPercPIS;
        private string _relacaoSitTributCofins;
        private string _relacaoBaseCofins;
        private string _relacaoVlrCofins;
        private string _relacaoPercCofins;
        private string _relacaoValorFreteItem;
        private string _relacaoValorSeguroItem;
        private string _relacaoOutrasDespItem;
        private string _relacaoDescontoItem;
        /// <summary>
        /// _relacaoPercICMSST is declared apart from _relacaoICMSST and _relacaoBaseICMSST but,
        /// like them, is set independently.
        /// </summary>
        private string _relacaoPercICMSST;
        private string _relacaoAliqReaisPIS;
        private string _relacaoAliqReaisCofins;
        private string _relacaoCodCC;
        private string _relacaoSubCodCC;
        private string _relacaoLote;
        private string _relacaoTotalProd;
        /// <summary>
        /// _relacaoFkCodPedido and _relacaoItemPedido are two lists, so an item's pedido key and
        /// item entry sit at matching positions only if callers keep them there.
        /// </summary>
        private string _relacaoFkCodPedido;
        private string _relacaoItemPedido;
        /// <summary>
        /// _relacaoCFOPEntrada and _relacaoSitTributICMSEntrada are lists of their own, separate
        /// from _relacaoCFOP and _relacaoSitTributICMS; setting one pair leaves the other
        /// unchanged.
        /// </summary>
        private string _relacaoCFOPEntrada;
        private string _relacaoSitTributICMSEntrada;
        private string _relacaoPercRedBase;
        private string _relacaoOrigemMerc;
        /// <summary>
        /// _relacao_pRedBCST and _relacao_vlr_pauta use underscore naming, unlike the camel-case
        /// relacao fields around them; bindings by name must match exactly.
        /// </summary>
        private string _relacao_pRedBCST;
        private string _relacao_vlr_pauta;
        /// <summary>
        /// _relacaoVenctos, _relacaoValores and _relacaoFormaPagamento carry the instalments as
        /// three strings; nothing here checks that they hold the same number of entries.
        /// </summary>
        private string _relacaoVenctos;
        private string _relacaoValores;
        private string _relacaoFormaPagamento;
        /// <summary>
        /// A single int?, not a list, so it holds at most one product key.
        /// </summary>
        private int? _fk_seq_cod_produto;
        private DateTime? _dt_entrada_ini;
        private DateTime? _dt_entrada_fim;
        /// <summary>
        /// Text rather than int?, so a value such as '01' keeps its leading zero; it stays null
        /// when unset.
        /// </summary>
        private string _fk_cod_grupo;

        /// <summary>
        /// Leaves strings and nullable members null, numbers 0 and _dt_entrada at
        /// DateTime.MinValue.
        /// </summary>
        public RecebtoMercadoria()
        {
        }

        /// <summary>
        /// Like every property here, get returns the field and set stores the value unchanged, with
        /// no notification to other code.
        /// </summary>
        public int? id
        {
            get { return _id; }
            set { _id = value; }
        }

        public int? fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public int? fk_cod_forn
        {
            get { return _fk_cod_forn; }
            set { _fk_cod_forn = value; }
        }

        public int? nf
        {
            get { return _nf; }
            set { _nf = value; }
        }

        public DateTime? dtEmissaoIni
        {
            get { return _dtEmissaoIni; }
            set { _dtEmissaoIni = value; }
        }

        public DateTime? dtEmissaoFim
        {
            get { return _dtEmissaoFim; }
            set { _dtEmissaoFim = value; }
        }

        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        public DateTime dt_entrada
        {
            get { return _dt_entrada; }
            set { _dt_entrada = value; }
        }

        public DateTime? emissao_nf
        {
            get { return _emissao_nf; }
            set { _emissao_nf = value; }
        }

        public string fk_cod_cc
        {
            get { return _fk_cod_cc; }
            set { _fk_cod_cc = value; }
        }

        public string fk_sub_cod_cc
        {
            get { return _fk_sub_cod_cc; }
            set { _fk_sub_cod_cc = value; }
        }

        public double base_icms
        {
            get { return _base_icms; }
            set { _base_icms = value; }
        }

        public double vlr_icms
        {
            get { return _vlr_icms; }
            set { _vlr_icms = value; }
        }

        public double base_icms_st
        {
            get { return _base_icms_st; }
            set { _base_icms_st = value; }
        }

        public double vlr_icms_st
        {
            get { return _vlr_icms_st; }
            set { _vlr_icms_st = value; }
        }

        public double tot_produto
        {
            get { return _tot_produto; }
            set { _tot_produto = value; }
        }

        public double vlr_ipi
        {
            get { return _vlr_ipi; }
            set { _vlr_ipi = value; }
        }

        /// <summary>
        /// Accepts any double; nothing here compares it with the item totals.
        /// </summary>
        public double vlr_tot_nf
        {
            get { return _vlr_tot_nf; }
            set { _vlr_tot_nf = value; }
        }

        public double vlr_frete
        {
            get { return _vlr_frete; }
            set { _vlr_frete = value; }
        }

        public double vlr_seguro
        {
            get { return _vlr_seguro; }
            set { _vlr_seguro = value; }
        }

        public double outras_desp
        {
            get { return _outras_desp; }
            set { _outras_desp = value; }
        }

        public double desconto
        {
            get { return _desconto; }
            set { _desconto = value; }
        }

        public string material_terceiro
        {
            get { return _material_terceiro; }
            set { _material_terceiro = value; }
        }

        public string nome_fornecedor
        {
            get { return _nome_fornecedor; }
            set { _nome_fornecedor = value; }
        }

        public string resp_frete
        {
            get { return _resp_frete; }
            set { _resp_frete = value; }
        }

        public int? fk_cod_pagto
        {
            get { return _fk_cod_pagto; }
            set { _fk_cod_pagto = value; }
        }

        public string tipo_material_terceiro
        {
            get { return _tipo_material_terceiro; }
            set { _tipo_material_terceiro = value; }
        }

        public int dias_retorno_terceiro
        {
            get { return _dias_retorno_terceiro; }
            set { _dias_retorno_terceiro = value; }
        }

        public int? fk_cod_tipo_doc
        {
            get { return _fk_cod_tipo_doc; }
            set { _fk_cod_tipo_doc = value; }
        }

        public string desc_status
        {
            get { return _desc_status; }
            set { _desc_status = value; }
        }

        public string despesa_compor_bc
        {
            get { return _despesa_compor_bc; }
            set { _despesa_compor_bc = value; }
        }

        public string relacaoCFOP
        {
            get { return _relacaoCFOP; }
            set { _relacaoCFOP = value; }
        }

        public string relacaoProduto
        {
            get { return _relacaoProduto; }
            set { _relacaoProduto = value; }
        }

        public string relacaoQtde
        {
            get { return _relacaoQtde; }
            set { _relacaoQtde = value; }
        }

        public string relacaoVlrUnitario
        {
            get { return _relacaoVlrUnitario; }
            set { _relacaoVlrUnitario = value; }
        }

        public string relacaoSitTributICMS
        {
            get { return _relacaoSitTributICMS; }
            set { _relacaoSitTributICMS = value; }
        }

        public string relacaoPercICMS
        {
            get { return _relacaoPercICMS; }
            set { _relacaoPercICMS = value; }
        }

        public string relacaoICMSST
        {
            get { return _relacaoICMSST; }
            set { _relacaoICMSST = value; }
        }

        public string relacaovlrICMS
        {
            get { return _relacaovlrICMS; }
            set { _relacaovlrICMS = value; }
        }

        public string relacaoBaseICMS
        {
            get { return _relacaoBaseICMS; }
            set { _relacaoBaseICMS = value; }
        }

        public string relacaoIVA
        {
            get { return _relacaoIVA; }
            set { _relacaoIVA = value; }
        }

        public string relacaoBaseICMSST
        {
            get { return _relacaoBaseICMSST; }
            set { _relacaoBaseICMSST = value; }
        }

        public string relacaoSitTributIPI
        {
            get { return _relacaoSitTributIPI; }
            set { _relacaoSitTributIPI = value; }
        }

        public string relacaoPercIPI
        {
            get { return _relacaoPercIPI; }
            set { _relacaoPercIPI = value; }
        }

        public string relacaoVlrIPI
        {
            get { return _relacaoVlrIPI; }
            set { _relacaoVlrIPI = value; }
        }

        public string relacaoBaseIPI
        {
            get { return _relacaoBaseIPI; }
            set { _relacaoBaseIPI = value; }
        }

        public string relacaoSitTributPis
        {
            get { return _relacaoSitTributPis; }
            set { _relacaoSitTributPis = value; }
        }

        public string relacaoBasePIS
        {
            get { return _relacaoBasePIS; }
            set { _relacaoBasePIS = value; }
        }

        public string relacaoVlrPis
        {
            get { return _relacaoVlrPis; }
            set { _relacaoVlrPis = value; }
        }

        public string relacaoPercPIS
        {
            get { return _relacaoPercPIS; }
            set { _relacaoPercPIS = value; }
        }

        public string relacaoSitTributCofins
        {
            get { return _relacaoSitTributCofins; }
            set { _relacaoSitTributCofins = value; }
        }

        public string relacaoBaseCofins
        {
            get { return _relacaoBaseCofins; }
            set { _relacaoBaseCofins = value; }
        }

        public string relacaoVlrCofins
        {
            get { return _relacaoVlrCofins; }
            set { _relacaoVlrCofins = value; }
        }

        public string relacaoPercCofins
        {
            get { return _relacaoPercCofins; }
            set { _relacaoPercCofins = value; }
        }

        public string relacaoValorFreteItem
        {
            get { return _relacaoValorFreteItem; }
            set { _relacaoValorFreteItem = value; }
        }

        public string relacaoValorSeguroItem
        {
            get { return _relacaoValorSeguroItem; }
            set { _relacaoValorSeguroItem = value; }
        }

        public string relacaoOutrasDespItem
        {
            get { return _relacaoOutrasDespItem; }
            set { _relacaoOutrasDespItem = value; }
        }

        public string relacaoDescontoItem
        {
            get { return _relacaoDescontoItem; }
            set { _relacaoDescontoItem = value; }
        }

        public string relacaoPercICMSST
        {
            get { return _relacaoPercICMSST; }
            set { _relacaoPercICMSST = value; }
        }

        public string relacaoAliqReaisPIS
        {
            get { return _relacaoAliqReaisPIS; }
            set { _relacaoAliqReaisPIS = value; }
        }

        public string relacaoAliqReaisCofins
        {
            get { return _relacaoAliqReaisCofins; }
            set { _relacaoAliqReaisCofins = value; }
        }

        public string relacaoCodCC
        {
            get { return _relacaoCodCC; }
            set { _relacaoCodCC = value; }
        }

        public string relacaoSubCodCC
        {
            get { return _relacaoSubCodCC; }
            set { _relacaoSubCodCC = value; }
        }

        public string relacaoLote
        {
            get { return _relacaoLote; }
            set { _relacaoLote = value; }
        }

        public string relacaoTotalProd
        {
            get { return _relacaoTotalProd; }
            set { _relacaoTotalProd = value; }
        }

        public string relacaoFkCodPedido
        {
            get { return _relacaoFkCodPedido; }
            set { _relacaoFkCodPedido = value; }
        }

        public string relacaoItemPedido
        {
            get { return _relacaoItemPedido; }
            set { _relacaoItemPedido = value; }
        }

        public string relacaoCFOPEntrada
        {
            get { return _relacaoCFOPEntrada; }
            set { _relacaoCFOPEntrada = value; }
        }

        public string relacaoSitTributICMSEntrada
        {
            get { return _relacaoSitTributICMSEntrada; }
            set { _relacaoSitTributICMSEntrada = value; }
        }

        public string relacaoPercRedBase
        {
            get { return _relacaoPercRedBase; }
            set { _relacaoPercRedBase = value; }
        }

        public string relacaoOrigemMerc
        {
            get { return _relacaoOrigemMerc; }
            set { _relacaoOrigemMerc = value; }
        }

        public string relacao_pRedBCST
        {
            get { return _relacao_pRedBCST; }
            set { _relacao_pRedBCST = value; }
        }

        public string relacao_vlr_pauta
        {
            get { return _relacao_vlr_pauta; }
            set { _relacao_vlr_pauta = value; }
        }

        public string relacaoVenctos
        {
            get { return _relacaoVenctos; }
            set { _relacaoVenctos = value; }
        }

        public string relacaoValores
        {
            get { return _relacaoValores; }
            set { _relacaoValores = value; }
        }

        public string relacaoFormaPagamento
        {
            get { return _relacaoFormaPagamento; }
            set { _relacaoFormaPagamento = value; }
        }

        public int? fk_seq_cod_produto
        {
            get { return _fk_seq_cod_produto; }
            set { _fk_seq_cod_produto = value; }
        }

        public DateTime? dt_entrada_ini
        {
            get { return _dt_entrada_ini; }
            set { _dt_entrada_ini = value; }
        }

        public DateTime? dt_entrada_fim
        {
            get { return _dt_entrada_fim; }
            set { _dt_entrada_fim = value; }
        }

        public string fk_cod_grupo
        {
            get { return _fk_cod_grupo; }
            set { _fk_cod_grupo = value; }
        }

        /// <summary>
        /// Status of a receipt. The status column holds the value as text (status == A.GetHashCode().ToString()).
        /// </summary>
        public enum status_recebto_merc
        {
            /// <summary>
            /// An enum's GetHashCode returns its underlying int, so A gives the status text '1';
            /// changing a number here changes the text each member matches.
            /// </summary>
            A = 1,
            /// <summary>
            /// By the same rule F gives '2' and C gives '3'; the values must stay distinct, or two
            /// statuses would share one text.
            /// </summary>
            F = 2,
            C = 3
        }

        /// <summary>
        /// Who pays the freight; the value is the index of the freight combo (resp_frete).
        /// </summary>
        public enum RespFrete
        {
            /// <summary>
            /// Emitente is 0, so converted to text it matches resp_frete '0'.
            /// </summary>
            Emitente = 0
        }

        /// <summary>
        /// Kind of third-party material; the value is the index of the combo (tipo_material_terceiro).
        /// </summary>
        public enum Tipo_Material_Terceiro
        {
            /// <summary>
            /// Remessa 0 and Retorno 1 follow the combo index order; swapping either the combo
            /// entries or these numbers makes a stored index name the other kind.
            /// </summary>
            Remessa = 0,
            Retorno = 1
        }

        /// <summary>
        /// An ordinary private field like the others, so it is serialized with the object too.
        /// </summary>
        private string _ordena_dt_rel;

        /// <summary>Sort of the goods-receipt report: "NF" by invoice issue date, "ENT" by entry date.</summary>
        public string ordena_dt_rel
        {
            // Returns whatever was set; values other than the two codes, and null, are stored
            // without complaint.
            get { return _ordena_dt_rel; }
            set { _ordena_dt_rel = value; }
        }
    }
}
