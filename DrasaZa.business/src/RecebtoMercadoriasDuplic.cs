/*
 * Holds one instalment of a received goods record with plain get/set properties and no checks. The
 * single-instalment fields (number, due date, amount) and the three relacao_* strings are
 * independent, and setting one group never fills the other. Nothing here checks that the three
 * text lists have the same number of entries or line up in order.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// An instalment (duplicata) of a goods receipt. The relacao_* fields carry the instalments sent to
    /// the save procedure as text lists.
    /// </summary>
    [Serializable]
    public class RecebtoMercadoriasDuplic
    {
        private int? _fk_id_receb;
        private int _fk_cod_emp;
        private string _numr_dupl;
        /// <summary>
        /// dt_vencimento is a non-nullable DateTime, so an unset due date reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _dt_vencimento;
        /// <summary>
        /// The amount is a double, with no check for zero or negative values.
        /// </summary>
        private double _valor_pagar;
        /// <summary>
        /// These strings are null until set, and no separator or format is enforced on them here.
        /// </summary>
        private string _relacao_numr_dupl;
        private string _relacao_dt_vencimento;
        private string _relacao_valor_pagar;

        /// <summary>
        /// Leaves fk_id_receb null, the amount at 0 and the due date at DateTime.MinValue.
        /// </summary>
        public RecebtoMercadoriasDuplic()
        {
        }

        public int? fk_id_receb
        {
            get { return _fk_id_receb; }
            set { _fk_id_receb = value; }
        }

        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public string numr_dupl
        {
            get { return _numr_dupl; }
            set { _numr_dupl = value; }
        }

        public DateTime dt_vencimento
        {
            get { return _dt_vencimento; }
            set { _dt_vencimento = value; }
        }

        public double valor_pagar
        {
            get { return _valor_pagar; }
            set { _valor_pagar = value; }
        }

        public string relacao_numr_dupl
        {
            get { return _relacao_numr_dupl; }
            set { _relacao_numr_dupl = value; }
        }

        public string relacao_dt_vencimento
        {
            get { return _relacao_dt_vencimento; }
            set { _relacao_dt_vencimento = value; }
        }

        public string relacao_valor_pagar
        {
            get { return _relacao_valor_pagar; }
            set { _relacao_valor_pagar = value; }
        }
    }
}
