/*
 * Holds the fields of one daily entry record, along with string lists and range bounds, as plain
 * read-write properties over private fields. Nothing in the class computes, validates or links one
 * value to another. Any rule between fields, such as a start not after an end, is left to the code
 * that fills or reads the object. Nullable types mark values that may be absent, while the
 * non-nullable fk_cod_emp and valor read as 0 until set.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// Has only the implicit parameterless constructor, so a new instance has every string and
    /// nullable member null, and fk_cod_emp and valor at 0.
    /// </summary>
    public class LancamentosDiarios
	{
		#region Membros de variáveis

		/// <summary>
		/// Nullable, so an instance not yet given a sequence reads null rather than 0, and a caller
		/// can test HasValue to tell the two apart.
		/// </summary>
		private int? _seq_lancto;
		private int _fk_cod_emp;
		private DateTime? _data_entrada;
		private string _evento;
		/// <summary>
		/// A double rather than a decimal, so amounts such as 0.1 are held in binary floating
		/// point, and sums of many values can differ from the exact decimal total in the last
		/// places.
		/// </summary>
		private double _valor;
		private int? _fk_cod_tipo_doc;
		private string _cod_documento;
		private string _documento;
		private string _tp_registro;
		private int? _fk_seq_banco;
		private string _dsc_lancamento;
		private string _caixa;

		/// <summary>
		/// The relacao_ fields are strings even where a field with a similar name, such as _valor
		/// or _fk_cod_tipo_doc, is numeric. This class never parses or formats between them, so
		/// callers set their text layout entirely.
		/// </summary>
		private string _relacao_banco;
		private string _relacao_data_entrada;
		private string _relacao_evento;
		private string _relacao_valor;
		private string _relacao_fk_cod_tipo_doc;
		private string _relacao_dsc_lancamento;
		private string _relacao_caixa;
		/// <summary>
		/// Two optional bounds on data_entrada; either may stay null, and nothing here checks that
		/// the start is not after the end.
		/// </summary>
		private DateTime? _data_entrada_ini;
		private DateTime? _data_entrada_fim;
		private string _lista_estorno;
		private string _dsc_banco;

		/// <summary>
		/// Unlike the int? keys such as _fk_seq_banco, these keys are strings, so leading zeros or
		/// non-digit text are kept exactly as given.
		/// </summary>
		private string _fk_cod_cc;
		private string _fk_sub_cod_cc;
		private string _nome_cc;
		private string _nome_sub_cc;
		private string _relacao_fk_cod_cc;
		private string _relacao_fk_sub_cod_cc;
		private string _contempla_banco;
		/// <summary>
		/// Optional bounds on a value, like the date pair above: null means unset, and their order
		/// is not checked.
		/// </summary>
		private double? _vlr_lancto_ini;
		private double? _vlr_lancto_fim;

		private string _relacao_cheque_titulo;
		private string _criado_por;
		private string _consolida_emp;
		/// <summary>
		/// The code and the description are stored separately, and setting one never updates the
		/// other.
		/// </summary>
		private int? _forma_pagamento_codigo;
		private string _forma_pagamento_descricao;
		private string _relacao_fk_id_tipo_pagto;
		
		#endregion

		#region Propriedades

        /// <summary>
        /// Each property below passes straight through to its field with no checks, so null, empty
        /// or out-of-range values are stored as given.
        /// </summary>
        public int? seq_lancto
        {
            get { return _seq_lancto; }
            set { _seq_lancto = value; }
        }
        /// <summary>
        /// Reads 0 when never assigned, which cannot be told apart from an explicit 0.
        /// </summary>
        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }
        public DateTime? data_entrada
        {
            get { return _data_entrada; }
            set { _data_entrada = value; }
        }
        public string evento
        {
            get { return _evento; }
            set { _evento = value; }
        }
        public double valor
        {
            get { return _valor; }
            set { _valor = value; }
        }
        public int? fk_cod_tipo_doc
        {
            get { return _fk_cod_tipo_doc; }
            set { _fk_cod_tipo_doc = value; }
        }
        public string cod_documento
        {
            get { return _cod_documento; }
            set { _cod_documento = value; }
        }
        public string documento
        {
            get { return _documento; }
            set { _documento = value; }
        }
        public string tp_registro
        {
            get { return _tp_registro; }
            set { _tp_registro = value; }
        }
        public int? fk_seq_banco
        {
            get { return _fk_seq_banco; }
            set { _fk_seq_banco = value; }
        }
        public string dsc_lancamento
        {
            get { return _dsc_lancamento; }
            set { _dsc_lancamento = value; }
        }
        public string caixa
        {
            get { return _caixa; }
            set { _caixa = value; }
        }

        public string relacao_banco
        {
            get { return _relacao_banco; }
            set { _relacao_banco = value; }
        }
        public string relacao_data_entrada
        {
            get { return _relacao_data_entrada; }
            set { _relacao_data_entrada = value; }
        }
        public string relacao_evento
        {
            get { return _relacao_evento; }
            set { _relacao_evento = value; }
        }
        public string relacao_valor
        {
            get { return _relacao_valor; }
            set { _relacao_valor = value; }
        }
        public string relacao_fk_cod_tipo_doc
        {
            get { return _relacao_fk_cod_tipo_doc; }
            set { _relacao_fk_cod_tipo_doc = value; }
        }
        public string relacao_dsc_lancamento
        {
            get { return _relacao_dsc_lancamento; }
            set { _relacao_dsc_lancamento = value; }
        }
        public string relacao_caixa
        {
            get { return _relacao_caixa; }
            set { _relacao_caixa = value; }
        }
        public DateTime? data_entrada_ini
        {
            get { return _data_entrada_ini; }
            set { _data_entrada_ini = value; }
        }
        public DateTime? data_entrada_fim
        {
            get { return _data_entrada_fim; }
            set { _data_entrada_fim = value; }
        }
        public string lista_estorno
        {
            get { return _lista_estorno; }
            set { _lista_estorno = value; }
        }
        public string dsc_banco
        {
            get { return _dsc_banco; }
            set { _dsc_banco = value; }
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
        public string nome_cc
        {
            get { return _nome_cc; }
            set { _nome_cc = value; }
        }
        public string nome_sub_cc
        {
            get { return _nome_sub_cc; }
            set { _nome_sub_cc = value; }
        }
        public string relacao_fk_cod_cc
        {
            get { return _relacao_fk_cod_cc; }
            set { _relacao_fk_cod_cc = value; }
        }
        public string relacao_fk_sub_cod_cc
        {
            get { return _relacao_fk_sub_cod_cc; }
            set { _relacao_fk_sub_cod_cc = value; }
        }
        public string contempla_banco
        {
            get { return _contempla_banco; }
            set { _contempla_banco = value; }
        }
        public double? vlr_lancto_ini
        {
            get { return _vlr_lancto_ini; }
            set { _vlr_lancto_ini = value; }
        }

        public double? vlr_lancto_fim
        {
            get { return _vlr_lancto_fim; }
            set { _vlr_lancto_fim = value; }
        }

        public string relacao_cheque_titulo
        {
            get { return _relacao_cheque_titulo; }
            set { _relacao_cheque_titulo = value; }
        }

        public string criado_por
        {
            get { return _criado_por; }
            set { _criado_por = value; }
        }
        public string consolida_emp
        {
            get { return _consolida_emp; }
            set { _consolida_emp = value; }
        }

        public int? forma_pagamento_codigo
        {
            get { return _forma_pagamento_codigo; }
            set { _forma_pagamento_codigo = value; }
        }
        public string forma_pagamento_descricao
        {
            get { return _forma_pagamento_descricao; }
            set { _forma_pagamento_descricao = value; }
        }

        /// <summary>
        /// Kept as a string while forma_pagamento_codigo is an int?, and the class ties neither one
        /// to the other.
        /// </summary>
        public string relacao_fk_id_tipo_pagto
        {
            get { return _relacao_fk_id_tipo_pagto; }
            set { _relacao_fk_id_tipo_pagto = value; }
        }
		#endregion
    }
}
