/*
 * Holds every header-level value of one note, plus the range fields used for filtering, as flat
 * get/set properties. Callers fill the fields they need and read them back. Nothing here computes
 * totals, checks codes or keeps blocks consistent, so each field holds exactly what was last
 * assigned. [Serializable] lets the runtime serializer copy all private fields, including the
 * stored XML texts.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// The header of an NF-e: issuer, recipient, delivery and pickup addresses, totals and
    /// transport, plus the list filters.
    /// </summary>
    [Serializable()]
    public class GNFE_NF_Header
    {
        /// <summary>
        /// Runtime serialization records private fields by name, so renaming or retyping any of
        /// these breaks reading headers serialized earlier. cod_municio_uf and cod_cidade_ibge are
        /// not derived from the address fields below.
        /// </summary>
        private string _cod_municio_uf;
        /// <summary>
        /// data_emissao and data_saida are non-nullable, so when unset they read as
        /// DateTime.MinValue. The filter bounds data_emissao_ini and data_emissao_fim are nullable,
        /// and null marks an unset bound.
        /// </summary>
        private DateTime _data_emissao;
        /// <summary>
        /// CNPJ (14 digits), CPF (11), CEP (8) and IBGE municipality codes (7) are strings
        /// throughout, so leading zeros are kept; held as an int, a CNPJ starting with 0 would lose
        /// that digit.
        /// </summary>
        private string _cnpj_emitente;
        private string _numr_serie;
        /// <summary>
        /// numr_nf is nullable while the bounds numr_nf_ini and numr_nf_fim are plain int. The note
        /// number can be absent, but an unset range reads as 0 to 0.
        /// </summary>
        private int? _numr_nf;
        /// <summary>
        /// This defaults to 0 when unset, so 0 cannot be told apart from a missing company key.
        /// </summary>
        private int _cod_empresa;
        /// <summary>
        /// This is free text with no restriction to a fixed set of flag values; null is accepted
        /// too.
        /// </summary>
        private string _flag_enviado;
        private string _cnpj_destinatario;
        private DateTime? _data_emissao_ini;
        private DateTime? _data_emissao_fim;
        /// <summary>
        /// If both bounds are left unset, the pair reads 0 and 0, which looks the same as an
        /// explicit search for note 0.
        /// </summary>
        private int _numr_nf_ini;
        private int _numr_nf_fim;
        private int? _fk_adm_cli;
        /// <summary>
        /// Nothing keeps data_saida on or after data_emissao; each holds what was assigned.
        /// </summary>
        private DateTime _data_saida;
        private string _cod_unidade_pais;
        private string _cod_cidade_ibge;
        /// <summary>
        /// cpf_emitente and cnpj_emitente (declared above) are independent fields, and nothing here
        /// ensures only one of them is filled.
        /// </summary>
        private string _cpf_emitente;
        private string _inscr_est_emitente;
        private string _nome_razao_emitente;
        private string _nome_fantasia_emitente;
        private string _logradouro_emitente;
        private string _numero_emitente;
        private string _bairro_emitente;
        /// <summary>
        /// Both the IBGE code and the city name are kept, so they can disagree if only one is
        /// updated.
        /// </summary>
        private string _ibge_municipio_emitente;
        private string _nome_cida_emitente;
        private string _uf_emitente;
        private string _cep_emitente;
        private string _telefone_emitente;
        /// <summary>
        /// email has no suffix and sits among the recipient fields. The delivery and pickup blocks
        /// carry their own email_entrega and email_retirada.
        /// </summary>
        private string _cpf_destinatario;
        private string _inscr_est_destinatario;
        private string _nome_razao_destinatario;
        private string _email;
        private string _logradouro_destinatario;
        private string _numero_destinatario;
        private string _bairro_destinatario;
        private string _ibge_municipio_destinatario;
        private string _nome_cida_destinatario;
        private string _uf_destinatario;
        private string _cep_destinatario;
        private string _cod_pais_emitenmte;
        private string _nome_pais_destinatario;
        private string _telefone_destinatario;
        /// <summary>
        /// Monetary totals are plain doubles that default to 0, and none is derived from another.
        /// Setting tot_produtos = 100 and tot_frete = 10 leaves tot_nf at 0 until it is set, and
        /// tot_impostos is likewise independent.
        /// </summary>
        private double _base_calc_icms;
        private double _base_calc_ipi;
        private double _vlr_icms;
        private double _vlr_ipi;
        private double _tot_produtos;
        private double _tot_nf;
        private double _tot_frete;
        private double _tot_seguro;
        private double _tot_desconto;
        private double _tot_pis;
        private double _tot_cofins;
        private double _tot_outros;
        /// <summary>
        /// tp_frete is free text. qtde_transp and both weights are doubles, so a fractional value
        /// such as 1.5 is stored as given, and an unset weight reads 0.
        /// </summary>
        private string _tp_frete;
        private string _cnpj_transp;
        private string _cpf_transp;
        private string _nome_transp;
        private string _inscr_est_transp;
        private string _endereco_transp;
        /// <summary>
        /// Both texts are stored as given, with no length limit applied here.
        /// </summary>
        private string _msg_complementar;
        private string _natureza_operacao;
        /// <summary>
        /// protocolo_autorizacao, numr_protocolo and numr_protocolo_cancelamento are three separate
        /// strings, and setting one never fills another.
        /// </summary>
        private string _protocolo_autorizacao;
        private double _qtde_transp;
        private string _especie_transp;
        private string _marca_transp;
        private string _numeracao_transp;
        private double _peso_bruto_transp;
        private double _peso_liquido_transp;
        /// <summary>
        /// tp_nf, cod_acao and dsc_acao are independent strings, so changing cod_acao does not
        /// update dsc_acao.
        /// </summary>
        private string _tp_nf;
        private string _cod_acao;
        /// <summary>
        /// An NF-e access key has 44 digits, more than the 19 that fit in a long, so it is held as
        /// text. chave_acesso_nf_ref below has the same form.
        /// </summary>
        private string _chave_acesso;
        private string _dsc_acao;
        private string _complemento_emitente;
        private string _complemento_destinatario;
        /// <summary>
        /// These are doubles like the other totals and default to 0 when unset.
        /// </summary>
        private double _VBCST;
        private double _VST;
        private double _VII;
        private double _tot_impostos;
        private string _cnpj_intermediador;
        private string _nome_intermediador;
        /// <summary>
        /// finNFE, idDest, indPres, indIEDest, indPag and crt follow NF-e XML tag names but are
        /// strings. Any text is accepted, including a value the layout does not allow.
        /// </summary>
        private string _finNFE;
        /// <summary>
        /// Whole XML documents (this one, conteudo_xml_recibo and conteudo_xml_inutilizacao) are
        /// kept as strings on the header. They travel with it whenever it is serialized and can
        /// make a header large.
        /// </summary>
        private string _conteudo_xml_cancelamento;
        private string _numr_protocolo;
        private string _inscricao_suframa;
        /// <summary>
        /// An unset value reads 0, the same as note number 0. chave_acesso_nf_ref is held
        /// separately, and nothing links the two.
        /// </summary>
        private int _nf_referenciada;
        /// <summary>
        /// No trimming or case handling is done, so " 1" and "1" stay different values.
        /// </summary>
        private string _tipo_ambiente_nfe;
        private string _tipo_emissao;
        /// <summary>
        /// Like the other codes, an unset crt or iesubtribut is null, not an empty string.
        /// </summary>
        private string _crt;
        private string _iesubtribut;
        private string _numr_protocolo_cancelamento;
        private string _conteudo_xml_recibo;
        /// <summary>
        /// These are plain strings with no link to the emitter or recipient UF fields.
        /// </summary>
        private string _uf_embarque;
        private string _local_embarque;
        /// <summary>
        /// This is text, so values with letters or leading zeros are stored unchanged.
        /// </summary>
        private string _pedido_compra_cli;
        private string _indPag;
        /// <summary>
        /// These complete the transport fields declared above and are not checked against any
        /// municipality list.
        /// </summary>
        private string _municipio_transp;
        private string _uf_transp;
        /// <summary>
        /// This is a string, not a bool, so it can hold null, empty or any code text.
        /// </summary>
        private string _consumidor_final;
        private string _idDest;
        private string _indPres;
        private string _indIEDest;
        /// <summary>
        /// This uses the same 44-digit text form as chave_acesso, and nothing ties it to
        /// nf_referenciada.
        /// </summary>
        private string _chave_acesso_nf_ref;
        private string _conteudo_xml_inutilizacao;
        /// <summary>
        /// These tax totals are doubles that default to 0. The v* names keep NF-e tag spelling,
        /// while vlr_ipi_devolvido and the two FCP ST totals use snake_case.
        /// </summary>
        private double _vICMSDeson;
        private double _vFCPUFDest;
        private double _vICMSUFDest;
        private double _vICMSUFRemet;
        private double _vlr_ipi_devolvido;
        private double _total_fcp_st;
        private double _total_fcp_ant_st;
        /// <summary>
        /// The delivery block holds sixteen strings for identity, address, country, phone, email
        /// and state registration. It has its own country and email fields and is independent of
        /// the recipient fields.
        /// </summary>
        private string _cnpj_entrega;
        private string _cpf_entrega;
        private string _nome_razao_entrega;
        private string _logradouro_entrega;
        private string _numero_entrega;
        private string _complemento_entrega;
        private string _bairro_entrega;
        private string _ibge_municipio_entrega;
        private string _nome_cida_entrega;
        private string _uf_entrega;
        private string _cep_entrega;
        private string _cod_pais_entrega;
        private string _nome_pais_entrega;
        private string _telefone_entrega;
        private string _email_entrega;
        private string _inscr_est_entrega;
        /// <summary>
        /// The pickup block has the same sixteen fields as the delivery block, in the same order,
        /// so code that maps one block can be checked entry by entry against the other.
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
        /// <summary>
        /// These are separate strings, and nothing ensures only one of them is set on a header.
        /// </summary>
        private string _tpNfCredito;
        private string _tpNfDebito;

        /// <summary>
        /// Each property reads and writes its backing field directly, with no conversion, trimming
        /// or validation. A getter returns exactly the last value set, or the type default (null,
        /// 0, DateTime.MinValue) if never set.
        /// </summary>
        public string cod_municio_uf { get { return _cod_municio_uf; } set { _cod_municio_uf = value; } }
        public DateTime data_emissao { get { return _data_emissao; } set { _data_emissao = value; } }
        public string cnpj_emitente { get { return _cnpj_emitente; } set { _cnpj_emitente = value; } }
        public string numr_serie { get { return _numr_serie; } set { _numr_serie = value; } }
        /// <summary>
        /// Reading numr_nf.Value throws InvalidOperationException when no number is set; HasValue
        /// or GetValueOrDefault avoids that.
        /// </summary>
        public int? numr_nf { get { return _numr_nf; } set { _numr_nf = value; } }
        public int cod_empresa { get { return _cod_empresa; } set { _cod_empresa = value; } }
        public string flag_enviado { get { return _flag_enviado; } set { _flag_enviado = value; } }
        public string cnpj_destinatario { get { return _cnpj_destinatario; } set { _cnpj_destinatario = value; } }
        public DateTime? data_emissao_ini { get { return _data_emissao_ini; } set { _data_emissao_ini = value; } }
        public DateTime? data_emissao_fim { get { return _data_emissao_fim; } set { _data_emissao_fim = value; } }
        public int numr_nf_ini { get { return _numr_nf_ini; } set { _numr_nf_ini = value; } }
        public int numr_nf_fim { get { return _numr_nf_fim; } set { _numr_nf_fim = value; } }
        public int? fk_adm_cli { get { return _fk_adm_cli; } set { _fk_adm_cli = value; } }
        public DateTime data_saida { get { return _data_saida; } set { _data_saida = value; } }
        public string cod_unidade_pais { get { return _cod_unidade_pais; } set { _cod_unidade_pais = value; } }
        public string cod_cidade_ibge { get { return _cod_cidade_ibge; } set { _cod_cidade_ibge = value; } }
        public string cpf_emitente { get { return _cpf_emitente; } set { _cpf_emitente = value; } }
        public string inscr_est_emitente { get { return _inscr_est_emitente; } set { _inscr_est_emitente = value; } }
        public string nome_razao_emitente { get { return _nome_razao_emitente; } set { _nome_razao_emitente = value; } }
        public string nome_fantasia_emitente { get { return _nome_fantasia_emitente; } set { _nome_fantasia_emitente = value; } }
        public string logradouro_emitente { get { return _logradouro_emitente; } set { _logradouro_emitente = value; } }
        public string numero_emitente { get { return _numero_emitente; } set { _numero_emitente = value; } }
        public string bairro_emitente { get { return _bairro_emitente; } set { _bairro_emitente = value; } }
        public string ibge_municipio_emitente { get { return _ibge_municipio_emitente; } set { _ibge_municipio_emitente = value; } }
        public string nome_cida_emitente { get { return _nome_cida_emitente; } set { _nome_cida_emitente = value; } }
        public string uf_emitente { get { return _uf_emitente; } set { _uf_emitente = value; } }
        public string cep_emitente { get { return _cep_emitente; } set { _cep_emitente = value; } }
        public string telefone_emitente { get { return _telefone_emitente; } set { _telefone_emitente = value; } }
        public string cpf_destinatario { get { return _cpf_destinatario; } set { _cpf_destinatario = value; } }
        public string inscr_est_destinatario { get { return _inscr_est_destinatario; } set { _inscr_est_destinatario = value; } }
        public string nome_razao_destinatario { get { return _nome_razao_destinatario; } set { _nome_razao_destinatario = value; } }
        public string email { get { return _email; } set { _email = value; } }
        public string logradouro_destinatario { get { return _logradouro_destinatario; } set { _logradouro_destinatario = value; } }
        public string numero_destinatario { get { return _numero_destinatario; } set { _numero_destinatario = value; } }
        public string bairro_destinatario { get { return _bairro_destinatario; } set { _bairro_destinatario = value; } }
        public string ibge_municipio_destinatario { get { return _ibge_municipio_destinatario; } set { _ibge_municipio_destinatario = value; } }
        public string nome_cida_destinatario { get { return _nome_cida_destinatario; } set { _nome_cida_destinatario = value; } }
        public string uf_destinatario { get { return _uf_destinatario; } set { _uf_destinatario = value; } }
        public string cep_destinatario { get { return _cep_destinatario; } set { _cep_destinatario = value; } }
        public string cod_pais_emitenmte { get { return _cod_pais_emitenmte; } set { _cod_pais_emitenmte = value; } }
        public string nome_pais_destinatario { get { return _nome_pais_destinatario; } set { _nome_pais_destinatario = value; } }
        public string telefone_destinatario { get { return _telefone_destinatario; } set { _telefone_destinatario = value; } }
        public double base_calc_icms { get { return _base_calc_icms; } set { _base_calc_icms = value; } }
        public double base_calc_ipi { get { return _base_calc_ipi; } set { _base_calc_ipi = value; } }
        public double vlr_icms { get { return _vlr_icms; } set { _vlr_icms = value; } }
        public double vlr_ipi { get { return _vlr_ipi; } set { _vlr_ipi = value; } }
        public double tot_produtos { get { return _tot_produtos; } set { _tot_produtos = value; } }
        public double tot_nf { get { return _tot_nf; } set { _tot_nf = value; } }
        public double tot_frete { get { return _tot_frete; } set { _tot_frete = value; } }
        public double tot_seguro { get { return _tot_seguro; } set { _tot_seguro = value; } }
        public double tot_desconto { get { return _tot_desconto; } set { _tot_desconto = value; } }
        public double tot_pis { get { return _tot_pis; } set { _tot_pis = value; } }
        public double tot_cofins { get { return _tot_cofins; } set { _tot_cofins = value; } }
        public double tot_outros { get { return _tot_outros; } set { _tot_outros = value; } }
        public string tp_frete { get { return _tp_frete; } set { _tp_frete = value; } }
        public string cnpj_transp { get { return _cnpj_transp; } set { _cnpj_transp = value; } }
        public string cpf_transp { get { return _cpf_transp; } set { _cpf_transp = value; } }
        public string nome_transp { get { return _nome_transp; } set { _nome_transp = value; } }
        public string inscr_est_transp { get { return _inscr_est_transp; } set { _inscr_est_transp = value; } }
        public string endereco_transp { get { return _endereco_transp; } set { _endereco_transp = value; } }
        public string msg_complementar { get { return _msg_complementar; } set { _msg_complementar = value; } }
        public string natureza_operacao { get { return _natureza_operacao; } set { _natureza_operacao = value; } }
        public string protocolo_autorizacao { get { return _protocolo_autorizacao; } set { _protocolo_autorizacao = value; } }
        public double qtde_transp { get { return _qtde_transp; } set { _qtde_transp = value; } }
        public string especie_transp { get { return _especie_transp; } set { _especie_transp = value; } }
        public string marca_transp { get { return _marca_transp; } set { _marca_transp = value; } }
        public string numeracao_transp { get { return _numeracao_transp; } set { _numeracao_transp = value; } }
        public double peso_bruto_transp { get { return _peso_bruto_transp; } set { _peso_bruto_transp = value; } }
        public double peso_liquido_transp { get { return _peso_liquido_transp; } set { _peso_liquido_transp = value; } }
        public string tp_nf { get { return _tp_nf; } set { _tp_nf = value; } }
        public string cod_acao { get { return _cod_acao; } set { _cod_acao = value; } }
        public string chave_acesso { get { return _chave_acesso; } set { _chave_acesso = value; } }
        public string dsc_acao { get { return _dsc_acao; } set { _dsc_acao = value; } }
        public string complemento_emitente { get { return _complemento_emitente; } set { _complemento_emitente = value; } }
        public string complemento_destinatario { get { return _complemento_destinatario; } set { _complemento_destinatario = value; } }
        public double VBCST { get { return _VBCST; } set { _VBCST = value; } }
        public double VST { get { return _VST; } set { _VST = value; } }
        public double VII { get { return _VII; } set { _VII = value; } }
        public double tot_impostos { get { return _tot_impostos; } set { _tot_impostos = value; } }
        public string cnpj_intermediador { get { return _cnpj_intermediador; } set { _cnpj_intermediador = value; } }
        public string nome_intermediador { get { return _nome_intermediador; } set { _nome_intermediador = value; } }
        public string finNFE { get { return _finNFE; } set { _finNFE = value; } }
        public string conteudo_xml_cancelamento { get { return _conteudo_xml_cancelamento; } set { _conteudo_xml_cancelamento = value; } }
        public string numr_protocolo { get { return _numr_protocolo; } set { _numr_protocolo = value; } }
        public string inscricao_suframa { get { return _inscricao_suframa; } set { _inscricao_suframa = value; } }
        public int nf_referenciada { get { return _nf_referenciada; } set { _nf_referenciada = value; } }
        public string tipo_ambiente_nfe { get { return _tipo_ambiente_nfe; } set { _tipo_ambiente_nfe = value; } }
        public string tipo_emissao { get { return _tipo_emissao; } set { _tipo_emissao = value; } }
        public string crt { get { return _crt; } set { _crt = value; } }
        public string iesubtribut { get { return _iesubtribut; } set { _iesubtribut = value; } }
        public string numr_protocolo_cancelamento { get { return _numr_protocolo_cancelamento; } set { _numr_protocolo_cancelamento = value; } }
        public string conteudo_xml_recibo { get { return _conteudo_xml_recibo; } set { _conteudo_xml_recibo = value; } }
        public string uf_embarque { get { return _uf_embarque; } set { _uf_embarque = value; } }
        public string local_embarque { get { return _local_embarque; } set { _local_embarque = value; } }
        public string pedido_compra_cli { get { return _pedido_compra_cli; } set { _pedido_compra_cli = value; } }
        public string indPag { get { return _indPag; } set { _indPag = value; } }
        public string municipio_transp { get { return _municipio_transp; } set { _municipio_transp = value; } }
        public string uf_transp { get { return _uf_transp; } set { _uf_transp = value; } }
        public string consumidor_final { get { return _consumidor_final; } set { _consumidor_final = value; } }
        public string idDest { get { return _idDest; } set { _idDest = value; } }
        public string indPres { get { return _indPres; } set { _indPres = value; } }
        public string indIEDest { get { return _indIEDest; } set { _indIEDest = value; } }
        public string chave_acesso_nf_ref { get { return _chave_acesso_nf_ref; } set { _chave_acesso_nf_ref = value; } }
        public string conteudo_xml_inutilizacao { get { return _conteudo_xml_inutilizacao; } set { _conteudo_xml_inutilizacao = value; } }
        public double vICMSDeson { get { return _vICMSDeson; } set { _vICMSDeson = value; } }
        public double vFCPUFDest { get { return _vFCPUFDest; } set { _vFCPUFDest = value; } }
        public double vICMSUFDest { get { return _vICMSUFDest; } set { _vICMSUFDest = value; } }
        public double vICMSUFRemet { get { return _vICMSUFRemet; } set { _vICMSUFRemet = value; } }
        public double vlr_ipi_devolvido { get { return _vlr_ipi_devolvido; } set { _vlr_ipi_devolvido = value; } }
        public double total_fcp_st { get { return _total_fcp_st; } set { _total_fcp_st = value; } }
        public double total_fcp_ant_st { get { return _total_fcp_ant_st; } set { _total_fcp_ant_st = value; } }
        public string cnpj_entrega { get { return _cnpj_entrega; } set { _cnpj_entrega = value; } }
        public string cpf_entrega { get { return _cpf_entrega; } set { _cpf_entrega = value; } }
        public string nome_razao_entrega { get { return _nome_razao_entrega; } set { _nome_razao_entrega = value; } }
        public string logradouro_entrega { get { return _logradouro_entrega; } set { _logradouro_entrega = value; } }
        public string numero_entrega { get { return _numero_entrega; } set { _numero_entrega = value; } }
        public string complemento_entrega { get { return _complemento_entrega; } set { _complemento_entrega = value; } }
        public string bairro_entrega { get { return _bairro_entrega; } set { _bairro_entrega = value; } }
        public string ibge_municipio_entrega { get { return _ibge_municipio_entrega; } set { _ibge_municipio_entrega = value; } }
        public string nome_cida_entrega { get { return _nome_cida_entrega; } set { _nome_cida_entrega = value; } }
        public string uf_entrega { get { return _uf_entrega; } set { _uf_entrega = value; } }
        public string cep_entrega { get { return _cep_entrega; } set { _cep_entrega = value; } }
        public string cod_pais_entrega { get { return _cod_pais_entrega; } set { _cod_pais_entrega = value; } }
        public string nome_pais_entrega { get { return _nome_pais_entrega; } set { _nome_pais_entrega = value; } }
        public string telefone_entrega { get { return _telefone_entrega; } set { _telefone_entrega = value; } }
        public string email_entrega { get { return _email_entrega; } set { _email_entrega = value; } }
        public string inscr_est_entrega { get { return _inscr_est_entrega; } set { _inscr_est_entrega = value; } }
        public string cnpj_retirada { get { return _cnpj_retirada; } set { _cnpj_retirada = value; } }
        public string cpf_retirada { get { return _cpf_retirada; } set { _cpf_retirada = value; } }
        public string nome_razao_retirada { get { return _nome_razao_retirada; } set { _nome_razao_retirada = value; } }
        public string logradouro_retirada { get { return _logradouro_retirada; } set { _logradouro_retirada = value; } }
        public string numero_retirada { get { return _numero_retirada; } set { _numero_retirada = value; } }
        public string complemento_retirada { get { return _complemento_retirada; } set { _complemento_retirada = value; } }
        public string bairro_retirada { get { return _bairro_retirada; } set { _bairro_retirada = value; } }
        public string ibge_municipio_retirada { get { return _ibge_municipio_retirada; } set { _ibge_municipio_retirada = value; } }
        public string nome_cida_retirada { get { return _nome_cida_retirada; } set { _nome_cida_retirada = value; } }
        public string uf_retirada { get { return _uf_retirada; } set { _uf_retirada = value; } }
        public string cep_retirada { get { return _cep_retirada; } set { _cep_retirada = value; } }
        public string cod_pais_retirada { get { return _cod_pais_retirada; } set { _cod_pais_retirada = value; } }
        public string nome_pais_retirada { get { return _nome_pais_retirada; } set { _nome_pais_retirada = value; } }
        public string telefone_retirada { get { return _telefone_retirada; } set { _telefone_retirada = value; } }
        public string email_retirada { get { return _email_retirada; } set { _email_retirada = value; } }
        public string inscr_est_retirada { get { return _inscr_est_retirada; } set { _inscr_est_retirada = value; } }
        public string tpNfCredito { get { return _tpNfCredito; } set { _tpNfCredito = value; } }
        public string tpNfDebito { get { return _tpNfDebito; } set { _tpNfDebito = value; } }
    }
}
