/*
 * Holds one CotacaoItensFornecedorCompras record as plain mutable properties that read and write
 * their private fields, with no validation or derived values. Besides the key, price and tax
 * values, it carries relacao_cod_cotacao, relacao_cod_item_compras, dtFiltroInicial, dtFiltroFinal
 * and ordenacao. These are stored like the rest and used by no logic in this class. No constructor
 * is declared, so a new instance starts with every field at its default.
 */
using System;

namespace DrasaZa.business
{
    public class CotacaoItensFornecedorCompras
    {
        #region variáveis

        private int _fk_cod_emp;
        private int? _cod_cotacao;
        /// <summary>
        /// _cod_cotacao, _cod_item_compras, _fk_cod_forn and _sequencia_forn are nullable and stay
        /// null until set, while _fk_cod_emp reads 0.
        /// </summary>
        private int? _cod_item_compras;
        private int? _fk_cod_forn;
        private int? _sequencia_forn;
        /// <summary>
        /// _vlr_unit, _ipi and _icms are non-nullable doubles, so a value never set reads 0 and
        /// cannot be told apart from an explicit 0. _qtde behaves the same way.
        /// </summary>
        private double _vlr_unit;
        private double _ipi;
        private double _icms;
        /// <summary>
        /// _check_forn is a string with no allowed set enforced here, so any text, including null
        /// or empty, is kept.
        /// </summary>
        private string _check_forn;

        private int? _fk_seq_cod_produto;
        private string _status;
        private double _qtde;
        private string _nome_fant_forn;
        private string _cod_produto;
        private string _nome_grupo;

        private string _relacao_cod_cotacao;
        private string _relacao_cod_item_compras;

        private string _criado_por;

        private string _fk_cod_cc;
        private string _fk_sub_cod_cc;

        /// <summary>
        /// _dtFiltroInicial and _dtFiltroFinal are nullable and independent. Nothing checks that
        /// the first is not after the second, and either may stay null.
        /// </summary>
        private DateTime? _dtFiltroInicial;
        private DateTime? _dtFiltroFinal;
        /// <summary>
        /// _ordenacao is stored as raw text, and nothing here restricts it to known values.
        /// </summary>
        private string _ordenacao;
        #endregion

        #region Propriedades

        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }
        public int? cod_cotacao
        {
            get { return _cod_cotacao; }
            set { _cod_cotacao = value; }
        }
        public int? cod_item_compras
        {
            get { return _cod_item_compras; }
            set { _cod_item_compras = value; }
        }
        public int? fk_cod_forn
        {
            get { return _fk_cod_forn; }
            set { _fk_cod_forn = value; }
        }
        public int? sequencia_forn
        {
            get { return _sequencia_forn; }
            set { _sequencia_forn = value; }
        }
        public double vlr_unit
        {
            get { return _vlr_unit; }
            set { _vlr_unit = value; }
        }
        public double ipi
        {
            get { return _ipi; }
            set { _ipi = value; }
        }
        public double icms
        {
            get { return _icms; }
            set { _icms = value; }
        }
        public string check_forn
        {
            get { return _check_forn; }
            set { _check_forn = value; }
        }

        public int? fk_seq_cod_produto
        {
            get { return _fk_seq_cod_produto; }
            set { _fk_seq_cod_produto = value; }
        }
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        public double qtde
        {
            get { return _qtde; }
            set { _qtde = value; }
        }
        public string nome_fant_forn
        {
            get { return _nome_fant_forn; }
            set { _nome_fant_forn = value; }
        }
        public string cod_produto
        {
            get { return _cod_produto; }
            set { _cod_produto = value; }
        }
        public string nome_grupo
        {
            get { return _nome_grupo; }
            set { _nome_grupo = value; }
        }

        public string relacao_cod_cotacao
        {
            get { return _relacao_cod_cotacao; }
            set { _relacao_cod_cotacao = value; }
        }
        public string relacao_cod_item_compras
        {
            get { return _relacao_cod_item_compras; }
            set { _relacao_cod_item_compras = value; }
        }
        public string criado_por
        {
            get { return _criado_por; }
            set { _criado_por = value; }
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
        public DateTime? dtFiltroInicial
        {
            get { return _dtFiltroInicial; }
            set { _dtFiltroInicial = value; }
        }
        public DateTime? dtFiltroFinal
        {
            get { return _dtFiltroFinal; }
            set { _dtFiltroFinal = value; }
        }
        public string ordenacao
        {
            get { return _ordenacao; }
            set { _ordenacao = value; }
        }
        #endregion
    }
}
