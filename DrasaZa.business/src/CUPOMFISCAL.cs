/*
 * Holds the values of one CupomFiscal record as plain mutable state. The fields come in groups:
 * coupon values such as cod_cupom, total_cupom, status and the creation and cancellation stamps;
 * item values such as item, qtde, unitario and the tax percentages; and freight and seller values.
 * The class has no behaviour of its own. The parameterless constructor sets nothing, and every
 * property just reads or writes its private field with no validation, rounding or cross-field
 * check. Callers therefore own consistency between related values and decide which groups are
 * meaningful for a given use.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// Because the constructor leaves every field at its default, a new instance reads 0 for the
    /// int and double properties and null for the strings and nullable ones. It reads
    /// DateTime.MinValue for dt_criacao and dt_cancelamento until a caller assigns them.
    /// </summary>
    public class CupomFiscal
    {
        #region Construtores

        public CupomFiscal()
        {
        }
        #endregion

        #region Atributos

        /// <summary>
        /// _cod_cupom stays null until set, which a plain int could not express. _fk_cod_emp and
        /// the other non-nullable ints read 0 when never set, the same as an explicit 0.
        /// </summary>
        private int? _cod_cupom;
        private string _cpf_cnpj_clie;
        private int _fk_cod_emp;
        private double _total_cupom;
        private DateTime _dt_criacao;
        /// <summary>
        /// _dt_cancelamento is a non-nullable DateTime, so a record whose cancellation date was
        /// never assigned reports DateTime.MinValue rather than null. Checks for an empty
        /// cancellation date must compare against that value, not null.
        /// </summary>
        private DateTime _dt_cancelamento;
        private string _criado_por;
        private string _cancelado_por;
        private string _status;
        private double _desconto;
        private double _outras_desp;
        private int? _cod_cupom_regist;

        private int _item;
        private int _fk_cod_unidade;
        private int? _fk_seq_cod_produto;
        private double _qtde;
        private double _unitario;
        private double _perc_icems;
        private double _perc_ipi;
        private string _fk_cod_kit;
        private string _tipo_movto;
        /// <summary>
        /// Unlike the two dates above, _dt_inicio and _dt_fim are nullable and start as null.
        /// </summary>
        private DateTime? _dt_inicio;
        private DateTime? _dt_fim;
        private int? _tipo_pagto;
        private string _descr;
        private string _desc_bandeira;
        private int? _cod_operadora;

        private int _tipo_item;
        private string _produto;

        private double _total;

        private string _flag_nfe;
        private int? _fk_cod_transp;
        /// <summary>
        /// The freight values from _valor_frete to _peso_liquido are nullable doubles, so an absent
        /// value stays null rather than 0. This differs from _desconto and _outras_desp, which
        /// default to 0.
        /// </summary>
        private double? _valor_frete;
        private double? _volume;
        private double? _seguro;
        private double? _peso_bruto;
        private double? _peso_liquido;
        private string _especie;
        private string _marca;
        private string _tp_frete;
        private string _placa;
        private string _uf_placa;

        private string _cod_cfop;
        private double? _vlr_icms;
        private double? _vlr_ipi;
        private double _desconto_item;

        private string _cod_barras;

        private int? _cod_vendedor;
        private int? _cod_gerente;
        private string _nome_vendedor;
        /// <summary>
        /// These four fields drop the underscore prefix used elsewhere. They are exposed without
        /// the _dev suffix by the expression-bodied properties at the end of the class.
        /// </summary>
        private double vlr_tot_impostos_dev;
        private string tipo_cupom_dev;
        private double perc_ipi_devolvido_dev;
        private double vlr_ipi_devolvido_dev;
        #endregion

        #region Propriedades
        public int? cod_gerente
        {
            get { return _cod_gerente; }
            set { _cod_gerente = value; }
        }

        public int? cod_vendedor
        {
            get { return _cod_vendedor; }
            set { _cod_vendedor = value; }
        }

        public string cod_barras
        {
            get { return _cod_barras; }
            set { _cod_barras = value; }
        }

        public double? vlr_ipi
        {
            get { return _vlr_ipi; }
            set { _vlr_ipi = value; }
        }

        public double? vlr_icms
        {
            get { return _vlr_icms; }
            set { _vlr_icms = value; }
        }

        public string cod_cfop
        {
            get { return _cod_cfop; }
            set { _cod_cfop = value; }
        }

        public string uf_placa
        {
            get { return _uf_placa; }
            set { _uf_placa = value; }
        }

        public string placa
        {
            get { return _placa; }
            set { _placa = value; }
        }

        public string tp_frete
        {
            get { return _tp_frete; }
            set { _tp_frete = value; }
        }

        public string marca
        {
            get { return _marca; }
            set { _marca = value; }
        }

        public string especie
        {
            get { return _especie; }
            set { _especie = value; }
        }

        public double? peso_liquido
        {
            get { return _peso_liquido; }
            set { _peso_liquido = value; }
        }

        public double? peso_bruto
        {
            get { return _peso_bruto; }
            set { _peso_bruto = value; }
        }

        public double? seguro
        {
            get { return _seguro; }
            set { _seguro = value; }
        }

        public double? volume
        {
            get { return _volume; }
            set { _volume = value; }
        }

        public double? valor_frete
        {
            get { return _valor_frete; }
            set { _valor_frete = value; }
        }

        public int? fk_cod_transp
        {
            get { return _fk_cod_transp; }
            set { _fk_cod_transp = value; }
        }

        public string flag_nfe
        {
            get { return _flag_nfe; }
            set { _flag_nfe = value; }
        }

        /// <summary>
        /// Returns whatever was last assigned; it is not computed from qtde, unitario or
        /// desconto_item. For example, qtde 2 and unitario 10.5 leave total at 0 until a caller
        /// sets it to 21 or to any other value.
        /// </summary>
        public double total
        {
            get { return _total; }
            set { _total = value; }
        }

        public string produto
        {
            get { return _produto; }
            set { _produto = value; }
        }

        public int tipo_item
        {
            get { return _tipo_item; }
            set { _tipo_item = value; }
        }

        public int? cod_cupom
        {
            get { return _cod_cupom; }
            set { _cod_cupom = value; }
        }

        public string cpf_cnpj_clie
        {
            get { return _cpf_cnpj_clie; }
            set { _cpf_cnpj_clie = value; }
        }

        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        /// <summary>
        /// Stored as given: it is not summed from item totals or adjusted by desconto and
        /// outras_desp here. A caller that changes those values must also set total_cupom itself.
        /// </summary>
        public double total_cupom
        {
            get { return _total_cupom; }
            set { _total_cupom = value; }
        }

        public DateTime dt_criacao
        {
            get { return _dt_criacao; }
            set { _dt_criacao = value; }
        }

        public DateTime dt_cancelamento
        {
            get { return _dt_cancelamento; }
            set { _dt_cancelamento = value; }
        }

        public string criado_por
        {
            get { return _criado_por; }
            set { _criado_por = value; }
        }

        public string cancelado_por
        {
            get { return _cancelado_por; }
            set { _cancelado_por = value; }
        }

        /// <summary>
        /// status is a free string with no allowed set enforced here, so any value, including null
        /// or empty, is kept as is.
        /// </summary>
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }

        public double desconto
        {
            get { return _desconto; }
            set { _desconto = value; }
        }

        public double outras_desp
        {
            get { return _outras_desp; }
            set { _outras_desp = value; }
        }

        public int item
        {
            get { return _item; }
            set { _item = value; }
        }
        public int fk_cod_unidade
        {
            get { return _fk_cod_unidade; }
            set { _fk_cod_unidade = value; }
        }

        public int? fk_seq_cod_produto
        {
            get { return _fk_seq_cod_produto; }
            set { _fk_seq_cod_produto = value; }
        }

        public double qtde
        {
            get { return _qtde; }
            set { _qtde = value; }
        }

        public double unitario
        {
            get { return _unitario; }
            set { _unitario = value; }
        }

        /// <summary>
        /// perc_icems and perc_ipi hold rates only. vlr_icms and vlr_ipi are separate nullable
        /// amounts that are not derived from them here, so a rate can be set while its amount stays
        /// null.
        /// </summary>
        public double perc_icems
        {
            get { return _perc_icems; }
            set { _perc_icems = value; }
        }

        public double perc_ipi
        {
            get { return _perc_ipi; }
            set { _perc_ipi = value; }
        }

        public string fk_cod_kit
        {
            get { return _fk_cod_kit; }
            set { _fk_cod_kit = value; }
        }

        public string tipo_movto
        {
            get { return _tipo_movto; }
            set { _tipo_movto = value; }
        }

        public int? cod_cupom_regist
        {
            get { return _cod_cupom_regist; }
            set { _cod_cupom_regist = value; }
        }

        public DateTime? dt_inicio
        {
            get { return _dt_inicio; }
            set { _dt_inicio = value; }
        }

        public DateTime? dt_fim
        {
            get { return _dt_fim; }
            set { _dt_fim = value; }
        }

        public int? tipo_pagto
        {
            get { return _tipo_pagto; }
            set { _tipo_pagto = value; }
        }
        public string descr
        {
            get { return _descr; }
            set { _descr = value; }
        }
        public string desc_bandeira
        {
            get { return _desc_bandeira; }
            set { _desc_bandeira = value; }
        }
        public int? cod_operadora
        {
            get { return _cod_operadora; }
            set { _cod_operadora = value; }
        }
        public double desconto_item
        {
            get { return _desconto_item; }
            set { _desconto_item = value; }
        }
        public string nome_vendedor
        {
            get { return _nome_vendedor; }
            set { _nome_vendedor = value; }
        }

        /// <summary>
        /// These four properties use expression-bodied get and set over the _dev-suffixed fields
        /// and behave like the block-bodied ones above. vlr_tot_impostos and the two IPI values
        /// default to 0, and tipo_cupom defaults to null.
        /// </summary>
        public double vlr_tot_impostos { get => vlr_tot_impostos_dev; set => vlr_tot_impostos_dev = value; }
        public string tipo_cupom { get => tipo_cupom_dev; set => tipo_cupom_dev = value; }
        public double perc_ipi_devolvido { get => perc_ipi_devolvido_dev; set => perc_ipi_devolvido_dev = value; }
        public double vlr_ipi_devolvido { get => vlr_ipi_devolvido_dev; set => vlr_ipi_devolvido_dev = value; }

        #endregion
    }
}
