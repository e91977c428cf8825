/*
 * Holds one row of totals keyed by year, month and client, with company keys and an optional
 * reference date. The class is a serializable set of properties with no logic, so any grouping or
 * summing is done by whoever fills the row.
 */
using System;

namespace DrasaZa.business
{
    [Serializable]
    public class EvolucaoVendas
    {
        /// <summary>
        /// Year and month are strings, so ordinal sorting puts "10" before "2" unless months are
        /// zero-padded. data_referencia is the only date-typed field for ordering by time.
        /// </summary>
        private string _ano;
        private string _cliente;
        private DateTime? _data_referencia;
        private int? _fk_adm_cli;
        private int _fk_cod_emp;
        private int? _fk_grupo_emp;
        private string _mes;
        private string _mes_extenso;
        /// <summary>
        /// This is nullable, so a row with no value (null) stays distinct from a total of zero.
        /// </summary>
        private double? _total;

        public EvolucaoVendas()
        {
        }

        public string ano
        {
            get { return _ano; }
            set { _ano = value; }
        }

        public string cliente
        {
            get { return _cliente; }
            set { _cliente = value; }
        }

        public DateTime? data_referencia
        {
            get { return _data_referencia; }
            set { _data_referencia = value; }
        }

        public int? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }

        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public int? fk_grupo_emp
        {
            get { return _fk_grupo_emp; }
            set { _fk_grupo_emp = value; }
        }

        public string mes
        {
            get { return _mes; }
            set { _mes = value; }
        }

        public string mes_extenso
        {
            get { return _mes_extenso; }
            set { _mes_extenso = value; }
        }

        public double? total
        {
            get { return _total; }
            set { _total = value; }
        }
    }
}
