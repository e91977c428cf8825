/*
 * Holds the fields of one ContasPagar record, together with filter bounds, display texts and
 * totals, as get/set properties over private fields that keep exactly what callers assign. Two
 * nested enums give fixed integer values to Status and TipoQuebraRelatorio, while the status
 * itself is kept as a string. Because the class is marked Serializable, every private field
 * belongs to its serialized state, including the six declared after the constructor region. Copy
 * produces a separate instance with the same field values, and the parameterless constructor
 * leaves each field at its language default.
 */
namespace DrasaZa.business {
    using System;

    /// <summary>
    /// The ContasPagar class.
    /// </summary>
    [Serializable]
    public class ContasPagar {
        #region Enums
        /// <summary>
        /// Members carry explicit values 1 to 9, and none is 0, so default(Status) holds 0, which
        /// matches no named member. For example, casting a stored 4 yields Baixado_Parcialmente,
        /// while a stored 0 yields an unnamed value rather than an error.
        /// </summary>
        public enum Status {
            Aberto = 1,
            Baixado = 2,
            Cancelado = 3,
            Baixado_Parcialmente = 4,
            Cancelado_por_estorno = 5,
            Venceu = 6,
            Vinculado = 7,
            Efetivado = 8,
            Especial = 9
        }
        /// <summary>
        /// Same scheme with values 1 to 5: casting 3 gives Centro_Custo_e_Sub_Centro_Custo, and 0
        /// maps to no member. Because the values are explicit, reordering the members does not
        /// change them.
        /// </summary>
        public enum TipoQuebraRelatorio {
            Sem_Quebra = 1,
            Centro_Custo = 2,
            Centro_Custo_e_Sub_Centro_Custo = 3,
            Fornecedor = 4,
            Duplicata = 5
        }
        #endregion
        #region Atributos

        /// <summary>
        /// Under the Serializable attribute, formatter-based serialization writes these private
        /// fields by name, so renaming or retyping one changes the serialized form that earlier
        /// data was written with.
        /// </summary>
        private string _numr_dupl;
        /// <summary>
        /// Nullable here, so an instance from the parameterless constructor reports null, not 0,
        /// until a value is assigned.
        /// </summary>
        private int? _fk_cod_emp;
        private int? _cod_dupl;
        private string _fk_nf;
        private string _tipo_pagto;
        private string _fk_cod_cc;
        private string _fk_sub_cod_cc;
        private int? _fk_cod_tipo_doc;
        private int? _fk_cod_forn;
        /// <summary>
        /// data_emissao, data_vencimento and data_pagamento are DateTime?, so an unset date reads
        /// null rather than the DateTime.MinValue that the plain DateTime fields report.
        /// </summary>
        private DateTime? _data_emissao;
        private DateTime? _data_vencimento;
        private DateTime? _data_pagamento;
        private double? _valor_pagar;
        private double? _juros;
        private double? _desconto;
        private int? _seq_banco;
        private int? _fk_cod_plano;
        private string _obs;
        /// <summary>
        /// Kept as a string, not as the Status enum; nothing in this class converts between the two
        /// or checks that the text matches a member.
        /// </summary>
        private string _status;
        private int? _qtde_de;
        private int? _qtde_ate;
        private DateTime? _dt_cancelamento;
        private DateTime? _dt_criacao;
        private DateTime? _dt_alteracao;
        private string _criado_por;
        private string _alterado_por;
        private string _cancelado_por;
        private string _autorizado_por;
        private string _debito_autom;
        /// <summary>
        /// Nullable with no range check, so any int, including 0 or 40, is kept as assigned.
        /// </summary>
        private int? _dia_vencto;
        private string _flag_inclusao;
        private string _nome_fant_forn;
        private string _reduzida;
        private string _desc_conta;
        /// <summary>
        /// vencimentos and valores are single strings, not collections; the class does not split or
        /// parse them.
        /// </summary>
        private string _vencimentos;
        private string _valores;
        private string _parcela;
        /// <summary>
        /// The relacao_ fields are plain strings like the rest, and this class gives their contents
        /// no structure.
        /// </summary>
        private string _relacao_status;
        private string _usuario_criacao;
        private string _usuario_alteracao;
        private string _usuario_cancelamento;
        private string _nome_emp;
        private DateTime? _data_emissao_ini;
        private DateTime? _data_emissao_fim;
        private DateTime? _data_vencto_ini;
        private DateTime? _data_vencto_fim;
        private string _listar_vencidas;
        private string _relacao_cod_dupl;
        /// <summary>
        /// Unlike the other range bounds, which are DateTime?, these two are plain DateTime, so
        /// they cannot be null and read DateTime.MinValue when never set.
        /// </summary>
        private DateTime _data_entrada_ini;
        private DateTime _data_entrada_fim;
        private string _nrs_pedido_compras;
        private string _descr_banco;
        private double? _valor_multa;
        private string _dsc_status;
        private string _cnpj_forn;
        /// <summary>
        /// A plain double defaulting to 0, while total_valor_pago and the other totals are double?
        /// and default to null.
        /// </summary>
        private double _valor_pago;
        private int? _fk_cod_dupl;
        private string _relacao_fk_cod_plano;
        private string _relacao_boleto_recebido;
        private string _boleto_recebido;
        private string _relacao_forma_pagamento;
        private DateTime? _data_pagto_ini;
        private DateTime? _data_pagto_fim;
        private double? _valor_pagar_ini;
        private double? _valor_pagar_fim;
        private DateTime? _novo_vencto;
        private string _debito_conta;
        private int? _fk_cod_func;
        private string _cpf_cnpj_func;
        private string _nome_func;
        private string _nome_forn_doc_func;
        private string _dsc_tipo_doc;
        private double? _total_valor_pago;
        private double? _total_valor_pagar;
        private double? _total_valor_cancelado;
        private string _listar_baixada_parcial;
        private bool _selecionar;
        /// <summary>
        /// A plain int, so a group that was never assigned reads 0 and cannot be told apart from an
        /// explicit 0.
        /// </summary>
        private int _fk_cheque_grupo;
        private string _nome_cc;
        private string _nome_cc_sub;
        private string _ocultar_cancelados;
        private int? _fk_nf_serv;
        private int? _id_cta_pagar;
        private int? _fk_id_receb;
        private string _liquidar_titulo;
        private double? _vlr_correcao_monetaria;
        private double? _vlr_cartorio;
        private int? _fk_id_recibo_aluguel;
        private int? _fk_id_contrato;
        private string _relacao_tipo_documento;
        private string _numr_dupl_com_like;
        private string _relacao_cheque_titulo;
        private string _num_cheque;
        private int? _fk_id_tipo_pagto;
        private string _dsc_forma_pagto;
        private bool _tratar_competencia;
        private int? _dias_filtro;
        private int? _fk_id_cheque;
        private string _nome_banco;

        #endregion
        #region Propriedades
        /// <summary>
        /// Nullable, so null means no value was assigned, which a caller can tell apart from an
        /// explicit 0.0.
        /// </summary>
        public double? valor_multa {
            get {
                return this._valor_multa;
            }
            set {
                this._valor_multa = value;
            }
        }
        /// <summary>
        /// Stored independently of numr_dupl_com_like; setting one leaves the other unchanged.
        /// </summary>
        public string numr_dupl {
            get {
                return this._numr_dupl;
            }
            set {
                this._numr_dupl = value;
            }
        }
        /// <summary>
        /// Unlike the int fk_cod_emp of Contabilizacao, this one is int?, so code moving a value
        /// from here to there must decide what a null becomes.
        /// </summary>
        public int? fk_cod_emp {
            get {
                return this._fk_cod_emp;
            }
            set {
                this._fk_cod_emp = value;
            }
        }
        /// <summary>
        /// cod_dupl, fk_cod_dupl and id_cta_pagar are separate fields; no property copies a value
        /// between them.
        /// </summary>
        public int? cod_dupl {
            get {
                return this._cod_dupl;
            }
            set {
                this._cod_dupl = value;
            }
        }
        /// <summary>
        /// Gets or sets fk_nf.
        /// </summary>
        public string fk_nf {
            get {
                return this._fk_nf;
            }
            set {
                this._fk_nf = value;
            }
        }
        public string tipo_pagto {
            get {
                return this._tipo_pagto;
            }
            set {
                this._tipo_pagto = value;
            }
        }
        public string fk_cod_cc {
            get {
                return this._fk_cod_cc;
            }
            set {
                this._fk_cod_cc = value;
            }
        }
        /// <summary>
        /// Expression-bodied, but it reads and writes its field exactly like the block-bodied
        /// properties around it.
        /// </summary>
        public string nome_cc {
            get => _nome_cc; set => _nome_cc = value;
        }
        public string fk_sub_cod_cc {
            get {
                return this._fk_sub_cod_cc;
            }
            set {
                this._fk_sub_cod_cc = value;
            }
        }
        public string nome_cc_sub {
            get => _nome_cc_sub; set => _nome_cc_sub = value;
        }
        /// <summary>
        /// Independent of dsc_tipo_doc; setting the id does not fill in the description, so callers
        /// keep the two consistent.
        /// </summary>
        public int? fk_cod_tipo_doc {
            get {
                return this._fk_cod_tipo_doc;
            }
            set {
                this._fk_cod_tipo_doc = value;
            }
        }
        public int? fk_cod_forn {
            get {
                return this._fk_cod_forn;
            }
            set {
                this._fk_cod_forn = value;
            }
        }
        public DateTime? data_emissao {
            get {
                return this._data_emissao;
            }
            set {
                this._data_emissao = value;
            }
        }
        public DateTime? data_vencimento {
            get {
                return this._data_vencimento;
            }
            set {
                this._data_vencimento = value;
            }
        }
        public DateTime? data_pagamento {
            get {
                return this._data_pagamento;
            }
            set {
                this._data_pagamento = value;
            }
        }
        /// <summary>
        /// valor_pagar, juros, desconto, valor_multa, vlr_correcao_monetaria and vlr_cartorio are
        /// stored side by side; the class computes no net amount from them, so any total is the
        /// caller's work.
        /// </summary>
        public double? valor_pagar {
            get {
                return this._valor_pagar;
            }
            set {
                this._valor_pagar = value;
            }
        }
        public double? juros {
            get {
                return this._juros;
            }
            set {
                this._juros = value;
            }
        }
        public double? desconto {
            get {
                return this._desconto;
            }
            set {
                this._desconto = value;
            }
        }
        public int? seq_banco {
            get {
                return this._seq_banco;
            }
            set {
                this._seq_banco = value;
            }
        }
        public int? fk_cod_plano {
            get {
                return this._fk_cod_plano;
            }
            set {
                this._fk_cod_plano = value;
            }
        }
        public string obs {
            get {
                return this._obs;
            }
            set {
                this._obs = value;
            }
        }
        public string status {
            get {
                return this._status;
            }
            set {
                this._status = value;
            }
        }
        /// <summary>
        /// qtde_de and qtde_ate are kept as given; nothing here checks that qtde_de is not greater
        /// than qtde_ate, and either may be null.
        /// </summary>
        public int? qtde_de {
            get {
                return this._qtde_de;
            }
            set {
                this._qtde_de = value;
            }
        }
        public int? qtde_ate {
            get {
                return this._qtde_ate;
            }
            set {
                this._qtde_ate = value;
            }
        }
        public DateTime? dt_cancelamento {
            get {
                return this._dt_cancelamento;
            }
            set {
                this._dt_cancelamento = value;
            }
        }
        public DateTime? dt_criacao {
            get {
                return this._dt_criacao;
            }
            set {
                this._dt_criacao = value;
            }
        }
        public DateTime? dt_alteracao {
            get {
                return this._dt_alteracao;
            }
            set {
                this._dt_alteracao = value;
            }
        }
        public string criado_por {
            get {
                return this._criado_por;
            }
            set {
                this._criado_por = value;
            }
        }
        public string alterado_por {
            get {
                return this._alterado_por;
            }
            set {
                this._alterado_por = value;
            }
        }
        public string cancelado_por {
            get {
                return this._cancelado_por;
            }
            set {
                this._cancelado_por = value;
            }
        }
        public string autorizado_por {
            get {
                return this._autorizado_por;
            }
            set {
                this._autorizado_por = value;
            }
        }
        public string debito_autom {
            get {
                return this._debito_autom;
            }
            set {
                this._debito_autom = value;
            }
        }
        public int? dia_vencto {
            get {
                return this._dia_vencto;
            }
            set {
                this._dia_vencto = value;
            }
        }
        public string flag_inclusao {
            get {
                return this._flag_inclusao;
            }
            set {
                this._flag_inclusao = value;
            }
        }
        public string nome_fant_forn {
            get {
                return this._nome_fant_forn;
            }
            set {
                this._nome_fant_forn = value;
            }
        }
        public string reduzida {
            get {
                return this._reduzida;
            }
            set {
                this._reduzida = value;
            }
        }
        public string desc_conta {
            get {
                return this._desc_conta;
            }
            set {
                this._desc_conta = value;
            }
        }
        public string vencimentos {
            get {
                return this._vencimentos;
            }
            set {
                this._vencimentos = value;
            }
        }
        public string valores {
            get {
                return this._valores;
            }
            set {
                this._valores = value;
            }
        }
        public string parcela {
            get {
                return this._parcela;
            }
            set {
                this._parcela = value;
            }
        }
        public string relacao_status {
            get {
                return this._relacao_status;
            }
            set {
                this._relacao_status = value;
            }
        }
        public string usuario_criacao {
            get {
                return this._usuario_criacao;
            }
            set {
                this._usuario_criacao = value;
            }
        }
        public string usuario_alteracao {
            get {
                return this._usuario_alteracao;
            }
            set {
                this._usuario_alteracao = value;
            }
        }
        public string usuario_cancelamento {
            get {
                return this._usuario_cancelamento;
            }
            set {
                this._usuario_cancelamento = value;
            }
        }
        public string nome_emp {
            get {
                return this._nome_emp;
            }
            set {
                this._nome_emp = value;
            }
        }
        /// <summary>
        /// The _ini and _fim pairs for emissao, vencto, pagto and valor_pagar are nullable and
        /// unchecked, so a null bound and a reversed pair are both kept as assigned.
        /// </summary>
        public DateTime? data_emissao_ini {
            get {
                return this._data_emissao_ini;
            }
            set {
                this._data_emissao_ini = value;
            }
        }
        public DateTime? data_emissao_fim {
            get {
                return this._data_emissao_fim;
            }
            set {
                this._data_emissao_fim = value;
            }
        }
        public DateTime? data_vencto_ini {
            get {
                return this._data_vencto_ini;
            }
            set {
                this._data_vencto_ini = value;
            }
        }
        public DateTime? data_vencto_fim {
            get {
                return this._data_vencto_fim;
            }
            set {
                this._data_vencto_fim = value;
            }
        }
        public string listar_vencidas {
            get {
                return this._listar_vencidas;
            }
            set {
                this._listar_vencidas = value;
            }
        }
        public string relacao_cod_dupl {
            get {
                return this._relacao_cod_dupl;
            }
            set {
                this._relacao_cod_dupl = value;
            }
        }
        /// <summary>
        /// Reads DateTime.MinValue rather than null when never assigned, because the backing field
        /// is not nullable.
        /// </summary>
        public DateTime data_entrada_ini {
            get {
                return this._data_entrada_ini;
            }
            set {
                this._data_entrada_ini = value;
            }
        }
        public DateTime data_entrada_fim {
            get {
                return this._data_entrada_fim;
            }
            set {
                this._data_entrada_fim = value;
            }
        }
        public string nrs_pedido_compras {
            get {
                return this._nrs_pedido_compras;
            }
            set {
                this._nrs_pedido_compras = value;
            }
        }
        public string descr_banco {
            get {
                return this._descr_banco;
            }
            set {
                this._descr_banco = value;
            }
        }
        /// <summary>
        /// A string rather than a bool, like listar_vencidas and listar_baixada_parcial, so the
        /// class attaches no truth value to its text.
        /// </summary>
        public string ocultar_cancelados {
            get => _ocultar_cancelados;
            set => _ocultar_cancelados = value;
        }
        public int? fk_nf_serv {
            get => _fk_nf_serv;
            set => _fk_nf_serv = value;
        }
        public int? id_cta_pagar {
            get => _id_cta_pagar;
            set => _id_cta_pagar = value;
        }
        public int? fk_id_receb {
            get => _fk_id_receb;
            set => _fk_id_receb = value;
        }
        public string liquidar_titulo {
            get => _liquidar_titulo;
            set => _liquidar_titulo = value;
        }
        public double? vlr_correcao_monetaria {
            get => _vlr_correcao_monetaria;
            set => _vlr_correcao_monetaria = value;
        }
        public double? vlr_cartorio {
            get => _vlr_cartorio;
            set => _vlr_cartorio = value;
        }
        public int? fk_id_recibo_aluguel {
            get => _fk_id_recibo_aluguel;
            set => _fk_id_recibo_aluguel = value;
        }
        public int? fk_id_contrato {
            get => _fk_id_contrato;
            set => _fk_id_contrato = value;
        }
        public string dsc_status {
            get {
                return this._dsc_status;
            }
            set {
                this._dsc_status = value;
            }
        }
        public string cnpj_forn {
            get {
                return this._cnpj_forn;
            }
            set {
                this._cnpj_forn = value;
            }
        }
        /// <summary>
        /// Returns 0 for a new instance, so a caller cannot tell an unset amount from a recorded
        /// zero here, unlike valor_pagar.
        /// </summary>
        public double valor_pago {
            get {
                return this._valor_pago;
            }
            set {
                this._valor_pago = value;
            }
        }
        public int? fk_cod_dupl {
            get {
                return this._fk_cod_dupl;
            }
            set {
                this._fk_cod_dupl = value;
            }
        }
        public string relacao_fk_cod_plano {
            get {
                return this._relacao_fk_cod_plano;
            }
            set {
                this._relacao_fk_cod_plano = value;
            }
        }
        public string relacao_boleto_recebido {
            get {
                return this._relacao_boleto_recebido;
            }
            set {
                this._relacao_boleto_recebido = value;
            }
        }
        public string relacao_forma_pagamento {
            get {
                return this._relacao_forma_pagamento;
            }
            set {
                this._relacao_forma_pagamento = value;
            }
        }
        public string boleto_recebido {
            get {
                return this._boleto_recebido;
            }
            set {
                this._boleto_recebido = value;
            }
        }
        public DateTime? data_pagto_ini {
            get {
                return this._data_pagto_ini;
            }
            set {
                this._data_pagto_ini = value;
            }
        }
        public DateTime? data_pagto_fim {
            get {
                return this._data_pagto_fim;
            }
            set {
                this._data_pagto_fim = value;
            }
        }
        public double? valor_pagar_ini {
            get {
                return this._valor_pagar_ini;
            }
            set {
                this._valor_pagar_ini = value;
            }
        }
        public double? valor_pagar_fim {
            get {
                return this._valor_pagar_fim;
            }
            set {
                this._valor_pagar_fim = value;
            }
        }
        /// <summary>
        /// Gets or sets novo_vencto.
        /// </summary>
        public DateTime? novo_vencto {
            get {
                return this._novo_vencto;
            }
            set {
                this._novo_vencto = value;
            }
        }
        public string debito_conta {
            get {
                return this._debito_conta;
            }
            set {
                this._debito_conta = value;
            }
        }
        /// <summary>
        /// Gets or sets fk_cod_func.
        /// </summary>
        public int? fk_cod_func {
            get {
                return this._fk_cod_func;
            }
            set {
                this._fk_cod_func = value;
            }
        }
        /// <summary>
        /// Gets or sets cpf_cnpj_func.
        /// </summary>
        public string cpf_cnpj_func {
            get {
                return this._cpf_cnpj_func;
            }
            set {
                this._cpf_cnpj_func = value;
            }
        }

        public string nome_func {
            get {
                return this._nome_func;
            }
            set {
                this._nome_func = value;
            }
        }
        public string nome_forn_doc_func {
            get {
                return this._nome_forn_doc_func;
            }
            set {
                this._nome_forn_doc_func = value;
            }
        }

        public string dsc_tipo_doc {
            get {
                return this._dsc_tipo_doc;
            }
            set {
                this._dsc_tipo_doc = value;
            }
        }
        /// <summary>
        /// These totals are plain stored values; the class does not sum them from valor_pago or
        /// valor_pagar of other instances.
        /// </summary>
        public double? total_valor_pago {
            get {
                return this._total_valor_pago;
            }
            set {
                this._total_valor_pago = value;
            }
        }
        public double? total_valor_pagar {
            get {
                return this._total_valor_pagar;
            }
            set {
                this._total_valor_pagar = value;
            }
        }
        public double? total_valor_cancelado {
            get {
                return this._total_valor_cancelado;
            }
            set {
                this._total_valor_cancelado = value;
            }
        }
        public string listar_baixada_parcial {
            get {
                return this._listar_baixada_parcial;
            }
            set {
                this._listar_baixada_parcial = value;
            }
        }
        /// <summary>
        /// Defaults to false on every new instance, and Copy carries its current value over to the
        /// new object.
        /// </summary>
        public bool selecionar {
            get {
                return this._selecionar;
            }
            set {
                this._selecionar = value;
            }
        }
        public string relacao_tipo_documento {
            get => _relacao_tipo_documento;
            set => _relacao_tipo_documento = value;
        }
        public int fk_cheque_grupo {
            get {
                return this._fk_cheque_grupo;
            }
            set {
                this._fk_cheque_grupo = value;
            }
        }
        public string numr_dupl_com_like {
            get => _numr_dupl_com_like;
            set => _numr_dupl_com_like = value;
        }
        public string relacao_cheque_titulo {
            get => _relacao_cheque_titulo;
            set => _relacao_cheque_titulo = value;
        }
        public string num_cheque {
            get => _num_cheque;
            set => _num_cheque = value;
        }
        /// <summary>
        /// Independent of tipo_pagto and dsc_forma_pagto; setting the id does not fill in either
        /// text.
        /// </summary>
        public int? fk_id_tipo_pagto {
            get => _fk_id_tipo_pagto;
            set => _fk_id_tipo_pagto = value;
        }
        public string dsc_forma_pagto {
            get => _dsc_forma_pagto;
            set => _dsc_forma_pagto = value;
        }
        /// <summary>
        /// A bool, so it defaults to false and, unlike the nullable fields, has no unset state.
        /// </summary>
        public bool tratar_competencia {
            get => _tratar_competencia;
            set => _tratar_competencia = value;
        }
        /// <summary>
        /// This method copy the value.
        /// </summary>
        /// <returns>Return the value.</returns>
        public ContasPagar Copy() {
            // MemberwiseClone creates a new object of the same runtime type and copies each field.
            // Every field is a value type, a nullable value type or an immutable string, so
            // assigning a property on the copy leaves the original alone. For example, changing
            // the copy's valor_pagar from 100.0 to 80.0 leaves the original at 100.0.
            return (ContasPagar)(this.MemberwiseClone());
        }
        /// <summary>
        /// Nullable int with no range check, so a negative count or null is kept as assigned.
        /// </summary>
        public int? dias_filtro {
            get => _dias_filtro;
            set => _dias_filtro = value;
        }
        /// <summary>
        /// Not linked to num_cheque or fk_cheque_grupo; each is set on its own.
        /// </summary>
        public int? fk_id_cheque {
            get => _fk_id_cheque;
            set => _fk_id_cheque = value;
        }
        public string nome_banco {
            get => _nome_banco;
            set => _nome_banco = value;
        }
        #endregion
        #region Construtores
        /// <summary>
        /// Sets nothing, so strings and nullable fields start as null and plain DateTime fields as
        /// DateTime.MinValue. valor_pago and fk_cheque_grupo start at 0, and selecionar and
        /// tratar_competencia start as false.
        /// </summary>
        public ContasPagar() {

        }

        #endregion


        /// <summary>
        /// Declared after the Propriedades region and outside Atributos, yet these fields are
        /// serialized and copied by Copy like the others, since both act on every instance field.
        /// </summary>
        private string _bol_banco;
        public string bol_banco {
            get {
                return this._bol_banco;
            }
            set {
                this._bol_banco = value;
            }
        }

        /// <summary>
        /// Kept exactly as assigned; no length or format check is applied to the text.
        /// </summary>
        private string _chave_nfe;
        public string chave_nfe {
            get {
                return this._chave_nfe;
            }
            set {
                this._chave_nfe = value;
            }
        }

        private string _motivo_canc_nfe;
        public string motivo_canc_nfe {
            get {
                return this._motivo_canc_nfe;
            }
            set {
                this._motivo_canc_nfe = value;
            }
        }

        /// <summary>
        /// Like chave_nfe, protocolo_nfe and recibo_nfe are held as strings with no parsing, so any
        /// leading zeros in the assigned text are kept.
        /// </summary>
        private string _protocolo_nfe;
        public string protocolo_nfe {
            get {
                return this._protocolo_nfe;
            }
            set {
                this._protocolo_nfe = value;
            }
        }

        private string _recibo_nfe;
        public string recibo_nfe {
            get {
                return this._recibo_nfe;
            }
            set {
                this._recibo_nfe = value;
            }
        }

        /// <summary>
        /// A string, not a bool, so whatever text a caller stores is kept as is, and no value is
        /// treated as true or false here.
        /// </summary>
        private string _dupl_cancelada;
        public string dupl_cancelada {
            get {
                return this._dupl_cancelada;
            }
            set {
                this._dupl_cancelada = value;
            }
        }
    }
}
