/*
 * Holds one invoice line as a flat serializable record: keys, product and client data, quantity
 * and price, and the base, rate and amount of each tax. No property computes anything; each getter
 * returns its field and each setter overwrites it, so bases, rates, amounts and totals agree only
 * if the caller fills them together. Non-nullable numbers read as 0 and dates as DateTime.MinValue
 * when never set, so those cannot be told apart from real values. The nullable members, among them
 * nf, item, the issue-date bounds and the whole IBS/CBS group, keep null apart from zero.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// An invoice item with its taxes (ICMS, IPI, PIS, COFINS, ISSQN, import, IBS/CBS), plus the
    /// list filters.
    /// </summary>
    [Serializable()]
    public class NotaFiscalItem
    {
        /// <summary>
        /// nf and item are nullable but fk_cod_emp is not, so an instance can leave invoice and
        /// line unset (null) while the company always holds some int, 0 by default.
        /// </summary>
        private int? _nf;
        private int? _item;
        private int _fk_cod_emp;
        private string _completo;
        private int? _fk_cod_clie;
        /// <summary>
        /// Both bounds of the issue-date range are nullable, so either can be omitted; nothing here
        /// checks that ini is not after fim, so an inverted range is stored as given.
        /// </summary>
        private DateTime? _dt_emissao_ini;
        private DateTime? _dt_emissao_fim;
        private string _serie_nf;
        private int? _fk_adm_cli;
        private string _fk_cod_produto;
        private string _nome_grupo;
        private string _fk_cod_unidade;
        /// <summary>
        /// fk_seq_cod_produto is a plain int, so an unset sequence reads 0, the same as a real 0.
        /// </summary>
        private int _fk_seq_cod_produto;
        private string _fK_cod_kit;
        /// <summary>
        /// qtde, unitario and desconto are independent doubles, and total_item is not derived from
        /// them. For example, with unitario 10 and total_item 20, raising qtde from 2 to 3 leaves
        /// total_item at 20 until the caller sets it again.
        /// </summary>
        private double _qtde;
        private double _unitario;
        /// <summary>
        /// Rates are held apart from their bases and amounts: changing perc_icms never recomputes
        /// base_icms or vlr_icms, so code that edits one of them must refresh the others itself.
        /// </summary>
        private double _perc_icms;
        private double _perc_ipi;
        private double _total_pis;
        /// <summary>
        /// status is a free string here, unlike the int? status of the quote class; any text,
        /// including null, is stored.
        /// </summary>
        private string _status;
        private int _fk_cod_pedido;
        private int _fk_item_pedido;
        private string _nome_produto;
        private string _class_fiscal;
        private string _dsc_cfop;
        private string _cod_cfop;
        private int _fk_cod_tipo;
        private double _desconto;
        private double _vlr_icms;
        private double _vlr_ipi;
        /// <summary>
        /// Money values are binary doubles, so sums can drift: 0.1 + 0.2 gives 0.30000000000000004.
        /// Round before comparing totals or showing them.
        /// </summary>
        private double _total_item;
        private string _nome_fant_clie;
        private string _cpf_cnpj_clie;
        private double _base_icms_st;
        private double _vlr_icms_st;
        /// <summary>
        /// Tax situation codes are strings, so leading zeros are kept exactly as given; nothing
        /// here checks them against any code list.
        /// </summary>
        private string _sit_tributaria_ICMS;
        private double _iva;
        /// <summary>
        /// origem and dsc_origem are separate strings, so a code and its description can disagree
        /// if only one is updated.
        /// </summary>
        private string _origem;
        private double _perc_red_bc;
        private double _base_icms;
        private double _perc_icms_st;
        private string _dsc_origem;
        private string _isento;
        private string _isento_ipi;
        private string _sit_tributaria_IPI;
        private string _nr_di;
        /// <summary>
        /// data_di is a non-nullable DateTime, so an item with no import document still reads
        /// DateTime.MinValue rather than null; test for that value instead of null.
        /// </summary>
        private DateTime _data_di;
        private double _vlr_bc_II;
        private double _vlr_desp_aduan;
        private double _vlr_ii;
        private double _vlr_iof;
        /// <summary>
        /// base_ipi is stored apart from perc_ipi and vlr_ipi, so with base 100 and rate 10 vlr_ipi
        /// still holds whatever was last set, not 10.
        /// </summary>
        private double _base_ipi;
        private string _sit_tributaria_pis;
        private double _vlr_aliq_pis;
        private double _base_pis;
        private double _perc_pis;
        private double _vlr_pis;
        private string _sit_tributaria_cofins;
        private double _vlr_aliq_cofins;
        private double _base_cofins;
        private double _perc_cofins;
        private double _vlr_cofins;
        private double _taxa_siscomex;
        private double _perc_ii;
        private string _item_servico;
        /// <summary>
        /// The ISSQN fields sit on the same item as the goods taxes, and the class does not make
        /// the two groups exclusive; which group is filled, and whether item_servico marks it, is
        /// decided by the caller.
        /// </summary>
        private double _vBaseISSQN;
        private double _vAliqISSQN;
        private double _vISSQN;
        private string _cMunFG;
        private string _cListServ;
        private string _cSitTributISSQN;
        private string _xLocDesemb;
        private string _UFDesemb;
        /// <summary>
        /// dDesemb, like data_di, cannot be null and reads DateTime.MinValue when unset.
        /// </summary>
        private DateTime _dDesemb;
        /// <summary>
        /// Seller and manager commission rates and values are four unlinked doubles; a rate of 0
        /// and a rate never set look the same.
        /// </summary>
        private double _perc_comissao_vendedor;
        private double _vlr_comissao_vendedor;
        private double _perc_comissao_gerente;
        private double _vlr_comissao_gerente;
        /// <summary>
        /// base_cofins_apurado and base_pis_apurado are stored beside base_cofins and base_pis, not
        /// copied from them, so the two bases of one tax can differ.
        /// </summary>
        private double _base_cofins_apurado;
        private double _base_pis_apurado;
        /// <summary>
        /// fk_id_estoque and item_pedido_cliente are nullable, so null means no link, while
        /// fk_cod_pedido and fk_item_pedido above are plain ints that read 0 when unset.
        /// </summary>
        private int? _fk_id_estoque;
        private string _lote;
        private string _nr_pedido_cliente;
        private int? _item_pedido_cliente;
        private string _inf_ad_prod;
        /// <summary>
        /// vlr_tot_impostos is stored, not summed from the tax amounts in this class, so it can
        /// differ from their sum if the caller does not keep it updated.
        /// </summary>
        private double _vlr_tot_impostos;
        private string _tpViaTransp;
        private double _vAFRMM;
        private string _tpIntermedio;
        private string _cnpj_adquirente;
        private string _uf_adquirente;
        /// <summary>
        /// vICMSOp, pDif and vICMSDif are unlinked: setting pDif does not recompute vICMSDif from
        /// vICMSOp.
        /// </summary>
        private double _vICMSOp;
        private double _pDif;
        private double _vICMSDif;
        private string _cnae;
        private double _perc_carga_media;
        private string _motiv_desoner_icms;
        private double _vlr_desoner_icms;
        private string _cenq_ipi;
        /// <summary>
        /// The destination-state group, vBCUFDest through vICMSUFRemet, is plain doubles, so an
        /// item where it does not apply still carries zeros in every field.
        /// </summary>
        private double _vBCUFDest;
        private double _pFCPUFDest;
        private double _pICMSUFDest;
        private double _pICMSInter;
        private double _pICMSInterPart;
        private double _vFCPUFDest;
        private double _vICMSUFDest;
        private double _vICMSUFRemet;
        private double _pRedBCST;
        private double _vlr_pauta;
        private string _ref_cfop;
        private string _cod_cest;
        private string _exportacao_drawback;
        private string _exportacao_registro;
        private double _exportacao_quantidade;
        private string _exportacao_chave_acesso;
        /// <summary>
        /// modBC is a string and sits apart from the base values it may describe; changing it
        /// recomputes nothing.
        /// </summary>
        private string _modBC;
        private string _item_escala_relevante;
        private string _item_cnpj_fabricante;
        private string _item_codigo_beneficio_fiscal;
        /// <summary>
        /// Each IPI-returned and FCP field is a plain double with no link to its rate or base, like
        /// the other taxes above.
        /// </summary>
        private double _perc_ipi_devolvido;
        private double _vlr_ipi_devolvido;
        private double _base_fcp_st;
        private double _perc_fcp_st;
        private double _vlr_fcp_st;
        private double _base_fcp_ant_st;
        private double _perc_fcp_ant_st;
        private double _vlr_fcp_ant_st;
        /// <summary>
        /// calculo_manual is a free string; nothing in this class reads it or changes behaviour on
        /// its value.
        /// </summary>
        private string _calculo_manual;
        private string _cFabricante;
        private string _cExportador;
        private string _cod_barras;
        /// <summary>
        /// vBCSTRet, pST, vICMSSubstituto and vICMSSTRet are independent doubles, read 0 when
        /// unset, and none is derived from another.
        /// </summary>
        private double _vBCSTRet;
        private double _pST;
        private double _vICMSSubstituto;
        private double _vICMSSTRet;
        /// <summary>
        /// From here on, the IBS/CBS group uses nullable doubles, unlike every older tax above, so
        /// null marks a value never supplied and 0 stays a real amount. Code reading these must
        /// handle null, for example with GetValueOrDefault() or ??.
        /// </summary>
        private string _tipo_tributacao_ibscbs;
        private string _cst_ibscbs;
        private string _cclasstrib_ibscbs;
        /// <summary>
        /// base_ibscbs is one value beside both the IBS and the CBS amounts; as elsewhere, no
        /// amount is computed from it here.
        /// </summary>
        private double? _base_ibscbs;
        /// <summary>
        /// vlr_total_ibs is not summed from vlr_ibs_uf and vlr_ibs_munic: with 3.0 and 1.0 in
        /// those, it still holds whatever was last set, possibly null.
        /// </summary>
        private double? _vlr_total_ibs;
        private double? _vlr_total_cbs;
        private string _ind_doacao_ibscbs;
        /// <summary>
        /// The UF, municipal and CBS subgroups each carry a rate, an amount, a deferral rate and
        /// amount, a returned amount, a reduction rate and an effective rate. None is derived from
        /// another, so setting perc_reducao_uf to 10 leaves perc_efetivo_uf as it was.
        /// </summary>
        private double? _perc_ibs_uf;
        private double? _vlr_ibs_uf;
        private double? _perc_diferimento_uf;
        private double? _vlr_diferimento_uf;
        private double? _vlr_devolvido_uf;
        private double? _perc_reducao_uf;
        private double? _perc_efetivo_uf;
        private double? _perc_ibs_munic;
        private double? _vlr_ibs_munic;
        private double? _perc_diferimento_munic;
        private double? _vlr_diferimento_munic;
        private double? _vlr_devolvido_munic;
        private double? _perc_reducao_munic;
        private double? _perc_efetivo_munic;
        private double? _perc_cbs;
        private double? _vlr_cbs;
        private double? _perc_diferimento_cbs;
        private double? _vlr_diferimento_cbs;
        private double? _vlr_devolvido_cbs;
        private double? _perc_reducao_cbs;
        private double? _perc_efetivo_cbs;

        public int? nf { get { return _nf; } set { _nf = value; } }
        public int? item { get { return _item; } set { _item = value; } }
        public int fk_cod_emp { get { return _fk_cod_emp; } set { _fk_cod_emp = value; } }
        public string completo { get { return _completo; } set { _completo = value; } }
        public int? fk_cod_clie { get { return _fk_cod_clie; } set { _fk_cod_clie = value; } }
        public DateTime? dt_emissao_ini { get { return _dt_emissao_ini; } set { _dt_emissao_ini = value; } }
        public DateTime? dt_emissao_fim { get { return _dt_emissao_fim; } set { _dt_emissao_fim = value; } }
        public string serie_nf { get { return _serie_nf; } set { _serie_nf = value; } }
        public int? fk_adm_cli { get { return _fk_adm_cli; } set { _fk_adm_cli = value; } }
        public string fk_cod_produto { get { return _fk_cod_produto; } set { _fk_cod_produto = value; } }
        public string nome_grupo { get { return _nome_grupo; } set { _nome_grupo = value; } }
        public string fk_cod_unidade { get { return _fk_cod_unidade; } set { _fk_cod_unidade = value; } }
        public int fk_seq_cod_produto { get { return _fk_seq_cod_produto; } set { _fk_seq_cod_produto = value; } }
        /// <summary>
        /// fK_cod_kit breaks the fk_ casing used elsewhere, and C# names are case-sensitive, so
        /// code that looks this member up by name must match this exact spelling.
        /// </summary>
        public string fK_cod_kit { get { return _fK_cod_kit; } set { _fK_cod_kit = value; } }
        public double qtde { get { return _qtde; } set { _qtde = value; } }
        public double unitario { get { return _unitario; } set { _unitario = value; } }
        public double perc_icms { get { return _perc_icms; } set { _perc_icms = value; } }
        public double perc_ipi { get { return _perc_ipi; } set { _perc_ipi = value; } }
        public double total_pis { get { return _total_pis; } set { _total_pis = value; } }
        public string status { get { return _status; } set { _status = value; } }
        public int fk_cod_pedido { get { return _fk_cod_pedido; } set { _fk_cod_pedido = value; } }
        public int fk_item_pedido { get { return _fk_item_pedido; } set { _fk_item_pedido = value; } }
        public string nome_produto { get { return _nome_produto; } set { _nome_produto = value; } }
        public string class_fiscal { get { return _class_fiscal; } set { _class_fiscal = value; } }
        public string dsc_cfop { get { return _dsc_cfop; } set { _dsc_cfop = value; } }
        public string cod_cfop { get { return _cod_cfop; } set { _cod_cfop = value; } }
        public int fk_cod_tipo { get { return _fk_cod_tipo; } set { _fk_cod_tipo = value; } }
        public double desconto { get { return _desconto; } set { _desconto = value; } }
        public double vlr_icms { get { return _vlr_icms; } set { _vlr_icms = value; } }
        public double vlr_ipi { get { return _vlr_ipi; } set { _vlr_ipi = value; } }
        public double total_item { get { return _total_item; } set { _total_item = value; } }
        public string nome_fant_clie { get { return _nome_fant_clie; } set { _nome_fant_clie = value; } }
        public string cpf_cnpj_clie { get { return _cpf_cnpj_clie; } set { _cpf_cnpj_clie = value; } }
        public double base_icms_st { get { return _base_icms_st; } set { _base_icms_st = value; } }
        public double vlr_icms_st { get { return _vlr_icms_st; } set { _vlr_icms_st = value; } }
        public string sit_tributaria_ICMS { get { return _sit_tributaria_ICMS; } set { _sit_tributaria_ICMS = value; } }
        public double iva { get { return _iva; } set { _iva = value; } }
        public string origem { get { return _origem; } set { _origem = value; } }
        public double perc_red_bc { get { return _perc_red_bc; } set { _perc_red_bc = value; } }
        public double base_icms { get { return _base_icms; } set { _base_icms = value; } }
        public double perc_icms_st { get { return _perc_icms_st; } set { _perc_icms_st = value; } }
        public string dsc_origem { get { return _dsc_origem; } set { _dsc_origem = value; } }
        public string isento { get { return _isento; } set { _isento = value; } }
        public string isento_ipi { get { return _isento_ipi; } set { _isento_ipi = value; } }
        public string sit_tributaria_IPI { get { return _sit_tributaria_IPI; } set { _sit_tributaria_IPI = value; } }
        public string nr_di { get { return _nr_di; } set { _nr_di = value; } }
        /// <summary>
        /// Each property has its field's type, so it has the same null and default behaviour:
        /// data_di here never returns null.
        /// </summary>
        public DateTime data_di { get { return _data_di; } set { _data_di = value; } }
        public double vlr_bc_II { get { return _vlr_bc_II; } set { _vlr_bc_II = value; } }
        public double vlr_desp_aduan { get { return _vlr_desp_aduan; } set { _vlr_desp_aduan = value; } }
        public double vlr_ii { get { return _vlr_ii; } set { _vlr_ii = value; } }
        public double vlr_iof { get { return _vlr_iof; } set { _vlr_iof = value; } }
        public double base_ipi { get { return _base_ipi; } set { _base_ipi = value; } }
        public string sit_tributaria_pis { get { return _sit_tributaria_pis; } set { _sit_tributaria_pis = value; } }
        public double vlr_aliq_pis { get { return _vlr_aliq_pis; } set { _vlr_aliq_pis = value; } }
        public double base_pis { get { return _base_pis; } set { _base_pis = value; } }
        public double perc_pis { get { return _perc_pis; } set { _perc_pis = value; } }
        public double vlr_pis { get { return _vlr_pis; } set { _vlr_pis = value; } }
        public string sit_tributaria_cofins { get { return _sit_tributaria_cofins; } set { _sit_tributaria_cofins = value; } }
        public double vlr_aliq_cofins { get { return _vlr_aliq_cofins; } set { _vlr_aliq_cofins = value; } }
        public double base_cofins { get { return _base_cofins; } set { _base_cofins = value; } }
        public double perc_cofins { get { return _perc_cofins; } set { _perc_cofins = value; } }
        public double vlr_cofins { get { return _vlr_cofins; } set { _vlr_cofins = value; } }
        public double taxa_siscomex { get { return _taxa_siscomex; } set { _taxa_siscomex = value; } }
        public double perc_ii { get { return _perc_ii; } set { _perc_ii = value; } }
        public string item_servico { get { return _item_servico; } set { _item_servico = value; } }
        public double vBaseISSQN { get { return _vBaseISSQN; } set { _vBaseISSQN = value; } }
        public double vAliqISSQN { get { return _vAliqISSQN; } set { _vAliqISSQN = value; } }
        public double vISSQN { get { return _vISSQN; } set { _vISSQN = value; } }
        public string cMunFG { get { return _cMunFG; } set { _cMunFG = value; } }
        public string cListServ { get { return _cListServ; } set { _cListServ = value; } }
        public string cSitTributISSQN { get { return _cSitTributISSQN; } set { _cSitTributISSQN = value; } }
        public string xLocDesemb { get { return _xLocDesemb; } set { _xLocDesemb = value; } }
        public string UFDesemb { get { return _UFDesemb; } set { _UFDesemb = value; } }
        public DateTime dDesemb { get { return _dDesemb; } set { _dDesemb = value; } }
        public double perc_comissao_vendedor { get { return _perc_comissao_vendedor; } set { _perc_comissao_vendedor = value; } }
        public double vlr_comissao_vendedor { get { return _vlr_comissao_vendedor; } set { _vlr_comissao_vendedor = value; } }
        public double perc_comissao_gerente { get { return _perc_comissao_gerente; } set { _perc_comissao_gerente = value; } }
        public double vlr_comissao_gerente { get { return _vlr_comissao_gerente; } set { _vlr_comissao_gerente = value; } }
        public double base_cofins_apurado { get { return _base_cofins_apurado; } set { _base_cofins_apurado = value; } }
        public double base_pis_apurado { get { return _base_pis_apurado; } set { _base_pis_apurado = value; } }
        public int? fk_id_estoque { get { return _fk_id_estoque; } set { _fk_id_estoque = value; } }
        public string lote { get { return _lote; } set { _lote = value; } }
        public string nr_pedido_cliente { get { return _nr_pedido_cliente; } set { _nr_pedido_cliente = value; } }
        public int? item_pedido_cliente { get { return _item_pedido_cliente; } set { _item_pedido_cliente = value; } }
        public string inf_ad_prod { get { return _inf_ad_prod; } set { _inf_ad_prod = value; } }
        public double vlr_tot_impostos { get { return _vlr_tot_impostos; } set { _vlr_tot_impostos = value; } }
        public string tpViaTransp { get { return _tpViaTransp; } set { _tpViaTransp = value; } }
        public double vAFRMM { get { return _vAFRMM; } set { _vAFRMM = value; } }
        public string tpIntermedio { get { return _tpIntermedio; } set { _tpIntermedio = value; } }
        public string cnpj_adquirente { get { return _cnpj_adquirente; } set { _cnpj_adquirente = value; } }
        public string uf_adquirente { get { return _uf_adquirente; } set { _uf_adquirente = value; } }
        public double vICMSOp { get { return _vICMSOp; } set { _vICMSOp = value; } }
        public double pDif { get { return _pDif; } set { _pDif = value; } }
        public double vICMSDif { get { return _vICMSDif; } set { _vICMSDif = value; } }
        public string cnae { get { return _cnae; } set { _cnae = value; } }
        public double perc_carga_media { get { return _perc_carga_media; } set { _perc_carga_media = value; } }
        public string motiv_desoner_icms { get { return _motiv_desoner_icms; } set { _motiv_desoner_icms = value; } }
        public double vlr_desoner_icms { get { return _vlr_desoner_icms; } set { _vlr_desoner_icms = value; } }
        public string cenq_ipi { get { return _cenq_ipi; } set { _cenq_ipi = value; } }
        public double vBCUFDest { get { return _vBCUFDest; } set { _vBCUFDest = value; } }
        public double pFCPUFDest { get { return _pFCPUFDest; } set { _pFCPUFDest = value; } }
        public double pICMSUFDest { get { return _pICMSUFDest; } set { _pICMSUFDest = value; } }
        public double pICMSInter { get { return _pICMSInter; } set { _pICMSInter = value; } }
        public double pICMSInterPart { get { return _pICMSInterPart; } set { _pICMSInterPart = value; } }
        public double vFCPUFDest { get { return _vFCPUFDest; } set { _vFCPUFDest = value; } }
        public double vICMSUFDest { get { return _vICMSUFDest; } set { _vICMSUFDest = value; } }
        public double vICMSUFRemet { get { return _vICMSUFRemet; } set { _vICMSUFRemet = value; } }
        public double pRedBCST { get { return _pRedBCST; } set { _pRedBCST = value; } }
        public double vlr_pauta { get { return _vlr_pauta; } set { _vlr_pauta = value; } }
        public string ref_cfop { get { return _ref_cfop; } set { _ref_cfop = value; } }
        public string cod_cest { get { return _cod_cest; } set { _cod_cest = value; } }
        public string exportacao_drawback { get { return _exportacao_drawback; } set { _exportacao_drawback = value; } }
        public string exportacao_registro { get { return _exportacao_registro; } set { _exportacao_registro = value; } }
        public double exportacao_quantidade { get { return _exportacao_quantidade; } set { _exportacao_quantidade = value; } }
        public string exportacao_chave_acesso { get { return _exportacao_chave_acesso; } set { _exportacao_chave_acesso = value; } }
        public string modBC { get { return _modBC; } set { _modBC = value; } }
        public string item_escala_relevante { get { return _item_escala_relevante; } set { _item_escala_relevante = value; } }
        public string item_cnpj_fabricante { get { return _item_cnpj_fabricante; } set { _item_cnpj_fabricante = value; } }
        public string item_codigo_beneficio_fiscal { get { return _item_codigo_beneficio_fiscal; } set { _item_codigo_beneficio_fiscal = value; } }
        public double perc_ipi_devolvido { get { return _perc_ipi_devolvido; } set { _perc_ipi_devolvido = value; } }
        public double vlr_ipi_devolvido { get { return _vlr_ipi_devolvido; } set { _vlr_ipi_devolvido = value; } }
        public double base_fcp_st { get { return _base_fcp_st; } set { _base_fcp_st = value; } }
        public double perc_fcp_st { get { return _perc_fcp_st; } set { _perc_fcp_st = value; } }
        public double vlr_fcp_st { get { return _vlr_fcp_st; } set { _vlr_fcp_st = value; } }
        public double base_fcp_ant_st { get { return _base_fcp_ant_st; } set { _base_fcp_ant_st = value; } }
        public double perc_fcp_ant_st { get { return _perc_fcp_ant_st; } set { _perc_fcp_ant_st = value; } }
        public double vlr_fcp_ant_st { get { return _vlr_fcp_ant_st; } set { _vlr_fcp_ant_st = value; } }
        public string calculo_manual { get { return _calculo_manual; } set { _calculo_manual = value; } }
        public string cFabricante { get { return _cFabricante; } set { _cFabricante = value; } }
        public string cExportador { get { return _cExportador; } set { _cExportador = value; } }
        public string cod_barras { get { return _cod_barras; } set { _cod_barras = value; } }
        public double vBCSTRet { get { return _vBCSTRet; } set { _vBCSTRet = value; } }
        public double pST { get { return _pST; } set { _pST = value; } }
        public double vICMSSubstituto { get { return _vICMSSubstituto; } set { _vICMSSubstituto = value; } }
        public double vICMSSTRet { get { return _vICMSSTRet; } set { _vICMSSTRet = value; } }
        public string tipo_tributacao_ibscbs { get { return _tipo_tributacao_ibscbs; } set { _tipo_tributacao_ibscbs = value; } }
        public string cst_ibscbs { get { return _cst_ibscbs; } set { _cst_ibscbs = value; } }
        public string cclasstrib_ibscbs { get { return _cclasstrib_ibscbs; } set { _cclasstrib_ibscbs = value; } }
        /// <summary>
        /// Reading a null double? through .Value or an explicit (double) cast throws
        /// InvalidOperationException; use ?? or GetValueOrDefault() when a missing value should
        /// count as 0.
        /// </summary>
        public double? base_ibscbs { get { return _base_ibscbs; } set { _base_ibscbs = value; } }
        public double? vlr_total_ibs { get { return _vlr_total_ibs; } set { _vlr_total_ibs = value; } }
        public double? vlr_total_cbs { get { return _vlr_total_cbs; } set { _vlr_total_cbs = value; } }
        public string ind_doacao_ibscbs { get { return _ind_doacao_ibscbs; } set { _ind_doacao_ibscbs = value; } }
        public double? perc_ibs_uf { get { return _perc_ibs_uf; } set { _perc_ibs_uf = value; } }
        public double? vlr_ibs_uf { get { return _vlr_ibs_uf; } set { _vlr_ibs_uf = value; } }
        public double? perc_diferimento_uf { get { return _perc_diferimento_uf; } set { _perc_diferimento_uf = value; } }
        public double? vlr_diferimento_uf { get { return _vlr_diferimento_uf; } set { _vlr_diferimento_uf = value; } }
        public double? vlr_devolvido_uf { get { return _vlr_devolvido_uf; } set { _vlr_devolvido_uf = value; } }
        public double? perc_reducao_uf { get { return _perc_reducao_uf; } set { _perc_reducao_uf = value; } }
        public double? perc_efetivo_uf { get { return _perc_efetivo_uf; } set { _perc_efetivo_uf = value; } }
        public double? perc_ibs_munic { get { return _perc_ibs_munic; } set { _perc_ibs_munic = value; } }
        public double? vlr_ibs_munic { get { return _vlr_ibs_munic; } set { _vlr_ibs_munic = value; } }
        public double? perc_diferimento_munic { get { return _perc_diferimento_munic; } set { _perc_diferimento_munic = value; } }
        public double? vlr_diferimento_munic { get { return _vlr_diferimento_munic; } set { _vlr_diferimento_munic = value; } }
        public double? vlr_devolvido_munic { get { return _vlr_devolvido_munic; } set { _vlr_devolvido_munic = value; } }
        public double? perc_reducao_munic { get { return _perc_reducao_munic; } set { _perc_reducao_munic = value; } }
        public double? perc_efetivo_munic { get { return _perc_efetivo_munic; } set { _perc_efetivo_munic = value; } }
        public double? perc_cbs { get { return _perc_cbs; } set { _perc_cbs = value; } }
        public double? vlr_cbs { get { return _vlr_cbs; } set { _vlr_cbs = value; } }
        public double? perc_diferimento_cbs { get { return _perc_diferimento_cbs; } set { _perc_diferimento_cbs = value; } }
        public double? vlr_diferimento_cbs { get { return _vlr_diferimento_cbs; } set { _vlr_diferimento_cbs = value; } }
        public double? vlr_devolvido_cbs { get { return _vlr_devolvido_cbs; } set { _vlr_devolvido_cbs = value; } }
        public double? perc_reducao_cbs { get { return _perc_reducao_cbs; } set { _perc_reducao_cbs = value; } }
        /// <summary>
        /// Last of the IBS/CBS members; like the rest, a null assigned here stays null, and an
        /// assigned 0 reads back as 0 rather than null.
        /// </summary>
        public double? perc_efetivo_cbs { get { return _perc_efetivo_cbs; } set { _perc_efetivo_cbs = value; } }
    }
}
