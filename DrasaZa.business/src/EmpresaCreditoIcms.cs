/*
 * Stores one percentage per company with the date it takes effect, as a serializable set of
 * get/set properties with no logic.
 */
using System;

namespace DrasaZa.business
{
    [Serializable]
    public class EmpresaCreditoIcms
    {
        private int? _fk_adm_cli;
        private int _fk_cod_emp;
        /// <summary>
        /// This field is non-nullable, so an unset start date reads as DateTime.MinValue instead of
        /// null.
        /// </summary>
        private DateTime _inicio_vigencia;
        /// <summary>
        /// The setter does no range check, so negative values and NaN are stored as given.
        /// </summary>
        private double _percentual;

        public EmpresaCreditoIcms()
        {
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

        public DateTime inicio_vigencia
        {
            get { return _inicio_vigencia; }
            set { _inicio_vigencia = value; }
        }

        public double percentual
        {
            get { return _percentual; }
            set { _percentual = value; }
        }
    }
}
