/*
 * Holds a large record of values as pass-through properties: each setter stores what it is given
 * and each getter returns it, with no validation and no property updated from another. The one
 * computed member, numr_dupl_only_number, reads _numr_dupl on every access and turns its digits
 * into a long. Two nested enums give named integer values that begin at 1. Because the class is
 * [Serializable], formatters write the private fields by name, including those declared after the
 * main block, so renaming or retyping a field changes the serialized form.
 */
using System;

namespace DrasaZa.business
{
    [Serializable]
    public class ContasReceber
    {
        /// <summary>
        /// Several values exist twice in different types, such as data_vencimento (DateTime?) and
        /// relacao_data_vencimento (string). Assigning one never changes the other, so code that
        /// fills both must keep them matching.
        /// </summary>
        private string _alterado_por;
        /// <summary>
        /// autorizacao_card, cnpj_card and tband_card are plain strings, so any punctuation and
        /// leading zeros are kept exactly as assigned; nothing here checks their format.
        /// </summary>
        private string _autorizacao_card;
        private string _cancelado_por;
        private string _carteira;
        private string _cnpj_card;
        private string _cod_banco;
        /// <summary>
        /// cod_dupl is int? here, so null is a distinct "no value". The plain int cod_dupl of
        /// ChequeGrupoTitulo reads 0 when unset.
        /// </summary>
        private int? _cod_dupl;
        /// <summary>
        /// cod_dupl_filha is a string while cod_dupl is int?; nothing converts between them.
        /// </summary>
        private string _cod_dupl_filha;
        private string _contato_clie;
        private string _convenio;
        /// <summary>
        /// cpf_cnpj_clie is a string, so a value beginning with zeros keeps them; nothing strips
        /// punctuation or validates check digits here.
        /// </summary>
        private string _cpf_cnpj_clie;
        private string _criado_por;
        /// <summary>
        /// Each DateTime? starts as null, so a null date is the only sign here that it was never
        /// assigned.
        /// </summary>
        private DateTime? _data_boleto;
        private DateTime? _data_bordero;
        private DateTime? _data_emissao;
        /// <summary>
        /// data_emissao_ini/fim, data_pagto_ini/fim, data_remessa_ini/fim and data_vencto_ini/fim
        /// are stored independently. Nothing requires ini to precede fim or both to be set, so a
        /// one-sided value is kept as it is.
        /// </summary>
        private DateTime? _data_emissao_fim;
        private DateTime? _data_emissao_ini;
        private DateTime? _data_not_boleto_vencer;
        private DateTime? _data_pagamento;
        private DateTime? _data_pagto_fim;
        private DateTime? _data_pagto_ini;
        private DateTime? _data_remessa;
        private DateTime? _data_remessa_fim;
        private DateTime? _data_remessa_ini;
        /// <summary>
        /// data_venc and data_vencimento are two separate fields of the same type; setting one
        /// leaves the other unchanged.
        /// </summary>
        private DateTime? _data_venc;
        private DateTime? _data_vencimento;
        private DateTime? _data_vencto_fim;
        private DateTime? _data_vencto_ini;
        private string _ddd_comr_clie;
        private string _desc_conta;
        /// <summary>
        /// desconto, juros and multa are plain doubles that read 0 when unset, while
        /// valor_desconto, valor_juros and valor_multa are double? and read null. The t_desconto,
        /// t_juros and t_multa strings are a third set; none of the three sets is linked to
        /// another.
        /// </summary>
        private double _desconto;
        private string _descr_banco;
        private string _descricao_pagto;
        /// <summary>
        /// A plain int with no range check, so the default 0, or 40, is stored as given.
        /// </summary>
        private int _dia_vencto;
        /// <summary>
        /// dias_desconto, dias_filtro and dias_protesto are int?; null and negative values alike
        /// pass through unchecked.
        /// </summary>
        private int? _dias_desconto;
        private int? _dias_filtro;
        private int? _dias_protesto;
        private string _dig_boleto;
        private string _dsc_forma_pagto;
        private string _dsc_status;
        private string _dsc_tipo_doc;
        private DateTime? _dt_alteracao;
        private DateTime? _dt_cancelamento;
        /// <summary>
        /// dt_criacao is non-nullable and starts at DateTime.MinValue, while dt_alteracao and
        /// dt_cancelamento are nullable and start as null.
        /// </summary>
        private DateTime _dt_criacao;
        /// <summary>
        /// dt_venc_filha and vlr_receber_filha are non-nullable, so an object with no value set for
        /// them still reports DateTime.MinValue and 0.
        /// </summary>
        private DateTime _dt_venc_filha;
        /// <summary>
        /// email_faturamento, email_financeiro and emails_boleto are single strings; nothing here
        /// splits emails_boleto into parts or checks any address format.
        /// </summary>
        private string _email_faturamento;
        private string _email_financeiro;
        private string _emails_boleto;
        /// <summary>
        /// emite_boleto and the listar_, ocultar_ and pendente_ fields are strings, not bools; no
        /// set of accepted values is defined or checked here.
        /// </summary>
        private string _emite_boleto;
        private int? _fk_adm_cli;
        /// <summary>
        /// fk_cheque_grupo is a plain int here but int? in ChequeGrupoTitulo. Mapping between them
        /// must choose what a null becomes, and this field reads 0 when unset.
        /// </summary>
        private int _fk_cheque_grupo;
        private string _fk_cod_cc;
        private int? _fk_cod_clie;
        private int? _fk_cod_dupl;
        private int? _fk_cod_emp;
        private int? _fk_cod_pedido;
        /// <summary>
        /// fk_cod_plano is int? while relacao_fk_cod_plano is a separate string; neither is filled
        /// from the other.
        /// </summary>
        private int? _fk_cod_plano;
        private int? _fk_cod_tipo_doc;
        private int? _fk_id_cheque;
        private int? _fk_id_nf_serv;
        private int? _fk_id_ord_serv;
        private int? _fk_id_pre_nota_serv;
        private int? _fk_id_recibo_aluguel;
        private int? _fk_id_tipo_pagto;
        private string _fk_nf;
        private string _fk_serie_nf;
        private string _fk_sub_cod_cc;
        private string _flag_inclusao;
        private int? _id_cta_receber;
        private double _juros;
        private string _listar_nfse_nao_autorizada;
        private string _listar_prox_sequencia_remessa;
        private string _listar_vencidas;
        /// <summary>
        /// modalidade is int? while relacao_modalidade is a string; a value set on one is not
        /// reflected in the other.
        /// </summary>
        private int? _modalidade;
        private double _multa;
        private string _nf_pedido_vendas;
        private string _nome_banco;
        private string _nome_cc;
        private string _nome_cc_sub;
        private string _nome_cida_clie;
        private string _nome_clie_doc;
        private string _nome_emp;
        private string _nome_fant_clie;
        /// <summary>
        /// nosso_numero is a string, so its leading zeros and length are kept exactly as assigned.
        /// </summary>
        private string _nosso_numero;
        private string _num_cheque;
        private string _numero_documento;
        /// <summary>
        /// A long? holds values above int.MaxValue (2147483647); its relacao_ counterpart is a
        /// separate string.
        /// </summary>
        private long? _numr_controle_banco;
        private string _numr_dupl;
        /// <summary>
        /// numr_dupl_com_like is independent of numr_dupl, and numr_dupl_only_number reads only
        /// _numr_dupl, never this field.
        /// </summary>
        private string _numr_dupl_com_like;
        private string _numr_nfe;
        private string _obs;
        private string _ocultar_cancelados;
        private string _pendente_remessa;
        /// <summary>
        /// qtde_parcelas and qtde_remessas are int?, null until set, with no lower bound enforced.
        /// </summary>
        private int? _qtde_parcelas;
        private int? _qtde_remessas;
        private string _reduzida;
        private string _relacao_cancelado_por;
        private string _relacao_carteira;
        private string _relacao_cod_dupl;
        private string _relacao_convenio;
        private string _relacao_data_boleto;
        private string _relacao_data_bordero;
        private string _relacao_data_pagamento;
        private string _relacao_data_remessa;
        private string _relacao_data_vencimento;
        private string _relacao_dt_cancelamento;
        private string _relacao_emails_boleto;
        private string _relacao_fk_cod_dupl;
        private string _relacao_fk_cod_plano;
        private string _relacao_forma_pagto;
        private string _relacao_modalidade;
        private string _relacao_nosso_numero;
        private string _relacao_notas;
        private string _relacao_numero_cheque;
        private string _relacao_numero_documento;
        private string _relacao_numr_controle_banco;
        private string _relacao_numr_dupl;
        private string _relacao_seq_arquivo_rem;
        private string _relacao_status;
        private string _relacao_tipo_documento;
        private string _relacao_valor_baixa;
        private string _relacao_valor_receber;
        private string _relacao_variacao;
        /// <summary>
        /// saldo is not computed from valor_receber or valor_baixa; it holds only what was last
        /// assigned.
        /// </summary>
        private double _saldo;
        /// <summary>
        /// seq_arquivo_rem is a plain int that is 0 when unset, while seq_banco is int? and is null
        /// when unset.
        /// </summary>
        private int _seq_arquivo_rem;
        private int? _seq_banco;
        /// <summary>
        /// status is free text; nothing here checks it against StatusDuplicata or converts between
        /// the two.
        /// </summary>
        private string _status;
        private string _status_remessa;
        private string _t_desconto;
        private string _t_juros;
        private string _t_multa;
        private string _tband_card;
        private string _telefone_comr_clie;
        private string _tipo_pagto;
        /// <summary>
        /// The total_ doubles are not summed here; they hold whatever the caller assigns and are 0
        /// by default. Double addition is binary, for example 0.1 + 0.2 gives 0.30000000000000004,
        /// so totals built by adding values are compared with a tolerance rather than with ==.
        /// </summary>
        private double _total_valor_baixado;
        private double _total_valor_cancelado;
        private double _total_valor_receber;
        /// <summary>
        /// A plain int that is 0 until set; no accepted values are defined here.
        /// </summary>
        private int _tpintegra_card;
        /// <summary>
        /// A bool, false on a new object.
        /// </summary>
        private bool _tratar_competencia;
        private string _uf_clie;
        private string _usuario_alteracao;
        private string _usuario_cancelamento;
        private string _usuario_criacao;
        /// <summary>
        /// valor_baixa is a non-nullable double that is 0 when unset, while valor_receber is
        /// double?; nothing here ties either of them to saldo.
        /// </summary>
        private double _valor_baixa;
        private double? _valor_desconto;
        private double? _valor_juros;
        private double? _valor_multa;
        private double? _valor_receber;
        /// <summary>
        /// valor_receber_ini and valor_receber_fim are independent double? values with no ordering
        /// check.
        /// </summary>
        private double? _valor_receber_fim;
        private double? _valor_receber_ini;
        private string _variacao;
        private double _vlr_receber_filha;

        /// <summary>
        /// Sets nothing, so every field keeps its default: null for strings and nullable types, 0
        /// for int, long and double, false for bool, and DateTime.MinValue for the non-nullable
        /// DateTime fields.
        /// </summary>
        public ContasReceber()
        {
        }

        public string alterado_por
        {
            get { return _alterado_por; }
            set { _alterado_por = value; }
        }

        public string autorizacao_card
        {
            get { return _autorizacao_card; }
            set { _autorizacao_card = value; }
        }

        public string cancelado_por
        {
            get { return _cancelado_por; }
            set { _cancelado_por = value; }
        }

        public string carteira
        {
            get { return _carteira; }
            set { _carteira = value; }
        }

        public string cnpj_card
        {
            get { return _cnpj_card; }
            set { _cnpj_card = value; }
        }

        public string cod_banco
        {
            get { return _cod_banco; }
            set { _cod_banco = value; }
        }

        public int? cod_dupl
        {
            get { return _cod_dupl; }
            set { _cod_dupl = value; }
        }

        public string cod_dupl_filha
        {
            get { return _cod_dupl_filha; }
            set { _cod_dupl_filha = value; }
        }

        public string contato_clie
        {
            get { return _contato_clie; }
            set { _contato_clie = value; }
        }

        public string convenio
        {
            get { return _convenio; }
            set { _convenio = value; }
        }

        public string cpf_cnpj_clie
        {
            get { return _cpf_cnpj_clie; }
            set { _cpf_cnpj_clie = value; }
        }

        public string criado_por
        {
            get { return _criado_por; }
            set { _criado_por = value; }
        }

        public DateTime? data_boleto
        {
            get { return _data_boleto; }
            set { _data_boleto = value; }
        }

        public DateTime? data_bordero
        {
            get { return _data_bordero; }
            set { _data_bordero = value; }
        }

        public DateTime? data_emissao
        {
            get { return _data_emissao; }
            set { _data_emissao = value; }
        }

        public DateTime? data_emissao_fim
        {
            get { return _data_emissao_fim; }
            set { _data_emissao_fim = value; }
        }

        public DateTime? data_emissao_ini
        {
            get { return _data_emissao_ini; }
            set { _data_emissao_ini = value; }
        }

        public DateTime? data_not_boleto_vencer
        {
            get { return _data_not_boleto_vencer; }
            set { _data_not_boleto_vencer = value; }
        }

        public DateTime? data_pagamento
        {
            get { return _data_pagamento; }
            set { _data_pagamento = value; }
        }

        public DateTime? data_pagto_fim
        {
            get { return _data_pagto_fim; }
            set { _data_pagto_fim = value; }
        }

        public DateTime? data_pagto_ini
        {
            get { return _data_pagto_ini; }
            set { _data_pagto_ini = value; }
        }

        public DateTime? data_remessa
        {
            get { return _data_remessa; }
            set { _data_remessa = value; }
        }

        public DateTime? data_remessa_fim
        {
            get { return _data_remessa_fim; }
            set { _data_remessa_fim = value; }
        }

        public DateTime? data_remessa_ini
        {
            get { return _data_remessa_ini; }
            set { _data_remessa_ini = value; }
        }

        public DateTime? data_venc
        {
            get { return _data_venc; }
            set { _data_venc = value; }
        }

        public DateTime? data_vencimento
        {
            get { return _data_vencimento; }
            set { _data_vencimento = value; }
        }

        public DateTime? data_vencto_fim
        {
            get { return _data_vencto_fim; }
            set { _data_vencto_fim = value; }
        }

        public DateTime? data_vencto_ini
        {
            get { return _data_vencto_ini; }
            set { _data_vencto_ini = value; }
        }

        public string ddd_comr_clie
        {
            get { return _ddd_comr_clie; }
            set { _ddd_comr_clie = value; }
        }

        public string desc_conta
        {
            get { return _desc_conta; }
            set { _desc_conta = value; }
        }

        public double desconto
        {
            get { return _desconto; }
            set { _desconto = value; }
        }

        public string descr_banco
        {
            get { return _descr_banco; }
            set { _descr_banco = value; }
        }

        public string descricao_pagto
        {
            get { return _descricao_pagto; }
            set { _descricao_pagto = value; }
        }

        public int dia_vencto
        {
            get { return _dia_vencto; }
            set { _dia_vencto = value; }
        }

        public int? dias_desconto
        {
            get { return _dias_desconto; }
            set { _dias_desconto = value; }
        }

        public int? dias_filtro
        {
            get { return _dias_filtro; }
            set { _dias_filtro = value; }
        }

        public int? dias_protesto
        {
            get { return _dias_protesto; }
            set { _dias_protesto = value; }
        }

        public string dig_boleto
        {
            get { return _dig_boleto; }
            set { _dig_boleto = value; }
        }

        public string dsc_forma_pagto
        {
            get { return _dsc_forma_pagto; }
            set { _dsc_forma_pagto = value; }
        }

        public string dsc_status
        {
            get { return _dsc_status; }
            set { _dsc_status = value; }
        }

        public string dsc_tipo_doc
        {
            get { return _dsc_tipo_doc; }
            set { _dsc_tipo_doc = value; }
        }

        public DateTime? dt_alteracao
        {
            get { return _dt_alteracao; }
            set { _dt_alteracao = value; }
        }

        public DateTime? dt_cancelamento
        {
            get { return _dt_cancelamento; }
            set { _dt_cancelamento = value; }
        }

        public DateTime dt_criacao
        {
            get { return _dt_criacao; }
            set { _dt_criacao = value; }
        }

        public DateTime dt_venc_filha
        {
            get { return _dt_venc_filha; }
            set { _dt_venc_filha = value; }
        }

        public string email_faturamento
        {
            get { return _email_faturamento; }
            set { _email_faturamento = value; }
        }

        public string email_financeiro
        {
            get { return _email_financeiro; }
            set { _email_financeiro = value; }
        }

        public string emails_boleto
        {
            get { return _emails_boleto; }
            set { _emails_boleto = value; }
        }

        public string emite_boleto
        {
            get { return _emite_boleto; }
            set { _emite_boleto = value; }
        }

        public int? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }

        public int fk_cheque_grupo
        {
            get { return _fk_cheque_grupo; }
            set { _fk_cheque_grupo = value; }
        }

        public string fk_cod_cc
        {
            get { return _fk_cod_cc; }
            set { _fk_cod_cc = value; }
        }

        public int? fk_cod_clie
        {
            get { return _fk_cod_clie; }
            set { _fk_cod_clie = value; }
        }

        public int? fk_cod_dupl
        {
            get { return _fk_cod_dupl; }
            set { _fk_cod_dupl = value; }
        }

        public int? fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public int? fk_cod_pedido
        {
            get { return _fk_cod_pedido; }
            set { _fk_cod_pedido = value; }
        }

        public int? fk_cod_plano
        {
            get { return _fk_cod_plano; }
            set { _fk_cod_plano = value; }
        }

        public int? fk_cod_tipo_doc
        {
            get { return _fk_cod_tipo_doc; }
            set { _fk_cod_tipo_doc = value; }
        }

        public int? fk_id_cheque
        {
            get { return _fk_id_cheque; }
            set { _fk_id_cheque = value; }
        }

        public int? fk_id_nf_serv
        {
            get { return _fk_id_nf_serv; }
            set { _fk_id_nf_serv = value; }
        }

        public int? fk_id_ord_serv
        {
            get { return _fk_id_ord_serv; }
            set { _fk_id_ord_serv = value; }
        }

        public int? fk_id_pre_nota_serv
        {
            get { return _fk_id_pre_nota_serv; }
            set { _fk_id_pre_nota_serv = value; }
        }

        public int? fk_id_recibo_aluguel
        {
            get { return _fk_id_recibo_aluguel; }
            set { _fk_id_recibo_aluguel = value; }
        }

        public int? fk_id_tipo_pagto
        {
            get { return _fk_id_tipo_pagto; }
            set { _fk_id_tipo_pagto = value; }
        }

        public string fk_nf
        {
            get { return _fk_nf; }
            set { _fk_nf = value; }
        }

        public string fk_serie_nf
        {
            get { return _fk_serie_nf; }
            set { _fk_serie_nf = value; }
        }

        public string fk_sub_cod_cc
        {
            get { return _fk_sub_cod_cc; }
            set { _fk_sub_cod_cc = value; }
        }

        public string flag_inclusao
        {
            get { return _flag_inclusao; }
            set { _flag_inclusao = value; }
        }

        public int? id_cta_receber
        {
            get { return _id_cta_receber; }
            set { _id_cta_receber = value; }
        }

        public double juros
        {
            get { return _juros; }
            set { _juros = value; }
        }

        public string listar_nfse_nao_autorizada
        {
            get { return _listar_nfse_nao_autorizada; }
            set { _listar_nfse_nao_autorizada = value; }
        }

        public string listar_prox_sequencia_remessa
        {
            get { return _listar_prox_sequencia_remessa; }
            set { _listar_prox_sequencia_remessa = value; }
        }

        public string listar_vencidas
        {
            get { return _listar_vencidas; }
            set { _listar_vencidas = value; }
        }

        public int? modalidade
        {
            get { return _modalidade; }
            set { _modalidade = value; }
        }

        public double multa
        {
            get { return _multa; }
            set { _multa = value; }
        }

        public string nf_pedido_vendas
        {
            get { return _nf_pedido_vendas; }
            set { _nf_pedido_vendas = value; }
        }

        public string nome_banco
        {
            get { return _nome_banco; }
            set { _nome_banco = value; }
        }

        public string nome_cc
        {
            get { return _nome_cc; }
            set { _nome_cc = value; }
        }

        public string nome_cc_sub
        {
            get { return _nome_cc_sub; }
            set { _nome_cc_sub = value; }
        }

        public string nome_cida_clie
        {
            get { return _nome_cida_clie; }
            set { _nome_cida_clie = value; }
        }

        public string nome_clie_doc
        {
            get { return _nome_clie_doc; }
            set { _nome_clie_doc = value; }
        }

        public string nome_emp
        {
            get { return _nome_emp; }
            set { _nome_emp = value; }
        }

        public string nome_fant_clie
        {
            get { return _nome_fant_clie; }
            set { _nome_fant_clie = value; }
        }

        public string nosso_numero
        {
            get { return _nosso_numero; }
            set { _nosso_numero = value; }
        }

        public string num_cheque
        {
            get { return _num_cheque; }
            set { _num_cheque = value; }
        }

        public string numero_documento
        {
            get { return _numero_documento; }
            set { _numero_documento = value; }
        }

        public long? numr_controle_banco
        {
            get { return _numr_controle_banco; }
            set { _numr_controle_banco = value; }
        }

        public string numr_dupl
        {
            get { return _numr_dupl; }
            set { _numr_dupl = value; }
        }

        public string numr_dupl_com_like
        {
            get { return _numr_dupl_com_like; }
            set { _numr_dupl_com_like = value; }
        }

        public string numr_nfe
        {
            get { return _numr_nfe; }
            set { _numr_nfe = value; }
        }

        public string obs
        {
            get { return _obs; }
            set { _obs = value; }
        }

        public string ocultar_cancelados
        {
            get { return _ocultar_cancelados; }
            set { _ocultar_cancelados = value; }
        }

        public string pendente_remessa
        {
            get { return _pendente_remessa; }
            set { _pendente_remessa = value; }
        }

        public int? qtde_parcelas
        {
            get { return _qtde_parcelas; }
            set { _qtde_parcelas = value; }
        }

        public int? qtde_remessas
        {
            get { return _qtde_remessas; }
            set { _qtde_remessas = value; }
        }

        public string reduzida
        {
            get { return _reduzida; }
            set { _reduzida = value; }
        }

        public string relacao_cancelado_por
        {
            get { return _relacao_cancelado_por; }
            set { _relacao_cancelado_por = value; }
        }

        public string relacao_carteira
        {
            get { return _relacao_carteira; }
            set { _relacao_carteira = value; }
        }

        public string relacao_cod_dupl
        {
            get { return _relacao_cod_dupl; }
            set { _relacao_cod_dupl = value; }
        }

        public string relacao_convenio
        {
            get { return _relacao_convenio; }
            set { _relacao_convenio = value; }
        }

        public string relacao_data_boleto
        {
            get { return _relacao_data_boleto; }
            set { _relacao_data_boleto = value; }
        }

        public string relacao_data_bordero
        {
            get { return _relacao_data_bordero; }
            set { _relacao_data_bordero = value; }
        }

        public string relacao_data_pagamento
        {
            get { return _relacao_data_pagamento; }
            set { _relacao_data_pagamento = value; }
        }

        public string relacao_data_remessa
        {
            get { return _relacao_data_remessa; }
            set { _relacao_data_remessa = value; }
        }

        public string relacao_data_vencimento
        {
            get { return _relacao_data_vencimento; }
            set { _relacao_data_vencimento = value; }
        }

        public string relacao_dt_cancelamento
        {
            get { return _relacao_dt_cancelamento; }
            set { _relacao_dt_cancelamento = value; }
        }

        public string relacao_emails_boleto
        {
            get { return _relacao_emails_boleto; }
            set { _relacao_emails_boleto = value; }
        }

        public string relacao_fk_cod_dupl
        {
            get { return _relacao_fk_cod_dupl; }
            set { _relacao_fk_cod_dupl = value; }
        }

        public string relacao_fk_cod_plano
        {
            get { return _relacao_fk_cod_plano; }
            set { _relacao_fk_cod_plano = value; }
        }

        public string relacao_forma_pagto
        {
            get { return _relacao_forma_pagto; }
            set { _relacao_forma_pagto = value; }
        }

        public string relacao_modalidade
        {
            get { return _relacao_modalidade; }
            set { _relacao_modalidade = value; }
        }

        public string relacao_nosso_numero
        {
            get { return _relacao_nosso_numero; }
            set { _relacao_nosso_numero = value; }
        }

        public string relacao_notas
        {
            get { return _relacao_notas; }
            set { _relacao_notas = value; }
        }

        public string relacao_numero_cheque
        {
            get { return _relacao_numero_cheque; }
            set { _relacao_numero_cheque = value; }
        }

        public string relacao_numero_documento
        {
            get { return _relacao_numero_documento; }
            set { _relacao_numero_documento = value; }
        }

        public string relacao_numr_controle_banco
        {
            get { return _relacao_numr_controle_banco; }
            set { _relacao_numr_controle_banco = value; }
        }

        public string relacao_numr_dupl
        {
            get { return _relacao_numr_dupl; }
            set { _relacao_numr_dupl = value; }
        }

        public string relacao_seq_arquivo_rem
        {
            get { return _relacao_seq_arquivo_rem; }
            set { _relacao_seq_arquivo_rem = value; }
        }

        public string relacao_status
        {
            get { return _relacao_status; }
            set { _relacao_status = value; }
        }

        public string relacao_tipo_documento
        {
            get { return _relacao_tipo_documento; }
            set { _relacao_tipo_documento = value; }
        }

        public string relacao_valor_baixa
        {
            get { return _relacao_valor_baixa; }
            set { _relacao_valor_baixa = value; }
        }

        public string relacao_valor_receber
        {
            get { return _relacao_valor_receber; }
            set { _relacao_valor_receber = value; }
        }

        public string relacao_variacao
        {
            get { return _relacao_variacao; }
            set { _relacao_variacao = value; }
        }

        public double saldo
        {
            get { return _saldo; }
            set { _saldo = value; }
        }

        public int seq_arquivo_rem
        {
            get { return _seq_arquivo_rem; }
            set { _seq_arquivo_rem = value; }
        }

        public int? seq_banco
        {
            get { return _seq_banco; }
            set { _seq_banco = value; }
        }

        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        public string status_remessa
        {
            get { return _status_remessa; }
            set { _status_remessa = value; }
        }

        public string t_desconto
        {
            get { return _t_desconto; }
            set { _t_desconto = value; }
        }

        public string t_juros
        {
            get { return _t_juros; }
            set { _t_juros = value; }
        }

        public string t_multa
        {
            get { return _t_multa; }
            set { _t_multa = value; }
        }

        public string tband_card
        {
            get { return _tband_card; }
            set { _tband_card = value; }
        }

        public string telefone_comr_clie
        {
            get { return _telefone_comr_clie; }
            set { _telefone_comr_clie = value; }
        }

        public string tipo_pagto
        {
            get { return _tipo_pagto; }
            set { _tipo_pagto = value; }
        }

        public double total_valor_baixado
        {
            get { return _total_valor_baixado; }
            set { _total_valor_baixado = value; }
        }

        public double total_valor_cancelado
        {
            get { return _total_valor_cancelado; }
            set { _total_valor_cancelado = value; }
        }

        public double total_valor_receber
        {
            get { return _total_valor_receber; }
            set { _total_valor_receber = value; }
        }

        public int tpintegra_card
        {
            get { return _tpintegra_card; }
            set { _tpintegra_card = value; }
        }

        public bool tratar_competencia
        {
            get { return _tratar_competencia; }
            set { _tratar_competencia = value; }
        }

        public string uf_clie
        {
            get { return _uf_clie; }
            set { _uf_clie = value; }
        }

        public string usuario_alteracao
        {
            get { return _usuario_alteracao; }
            set { _usuario_alteracao = value; }
        }

        public string usuario_cancelamento
        {
            get { return _usuario_cancelamento; }
            set { _usuario_cancelamento = value; }
        }

        public string usuario_criacao
        {
            get { return _usuario_criacao; }
            set { _usuario_criacao = value; }
        }

        public double valor_baixa
        {
            get { return _valor_baixa; }
            set { _valor_baixa = value; }
        }

        public double? valor_desconto
        {
            get { return _valor_desconto; }
            set { _valor_desconto = value; }
        }

        public double? valor_juros
        {
            get { return _valor_juros; }
            set { _valor_juros = value; }
        }

        public double? valor_multa
        {
            get { return _valor_multa; }
            set { _valor_multa = value; }
        }

        public double? valor_receber
        {
            get { return _valor_receber; }
            set { _valor_receber = value; }
        }

        public double? valor_receber_fim
        {
            get { return _valor_receber_fim; }
            set { _valor_receber_fim = value; }
        }

        public double? valor_receber_ini
        {
            get { return _valor_receber_ini; }
            set { _valor_receber_ini = value; }
        }

        public string variacao
        {
            get { return _variacao; }
            set { _variacao = value; }
        }

        public double vlr_receber_filha
        {
            get { return _vlr_receber_filha; }
            set { _vlr_receber_filha = value; }
        }

        /// <summary>
        /// These three are ordinary instance fields despite their position, so they are serialized
        /// like the rest and start as null, null and false.
        /// </summary>
        private string _parcela;
        private string _inf_complementar;
        private bool _selecionar;

        /// <summary>
        /// Instalment of the title, e.g. "1/3".
        /// </summary>
        public string parcela
        {
            get { return _parcela; }
            set { _parcela = value; }
        }

        /// <summary>
        /// Additional information printed on the bank slip.
        /// </summary>
        public string inf_complementar
        {
            get { return _inf_complementar; }
            set { _inf_complementar = value; }
        }

        /// <summary>
        /// A plain flag that is false on a new object; setting it changes no other field.
        /// </summary>
        public bool selecionar
        {
            get { return _selecionar; }
            set { _selecionar = value; }
        }

        /// <summary>
        /// The digits of numr_dupl as a number (0 when it has none), so titles sort numerically.
        /// </summary>
        public long numr_dupl_only_number
        {
            // Recomputed on every read from _numr_dupl, so it always reflects the last value
            // assigned to numr_dupl, and it has no setter. For example, "0012/3" gives the digits
            // "00123" and the result 123, while "007" and "7" both give 7 and so sort as equal.
            get
            {
                // Each digit is appended in order and every other character is dropped, so
                // "A-12/3" collects "123".
                string digitos = string.Empty;
                // Coalescing to string.Empty makes a null numr_dupl run the loop zero times
                // instead of throwing.
                foreach (char c in _numr_dupl ?? string.Empty)
                    if (char.IsDigit(c)) digitos += c;
                long numero;
                // TryParse fails when no digits were found, when there are more than 19 digits
                // beyond long.MaxValue (9223372036854775807), and for non-ASCII digits that
                // char.IsDigit accepts but long.TryParse rejects. Each of those cases returns 0,
                // which sorts before every positive number.
                return long.TryParse(digitos, out numero) ? numero : 0;
            }
        }

        /// <summary>
        /// Status of a receivable title, stored as its number in status.
        /// </summary>
        public enum StatusDuplicata
        {
            /// <summary>
            /// Values start at 1, so a StatusDuplicata left at its default holds 0, which is none
            /// of the members. Changing any number here changes the meaning of every value recorded
            /// by that number.
            /// </summary>
            Aberto = 1,
            Baixado = 2,
            Cancelado = 3,
            Baixado_Parcialmente = 4,
            Estornado = 5,
            Renegociado = 6,
            Acordada = 7,
            Postergada = 8,
            Efetivado = 9,
            Especial = 10,
            Outros = 11
        }

        /// <summary>
        /// Grouping of the receivables list report, numbered like ContasPagar.TipoQuebraRelatorio.
        /// </summary>
        public enum TipoQuebraRelatorio
        {
            /// <summary>
            /// Also starts at 1, so default(TipoQuebraRelatorio) is 0 and matches no member; code
            /// that switches on it needs a branch for unmatched values.
            /// </summary>
            SemQuebra = 1,
            CentroCusto = 2,
            CentroCustoSub = 3,
            Cliente = 4,
            FormaPagto = 5,
            PorTitulo = 6
        }
    }
}
