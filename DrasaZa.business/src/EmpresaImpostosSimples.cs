/*
 * Holds one EmpresaImpostosSimples record as four fields behind properties that only store and
 * return them, with no checks.
 */
namespace DrasaZa.business
{
    using System;
    using System.Xml.Serialization;

    public class EmpresaImpostosSimples
    {
        #region Private Variables
        private int _fk_cod_emp;
        /// <summary>
        /// Not nullable, so an unset start date reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _inicio_vigencia;
        /// <summary>
        /// Defaults to 0 and has no range check, so an unset percentual cannot be told apart from
        /// an explicit zero.
        /// </summary>
        private double _percentual;
        /// <summary>
        /// The only nullable field here, so it alone can report that no value was set.
        /// </summary>
        private System.Nullable<int> _fk_adm_cli;
        #endregion Private Variables


        #region C O N S T R U C T O R
        public EmpresaImpostosSimples()
        {
        }
        #endregion C O N S T R U C T O R

        #region Public Properties
        public int fk_cod_emp
        {
            set { this._fk_cod_emp = value; }
            get { return _fk_cod_emp; }
        }

        public DateTime inicio_vigencia
        {
            set { this._inicio_vigencia = value; }
            get { return _inicio_vigencia; }
        }

        public double percentual
        {
            set { this._percentual = value; }
            get { return _percentual; }
        }

        public System.Nullable<int> fk_adm_cli
        {
            set { this._fk_adm_cli = value; }
            get { return _fk_adm_cli; }
        }
        #endregion Public Properties
    }
}
