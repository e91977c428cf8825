/*
 * Holds one record of values as pass-through properties with no validation and no derived values;
 * setters store exactly what they are given. Two dates are non-nullable and start at
 * DateTime.MinValue, while the filter dates and id_cta_receber are nullable and start as null.
 */
using System;

namespace DrasaZa.business
{
    [Serializable]
    public class ClienteAntecipacao
    {
        /// <summary>
        /// data_antecipacao and data_lancamento are non-nullable, so a new object reports
        /// DateTime.MinValue rather than null; callers must test for that value to detect a date
        /// that was never set.
        /// </summary>
        private DateTime _data_antecipacao;
        /// <summary>
        /// Stored independently of data_filtro_inicial; nothing requires the two to form an ordered
        /// range, and either may stay null.
        /// </summary>
        private DateTime? _data_filtro_final;
        private DateTime? _data_filtro_inicial;
        private DateTime _data_lancamento;
        private int _fk_cod_clie;
        private int _id_antecipacao;
        private int? _id_cta_receber;
        private string _numr_dupl;
        private string _usuario_exclusao;
        private string _usuario_lancamento;
        /// <summary>
        /// A double with no sign or range check, so a negative amount is stored as given.
        /// </summary>
        private double _valor_antecipacao;

        public ClienteAntecipacao()
        {
        }

        public DateTime data_antecipacao
        {
            get { return _data_antecipacao; }
            set { _data_antecipacao = value; }
        }

        public DateTime? data_filtro_final
        {
            get { return _data_filtro_final; }
            set { _data_filtro_final = value; }
        }

        public DateTime? data_filtro_inicial
        {
            get { return _data_filtro_inicial; }
            set { _data_filtro_inicial = value; }
        }

        public DateTime data_lancamento
        {
            get { return _data_lancamento; }
            set { _data_lancamento = value; }
        }

        public int fk_cod_clie
        {
            get { return _fk_cod_clie; }
            set { _fk_cod_clie = value; }
        }

        public int id_antecipacao
        {
            get { return _id_antecipacao; }
            set { _id_antecipacao = value; }
        }

        public int? id_cta_receber
        {
            get { return _id_cta_receber; }
            set { _id_cta_receber = value; }
        }

        public string numr_dupl
        {
            get { return _numr_dupl; }
            set { _numr_dupl = value; }
        }

        public string usuario_exclusao
        {
            get { return _usuario_exclusao; }
            set { _usuario_exclusao = value; }
        }

        public string usuario_lancamento
        {
            get { return _usuario_lancamento; }
            set { _usuario_lancamento = value; }
        }

        public double valor_antecipacao
        {
            get { return _valor_antecipacao; }
            set { _valor_antecipacao = value; }
        }

        /// <summary>
        /// Running balance shown on the customer screen; computed there, not stored.
        /// </summary>
        private double _saldo;
        /// <summary>
        /// Assigning saldo changes nothing else on the object, and reading it only returns the last
        /// assigned value, which is 0 on a new object.
        /// </summary>
        public double saldo
        {
            get { return _saldo; }
            set { _saldo = value; }
        }
    }
}
