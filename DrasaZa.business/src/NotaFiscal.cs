/*
 * Holds one record's worth of values in a flat, serializable object: each private backing field is
 * exposed by a public property whose getter and setter pass the value straight through, with no
 * validation, conversion or side effects. Callers fill the properties and read them back. No
 * member depends on another, so assignments can happen in any order, and setting one value never
 * changes another, even where two members carry related data such as dt_saida and sdt_saida.
 * Header-level values use numeric, date and string types, while the many relacao_ values are each
 * carried as one opaque string. Three public arrays of numeric code strings and one nested enum
 * travel with the class.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// With runtime serialization through this attribute, every instance field is written, public
    /// and private, including the three arrays. The serialized member names are the field names,
    /// not the property names, so renaming a private field such as _relacao_Produto changes the
    /// serialized shape even though the public property relacao_produto stays the same. All field
    /// types here are strings, numbers, bool, DateTime, their nullable forms or string arrays,
    /// which the runtime can serialize.
    /// </summary>
    [Serializable]
    public class NotaFiscal
    {
        /// <summary>
        /// Four code strings, "1" through "4". The field is public and not readonly, so callers can
        /// replace the array or overwrite its elements. The initializer runs per instance, so each
        /// object gets its own array, and changing one object's copy leaves the others untouched.
        /// Matching is by string, so "01" or " 1" does not equal "1". Nothing here checks
        /// destino_operacao against this list.
        /// </summary>
        public string[] destinos_operacoes = { "1", "2", "3", "4" };

        /// <summary>
        /// The members take the default enum numbering: Pedido = 0, NF = 1, Ambos = 2. As a nested
        /// type, it is not part of instance state, and exibir_no_rel stores a string rather than
        /// this enum. The class never converts between them. For example,
        /// Enum.Parse(typeof(NotaFiscal.ExibirNoRel), "Ambos") gives the value 2, and
        /// ExibirNoRel.NF.ToString() gives "NF".
        /// </summary>
        public enum ExibirNoRel {Pedido,NF,Ambos};

        /// <summary>
        /// Ten code strings, "1" through "10", held as text. An ordinal string sort would order
        /// them 1, 10, 2, 3 and onward, so numeric ordering needs int.Parse first. Like the other
        /// arrays, this is a public, per-instance field that can be reassigned, and
        /// relacao_tpViaTransp is not checked against it.
        /// </summary>
        public string[] vias_transporte = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" };
        /// <summary>
        /// Three code strings, "1" through "3". Each instance gets its own array. Nothing in the
        /// class checks relacao_tpIntermedio against it.
        /// </summary>
        public string[] intermediacao = { "1", "2", "3"};

        /// <summary>
        /// Nullable, so null can mean no number at all, separately from 0. That differs from
        /// nf_nova, nf_inicial and nf_final, which are plain ints where unset reads as 0.
        /// </summary>
        private int? _nf;
        private string _serie_nf;
        private int? _fk_cod_clie;
        /// <summary>
        /// Non-nullable, so an unset value reads as 0 and cannot be told apart from an explicit 0.
        /// </summary>
        private int _fk_cod_emp;
        private Double? _peso_bruto;
        private Double? _peso_liquido;
        private string _cpf_cnpj_clie;
        /// <summary>
        /// The totals through _total_irpj are non-nullable doubles defaulting to 0, unlike
        /// _peso_bruto and _peso_liquido, which may be null. No total is computed here. For
        /// example, _total_nf is not derived from _total_prod, _vlr_frete, _vlr_seguro,
        /// _outras_desp or _desconto, and each keeps whatever was last assigned.
        /// </summary>
        private Double _total_prod;
        private Double _total_nf;
        private Double _total_icms;
        private Double _total_ipi;
        private Double _total_pis;
        private Double _total_cofins;
        private Double _total_csll;
        private Double _total_irpj;
        /// <summary>
        /// The creation and change timestamps and the matching _criado_por and _alterado_por are
        /// plain stored values. The class stamps none of them on assignment.
        /// </summary>
        private DateTime? _dt_criacao;
        private DateTime? _dt_alteracao;
        
        private string _criado_por;
        private string _alterado_por;
        private Double _vlr_frete;
        private Double _vlr_seguro;
        private string _status;
        private Double _outras_desp;
        private Double _desconto;
        private string _marca;
        private string _especie;
        /// <summary>
        /// Nullable quantity at record level. It is independent of the string held in
        /// _relacao_Qtde.
        /// </summary>
        private Double? _qtde;
        private string _numeracao;
        private string _relacao_pedido;
        private string _relacao_item_pedido;
        private int? _fk_cod_pgto;
        private string _nome_fant_clie;
        private string _uf;
        private int? _fk_cod_transp;
        /// <summary>
        /// Optional lower and upper date bounds, with null meaning no bound. No check keeps
        /// _dt_emissao_ini at or before _dt_emissao_fim, so an inverted pair is stored as given.
        /// </summary>
        private DateTime? _dt_emissao_ini;
        private DateTime? _dt_emissao_fim;
        private int? _fk_cod_vendedor;

        private string _endereco_comr;
        private string _bairro_comr;
        private string _nome_cida;
        private string _cep_comr;
        private string _ddd_comr;
        private string _telefone_comr;
        private string _rg_ie_clie;

        private string _uf_placa;
        private string _placa;

        private string _adicionais;
        private string _resp_frete;

        /// <summary>
        /// From here, most _relacao_ fields hold a whole string each. The class never splits,
        /// parses or compares them. For example, it does not check that _relacao_Produto and
        /// _relacao_Qtde agree with each other, and a null and an empty string stay distinct.
        /// </summary>
        private string _relacao_Produto;
        private string _relacao_KitProduto;
        private string _relacao_Qtde;
        private string _relacao_VlrUnitario;
        private string _completo;
        private string _relacao_cfop;
        private string _relacao_unidade;
        private string _relacao_percicms;
        private string _relacao_vlricms;
        private string _relacao_percipi;
        private string _relacao_vlripi;
        private string _dsc_acao;
        private string _chave_acesso;
        private string _protocolo_autorizacao;
        private int? _fk_cod_cupom_regist;
        private int? _item;
        private int? _cod_vendedor;
        private int? _cod_gerente;
        private string _baixa_estoque;
        private string _relacao_perc_desconto;
        private string _relacao_desconto;
        private string _relacao_base_icms_st;
        private string _relacao_vlr_icms_st;
        private string _relacao_sit_tributaria_ICMS;
        private string _relacao_dsc_produto;
        private string _relacao_origem;
        private string _cod_acao;
        private string _relacao_perc_red_bc;
        private string _relacao_base_icms;
        private string _relacao_vlr_icms;
        private string _relacao_perc_icms_st;
        private string _contra_apresentacao;
        private string _consumidor_final;
        /// <summary>
        /// Nullable DateTime. _sdt_saida further down is a separate string, and assigning either
        /// leaves the other as it was.
        /// </summary>
        private DateTime? _dt_saida;
        /// <summary>
        /// A string here, while _fk_seq_cod_produto is an int. The two are stored independently and
        /// never reconciled.
        /// </summary>
        private string _fk_cod_produto;
        private string _relacao_iva;
        private string _relacao_nr_di;
        /// <summary>
        /// These five fields carry a double underscore, but their properties use a single one
        /// (relacao_data_di and so on). Code that reaches fields by reflection must use these exact
        /// names.
        /// </summary>
        private string _relacao__data_di;
        private string _relacao__vlr_bc_II;
        private string _relacao__vlr_desp_aduan;
        private string _relacao__vlr_ii;
        private string _relacao__vlr_iof;
        private string _finNFE;
        private string _iesubtribut;
        /// <summary>
        /// Nullable int. It is independent of _chave_acesso_nf_ref, so either, both or neither may
        /// be filled.
        /// </summary>
        private int? _nf_referenciada;
        private string _nome_razao_soc_clie;
        private string _relacao_STIPI;
        private string _relacao_BaseIPI;
        private string _relacao_VlrIPI;
        private string _relacao_STPis;
        private string _relacao_BasePis;
        private string _relacao_VlrAliqPis;
        private string _relacao_PercPis;
        private string _relacao_VlrPis;
        private string _relacao_STCofins;
        private string _relacao_BaseCofins;
        private string _relacao_VlrAliqCofins;
        private string _relacao_PercCofins;
        private string _relacao_VlrCofins;
        private string _relacao_perc_comissao_vendedor;
        private string _relacao_perc_comissao_gerente;
        private string _relacao_taxa_siscomex;
        private string _relacao_perc_ii;
        private string _relacao_xLocDesemb;
        private string _relacao_UFDesemb;
        private string _relacao_dDesemb;
        /// <summary>
        /// Non-nullable range bounds that default to 0. No check keeps _nf_inicial at or below
        /// _nf_final.
        /// </summary>
        private int _nf_inicial;
        private int _nf_final;
        /// <summary>
        /// Defaults to false when never assigned.
        /// </summary>
        private bool _ordenar_lucratividade;
        private string _uf_embarque;
        private string _local_embarque;
        private int _fk_seq_cod_produto;
        private string _fk_cod_grupo;
        private string _cliente_notas_status;
        private string _tipo_comissao;
        private string _agrupar_por_cliente;
        private DateTime? _dt_ultima_venda;
        private DateTime? _dt_ultima_compra;
        private string _relacao_base_cofins_apurado;
        private string _relacao_base_pis_apurado;
        /// <summary>
        /// Plain int defaulting to 0, separate from the nullable _qtde.
        /// </summary>
        private int _volume;
        private string _liberado_por;
        private DateTime? _dt_liberacao;

        /// <summary>
        /// String counterpart of _dt_saida. Each keeps its own value with no format tie between
        /// them.
        /// </summary>
        private string _sdt_saida;
        private string _pedido_compra_cli;
        private string _relacao_fk_id_estoque;
        private string _relacao_pedido_compra_cliente;
        private string _relacao_item_pedido_compra_cliente;
        private string _relacao_inf_ad_produto;
        private int? _fk_id_lista_preco;
        /// <summary>
        /// Stored as free text, not as ExibirNoRel, so any string is accepted, including names
        /// outside Pedido, NF and Ambos.
        /// </summary>
        private string _exibir_no_rel;
        /// <summary>
        /// These record-level values are non-nullable doubles, so 0 is both the default and a real
        /// value. They are held apart from the same-stem _relacao_ strings, such as
        /// _relacao_vlr_icms, and no sum links them.
        /// </summary>
        private double _base_icms;
        private double _vlr_icms;
        private double _base_icms_st;
        private double _vlr_icms_st;
        private double _vlr_ipi;
        private double _vlr_pis;
        private double _vlr_cofins;
        private string _complementar;
        private string _sit_tribut_icms;
        private string _cod_cfop;
        private double _perc_icms;
        private double _vlr_operacao;
        private double _vlr_red_bc;
        private string _fk_cod_cc;
        private string _fk_sub_cod_cc;
        private string _tipo_filtro_rel;
        private string _ultima_nota;
        private string _destino_operacao;
        private string _tipo_atendimento;
        private string _relacao_tpViaTransp;
        private string _relacao_vAFRMM;
        private string _relacao_tpIntermedio;
        private string _relacao_cnpj_adquirente;
        private string _relacao_uf_adquirente;
        private string _relacao_vICMSOp;
        private string _relacao_vICMSDif;
        private string _relacao_duplicatas;
        private string _relacao_valores_dupl;
        private string _relacao_venctos_dupl;
        /// <summary>
        /// Plain int defaulting to 0, unlike the nullable _nf.
        /// </summary>
        private int _nf_nova;
        private int? _fk_seq_banco;
        private string _chave_acesso_nf_ref;
        private string _tipo_nf;
        private string _relacao_cnae;
        private string _relacao_perc_carga_media;
        private string _relacao_forma_pagto;
        private string _relacao_numero_cheque;
        private string _relacao_descr_pagto;
        private string _relacao_tpIntegra_card;
        private string _relacao_tBand_card;
        private string _relacao_cnpj_card;
        private string _relacao_autorizacao_card;
        private string _dsc_tipo_doc;
        private int? _fk_cod_tipo_doc;
        private int? _vendedor_logado;
        private string _relacao_motivo_desoner_icms;
        private string _relacao_vlr_desoner_icms;
        private string _relacao_cenq_ipi;
        /// <summary>
        /// These three doubles sit beside string fields with the same stems further down
        /// (_relacao_vFCPUFDest, _relacao_vICMSUFDest, _relacao_vICMSUFRemet). Setting one form
        /// does not update the other.
        /// </summary>
        private double _vFCPUFDest;
        private double _vICMSUFDest;
        private double _vICMSUFRemet;
        private string _relacao_vBCUFDest;
        private string _relacao_pFCPUFDest;
        private string _relacao_pICMSUFDest;
        private string _relacao_pICMSInter;
        private string _relacao_pICMSInterPart;
        private string _relacao_vFCPUFDest;
        private string _relacao_vICMSUFDest;
        private string _relacao_vICMSUFRemet;
        private string _relacao_base_fcp_st;
        private string _relacao_perc_fcp_st;
        private string _relacao_vlr_fcp_st;
        private string _relacao_base_fcp_ant_st;
        private string _relacao_perc_fcp_ant_st;
        private string _relacao_vlr_fcp_ant_st;
        private string _relacao_pRedBCST;
        private string _relacao_vlr_pauta;
        private string _despesa_compor_bc;
        private string _canceladas;
        private string _relacao_ref_cfop;
        private int? _fk_adm_cli;
        private string _relacao_mod_doc_fiscal;
        private string _relacao_numr_ecf;
        private string _relacao_numr_coo;
        private string _razao_soc_transp;
        private string _cnpj_transp;
        private string _relacao_vlr_comissao_vendedor;
        private string _relacao_vlr_comissao_gerente;
        private string _relacao_exportacao_drawback;
        private string _relacao_exportacao_registro;
        private string _relacao_exportacao_quantidade;
        private string _relacao_exportacao_chave_acesso;
        private string _relacao_item_escala_relevante;
        private string _relacao_item_cnpj_fabricante;
        private string _relacao_item_codigo_beneficio_fiscal;
        private string _relacao_modBC;
        private string _relacao_perc_ipi_devolvido;
        private string _relacao_vlr_ipi_devolvido;
        private string _relacao_calculo_manual;
        private string _relacao_cExportador;
        private string _relacao_cFabricante;
        private int? _fk_cod_motorista;
        /// <summary>
        /// The _retirada group is a set of independent strings. Both _cnpj_retirada and
        /// _cpf_retirada can hold values at once, and no format or length is enforced on any of
        /// them.
        /// </summary>
        private string _cnpj_retirada;
        private string _cpf_retirada;
        private string _nome_razao_retirada;
        private string _logradouro_retirada;
        private string _numero_retirada;
        private string _complemento_retirada;
        private string _bairro_retirada;
        private string _ibge_municipio_retirada;
        private string _nome_cida_retirada;
        private string _uf_retirada;
        private string _cep_retirada;
        private string _cod_pais_retirada;
        private string _nome_pais_retirada;
        private string _telefone_retirada;
        private string _email_retirada;
        private string _inscr_est_retirada;
        private string _relacao_vBCSTRet;
        private string _relacao_pST;
        private string _relacao_vICMSSubstituto;
        private string _relacao_vICMSSTRet;
        private string _nr_pedido_cliente;
        /// <summary>
        /// Non-nullable, unlike the other dates here. An unset value equals DateTime.MinValue, so
        /// code testing for "not given" has to compare against default(DateTime) rather than null.
        /// </summary>
        private DateTime _data_emissao;
        private string _nome_intermediador;
        private string _cnpj_intermediador;
        /// <summary>
        /// Nullable int, so null marks it as absent.
        /// </summary>
        private int? _nf_entrada_terceiros;
        /// <summary>
        /// The _ibscbs, _uf, _munic and _cbs fields through _relacao_perc_efetivo_cbs are strings
        /// like the other _relacao_ values. Percentages and amounts are not converted or checked
        /// against each other here.
        /// </summary>
        private string _relacao_tipo_tributacao_ibscbs;
        private string _relacao_cst_ibscbs;
        private string _relacao_cclasstrib_ibscbs;
        private string _relacao_base_ibscbs;
        private string _relacao_vlr_total_ibs;
        private string _relacao_vlr_total_cbs;
        private string _relacao_ind_doacao_ibscbs;
        private string _relacao_perc_ibs_uf;
        private string _relacao_vlr_ibs_uf;
        private string _relacao_perc_diferimento_uf;
        private string _relacao_vlr_diferimento_uf;
        private string _relacao_vlr_devolvido_uf;
        private string _relacao_perc_reducao_uf;
        private string _relacao_perc_efetivo_uf;
        private string _relacao_perc_ibs_munic;
        private string _relacao_vlr_ibs_munic;
        private string _relacao_perc_diferimento_munic;
        private string _relacao_vlr_diferimento_munic;
        private string _relacao_vlr_devolvido_munic;
        private string _relacao_perc_reducao_munic;
        private string _relacao_perc_efetivo_munic;
        private string _relacao_perc_cbs;
        private string _relacao_vlr_cbs;
        private string _relacao_perc_diferimento_cbs;
        private string _relacao_vlr_diferimento_cbs;
        private string _relacao_vlr_devolvido_cbs;
        private string _relacao_perc_reducao_cbs;
        private string _relacao_perc_efetivo_cbs;
        /// <summary>
        /// These two strings close the field list. Like the rest, they default to null.
        /// </summary>
        private string _tpNfCredito;
        private string _tpNfDebito;
        
        /// <summary>
        /// Every property below is an expression-bodied pass-through to one backing field, so
        /// reading returns exactly what was last set and setting has no other effect. The property
        /// order does not follow the field order, so find each property's backing field by name.
        /// </summary>
        public string cod_acao { get => _cod_acao; set => _cod_acao = value; }
        public string relacao_origem { get => _relacao_origem; set => _relacao_origem = value; }
        public string relacao_perc_desconto { get => _relacao_perc_desconto; set => _relacao_perc_desconto = value; }
        public string relacao_desconto { get => _relacao_desconto; set => _relacao_desconto = value; }
        public int? cod_gerente { get => _cod_gerente; set => _cod_gerente = value; }
        public int? cod_vendedor { get => _cod_vendedor; set => _cod_vendedor = value; }
        public int? item { get => _item; set => _item = value; }
        public int? fk_cod_cupom_regist { get => _fk_cod_cupom_regist; set => _fk_cod_cupom_regist = value; }
        public string relacao_vlripi { get => _relacao_vlripi; set => _relacao_vlripi = value; }
        public string relacao_percipi { get => _relacao_percipi; set => _relacao_percipi = value; }
        public string relacao_vlricms { get => _relacao_vlricms; set => _relacao_vlricms = value; }
        public string relacao_percicms { get => _relacao_percicms; set => _relacao_percicms = value; }
        public string relacao_unidade { get => _relacao_unidade; set => _relacao_unidade = value; }
        public string relacao_cfop { get => _relacao_cfop; set => _relacao_cfop = value; }
        /// <summary>
        /// The three properties from here differ in casing from their fields: relacao_produto maps
        /// to _relacao_Produto, relacao_kitproduto to _relacao_KitProduto, and relacao_qtde to
        /// _relacao_Qtde. For example, a case-sensitive GetProperty("relacao_Produto") returns
        /// null.
        /// </summary>
        public string relacao_produto { get => _relacao_Produto; set => _relacao_Produto = value; }
        public string relacao_kitproduto { get => _relacao_KitProduto; set => _relacao_KitProduto = value; }
        public string relacao_qtde { get => _relacao_Qtde; set => _relacao_Qtde = value; }
        public string relacao_vlrunitario { get => _relacao_VlrUnitario; set => _relacao_VlrUnitario = value; }
        public string uf_placa { get => _uf_placa; set => _uf_placa = value; }
        public string placa { get => _placa; set => _placa = value; }
        public string adicionais { get => _adicionais; set => _adicionais = value; }
        public string resp_frete { get => _resp_frete; set => _resp_frete = value; }
        public string rg_ie_clie { get => _rg_ie_clie; set => _rg_ie_clie = value; }
        public string telefone_comr { get => _telefone_comr; set => _telefone_comr = value; }
        public string ddd_comr { get => _ddd_comr; set => _ddd_comr = value; }
        public string cep_comr { get => _cep_comr; set => _cep_comr = value; }
        public string nome_cida { get => _nome_cida; set => _nome_cida = value; }
        public string bairro_comr { get => _bairro_comr; set => _bairro_comr = value; }
        public string endereco_comr { get => _endereco_comr; set => _endereco_comr = value; }
        /// <summary>
        /// Nullable int. An int assigns implicitly, but reading nf.Value while it is null throws
        /// InvalidOperationException, so test HasValue or use GetValueOrDefault().
        /// </summary>
        public int? nf { get => _nf; set => _nf = value; }
        public string serie_nf { get => _serie_nf; set => _serie_nf = value; }
        public int? fk_cod_clie { get => _fk_cod_clie; set => _fk_cod_clie = value; }
        /// <summary>
        /// Returns 0 when never set, because the backing field is a plain int.
        /// </summary>
        public int fk_cod_emp { get => _fk_cod_emp; set => _fk_cod_emp = value; }
        public Double? peso_bruto { get => _peso_bruto; set => _peso_bruto = value; }
        public Double? peso_liquido { get => _peso_liquido; set => _peso_liquido = value; }
        public string cpf_cnpj_clie { get => _cpf_cnpj_clie; set => _cpf_cnpj_clie = value; }
        public Double total_prod { get => _total_prod; set => _total_prod = value; }
        /// <summary>
        /// Returns only what was assigned. Nothing recomputes it when the product, freight or tax
        /// totals change.
        /// </summary>
        public Double total_nf { get => _total_nf; set => _total_nf = value; }
        public Double total_icms { get => _total_icms; set => _total_icms = value; }
        public Double total_ipi { get => _total_ipi; set => _total_ipi = value; }
        public Double total_pis { get => _total_pis; set => _total_pis = value; }
        public Double total_cofins { get => _total_cofins; set => _total_cofins = value; }
        public Double total_csll { get => _total_csll; set => _total_csll = value; }
        public Double total_irpj { get => _total_irpj; set => _total_irpj = value; }
        public DateTime? dt_criacao { get => _dt_criacao; set => _dt_criacao = value; }
        public DateTime? dt_alteracao { get => _dt_alteracao; set => _dt_alteracao = value; }
        public string criado_por { get => _criado_por; set => _criado_por = value; }
        public string alterado_por { get => _alterado_por; set => _alterado_por = value; }
        public Double vlr_frete { get => _vlr_frete; set => _vlr_frete = value; }
        public Double vlr_seguro { get => _vlr_seguro; set => _vlr_seguro = value; }
        public string status { get => _status; set => _status = value; }
        public Double outras_desp { get => _outras_desp; set => _outras_desp = value; }
        public Double desconto { get => _desconto; set => _desconto = value; }
        public string marca { get => _marca; set => _marca = value; }
        public string especie { get => _especie; set => _especie = value; }
        public Double? qtde { get => _qtde; set => _qtde = value; }
        public string numeracao { get => _numeracao; set => _numeracao = value; }
        public string relacao_pedido { get => _relacao_pedido; set => _relacao_pedido = value; }
        public string relacao_item_pedido { get => _relacao_item_pedido; set => _relacao_item_pedido = value; }
        public int? fk_cod_pgto { get => _fk_cod_pgto; set => _fk_cod_pgto = value; }
        public string nome_fant_clie { get => _nome_fant_clie; set => _nome_fant_clie = value; }
        public string uf { get => _uf; set => _uf = value; }
        public int? fk_cod_transp { get => _fk_cod_transp; set => _fk_cod_transp = value; }
        public DateTime? dt_emissao_ini { get => _dt_emissao_ini; set => _dt_emissao_ini = value; }
        public DateTime? dt_emissao_fim { get => _dt_emissao_fim; set => _dt_emissao_fim = value; }
        public int? fk_cod_vendedor { get => _fk_cod_vendedor; set => _fk_cod_vendedor = value; }
        public string completo { get => _completo; set => _completo = value; }
        public string dsc_acao { get => _dsc_acao; set => _dsc_acao = value; }
        public string chave_acesso { get => _chave_acesso; set => _chave_acesso = value; }
        public string protocolo_autorizacao { get => _protocolo_autorizacao; set => _protocolo_autorizacao = value; }
        public string baixa_estoque { get => _baixa_estoque; set => _baixa_estoque = value; }
        public string relacao_base_icms_st { get => _relacao_base_icms_st; set => _relacao_base_icms_st = value; }
        public string relacao_vlr_icms_st { get => _relacao_vlr_icms_st; set => _relacao_vlr_icms_st = value; }
        public string relacao_sit_tributaria_ICMS { get => _relacao_sit_tributaria_ICMS; set => _relacao_sit_tributaria_ICMS = value; }
        /// <summary>
        /// The property name uses desc, while the backing field is _relacao_dsc_produto.
        /// </summary>
        public string relacao_desc_produto { get => _relacao_dsc_produto; set => _relacao_dsc_produto = value; }
        public string relacao_perc_red_bc { get => _relacao_perc_red_bc; set => _relacao_perc_red_bc = value; }
        public string relacao_base_icms { get => _relacao_base_icms; set => _relacao_base_icms = value; }
        public string relacao_vlr_icms { get => _relacao_vlr_icms; set => _relacao_vlr_icms = value; }
        public string relacao_perc_icms_st { get => _relacao_perc_icms_st; set => _relacao_perc_icms_st = value; }
        public string contra_apresentacao { get => _contra_apresentacao; set => _contra_apresentacao = value; }
        public string consumidor_final { get => _consumidor_final; set => _consumidor_final = value; }
        /// <summary>
        /// dt_saida and sdt_saida below are separate members, so keeping them consistent is up to
        /// whoever assigns them.
        /// </summary>
        public DateTime? dt_saida { get => _dt_saida; set => _dt_saida = value; }
        public string sdt_saida { get => _sdt_saida; set => _sdt_saida = value; }
        public string fk_cod_produto { get => _fk_cod_produto; set => _fk_cod_produto = value; }
        public string relacao_nr_di { get => _relacao_nr_di; set => _relacao_nr_di = value; }
        /// <summary>
        /// Backed by _relacao__data_di, which has a double underscore. The four properties after it
        /// follow the same pattern.
        /// </summary>
        public string relacao_data_di { get => _relacao__data_di; set => _relacao__data_di = value; }
        public string relacao_vlr_bc_II { get => _relacao__vlr_bc_II; set => _relacao__vlr_bc_II = value; }
        public string relacao_vlr_desp_aduan { get => _relacao__vlr_desp_aduan; set => _relacao__vlr_desp_aduan = value; }
        public string relacao_vlr_ii { get => _relacao__vlr_ii; set => _relacao__vlr_ii = value; }
        public string relacao_vlr_iof { get => _relacao__vlr_iof; set => _relacao__vlr_iof = value; }
        public string finNFE { get => _finNFE; set => _finNFE = value; }
        /// <summary>
        /// Capitalized differently from its field _iesubtribut. It is the only property here that
        /// starts with uppercase letters.
        /// </summary>
        public string IEsubtribut { get => _iesubtribut; set => _iesubtribut = value; }
        public int? nf_referenciada { get => _nf_referenciada; set => _nf_referenciada = value; }
        public string nome_razao_soc_clie { get => _nome_razao_soc_clie; set => _nome_razao_soc_clie = value; }
        public string relacao_STIPI { get => _relacao_STIPI; set => _relacao_STIPI = value; }
        public string relacao_BaseIPI { get => _relacao_BaseIPI; set => _relacao_BaseIPI = value; }
        public string relacao_VlrIPI { get => _relacao_VlrIPI; set => _relacao_VlrIPI = value; }
        public string relacao_STPis { get => _relacao_STPis; set => _relacao_STPis = value; }
        public string relacao_BasePis { get => _relacao_BasePis; set => _relacao_BasePis = value; }
        public string relacao_VlrAliqPis { get => _relacao_VlrAliqPis; set => _relacao_VlrAliqPis = value; }
        public string relacao_PercPis { get => _relacao_PercPis; set => _relacao_PercPis = value; }
        public string relacao_VlrPis { get => _relacao_VlrPis; set => _relacao_VlrPis = value; }
        public string relacao_STCofins { get => _relacao_STCofins; set => _relacao_STCofins = value; }
        public string relacao_BaseCofins { get => _relacao_BaseCofins; set => _relacao_BaseCofins = value; }
        public string relacao_VlrAliqCofins { get => _relacao_VlrAliqCofins; set => _relacao_VlrAliqCofins = value; }
        public string relacao_PercCofins { get => _relacao_PercCofins; set => _relacao_PercCofins = value; }
        public string relacao_VlrCofins { get => _relacao_VlrCofins; set => _relacao_VlrCofins = value; }
        public string relacao_perc_comissao_vendedor { get => _relacao_perc_comissao_vendedor; set => _relacao_perc_comissao_vendedor = value; }
        public string relacao_perc_comissao_gerente { get => _relacao_perc_comissao_gerente; set => _relacao_perc_comissao_gerente = value; }
        public string relacao_taxa_siscomex { get => _relacao_taxa_siscomex; set => _relacao_taxa_siscomex = value; }
        public string relacao_perc_ii { get => _relacao_perc_ii; set => _relacao_perc_ii = value; }
        public string relacao_xLocDesemb { get => _relacao_xLocDesemb; set => _relacao_xLocDesemb = value; }
        public string relacao_UFDesemb { get => _relacao_UFDesemb; set => _relacao_UFDesemb = value; }
        public string relacao_dDesemb { get => _relacao_dDesemb; set => _relacao_dDesemb = value; }
        /// <summary>
        /// Both bounds read 0 until set. The getters do not swap or clamp an inverted pair.
        /// </summary>
        public int nf_inicial { get => _nf_inicial; set => _nf_inicial = value; }
        public int nf_final { get => _nf_final; set => _nf_final = value; }
        public string relacao_iva { get => _relacao_iva; set => _relacao_iva = value; }
        public bool ordenar_lucratividade { get => _ordenar_lucratividade; set => _ordenar_lucratividade = value; }
        public string uf_embarque { get => _uf_embarque; set => _uf_embarque = value; }
        public string local_embarque { get => _local_embarque; set => _local_embarque = value; }
        public int fk_seq_cod_produto { get => _fk_seq_cod_produto; set => _fk_seq_cod_produto = value; }
        public string fk_cod_grupo { get => _fk_cod_grupo; set => _fk_cod_grupo = value; }
        public string cliente_notas_status { get => _cliente_notas_status; set => _cliente_notas_status = value; }
        public string tipo_comissao { get => _tipo_comissao; set => _tipo_comissao = value; }
        public string liberado_por { get => _liberado_por; set => _liberado_por = value; }
        public DateTime? dt_liberacao { get => _dt_liberacao; set => _dt_liberacao = value; }
        public string agrupar_por_cliente { get => _agrupar_por_cliente; set => _agrupar_por_cliente = value; }
        public DateTime? dt_ultima_venda { get => _dt_ultima_venda; set => _dt_ultima_venda = value; }
        public DateTime? dt_ultima_compra { get => _dt_ultima_compra; set => _dt_ultima_compra = value; }
        public string relacao_base_cofins_apurado { get => _relacao_base_cofins_apurado; set => _relacao_base_cofins_apurado = value; }
        public string relacao_base_pis_apurado { get => _relacao_base_pis_apurado; set => _relacao_base_pis_apurado = value; }
        public string pedido_compra_cli { get => _pedido_compra_cli; set => _pedido_compra_cli = value; }
        public string relacao_fk_id_estoque { get => _relacao_fk_id_estoque; set => _relacao_fk_id_estoque = value; }
        public string relacao_pedido_compra_cliente { get => _relacao_pedido_compra_cliente; set => _relacao_pedido_compra_cliente = value; }
        public string relacao_item_pedido_compra_cliente { get => _relacao_item_pedido_compra_cliente; set => _relacao_item_pedido_compra_cliente = value; }
        public string relacao_inf_ad_produto { get => _relacao_inf_ad_produto; set => _relacao_inf_ad_produto = value; }
        public int? fk_id_lista_preco { get => _fk_id_lista_preco; set => _fk_id_lista_preco = value; }
        /// <summary>
        /// Accepts any string. It is not restricted to the ExibirNoRel names.
        /// </summary>
        public string exibir_no_rel { get => _exibir_no_rel; set => _exibir_no_rel = value; }
        /// <summary>
        /// The double (System.Double) values from here to vlr_red_bc read 0 when unset. They are
        /// not derived from the _relacao_ strings or from the total_ properties.
        /// </summary>
        public double base_icms { get => _base_icms; set => _base_icms = value; }
        public double vlr_icms { get => _vlr_icms; set => _vlr_icms = value; }
        public double base_icms_st { get => _base_icms_st; set => _base_icms_st = value; }
        public double vlr_icms_st { get => _vlr_icms_st; set => _vlr_icms_st = value; }
        public double vlr_ipi { get => _vlr_ipi; set => _vlr_ipi = value; }
        public double vlr_pis { get => _vlr_pis; set => _vlr_pis = value; }
        public double vlr_cofins { get => _vlr_cofins; set => _vlr_cofins = value; }
        public string complementar { get => _complementar; set => _complementar = value; }
        public string sit_tribut_icms { get => _sit_tribut_icms; set => _sit_tribut_icms = value; }
        public string cod_cfop { get => _cod_cfop; set => _cod_cfop = value; }
        public double perc_icms { get => _perc_icms; set => _perc_icms = value; }
        public double vlr_operacao { get => _vlr_operacao; set => _vlr_operacao = value; }
        public double vlr_red_bc { get => _vlr_red_bc; set => _vlr_red_bc = value; }
        public int volume { get => _volume; set => _volume = value; }
        public string fk_cod_cc { get => _fk_cod_cc; set => _fk_cod_cc = value; }
        public string fk_sub_cod_cc { get => _fk_sub_cod_cc; set => _fk_sub_cod_cc = value; }
        public string tipo_filtro_rel { get => _tipo_filtro_rel; set => _tipo_filtro_rel = value; }
        public string ultima_nota { get => _ultima_nota; set => _ultima_nota = value; }
        /// <summary>
        /// Stores any string. Membership in destinos_operacoes is not checked.
        /// </summary>
        public string destino_operacao { get => _destino_operacao; set => _destino_operacao = value; }
        public string tipo_atendimento { get => _tipo_atendimento; set => _tipo_atendimento = value; }
        /// <summary>
        /// Not checked against vias_transporte.
        /// </summary>
        public string relacao_tpViaTransp { get => _relacao_tpViaTransp; set => _relacao_tpViaTransp = value; }
        public string relacao_vAFRMM { get => _relacao_vAFRMM; set => _relacao_vAFRMM = value; }
        /// <summary>
        /// Not checked against intermediacao.
        /// </summary>
        public string relacao_tpIntermedio { get => _relacao_tpIntermedio; set => _relacao_tpIntermedio = value; }
        public string relacao_cnpj_adquirente { get => _relacao_cnpj_adquirente; set => _relacao_cnpj_adquirente = value; }
        public string relacao_uf_adquirente { get => _relacao_uf_adquirente; set => _relacao_uf_adquirente = value; }
        public string relacao_vICMSOp { get => _relacao_vICMSOp; set => _relacao_vICMSOp = value; }
        public string relacao_vICMSDif { get => _relacao_vICMSDif; set => _relacao_vICMSDif = value; }
        public string relacao_duplicatas { get => _relacao_duplicatas; set => _relacao_duplicatas = value; }
        public string relacao_valores_dupl { get => _relacao_valores_dupl; set => _relacao_valores_dupl = value; }
        public string relacao_venctos_dupl { get => _relacao_venctos_dupl; set => _relacao_venctos_dupl = value; }
        /// <summary>
        /// Plain int, so it reads 0 when unset, unlike the nullable nf.
        /// </summary>
        public int nf_nova { get => _nf_nova; set => _nf_nova = value; }
        public int? fk_seq_banco { get => _fk_seq_banco; set => _fk_seq_banco = value; }
        public string chave_acesso_nf_ref { get => _chave_acesso_nf_ref; set => _chave_acesso_nf_ref = value; }
        public string tipo_nf { get => _tipo_nf; set => _tipo_nf = value; }
        public string relacao_cnae { get => _relacao_cnae; set => _relacao_cnae = value; }
        public string relacao_perc_carga_media { get => _relacao_perc_carga_media; set => _relacao_perc_carga_media = value; }
        public string relacao_forma_pagto { get => _relacao_forma_pagto; set => _relacao_forma_pagto = value; }
        public string relacao_numero_cheque { get => _relacao_numero_cheque; set => _relacao_numero_cheque = value; }
        public string relacao_descr_pagto { get => _relacao_descr_pagto; set => _relacao_descr_pagto = value; }
        public string relacao_tpIntegra_card { get => _relacao_tpIntegra_card; set => _relacao_tpIntegra_card = value; }
        public string relacao_tBand_card { get => _relacao_tBand_card; set => _relacao_tBand_card = value; }
        public string relacao_cnpj_card { get => _relacao_cnpj_card; set => _relacao_cnpj_card = value; }
        public string relacao_autorizacao_card { get => _relacao_autorizacao_card; set => _relacao_autorizacao_card = value; }
        public string dsc_tipo_doc { get => _dsc_tipo_doc; set => _dsc_tipo_doc = value; }
        public int? fk_cod_tipo_doc { get => _fk_cod_tipo_doc; set => _fk_cod_tipo_doc = value; }
        public int? vendedor_logado { get => _vendedor_logado; set => _vendedor_logado = value; }
        public string relacao_motivo_desoner_icms { get => _relacao_motivo_desoner_icms; set => _relacao_motivo_desoner_icms = value; }
        public string relacao_vlr_desoner_icms { get => _relacao_vlr_desoner_icms; set => _relacao_vlr_desoner_icms = value; }
        public string relacao_cenq_ipi { get => _relacao_cenq_ipi; set => _relacao_cenq_ipi = value; }
        /// <summary>
        /// These three double properties share names with the string properties relacao_vFCPUFDest
        /// and the others, and they change independently of them.
        /// </summary>
        public double vFCPUFDest { get => _vFCPUFDest; set => _vFCPUFDest = value; }
        public double vICMSUFDest { get => _vICMSUFDest; set => _vICMSUFDest = value; }
        public double vICMSUFRemet { get => _vICMSUFRemet; set => _vICMSUFRemet = value; }
        public string relacao_vBCUFDest { get => _relacao_vBCUFDest; set => _relacao_vBCUFDest = value; }
        public string relacao_pFCPUFDest { get => _relacao_pFCPUFDest; set => _relacao_pFCPUFDest = value; }
        public string relacao_pICMSUFDest { get => _relacao_pICMSUFDest; set => _relacao_pICMSUFDest = value; }
        public string relacao_pICMSInter { get => _relacao_pICMSInter; set => _relacao_pICMSInter = value; }
        public string relacao_pICMSInterPart { get => _relacao_pICMSInterPart; set => _relacao_pICMSInterPart = value; }
        public string relacao_vFCPUFDest { get => _relacao_vFCPUFDest; set => _relacao_vFCPUFDest = value; }
        public string relacao_vICMSUFDest { get => _relacao_vICMSUFDest; set => _relacao_vICMSUFDest = value; }
        public string relacao_vICMSUFRemet { get => _relacao_vICMSUFRemet; set => _relacao_vICMSUFRemet = value; }
        public string relacao_base_fcp_st { get => _relacao_base_fcp_st; set => _relacao_base_fcp_st = value; }
        public string relacao_perc_fcp_st { get => _relacao_perc_fcp_st; set => _relacao_perc_fcp_st = value; }
        public string relacao_vlr_fcp_st { get => _relacao_vlr_fcp_st; set => _relacao_vlr_fcp_st = value; }
        public string relacao_base_fcp_ant_st { get => _relacao_base_fcp_ant_st; set => _relacao_base_fcp_ant_st = value; }
        public string relacao_perc_fcp_ant_st { get => _relacao_perc_fcp_ant_st; set => _relacao_perc_fcp_ant_st = value; }
        public string relacao_vlr_fcp_ant_st { get => _relacao_vlr_fcp_ant_st; set => _relacao_vlr_fcp_ant_st = value; }
        public string relacao_pRedBCST { get => _relacao_pRedBCST; set => _relacao_pRedBCST = value; }
        public string relacao_vlr_pauta { get => _relacao_vlr_pauta; set => _relacao_vlr_pauta = value; }
        public string despesa_compor_bc { get => _despesa_compor_bc; set => _despesa_compor_bc = value; }
        public string canceladas { get => _canceladas; set => _canceladas = value; }
        public string relacao_ref_cfop { get => _relacao_ref_cfop; set => _relacao_ref_cfop = value; }
        public int? fk_adm_cli { get => _fk_adm_cli; set => _fk_adm_cli = value; }
        public string relacao_mod_doc_fiscal { get => _relacao_mod_doc_fiscal; set => _relacao_mod_doc_fiscal = value; }
        public string relacao_numr_ecf { get => _relacao_numr_ecf; set => _relacao_numr_ecf = value; }
        public string relacao_numr_coo { get => _relacao_numr_coo; set => _relacao_numr_coo = value; }
        public string razao_soc_transp { get => _razao_soc_transp; set => _razao_soc_transp = value; }
        public string cnpj_transp { get => _cnpj_transp; set => _cnpj_transp = value; }
        public string relacao_vlr_comissao_vendedor { get => _relacao_vlr_comissao_vendedor; set => _relacao_vlr_comissao_vendedor = value; }
        public string relacao_vlr_comissao_gerente { get => _relacao_vlr_comissao_gerente; set => _relacao_vlr_comissao_gerente = value; }
        public string relacao_exportacao_drawback { get => _relacao_exportacao_drawback; set => _relacao_exportacao_drawback = value; }
        public string relacao_exportacao_registro { get => _relacao_exportacao_registro; set => _relacao_exportacao_registro = value; }
        public string relacao_exportacao_quantidade { get => _relacao_exportacao_quantidade; set => _relacao_exportacao_quantidade = value; }
        public string relacao_exportacao_chave_acesso { get => _relacao_exportacao_chave_acesso; set => _relacao_exportacao_chave_acesso = value; }
        public string relacao_item_escala_relevante { get => _relacao_item_escala_relevante; set => _relacao_item_escala_relevante = value; }
        public string relacao_item_cnpj_fabricante { get => _relacao_item_cnpj_fabricante; set => _relacao_item_cnpj_fabricante = value; }
        public string relacao_item_codigo_beneficio_fiscal { get => _relacao_item_codigo_beneficio_fiscal; set => _relacao_item_codigo_beneficio_fiscal = value; }
        public string relacao_modBC { get => _relacao_modBC; set => _relacao_modBC = value; }
        public string relacao_perc_ipi_devolvido { get => _relacao_perc_ipi_devolvido; set => _relacao_perc_ipi_devolvido = value; }
        public string relacao_vlr_ipi_devolvido { get => _relacao_vlr_ipi_devolvido; set => _relacao_vlr_ipi_devolvido = value; }
        public string relacao_calculo_manual { get => _relacao_calculo_manual; set => _relacao_calculo_manual = value; }
        public string relacao_cExportador { get => _relacao_cExportador; set => _relacao_cExportador = value; }
        public string relacao_cFabricante { get => _relacao_cFabricante; set => _relacao_cFabricante = value; }
        public int? fk_cod_motorista { get => _fk_cod_motorista; set => _fk_cod_motorista = value; }
        /// <summary>
        /// cnpj_retirada and cpf_retirada are separate strings with no exclusivity or format rule.
        /// </summary>
        public string cnpj_retirada { get => _cnpj_retirada; set => _cnpj_retirada = value; }
        public string cpf_retirada { get => _cpf_retirada; set => _cpf_retirada = value; }
        public string nome_razao_retirada { get => _nome_razao_retirada; set => _nome_razao_retirada = value; }
        public string logradouro_retirada { get => _logradouro_retirada; set => _logradouro_retirada = value; }
        public string numero_retirada { get => _numero_retirada; set => _numero_retirada = value; }
        public string complemento_retirada { get => _complemento_retirada; set => _complemento_retirada = value; }
        public string bairro_retirada { get => _bairro_retirada; set => _bairro_retirada = value; }
        public string ibge_municipio_retirada { get => _ibge_municipio_retirada; set => _ibge_municipio_retirada = value; }
        public string nome_cida_retirada { get => _nome_cida_retirada; set => _nome_cida_retirada = value; }
        public string uf_retirada { get => _uf_retirada; set => _uf_retirada = value; }
        public string cep_retirada { get => _cep_retirada; set => _cep_retirada = value; }
        public string cod_pais_retirada { get => _cod_pais_retirada; set => _cod_pais_retirada = value; }
        public string nome_pais_retirada { get => _nome_pais_retirada; set => _nome_pais_retirada = value; }
        public string telefone_retirada { get => _telefone_retirada; set => _telefone_retirada = value; }
        public string email_retirada { get => _email_retirada; set => _email_retirada = value; }
        public string inscr_est_retirada { get => _inscr_est_retirada; set => _inscr_est_retirada = value; }
        public string relacao_vBCSTRet { get => _relacao_vBCSTRet; set => _relacao_vBCSTRet = value; }
        public string relacao_pST { get => _relacao_pST; set => _relacao_pST = value; }
        public string relacao_vICMSSubstituto { get => _relacao_vICMSSubstituto; set => _relacao_vICMSSubstituto = value; }
        public string relacao_vICMSSTRet { get => _relacao_vICMSSTRet; set => _relacao_vICMSSTRet = value; }
        public string nr_pedido_cliente { get => _nr_pedido_cliente; set => _nr_pedido_cliente = value; }
        /// <summary>
        /// Returns DateTime.MinValue until assigned, since the backing field is not nullable.
        /// </summary>
        public DateTime data_emissao { get => _data_emissao; set => _data_emissao = value; }
        public string nome_intermediador { get => _nome_intermediador; set => _nome_intermediador = value; }
        public string cnpj_intermediador { get => _cnpj_intermediador; set => _cnpj_intermediador = value; }
        public int? nf_entrada_terceiros { get => _nf_entrada_terceiros; set => _nf_entrada_terceiros = value; }
        /// <summary>
        /// The IBS and CBS properties from here map one-to-one onto the _ibscbs, _uf, _munic and
        /// _cbs strings, with no parsing.
        /// </summary>
        public string relacao_tipo_tributacao_ibscbs { get => _relacao_tipo_tributacao_ibscbs; set => _relacao_tipo_tributacao_ibscbs = value; }
        public string relacao_cst_ibscbs { get => _relacao_cst_ibscbs; set => _relacao_cst_ibscbs = value; }
        public string relacao_cclasstrib_ibscbs { get => _relacao_cclasstrib_ibscbs; set => _relacao_cclasstrib_ibscbs = value; }
        public string relacao_base_ibscbs { get => _relacao_base_ibscbs; set => _relacao_base_ibscbs = value; }
        public string relacao_vlr_total_ibs { get => _relacao_vlr_total_ibs; set => _relacao_vlr_total_ibs = value; }
        public string relacao_vlr_total_cbs { get => _relacao_vlr_total_cbs; set => _relacao_vlr_total_cbs = value; }
        public string relacao_ind_doacao_ibscbs { get => _relacao_ind_doacao_ibscbs; set => _relacao_ind_doacao_ibscbs = value; }
        public string relacao_perc_ibs_uf { get => _relacao_perc_ibs_uf; set => _relacao_perc_ibs_uf = value; }
        public string relacao_vlr_ibs_uf { get => _relacao_vlr_ibs_uf; set => _relacao_vlr_ibs_uf = value; }
        public string relacao_perc_diferimento_uf { get => _relacao_perc_diferimento_uf; set => _relacao_perc_diferimento_uf = value; }
        public string relacao_vlr_diferimento_uf { get => _relacao_vlr_diferimento_uf; set => _relacao_vlr_diferimento_uf = value; }
        public string relacao_vlr_devolvido_uf { get => _relacao_vlr_devolvido_uf; set => _relacao_vlr_devolvido_uf = value; }
        public string relacao_perc_reducao_uf { get => _relacao_perc_reducao_uf; set => _relacao_perc_reducao_uf = value; }
        public string relacao_perc_efetivo_uf { get => _relacao_perc_efetivo_uf; set => _relacao_perc_efetivo_uf = value; }
        public string relacao_perc_ibs_munic { get => _relacao_perc_ibs_munic; set => _relacao_perc_ibs_munic = value; }
        public string relacao_vlr_ibs_munic { get => _relacao_vlr_ibs_munic; set => _relacao_vlr_ibs_munic = value; }
        public string relacao_perc_diferimento_munic { get => _relacao_perc_diferimento_munic; set => _relacao_perc_diferimento_munic = value; }
        public string relacao_vlr_diferimento_munic { get => _relacao_vlr_diferimento_munic; set => _relacao_vlr_diferimento_munic = value; }
        public string relacao_vlr_devolvido_munic { get => _relacao_vlr_devolvido_munic; set => _relacao_vlr_devolvido_munic = value; }
        public string relacao_perc_reducao_munic { get => _relacao_perc_reducao_munic; set => _relacao_perc_reducao_munic = value; }
        public string relacao_perc_efetivo_munic { get => _relacao_perc_efetivo_munic; set => _relacao_perc_efetivo_munic = value; }
        public string relacao_perc_cbs { get => _relacao_perc_cbs; set => _relacao_perc_cbs = value; }
        public string relacao_vlr_cbs { get => _relacao_vlr_cbs; set => _relacao_vlr_cbs = value; }
        public string relacao_perc_diferimento_cbs { get => _relacao_perc_diferimento_cbs; set => _relacao_perc_diferimento_cbs = value; }
        public string relacao_vlr_diferimento_cbs { get => _relacao_vlr_diferimento_cbs; set => _relacao_vlr_diferimento_cbs = value; }
        public string relacao_vlr_devolvido_cbs { get => _relacao_vlr_devolvido_cbs; set => _relacao_vlr_devolvido_cbs = value; }
        public string relacao_perc_reducao_cbs { get => _relacao_perc_reducao_cbs; set => _relacao_perc_reducao_cbs = value; }
        public string relacao_perc_efetivo_cbs { get => _relacao_perc_efetivo_cbs; set => _relacao_perc_efetivo_cbs = value; }
        /// <summary>
        /// tpNfCredito and tpNfDebito are independent strings. Nothing prevents both from being
        /// set.
        /// </summary>
        public string tpNfCredito { get => _tpNfCredito; set => _tpNfCredito = value; }
        public string tpNfDebito { get => _tpNfDebito; set => _tpNfDebito = value; }
    }
}
