/*
 * Keeps a large set of settings and identifying values together in one serializable object. Every
 * property except cnpj_emp_formatado is a pass-through pair of getter and setter over a private
 * backing field, with no validation, defaults or change tracking, so callers fill an instance
 * member by member and read the same values back. Most members are strings. The numeric ones are
 * split between nullable and plain types, and that choice decides whether "not set" can be told
 * apart from zero. Four nested enums give named integer codes, but nothing in the class converts a
 * stored value to or from them.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// Formatters that honor this attribute, such as BinaryFormatter, write every instance field by
    /// name, private ones included. Renaming, removing or retyping a backing field below therefore
    /// changes what gets written. The computed cnpj_emp_formatado has no field of its own, so it is
    /// never written.
    /// </summary>
    [Serializable]
    public class Empresa
    {
        /// <summary>
        /// Nullable, so an instance that was never given this identifier reads as null rather than
        /// 0. Code that needs the number must check HasValue first, because reading Value while it
        /// is null throws InvalidOperationException.
        /// </summary>
        private int? _cod_emp;
        private string _nome_emp;
        private string _cnpj_emp;
        private string _possui_of;
        private string _caminho_imagem;
        private string _flag_inclusao;
        private string _uf;
        private string _IE;
        private string _pregao;
        private string _plano_contas;
        private string _endereco;
        private string _complemento;
        private string _bairro;
        private string _telefone;
        private string _responsavel;
        /// <summary>
        /// _simples, _simples_exced_fat, _simples_mei and _simples_apurar_ibscbs are four
        /// independent strings, and nothing in this class enforces any combination among them.
        /// </summary>
        private string _simples;
        private string _fk_cod_cida;
        private string _cep;
        private string _ddd;
        /// <summary>
        /// A plain double, so an unset value and an explicit zero look the same. The perc_desc_max
        /// setter stores any value unchanged, including negatives, NaN or numbers above 100.
        /// </summary>
        private double _perc_desc_max;
        /// <summary>
        /// Like the other int? fields here, null means never assigned and stays distinct from an
        /// explicit 0.
        /// </summary>
        private int? _dias_val_orcamento;
        private int? _limite_itens_faturamento;
        private string _tipo_comissao;
        private string _impres_cupom_final;
        /// <summary>
        /// _smtp_envio_email, _conta_email, _senha_conta_email, _porta_smpt and _conexao_ssl_email
        /// are separate members with no link between them in this class. Only _porta_smpt is
        /// numeric.
        /// </summary>
        private string _smtp_envio_email;
        private string _conta_email;
        private string _senha_conta_email;
        private string _tipo_comissao_venda;
        private string _emite_nfe;
        private string _layout_danfe;
        private string _cod_municipio;
        private string _numero;
        private string _comissao_gerente;
        private string _nome_cida;
        private string _cnpj_altera;
        private string _caminho_certificado;
        private string _senha_certificado;
        private string _tipo_ambiente_nfe;
        private string _email_filial;
        private string _sugerir_tributacao_produto;
        private string _industria;
        /// <summary>
        /// Unlike nullable identifiers such as _fk_adm_cli and _fk_grupo_emp, this one is a plain
        /// int, so its absence can only show as 0. Any reading of 0 as "none" relies on that
        /// language default.
        /// </summary>
        private int _fk_id_inf_complementar;
        /// <summary>
        /// Read and written through the property fk_des_inf_complementar, whose name lacks the c
        /// that this field has. Search for both spellings when tracing where it is used.
        /// </summary>
        private string _fk_desc_inf_complementar;
        /// <summary>
        /// Plain int defaulting to 0. Neither this field nor its property porta_smpt limits the
        /// value to the 0 to 65535 range a network port can take, so any int stored here is
        /// returned unchanged.
        /// </summary>
        private int _porta_smpt;
        private string _simples_exced_fat;
        private string _simples_mei;
        private string _controle_pesagem;
        private string _exibe_inf_estoque;
        private int? _tipo_rel_pedido_vendas;
        private string _exibe_datahora_imp_danfe;
        private string _controla_reserva;
        private string _not_boleto_vencer;
        private int? _dias_not_boleto_vencer;
        private string _gera_contas_receber;
        /// <summary>
        /// Declared public, unlike every other field, so it can be read and written both directly
        /// and through the controla_limite_credito property. Both paths share this one storage
        /// slot, and the serializer writes it once.
        /// </summary>
        public string _controla_limite_credito;
        private string _cnae;
        private string _inscr_municip;
        private string _regime_espec_tribut;
        private string _exigibilidade_iss;
        private string _incent_cult;
        private string _tp_ambiente_nfse;
        /// <summary>
        /// Plain int defaulting to 0, kept apart from _decimais_unitario, which is a string.
        /// Nothing in this class keeps the two in step.
        /// </summary>
        private int _casas_decimais;
        private string _gera_contas_receber_srv;
        private string _numr_form_pedido_vendas;
        private string _numr_form_pedido_compras;
        private string _nome_cont;
        private string _cpf_cont;
        private string _crc_cont;
        private string _cnpj_cont;
        private string _cep_cont;
        private string _end_cont;
        private string _num_cont;
        private string _compl_cont;
        private string _bairro_cont;
        private string _fone_cont;
        private string _fax_cont;
        private string _email_cont;
        private string _cod_municip_cont;
        private string _ind_apur_ipi;
        private string _conexao_ssl_email;
        private string _nome_cnpj;
        /// <summary>
        /// This field and the _perc_*_ret fields below are plain doubles defaulting to 0.0, so a
        /// percentage that was never loaded reads the same as one of zero.
        /// </summary>
        private double _perc_imposto_simples;
        private string _altera_imposto_simples;
        private string _tp_calc_lei_transp;
        private string _exibe_transparencia_fiscal;
        private double _perc_inss_ret;
        private double _perc_irrf_ret;
        private double _perc_pis_ret;
        private double _perc_cofins_ret;
        private double _perc_cssl_ret;
        private string _envia_cean_xml;
        private string _altera_serie_nf;
        private string _serie_nf;
        private string _cpf_cnpj_download_xml;
        private string _site;
        private string _email;
        private string _controle_resp_faturamento;
        private string _senha_nfse;
        private string _restricao_usu_fin;
        private string _faturamento_por_usuario;
        private string _altera_desc_produto;
        private string _num_contrato;
        private string _partilha_simples;
        private string _obriga_min_filtro;
        private string _lista_cfop_ncm;
        private string _iss;
        private string _icms;
        private string _ipi;
        private int? _regime_trib;
        private int? _fk_adm_cli;
        private string _gerar_nf_outra_emp;
        private int? _tipo_rel_os;
        private string _deduzir_prod_os;
        private string _exibe_lanc_kit;
        private int? _fk_grupo_emp;
        private string _slogan;
        private string _email_usuario_logado;
        private string _decimais_unitario;
        /// <summary>
        /// The only nullable double in the class. Unlike _perc_imposto_simples or the _perc_*_ret
        /// fields, a missing value (null) and a value of 0 can be told apart here.
        /// </summary>
        private double? _perc_credito_icms;
        private string _versao_nfe;
        private string _excluir_icms_base_pis_cofins;
        private string _somar_total_icms;
        private string _somar_total_pis_cofins;
        private string _somar_total_siscomex;
        private string _somar_total_marinha_mercante;
        private string _not_contrato_vencer;
        private int? _dias_not_contrato_vencer;
        private string _enviar_nota_crm;
        private string _simples_apurar_ibscbs;

        /// <summary>
        /// Every property except cnpj_emp_formatado has this shape: the getter returns the backing
        /// field and the setter overwrites it. There is no trimming, null check or format
        /// validation, so whatever a caller supplies, including null or an empty string, is stored
        /// and later returned as is.
        /// </summary>
        public string email_filial
        {
            get { return _email_filial; }
            set { _email_filial = value; }
        }

        public string nome_cida
        {
            get { return _nome_cida; }
            set { _nome_cida = value; }
        }

        public string numero
        {
            get { return _numero; }
            set { _numero = value; }
        }

        /// <summary>
        /// Returns the nullable field unchanged, and assigning null clears it again.
        /// </summary>
        public int? cod_emp
        {
            get { return _cod_emp; }
            set { _cod_emp = value; }
        }

        public string nome_emp
        {
            get { return _nome_emp; }
            set { _nome_emp = value; }
        }

        /// <summary>
        /// Stores the raw string as given. cnpj_emp_formatado only produces output when this holds
        /// exactly 14 characters that parse as an unsigned number, so a stored punctuated form
        /// makes that property return an empty string.
        /// </summary>
        public string cnpj_emp
        {
            get { return _cnpj_emp; }
            set { _cnpj_emp = value; }
        }

        /// <summary>
        /// Read-only and derived: it has no setter and no field of its own. It is recomputed from
        /// cnpj_emp on each read, so it always reflects the latest value assigned there.
        /// </summary>
        public string cnpj_emp_formatado
        {
            get
            {
                // Only a value of exactly 14 characters is formatted; any other length yields
                // string.Empty. The value is parsed to UInt64 and laid out by a custom mask. For
                // example, 12345678000195 becomes 12.345.678/0001-95, and 01234567000189 parses to
                // 1234567000189 but still prints 01.234.567/0001-89, because each 0 placeholder
                // pads. The backslashes keep the punctuation literal, so the dot is not read as a
                // decimal point. A null field throws NullReferenceException, and unparsable text
                // throws FormatException.
                return _cnpj_emp.Length == 14 ?
                    Convert.ToUInt64(_cnpj_emp).ToString(@"00\.000\.000\/0000\-00") : string.Empty;
            }
        }

        public string possui_of
        {
            get { return _possui_of; }
            set { _possui_of = value; }
        }

        public string caminho_imagem
        {
            get { return _caminho_imagem; }
            set { _caminho_imagem = value; }
        }

        public string flag_inclusao
        {
            get { return _flag_inclusao; }
            set { _flag_inclusao = value; }
        }

        public string uf
        {
            get { return _uf; }
            set { _uf = value; }
        }

        public string IE
        {
            get { return _IE; }
            set { _IE = value; }
        }

        public string pregao
        {
            get { return _pregao; }
            set { _pregao = value; }
        }

        public string plano_contas
        {
            get { return _plano_contas; }
            set { _plano_contas = value; }
        }

        public string endereco
        {
            get { return _endereco; }
            set { _endereco = value; }
        }

        public string complemento
        {
            get { return _complemento; }
            set { _complemento = value; }
        }

        public string bairro
        {
            get { return _bairro; }
            set { _bairro = value; }
        }

        public string telefone
        {
            get { return _telefone; }
            set { _telefone = value; }
        }

        public string responsavel
        {
            get { return _responsavel; }
            set { _responsavel = value; }
        }

        public string simples
        {
            get { return _simples; }
            set { _simples = value; }
        }

        public string simples_mei
        {
            get { return _simples_mei; }
            set { _simples_mei = value; }
        }

        public string fk_cod_cida
        {
            get { return _fk_cod_cida; }
            set { _fk_cod_cida = value; }
        }

        public string cep
        {
            get { return _cep; }
            set { _cep = value; }
        }

        public string ddd
        {
            get { return _ddd; }
            set { _ddd = value; }
        }

        public double perc_desc_max
        {
            get { return _perc_desc_max; }
            set { _perc_desc_max = value; }
        }

        public int? dias_val_orcamento
        {
            get { return _dias_val_orcamento; }
            set { _dias_val_orcamento = value; }
        }

        public int? limite_itens_faturamento
        {
            get { return _limite_itens_faturamento; }
            set { _limite_itens_faturamento = value; }
        }

        public string tipo_comissao
        {
            get { return _tipo_comissao; }
            set { _tipo_comissao = value; }
        }

        public string impres_cupom_final
        {
            get { return _impres_cupom_final; }
            set { _impres_cupom_final = value; }
        }

        public string smtp_envio_email
        {
            get { return _smtp_envio_email; }
            set { _smtp_envio_email = value; }
        }

        public string conta_email
        {
            get { return _conta_email; }
            set { _conta_email = value; }
        }

        public string senha_conta_email
        {
            get { return _senha_conta_email; }
            set { _senha_conta_email = value; }
        }

        public string tipo_comissao_venda
        {
            get { return _tipo_comissao_venda; }
            set { _tipo_comissao_venda = value; }
        }

        public string emite_nfe
        {
            get { return _emite_nfe; }
            set { _emite_nfe = value; }
        }

        public string layout_danfe
        {
            get { return _layout_danfe; }
            set { _layout_danfe = value; }
        }

        public string cod_municipio
        {
            get { return _cod_municipio; }
            set { _cod_municipio = value; }
        }

        public string comissao_gerente
        {
            get { return _comissao_gerente; }
            set { _comissao_gerente = value; }
        }

        public string cnpj_altera
        {
            get { return _cnpj_altera; }
            set { _cnpj_altera = value; }
        }

        public string caminho_certificado
        {
            get { return _caminho_certificado; }
            set { _caminho_certificado = value; }
        }

        public string senha_certificado
        {
            get { return _senha_certificado; }
            set { _senha_certificado = value; }
        }

        public string tipo_ambiente_nfe
        {
            get { return _tipo_ambiente_nfe; }
            set { _tipo_ambiente_nfe = value; }
        }

        public string sugerir_tributacao_produto
        {
            get { return _sugerir_tributacao_produto; }
            set { _sugerir_tributacao_produto = value; }
        }

        public string industria
        {
            get { return _industria; }
            set { _industria = value; }
        }

        public int fk_id_inf_complementar
        {
            get { return _fk_id_inf_complementar; }
            set { _fk_id_inf_complementar = value; }
        }

        public string fk_des_inf_complementar
        {
            get { return _fk_desc_inf_complementar; }
            set { _fk_desc_inf_complementar = value; }
        }

        public int porta_smpt
        {
            get { return _porta_smpt; }
            set { _porta_smpt = value; }
        }

        public string simples_exced_fat
        {
            get { return _simples_exced_fat; }
            set { _simples_exced_fat = value; }
        }

        public string controle_pesagem
        {
            get { return _controle_pesagem; }
            set { _controle_pesagem = value; }
        }

        public string gera_contas_receber
        {
            get { return _gera_contas_receber; }
            set { _gera_contas_receber = value; }
        }

        public string exibe_inf_estoque
        {
            get { return _exibe_inf_estoque; }
            set { _exibe_inf_estoque = value; }
        }

        public string controla_reserva
        {
            get { return _controla_reserva; }
            set { _controla_reserva = value; }
        }

        public string exibe_datahora_imp_danfe
        {
            get { return _exibe_datahora_imp_danfe; }
            set { _exibe_datahora_imp_danfe = value; }
        }

        public string controla_limite_credito
        {
            get { return _controla_limite_credito; }
            set { _controla_limite_credito = value; }
        }

        /// <summary>
        /// Stored as int? rather than as TipoRelPedidoVendas. C# allows casting any int to an enum,
        /// so a stored 0 or 14 casts without error yet matches no named member. A null must be
        /// checked before the cast, since Value throws when empty.
        /// </summary>
        public int? tipo_rel_pedido_vendas
        {
            get { return _tipo_rel_pedido_vendas; }
            set { _tipo_rel_pedido_vendas = value; }
        }

        public string not_boleto_vencer
        {
            get { return _not_boleto_vencer; }
            set { _not_boleto_vencer = value; }
        }

        public int? dias_not_boleto_vencer
        {
            get { return _dias_not_boleto_vencer; }
            set { _dias_not_boleto_vencer = value; }
        }

        public string cnae
        {
            get { return _cnae; }
            set { _cnae = value; }
        }

        public string inscr_municip
        {
            get { return _inscr_municip; }
            set { _inscr_municip = value; }
        }

        public string regime_espec_tribut
        {
            get { return _regime_espec_tribut; }
            set { _regime_espec_tribut = value; }
        }

        public string exigibilidade_iss
        {
            get { return _exigibilidade_iss; }
            set { _exigibilidade_iss = value; }
        }

        public string incent_cult
        {
            get { return _incent_cult; }
            set { _incent_cult = value; }
        }

        public string tp_ambiente_nfse
        {
            get { return _tp_ambiente_nfse; }
            set { _tp_ambiente_nfse = value; }
        }

        /// <summary>
        /// Returns 0 for an instance that never set it, because the backing field is a plain int
        /// rather than int?.
        /// </summary>
        public int casas_decimais
        {
            get { return _casas_decimais; }
            set { _casas_decimais = value; }
        }

        public string gera_contas_receber_srv
        {
            get { return _gera_contas_receber_srv; }
            set { _gera_contas_receber_srv = value; }
        }

        public string numr_form_pedido_vendas
        {
            get { return _numr_form_pedido_vendas; }
            set { _numr_form_pedido_vendas = value; }
        }

        public string numr_form_pedido_compras
        {
            get { return _numr_form_pedido_compras; }
            set { _numr_form_pedido_compras = value; }
        }

        public string nome_cont
        {
            get { return _nome_cont; }
            set { _nome_cont = value; }
        }

        public string cpf_cont
        {
            get { return _cpf_cont; }
            set { _cpf_cont = value; }
        }

        public string crc_cont
        {
            get { return _crc_cont; }
            set { _crc_cont = value; }
        }

        public string cnpj_cont
        {
            get { return _cnpj_cont; }
            set { _cnpj_cont = value; }
        }

        public string cep_cont
        {
            get { return _cep_cont; }
            set { _cep_cont = value; }
        }

        public string end_cont
        {
            get { return _end_cont; }
            set { _end_cont = value; }
        }

        public string num_cont
        {
            get { return _num_cont; }
            set { _num_cont = value; }
        }

        public string compl_cont
        {
            get { return _compl_cont; }
            set { _compl_cont = value; }
        }

        public string bairro_cont
        {
            get { return _bairro_cont; }
            set { _bairro_cont = value; }
        }

        public string fone_cont
        {
            get { return _fone_cont; }
            set { _fone_cont = value; }
        }

        public string fax_cont
        {
            get { return _fax_cont; }
            set { _fax_cont = value; }
        }

        public string email_cont
        {
            get { return _email_cont; }
            set { _email_cont = value; }
        }

        public string cod_municip_cont
        {
            get { return _cod_municip_cont; }
            set { _cod_municip_cont = value; }
        }

        public string ind_apur_ipi
        {
            get { return _ind_apur_ipi; }
            set { _ind_apur_ipi = value; }
        }

        public string conexao_ssl_email
        {
            get { return _conexao_ssl_email; }
            set { _conexao_ssl_email = value; }
        }

        public string nome_cnpj
        {
            get { return _nome_cnpj; }
            set { _nome_cnpj = value; }
        }

        public double perc_imposto_simples
        {
            get { return _perc_imposto_simples; }
            set { _perc_imposto_simples = value; }
        }

        public string altera_imposto_simples
        {
            get { return _altera_imposto_simples; }
            set { _altera_imposto_simples = value; }
        }

        public string tp_calc_lei_transp
        {
            get { return _tp_calc_lei_transp; }
            set { _tp_calc_lei_transp = value; }
        }

        public string exibe_transparencia_fiscal
        {
            get { return _exibe_transparencia_fiscal; }
            set { _exibe_transparencia_fiscal = value; }
        }

        public double perc_inss_ret
        {
            get { return _perc_inss_ret; }
            set { _perc_inss_ret = value; }
        }

        public double perc_irrf_ret
        {
            get { return _perc_irrf_ret; }
            set { _perc_irrf_ret = value; }
        }

        public double perc_pis_ret
        {
            get { return _perc_pis_ret; }
            set { _perc_pis_ret = value; }
        }

        public double perc_cofins_ret
        {
            get { return _perc_cofins_ret; }
            set { _perc_cofins_ret = value; }
        }

        public double perc_cssl_ret
        {
            get { return _perc_cssl_ret; }
            set { _perc_cssl_ret = value; }
        }

        public string envia_cean_xml
        {
            get { return _envia_cean_xml; }
            set { _envia_cean_xml = value; }
        }

        public string altera_serie_nf
        {
            get { return _altera_serie_nf; }
            set { _altera_serie_nf = value; }
        }

        public string serie_nf
        {
            get { return _serie_nf; }
            set { _serie_nf = value; }
        }

        public string cpf_cnpj_download_xml
        {
            get { return _cpf_cnpj_download_xml; }
            set { _cpf_cnpj_download_xml = value; }
        }

        public string site
        {
            get { return _site; }
            set { _site = value; }
        }

        public string email
        {
            get { return _email; }
            set { _email = value; }
        }

        public string controle_resp_faturamento
        {
            get { return _controle_resp_faturamento; }
            set { _controle_resp_faturamento = value; }
        }

        public string senha_nfse
        {
            get { return _senha_nfse; }
            set { _senha_nfse = value; }
        }

        public string restricao_usu_fin
        {
            get { return _restricao_usu_fin; }
            set { _restricao_usu_fin = value; }
        }

        public string faturamento_por_usuario
        {
            get { return _faturamento_por_usuario; }
            set { _faturamento_por_usuario = value; }
        }

        public string altera_desc_produto
        {
            get { return _altera_desc_produto; }
            set { _altera_desc_produto = value; }
        }

        public string num_contrato
        {
            get { return _num_contrato; }
            set { _num_contrato = value; }
        }

        public string partilha_simples
        {
            get { return _partilha_simples; }
            set { _partilha_simples = value; }
        }

        public string obriga_min_filtro
        {
            get { return _obriga_min_filtro; }
            set { _obriga_min_filtro = value; }
        }

        public string lista_cfop_ncm
        {
            get { return _lista_cfop_ncm; }
            set { _lista_cfop_ncm = value; }
        }

        public string iss
        {
            get { return _iss; }
            set { _iss = value; }
        }

        public string icms
        {
            get { return _icms; }
            set { _icms = value; }
        }

        public string ipi
        {
            get { return _ipi; }
            set { _ipi = value; }
        }

        public int? regime_trib
        {
            get { return _regime_trib; }
            set { _regime_trib = value; }
        }

        public int? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }

        public string gerar_nf_outra_emp
        {
            get { return _gerar_nf_outra_emp; }
            set { _gerar_nf_outra_emp = value; }
        }

        /// <summary>
        /// Stored as int?. The TipoRelOS enum below defines codes 1 to 5, but nothing here
        /// restricts this value to them, so an out-of-range number becomes an unnamed enum value
        /// when cast instead of failing.
        /// </summary>
        public int? tipo_rel_os
        {
            get { return _tipo_rel_os; }
            set { _tipo_rel_os = value; }
        }

        public string deduzir_prod_os
        {
            get { return _deduzir_prod_os; }
            set { _deduzir_prod_os = value; }
        }

        public string exibe_lanc_kit
        {
            get { return _exibe_lanc_kit; }
            set { _exibe_lanc_kit = value; }
        }

        public int? fk_grupo_emp
        {
            get { return _fk_grupo_emp; }
            set { _fk_grupo_emp = value; }
        }

        public string slogan
        {
            get { return _slogan; }
            set { _slogan = value; }
        }

        public string email_usuario_logado
        {
            get { return _email_usuario_logado; }
            set { _email_usuario_logado = value; }
        }

        /// <summary>
        /// Returns a string, so any numeric use needs parsing by the caller, and a null or empty
        /// value passes through as is. The int casas_decimais is stored separately.
        /// </summary>
        public string decimais_unitario
        {
            get { return _decimais_unitario; }
            set { _decimais_unitario = value; }
        }

        /// <summary>
        /// Returns null when unset. Arithmetic with a null double? yields null rather than 0, so a
        /// sum that includes this value becomes null unless the caller substitutes a fallback, for
        /// example with GetValueOrDefault.
        /// </summary>
        public double? perc_credito_icms
        {
            get { return _perc_credito_icms; }
            set { _perc_credito_icms = value; }
        }

        public string versao_nfe
        {
            get { return _versao_nfe; }
            set { _versao_nfe = value; }
        }

        public string excluir_icms_base_pis_cofins
        {
            get { return _excluir_icms_base_pis_cofins; }
            set { _excluir_icms_base_pis_cofins = value; }
        }

        public string somar_total_icms
        {
            get { return _somar_total_icms; }
            set { _somar_total_icms = value; }
        }

        public string somar_total_pis_cofins
        {
            get { return _somar_total_pis_cofins; }
            set { _somar_total_pis_cofins = value; }
        }

        public string somar_total_siscomex
        {
            get { return _somar_total_siscomex; }
            set { _somar_total_siscomex = value; }
        }

        public string somar_total_marinha_mercante
        {
            get { return _somar_total_marinha_mercante; }
            set { _somar_total_marinha_mercante = value; }
        }

        public string not_contrato_vencer
        {
            get { return _not_contrato_vencer; }
            set { _not_contrato_vencer = value; }
        }

        public int? dias_not_contrato_vencer
        {
            get { return _dias_not_contrato_vencer; }
            set { _dias_not_contrato_vencer = value; }
        }

        public string enviar_nota_crm
        {
            get { return _enviar_nota_crm; }
            set { _enviar_nota_crm = value; }
        }

        /// <summary>
        /// Last of the pass-through properties. A setting added after it as another private field
        /// with a public property is picked up by the [Serializable] formatters automatically, with
        /// no extra registration.
        /// </summary>
        public string simples_apurar_ibscbs
        {
            get { return _simples_apurar_ibscbs; }
            set { _simples_apurar_ibscbs = value; }
        }

        #region Enumeradores

        /// <summary>
        /// Indica como sera feito o calculo das comissoes(2 - por recebimento)
        /// </summary>
        public enum TipoComissao
        {
            /// <summary>
            /// Because the explicit numbering starts at 1, default(TipoComissao), the value of an
            /// unassigned variable of this type, is 0 and matches neither member. The class stores
            /// tipo_comissao as a string and never maps it to these numbers.
            /// </summary>
            Faturamento = 1,
            Recebimento = 2
        }

        /// <summary>
        /// Tipo de comissao das vendas
        /// </summary>
        public enum TipoComissaoVenda
        {
            /// <summary>
            /// Codes 1 to 4, none of them 0, so a zero-initialized TipoComissaoVenda is no named
            /// kind. Enum.IsDefined separates the four named codes from any other integer, because
            /// a plain cast accepts them all.
            /// </summary>
            Comissao_por_Produto = 1,
            Comissao_por_Perc_Vendedor = 2,
            Comissao_por_Perc_Familia_Produto = 3,
            Comissao_por_Lista_Preco = 4
        }

        /// <summary>
        /// The explicit values 1 to 5 keep each member's integer fixed even if members are
        /// reordered or new ones are inserted, so an integer cast to this enum keeps mapping to the
        /// same member.
        /// </summary>
        public enum TipoRelOS
        {
            Modelo_Padrao = 1,
            Modelo_Cliente = 2,
            Modelo_Obra = 3,
            Modulo_Produto_Unico = 4,
            Modulo_Produto_Unico_Obra = 5,
        }

        /// <summary>
        /// Thirteen members numbered 1 to 13 without gaps, with 0 left unnamed.
        /// Enum.IsDefined(typeof(TipoRelPedidoVendas), n) is the check that separates those codes
        /// from any other integer, since the cast alone accepts every int.
        /// </summary>
        public enum TipoRelPedidoVendas
        {
            /// <summary>
            /// Modelo 1 Padrao
            /// </summary>
            Modelo_1_Padrao = 1,
            /// <summary>
            /// Modelo 2 Com 3 Enderecos
            /// </summary>
            Modelo_2_Com3Enderecos = 2,
            /// <summary>
            /// Modelo 3 itens com Fotos
            /// </summary>
            Modelo_3_ItensComFoto = 3,
            /// <summary>
            /// Modelo 4 com campos especificos de Processo
            /// </summary>
            Modelo_4_EspecificProc = 4,
            /// <summary>
            /// Modelo 5 Padrão sem dados da empresa
            /// </summary>
            Modelo_5_Padrao_Sem_Dados_Emp = 5,
            /// <summary>
            /// Modelo 6 itens com Fotos e campos especificos de produtos
            /// </summary>
            Modelo_6_ItensComFotoComEspecificProd = 6,
            /// <summary>
            /// Modelo 7 com campos para uso em prospeccao
            /// </summary>
            Modelo_7_Prospeccao = 7,
            /// <summary>
            /// Modelo 8 Com 2 Enderecos
            /// </summary>
            Modelo_8_Com2Enderecos = 8,
            /// <summary>
            /// Modelo 9 com campos especificos de Produtos versao 2
            /// </summary>
            Modelo_9_EspecificProd_Mod2 = 9,
            /// <summary>
            /// Modelo 10 Com ICMS detalhado
            /// </summary>
            Modelo_10_PadraoComICMS = 10,
            /// <summary>
            /// Modelo 11 Ordem de Expedicao
            /// </summary>
            Modelo_11_OrdemExpedicao = 11,
            /// <summary>
            /// Modelo 12 Padrão com numeracao de canhoto
            /// </summary>
            Modelo_12_Padrao_ComCanhoto = 12,
            /// <summary>
            /// Modelo 13 Padrão sem dados do fornecedor e com canhoto
            /// </summary>
            Modelo_13_Padrao_ComCanhoto_Sem_Dados_Emp = 13,
        }

        #endregion
    }
}
