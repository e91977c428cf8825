/*
 * Holds one stock record as a mutable bag of private fields and public get/set properties, with no
 * logic of its own: each getter returns its backing field and each setter stores the value, with
 * no validation or conversion. One instance carries identifiers (product, supplier, order, cost
 * center, lot), descriptive text, numeric balances and search criteria such as the Ini/Fim date
 * pairs and the filtro_* members, so which members matter is decided by the caller. Nullable
 * members read null until set, while the others read their type default: 0 for int and double,
 * false for bool, DateTime.MinValue for DateTime. The nested enums are not tied to any property,
 * because the matching properties are strings, so callers convert between the two.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Security.Cryptography;

namespace DrasaZa.business
{
    /// <summary>
    /// Marked [Serializable], so formatters that honor this attribute, such as BinaryFormatter,
    /// write every private field below by its field name; renaming or retyping a field changes the
    /// serialized shape, and data written before the change no longer reads back into it.
    /// </summary>
    [Serializable]
    public class Estoque
    {
        /// <summary>
        /// Plain string, so any text is accepted; the numeric status_estoque_temp enum at the end
        /// of the class is never converted into it here, and callers choose the text form they
        /// store.
        /// </summary>
        private string _status_temp;
        /// <summary>
        /// Unlike most keys in this class this is a plain int, so an instance that never set it
        /// reads 0, and that cannot be told apart from an explicit 0.
        /// </summary>
        private int _fk_cod_emp;
        /// <summary>
        /// Nullable, so a record with no identity yet can hold null; EstoqueKit keeps id as a plain
        /// int, so copying from here to there needs .Value or GetValueOrDefault(), and .Value
        /// throws InvalidOperationException when this is null.
        /// </summary>
        private int? _id;
        private int? _fk_seq_cod_produto;
        private DateTime? _dt_entrada;
        /// <summary>
        /// A double, not a decimal, so money values carry binary rounding: 0.1 + 0.2 gives
        /// 0.30000000000000004. Sums built from unit value times qtde should be compared with a
        /// tolerance or rounded first.
        /// </summary>
        private double _vlr_unitario;
        private string _nf;
        private int? _seq_pedido_compra;
        private string _tp_movimento;
        private int? _fk_cod_forn;
        private int _fk_cod_cc;
        private string _nf_recebida;
        /// <summary>
        /// Not nullable here, so an unset value reads DateTime.MinValue, year 1. EstoqueKit holds
        /// the same field as DateTime?, so copying from there needs a null check, and copying to
        /// there turns MinValue into a non-null date.
        /// </summary>
        private DateTime _emissao_nf_recebida;
        /// <summary>
        /// Non-nullable double, so a missing quantity reads 0 and looks the same as a real zero;
        /// EstoqueDetalhe keeps its qtde as double? for that reason.
        /// </summary>
        private double _qtde;
        /// <summary>
        /// Cost-center code and sub-code are strings, while fk_cod_cc is an int; the three are
        /// stored apart and none is derived from the others.
        /// </summary>
        private string _fk_cod_centro_custo;
        /// <summary>
        /// Name texts such as this one, nome_cc_sub and nome_fant_forn are only stored, never
        /// looked up from the codes beside them, so they stay whatever the caller last assigned.
        /// </summary>
        private string _nome_cc;
        private string _fk_sub_cod_centro_custo;
        private string _nome_cc_sub;
        private string _criado_por;
        /// <summary>
        /// Every relacao_* member is a plain string that this class never parses, so the format of
        /// its contents is set entirely by the code that writes and reads it.
        /// </summary>
        private string _relacao_produto;
        private string _relacao_unitario;
        private string _relacao_qtde;
        private string _relacao_vencimento;
        private string _relacao_valor_parcela;
        private string _relacao_pedido;
        private string _relacao_item_pedido;
        private string _relacao_cc;
        private string _fk_cod_grupo;
        private string _cod_produto;
        /// <summary>
        /// Backing field of the nome_produto property; the field and property names differ, which
        /// matters when matching serialized field names.
        /// </summary>
        private string _nome_prduto;
        private string _nome_tecnico;
        private string _fk_cod_unidade;
        /// <summary>
        /// Non-nullable date, separate from the nullable _validade below; setting one never changes
        /// the other.
        /// </summary>
        private DateTime _data_validade;
        /// <summary>
        /// Both thresholds are doubles that default to 0; nothing here compares them with qtde or
        /// any saldo, so flag_abaixo_minimo is not computed from them inside this class.
        /// </summary>
        private double _est_minimo;
        private double _est_seguranca;
        private string _local_estoque;
        private string _sub_local_estoque;
        private string _entrada_saida;
        private string _nome_fant_forn;
        /// <summary>
        /// Order number and item are nullable and kept apart from seq_pedido_compra; the existing
        /// property comments tie them to entry by XML.
        /// </summary>
        private int? _pk_numr_pedido;
        private int? _item_pedido;
        private string _relacao_numr_dupl;
        private string _relacao_dt_vencimento;
        private string _relacao_valor_pagar;
        private string _relacao_lote;
        private string _relacao_fabricacao;
        private string _relacao_validade;
        private string _relacao_cor;
        private string _relacao_tamanho;
        private string _relacao_categoria;
        /// <summary>
        /// Lot, dates, measure, color and category mirror EstoqueDetalhe by name and type, so
        /// values copy across by direct assignment.
        /// </summary>
        private string _lote;
        private DateTime? _fabricacao;
        private DateTime? _validade;
        private int? _fk_id_medida;
        private int? _fk_id_cor;
        private int? _fk_id_categoria;
        /// <summary>
        /// Three Ini/Fim pairs, all nullable, so either bound of a range can be left open on its
        /// own; nothing here checks that Ini is not after Fim.
        /// </summary>
        private DateTime? _dtEntradaIni;
        private DateTime? _dtEntradaFim;
        private DateTime? _dtFabricacaoIni;
        private DateTime? _dtFabricacaoFim;
        private DateTime? _dtValidGarantIni;
        private DateTime? _dtValidGarantFim;
        /// <summary>
        /// Separate double from vlr_unitario and qtde, never computed from them here, so a total
        /// and its lines can disagree unless the caller keeps them aligned.
        /// </summary>
        private double _total_nf_recebida;
        private int? _fk_cod_tipo;
        private string _material_terceiro;
        private string _cnpj_forn;
        private string _cod_cfop;
        private string _relacao_id;
        /// <summary>
        /// Stored as text though TipoRelatorioEstoque exists: Seguranca.ToString() gives
        /// "Seguranca" while ((int)Seguranca).ToString() gives "2", and the stored form depends on
        /// which one the caller uses.
        /// </summary>
        private string _tipo_relatorio_estoque;
        /// <summary>
        /// Also text; OrigemContasPagar.Xml.ToString() gives "Xml", while its numeric value is 0.
        /// </summary>
        private string _origem_contas_pagar;
        /// <summary>
        /// The four saldo_* doubles are independent: none is derived from another or from qtde
        /// inside this class, so each must be assigned to be meaningful, and an unassigned one
        /// reads 0.
        /// </summary>
        private double _saldo_terceiro;
        private double _saldo_produto_reserva;
        private double _saldo_produto_disponivel;
        private double _saldo_produto_sugestao;
        /// <summary>
        /// String flag set by callers; its comment says it marks whether the product raises an
        /// alert.
        /// </summary>
        private string _flag_abaixo_minimo;
        private string _proprietario_material;
        private string _cor;
        private string _tamanho;
        private string _categoria;
        private string _dsc_status;
        /// <summary>
        /// The production-order number is text while its item is int?, so the pair mixes a string
        /// key with a nullable integer.
        /// </summary>
        private string _fk_numr_op;
        private int? _fk_item_op;
        private int? _fk_item_apontamento;
        private int? _fk_id_receb;
        private int? _fk_id_requisicao;
        private int? _fk_id_agrup_estoque;
        /// <summary>
        /// Plain bool, so it reads false unless a caller sets it.
        /// </summary>
        private bool _exibir_agrupamento_estoque;
        private string _tp_rel;
        private int? _fk_id_motivo_moviment_estoque;
        /// <summary>
        /// Balance filter in three parts: field name and operator are free strings and the quantity
        /// is double?, so null can stand for no value given; this class neither combines nor checks
        /// them.
        /// </summary>
        private string _filtro_campo_saldo;
        private string _filtro_operador;
        private double? _filtro_qtde;
        private int? _fk_cod_clie;
        /// <summary>
        /// Text flag rather than bool, so its accepted values are whatever callers write.
        /// </summary>
        private string _produto_desativado;
        private int? _fk_id_contrato;
        private string _codigo_contrato;
        /// <summary>
        /// The contract id is int? while codigo_contrato and consulta_contrato are strings kept
        /// alongside it; none is derived from another here.
        /// </summary>
        private string _consulta_contrato;
        /// <summary>
        /// Pdido de compra, movimento de estoque de Entrada de produto por xml
        /// </summary>
        public int? pk_numr_pedido
        {
            get { return _pk_numr_pedido; }
            set { _pk_numr_pedido = value; }
        }

        /// <summary>
        /// Item do pedido de compra, movimento de estoque de Entrada de produto por xml
        /// </summary>
        public int? item_pedido
        {
            get { return _item_pedido; }
            set { _item_pedido = value; }
        }

        /// <summary>
        /// Status da requisição -> O: Aberto / X: Cancelado / F: Finalizado
        /// </summary>
        public string status_temp
        {
            get { return _status_temp; }
            set { _status_temp = value; }
        }

        /// <summary>
        /// NãO TEM COMO PESQUISAR POR FK_COD_EMP. ESSE CAMPO FK_COD_EMP VAI REFERENCIAR A EMPRESA QUE CONTEM TODO O ESTOQUE APENAS
        /// </summary>
        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        /// <summary>
        /// Define se o produto em questão gera alerta
        /// </summary>
        public string flag_abaixo_minimo
        {
            get { return _flag_abaixo_minimo; }
            set { _flag_abaixo_minimo = value; }
        }


        /// <summary>
        /// Exposes the nullable _id; callers test HasValue before using it as a key.
        /// </summary>
        public int? id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        public int? fk_seq_cod_produto
        {
            get
            {
                return _fk_seq_cod_produto;
            }
            set
            {
                _fk_seq_cod_produto = value;
            }
        }

        public DateTime? dt_entrada
        {
            get
            {
                return _dt_entrada;
            }
            set
            {
                _dt_entrada = value;
            }
        }

        public double vlr_unitario
        {
            get
            {
                return _vlr_unitario;
            }
            set
            {
                _vlr_unitario = value;
            }
        }

        public string nf
        {
            get
            {
                return _nf;
            }
            set
            {
                _nf = value;
            }
        }

        public int? seq_pedido_compra
        {
            get
            {
                return _seq_pedido_compra;
            }
            set
            {
                _seq_pedido_compra = value;
            }
        }

        public string tp_movimento
        {
            get
            {
                return _tp_movimento;
            }
            set
            {
                _tp_movimento = value;
            }
        }

        public int? fk_cod_forn
        {
            get
            {
                return _fk_cod_forn;
            }
            set
            {
                _fk_cod_forn = value;
            }
        }

        public int fk_cod_cc
        {
            get
            {
                return _fk_cod_cc;
            }
            set
            {
                _fk_cod_cc = value;
            }
        }

        public string nf_recebida
        {
            get
            {
                return _nf_recebida;
            }
            set
            {
                _nf_recebida = value;
            }
        }

        public DateTime emissao_nf_recebida
        {
            get
            {
                return _emissao_nf_recebida;
            }
            set
            {
                _emissao_nf_recebida = value;
            }
        }

        public double qtde
        {
            get
            {
                return _qtde;
            }
            set
            {
                _qtde = value;
            }
        }

        public string fk_cod_centro_custo
        {
            get
            {
                return _fk_cod_centro_custo;
            }
            set
            {
                _fk_cod_centro_custo = value;
            }
        }

        public string nome_cc
        {
            get
            {
                return _nome_cc;
            }
            set
            {
                _nome_cc = value;
            }
        }

        /// <summary>
        /// Backed by _fk_sub_cod_centro_custo, whose word order differs from this property name.
        /// </summary>
        public string fk_cod_sub_centro_custo
        {
            get
            {
                return _fk_sub_cod_centro_custo;
            }
            set
            {
                _fk_sub_cod_centro_custo = value;
            }
        }
        public string nome_cc_sub
        {
            get
            {
                return _nome_cc_sub;
            }
            set
            {
                _nome_cc_sub = value;
            }
        }
        public string criado_por
        {
            get
            {
                return _criado_por;
            }
            set
            {
                _criado_por = value;
            }
        }

        public string relacao_produto
        {
            get
            {
                return _relacao_produto;
            }
            set
            {
                _relacao_produto = value;
            }
        }

        public string relacao_unitario
        {
            get
            {
                return _relacao_unitario;
            }
            set
            {
                _relacao_unitario = value;
            }
        }

        public string relacao_qtde
        {
            get
            {
                return _relacao_qtde;
            }
            set
            {
                _relacao_qtde = value;
            }
        }

        public string relacao_vencimento
        {
            get
            {
                return _relacao_vencimento;
            }
            set
            {
                _relacao_vencimento = value;
            }
        }

        public string relacao_valor_parcela
        {
            get
            {
                return _relacao_valor_parcela;
            }
            set
            {
                _relacao_valor_parcela = value;
            }
        }

        public string relacao_pedido
        {
            get
            {
                return _relacao_pedido;
            }
            set
            {
                _relacao_pedido = value;
            }
        }

        public string relacao_item_pedido
        {
            get
            {
                return _relacao_item_pedido;
            }
            set
            {
                _relacao_item_pedido = value;
            }
        }

        public string relacao_cc
        {
            get
            {
                return _relacao_cc;
            }
            set
            {
                _relacao_cc = value;
            }
        }

        /// <summary>
        /// Reads and writes _nome_prduto.
        /// </summary>
        public string nome_produto
        {
            get
            {
                return _nome_prduto;
            }
            set
            {
                _nome_prduto = value;
            }
        }

        public string fk_cod_grupo
        {
            get
            {
                return _fk_cod_grupo;
            }
            set
            {
                _fk_cod_grupo = value;
            }
        }

        public string cod_produto
        {
            get
            {
                return _cod_produto;
            }
            set
            {
                _cod_produto = value;
            }
        }

        public string nome_tecnico
        {
            get
            {
                return _nome_tecnico;
            }
            set
            {
                _nome_tecnico = value;
            }
        }

        public string fk_cod_unidade
        {
            get
            {
                return _fk_cod_unidade;
            }
            set
            {
                _fk_cod_unidade = value;
            }
        }

        /// <summary>
        /// Not nullable, so an unset expiry reads DateTime.MinValue; the nullable validade property
        /// keeps its own value.
        /// </summary>
        public DateTime data_validade
        {
            get
            {
                return _data_validade;
            }
            set
            {
                _data_validade = value;
            }
        }

        public double est_minimo
        {
            get
            {
                return _est_minimo;
            }
            set
            {
                _est_minimo = value;
            }
        }

        public double est_seguranca
        {
            get
            {
                return _est_seguranca;
            }
            set
            {
                _est_seguranca = value;
            }
        }

        public string local_estoque
        {
            get
            {
                return _local_estoque;
            }
            set
            {
                _local_estoque = value;
            }
        }

        public string sub_local_estoque
        {
            get
            {
                return _sub_local_estoque;
            }
            set
            {
                _sub_local_estoque = value;
            }
        }

        public string entrada_saida
        {
            get
            {
                return _entrada_saida;
            }
            set
            {
                _entrada_saida = value;
            }
        }

        public string nome_fant_forn
        {
            get
            {
                return _nome_fant_forn;
            }
            set
            {
                _nome_fant_forn = value;
            }
        }

        public string relacao_numr_dupl
        {
            get
            {
                return _relacao_numr_dupl;
            }
            set
            {
                _relacao_numr_dupl = value;
            }
        }

        public string relacao_dt_vencimento
        {
            get
            {
                return _relacao_dt_vencimento;
            }
            set
            {
                _relacao_dt_vencimento = value;
            }
        }

        public string relacao_valor_pagar
        {
            get
            {
                return _relacao_valor_pagar;
            }
            set
            {
                _relacao_valor_pagar = value;
            }
        }

        public string relacao_lote
        {
            get
            {
                return _relacao_lote;
            }
            set
            {
                _relacao_lote = value;
            }
        }

        public string relacao_fabricacao
        {
            get
            {
                return _relacao_fabricacao;
            }
            set
            {
                _relacao_fabricacao = value;
            }
        }

        public string relacao_validade
        {
            get
            {
                return _relacao_validade;
            }
            set
            {
                _relacao_validade = value;
            }
        }

        public string relacao_cor
        {
            get
            {
                return _relacao_cor;
            }
            set
            {
                _relacao_cor = value;
            }
        }

        public string relacao_tamanho
        {
            get
            {
                return _relacao_tamanho;
            }
            set
            {
                _relacao_tamanho = value;
            }
        }

        public string relacao_categoria
        {
            get
            {
                return _relacao_categoria;
            }
            set
            {
                _relacao_categoria = value;
            }
        }

        public string lote
        {
            get
            {
                return _lote;
            }
            set
            {
                _lote = value;
            }
        }

        public DateTime? fabricacao
        {
            get
            {
                return _fabricacao;
            }
            set
            {
                _fabricacao = value;
            }
        }
        public DateTime? validade
        {
            get
            {
                return _validade;
            }
            set
            {
                _validade = value;
            }
        }

        public int? fk_id_medida
        {
            get
            {
                return _fk_id_medida;
            }
            set
            {
                _fk_id_medida = value;
            }
        }

        public int? fk_id_cor
        {
            get
            {
                return _fk_id_cor;
            }
            set
            {
                _fk_id_cor = value;
            }
        }

        public int? fk_id_categoria
        {
            get
            {
                return _fk_id_categoria;
            }
            set
            {
                _fk_id_categoria = value;
            }
        }

        public DateTime? dtEntradaIni
        {
            get
            {
                return _dtEntradaIni;
            }
            set
            {
                _dtEntradaIni = value;
            }
        }

        public DateTime? dtEntradaFim
        {
            get
            {
                return _dtEntradaFim;
            }
            set
            {
                _dtEntradaFim = value;
            }
        }

        public DateTime? dtFabricacaoIni
        {
            get
            {
                return _dtFabricacaoIni;
            }
            set
            {
                _dtFabricacaoIni = value;
            }
        }

        public DateTime? dtFabricacaoFim
        {
            get
            {
                return _dtFabricacaoFim;
            }
            set
            {
                _dtFabricacaoFim = value;
            }
        }

        public DateTime? dtValidGarantIni
        {
            get
            {
                return _dtValidGarantIni;
            }
            set
            {
                _dtValidGarantIni = value;
            }
        }

        public DateTime? dtValidGarantFim
        {
            get
            {
                return _dtValidGarantFim;
            }
            set
            {
                _dtValidGarantFim = value;
            }
        }

        public double total_nf_recebida
        {
            get
            {
                return _total_nf_recebida;
            }
            set
            {
                _total_nf_recebida = value;
            }
        }

        public int? fk_cod_tipo
        {
            get
            {
                return _fk_cod_tipo;
            }
            set
            {
                _fk_cod_tipo = value;
            }
        }

        public string material_terceiro
        {
            get
            {
                return _material_terceiro;
            }
            set
            {
                _material_terceiro = value;
            }
        }

        public string cnpj_forn
        {
            get
            {
                return _cnpj_forn;
            }
            set
            {
                _cnpj_forn = value;
            }
        }

        public string cod_cfop
        {
            get
            {
                return _cod_cfop;
            }
            set
            {
                _cod_cfop = value;
            }
        }

        public string relacao_id
        {
            get
            {
                return _relacao_id;
            }
            set
            {
                _relacao_id = value;
            }
        }

        public string tipo_relatorio_estoque
        {
            get
            {
                return _tipo_relatorio_estoque;
            }
            set
            {
                _tipo_relatorio_estoque = value;
            }
        }

        public string origem_contas_pagar
        {
            get
            {
                return _origem_contas_pagar;
            }
            set
            {
                _origem_contas_pagar = value;
            }
        }

        public double saldo_terceiro
        {
            get
            {
                return _saldo_terceiro;
            }
            set
            {
                _saldo_terceiro = value;
            }
        }

        public double saldo_produto_disponivel
        {
            get
            {
                return _saldo_produto_disponivel;
            }
            set
            {
                _saldo_produto_disponivel = value;
            }
        }

        public double saldo_produto_reserva
        {
            get
            {
                return _saldo_produto_reserva;
            }
            set
            {
                _saldo_produto_reserva = value;
            }
        }

        public double saldo_produto_sugestao
        {
            get
            {
                return _saldo_produto_sugestao;
            }
            set
            {
                _saldo_produto_sugestao = value;
            }
        }

        public string proprietario_material
        {
            get
            {
                return _proprietario_material;
            }
            set
            {
                _proprietario_material = value;
            }
        }

        public string cor
        {
            get
            {
                return _cor;
            }
            set
            {
                _cor = value;
            }
        }

        public string tamanho
        {
            get
            {
                return _tamanho;
            }
            set
            {
                _tamanho = value;
            }
        }

        public string categoria
        {
            get
            {
                return _categoria;
            }
            set
            {
                _categoria = value;
            }
        }

        public string dsc_status
        {
            get
            {
                return _dsc_status;
            }
            set
            {
                _dsc_status = value;
            }
        }

        public string fk_numr_op
        {
            get
            {
                return _fk_numr_op;
            }
            set
            {
                _fk_numr_op = value;
            }
        }

        public int? fk_item_op
        {
            get
            {
                return _fk_item_op;
            }
            set
            {
                _fk_item_op = value;
            }
        }

        public int? fk_item_apontamento
        {
            get
            {
                return _fk_item_apontamento;
            }
            set
            {
                _fk_item_apontamento = value;
            }
        }

        /// <summary>
        /// These expression-bodied accessors act exactly like the block-bodied ones above: a
        /// straight read and write of the backing field.
        /// </summary>
        public int? fk_id_receb { get => _fk_id_receb; set => _fk_id_receb = value; }
        public int? fk_id_requisicao { get => _fk_id_requisicao; set => _fk_id_requisicao = value; }
        public int? fk_id_agrup_estoque { get => _fk_id_agrup_estoque; set => _fk_id_agrup_estoque = value; }
        public bool exibir_agrupamento_estoque { get => _exibir_agrupamento_estoque; set => _exibir_agrupamento_estoque = value; }
        public string tp_rel { get => _tp_rel; set => _tp_rel = value; }
        public int? fk_id_motivo_moviment_estoque { get => _fk_id_motivo_moviment_estoque; set => _fk_id_motivo_moviment_estoque = value; }
        public string filtro_campo_saldo { get => _filtro_campo_saldo; set => _filtro_campo_saldo = value; }
        public string filtro_operador { get => _filtro_operador; set => _filtro_operador = value; }
        public double? filtro_qtde { get => _filtro_qtde; set => _filtro_qtde = value; }
        public int? fk_cod_clie { get => _fk_cod_clie; set => _fk_cod_clie = value; }
        public string produto_desativado { get => _produto_desativado; set => _produto_desativado = value; }
        public int? fk_id_contrato { get => _fk_id_contrato; set => _fk_id_contrato = value; }

        /// <summary>
        /// No explicit values, so Xml is 0 and RecebimentoMercadoria is 1;
        /// default(OrigemContasPagar) is Xml.
        /// </summary>
        public enum OrigemContasPagar
        {
            Xml,
            RecebimentoMercadoria
        }

        /// <summary>
        /// MONTAGEM_DE_KIT is 0 and OP is 1; the trailing comma is allowed by C#. tp_movimento is a
        /// string, so this enum is only a source of names.
        /// </summary>
        public enum TipoMovimento
        {
            MONTAGEM_DE_KIT,
            OP,
        }

        /// <summary>
        /// Starts at 1, so Ambos is 1, Seguranca 2 and Minimo 3; default(TipoRelatorioEstoque) is
        /// 0, which matches no member, and Enum.IsDefined returns false for it.
        /// </summary>
        public enum TipoRelatorioEstoque
        {
            Ambos = 1,
            Seguranca,
            Minimo
        }

        /// <summary>
        /// Contract code and query text are strings that sit beside fk_id_contrato; their place
        /// after the enums has no effect.
        /// </summary>
        public string codigo_contrato { get => _codigo_contrato; set => _codigo_contrato = value; }
        public string consulta_contrato { get => _consulta_contrato; set => _consulta_contrato = value; }

        /// <summary>
        /// Aberto is 1, Baixado 2, Cancelado 3. EstoqueKit declares its own enum with the same name
        /// and values, but the two are distinct types, so moving a value between them needs a cast
        /// through int, which keeps the meaning since the numbers match.
        /// </summary>
        public enum status_estoque_temp
        {
            Aberto = 1,
            Baixado,
            Cancelado
        }


    }
}
