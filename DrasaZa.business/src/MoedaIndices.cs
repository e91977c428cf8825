/*
 * Carries one quotation, as data and valor, alongside dt_ini and dt_fim, using plain properties
 * with no logic.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A quotation of a currency on a date.
    /// </summary>
    [Serializable()]
    public class MoedaIndices
    {
        private int? _fk_moeda_origem;
        /// <summary>
        /// The range ends are nullable and read null when unset, while data is non-nullable and
        /// reads DateTime.MinValue.
        /// </summary>
        private DateTime? _dt_ini;
        private DateTime? _dt_fim;
        private DateTime _data;
        private double _valor;

        public int? fk_moeda_origem { get { return _fk_moeda_origem; } set { _fk_moeda_origem = value; } }
        public DateTime? dt_ini { get { return _dt_ini; } set { _dt_ini = value; } }
        public DateTime? dt_fim { get { return _dt_fim; } set { _dt_fim = value; } }
        public DateTime data { get { return _data; } set { _data = value; } }
        public double valor { get { return _valor; } set { _valor = value; } }
    }
}
