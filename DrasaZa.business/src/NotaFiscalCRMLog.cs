/*
 * Carries one event logged for an invoice, keyed by company, invoice number and series; every
 * property stores exactly what it is given, with no checks.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// One CRM log event of an invoice.
    /// </summary>
    [Serializable()]
    public class NotaFiscalCRMLog
    {
        private int _fk_cod_emp;
        private int _numr_nf;
        private int _numr_serie;
        /// <summary>
        /// tipo_evento and status are plain ints with no enum here, so any value is accepted and an
        /// unset one reads as 0.
        /// </summary>
        private int _tipo_evento;
        private int _status;
        private string _mensagem;

        public int fk_cod_emp { get { return _fk_cod_emp; } set { _fk_cod_emp = value; } }
        public int numr_nf { get { return _numr_nf; } set { _numr_nf = value; } }
        public int numr_serie { get { return _numr_serie; } set { _numr_serie = value; } }
        public int tipo_evento { get { return _tipo_evento; } set { _tipo_evento = value; } }
        public int status { get { return _status; } set { _status = value; } }
        public string mensagem { get { return _mensagem; } set { _mensagem = value; } }
    }
}
