/*
 * Holds one cheque-group record. It contains the group id, date limits, quantity limits, status
 * strings and amounts, along with links to a cheque, fk_cod_clie, fk_cod_forn, fk_cod_func, and
 * the accounts id_cta_pagar and id_cta_receber. Every property passes its value straight through a
 * private field. saldoChequeGrupo is therefore stored as given and never worked out from
 * valorChequeGrupo or valorEstornoTit, and saldoPositivo is not kept in step with any amount.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// [Serializable] makes every private field, including situacao near the end, part of the
    /// serialized form.
    /// </summary>
    [Serializable]
    public class ChequeGrupo
    {
        private int? _cod_dupl;
        /// <summary>
        /// dtChequeIni and dtChequeFim are nullable and start null. Nothing checks that the start
        /// comes before the end.
        /// </summary>
        private DateTime? _dtChequeFim;
        private DateTime? _dtChequeIni;
        private int? _fk_cheque;
        /// <summary>
        /// fk_cheque_grupo_tit is a plain int, unlike the other links, so it reads 0 when unset
        /// instead of null.
        /// </summary>
        private int _fk_cheque_grupo_tit;
        private int? _fk_cod_clie;
        private int? _fk_cod_emp;
        private int? _fk_cod_forn;
        private int? _fk_cod_func;
        private int? _fk_cod_tipo_doc;
        /// <summary>
        /// flagEstornado is a plain int that starts at 0, with no null state.
        /// </summary>
        private int _flagEstornado;
        private int? _id;
        private int? _idTipoCheque;
        private int? _id_cta_pagar;
        private int? _id_cta_receber;
        private string _nomeTitular;
        /// <summary>
        /// qtde_ate is int while qtde_de is int?. qtde_de can be null, but qtde_ate always holds a
        /// number, 0 when unset, and nothing checks that qtde_de is at most qtde_ate.
        /// </summary>
        private int _qtde_ate;
        private int? _qtde_de;
        /// <summary>
        /// ret_pagar, ret_receber, saldoPositivo and tipo_pagto are strings with no allowed values
        /// defined here.
        /// </summary>
        private string _ret_pagar;
        private string _ret_receber;
        /// <summary>
        /// The three amounts are double, start at 0.0, and are independent of each other. Binary
        /// rounding can show when they are added or subtracted elsewhere.
        /// </summary>
        private double _saldoChequeGrupo;
        private string _saldoPositivo;
        private string _tipo_pagto;
        private double _valorChequeGrupo;
        private double _valorEstornoTit;

        public ChequeGrupo()
        {
        }

        public int? cod_dupl
        {
            get { return _cod_dupl; }
            set { _cod_dupl = value; }
        }

        public DateTime? dtChequeFim
        {
            get { return _dtChequeFim; }
            set { _dtChequeFim = value; }
        }

        public DateTime? dtChequeIni
        {
            get { return _dtChequeIni; }
            set { _dtChequeIni = value; }
        }

        public int? fk_cheque
        {
            get { return _fk_cheque; }
            set { _fk_cheque = value; }
        }

        public int fk_cheque_grupo_tit
        {
            get { return _fk_cheque_grupo_tit; }
            set { _fk_cheque_grupo_tit = value; }
        }

        public int? fk_cod_clie
        {
            get { return _fk_cod_clie; }
            set { _fk_cod_clie = value; }
        }

        public int? fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public int? fk_cod_forn
        {
            get { return _fk_cod_forn; }
            set { _fk_cod_forn = value; }
        }

        public int? fk_cod_func
        {
            get { return _fk_cod_func; }
            set { _fk_cod_func = value; }
        }

        public int? fk_cod_tipo_doc
        {
            get { return _fk_cod_tipo_doc; }
            set { _fk_cod_tipo_doc = value; }
        }

        public int flagEstornado
        {
            get { return _flagEstornado; }
            set { _flagEstornado = value; }
        }

        public int? id
        {
            get { return _id; }
            set { _id = value; }
        }

        public int? idTipoCheque
        {
            get { return _idTipoCheque; }
            set { _idTipoCheque = value; }
        }

        public int? id_cta_pagar
        {
            get { return _id_cta_pagar; }
            set { _id_cta_pagar = value; }
        }

        public int? id_cta_receber
        {
            get { return _id_cta_receber; }
            set { _id_cta_receber = value; }
        }

        public string nomeTitular
        {
            get { return _nomeTitular; }
            set { _nomeTitular = value; }
        }

        public int qtde_ate
        {
            get { return _qtde_ate; }
            set { _qtde_ate = value; }
        }

        public int? qtde_de
        {
            get { return _qtde_de; }
            set { _qtde_de = value; }
        }

        public string ret_pagar
        {
            get { return _ret_pagar; }
            set { _ret_pagar = value; }
        }

        public string ret_receber
        {
            get { return _ret_receber; }
            set { _ret_receber = value; }
        }

        public double saldoChequeGrupo
        {
            get { return _saldoChequeGrupo; }
            set { _saldoChequeGrupo = value; }
        }

        public string saldoPositivo
        {
            get { return _saldoPositivo; }
            set { _saldoPositivo = value; }
        }

        public string tipo_pagto
        {
            get { return _tipo_pagto; }
            set { _tipo_pagto = value; }
        }

        public double valorChequeGrupo
        {
            get { return _valorChequeGrupo; }
            set { _valorChequeGrupo = value; }
        }

        public double valorEstornoTit
        {
            get { return _valorEstornoTit; }
            set { _valorEstornoTit = value; }
        }

        /// <summary>
        /// situacao is int?, the same type as Cheque.situacao, so values copy between the two
        /// without a cast.
        /// </summary>
        private int? _situacao;

        public int? situacao
        {
            get { return _situacao; }
            set { _situacao = value; }
        }
    }
}
