/*
 * Holds one EmpresaSerieNF record as four fields behind properties that only store and return
 * them, with no checks.
 */
namespace DrasaZa.business
{
    using System;
    using System.Xml.Serialization;

    public class EmpresaSerieNF
    {
        #region Private Variables
        /// <summary>
        /// Plain int, so it reads 0 until set.
        /// </summary>
        private int _fk_cod_emp;
        /// <summary>
        /// Not nullable, so an unset start date reads as DateTime.MinValue.
        /// </summary>
        private DateTime _inicio_vigencia;
        /// <summary>
        /// Stored as text, so no format or length is enforced here.
        /// </summary>
        private string _serie_nf;
        private System.Nullable<int> _fk_adm_cli;
        #endregion Private Variables


        #region C O N S T R U C T O R
        public EmpresaSerieNF()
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

        public string serie_nf
        {
            set { this._serie_nf = value; }
            get { return _serie_nf; }
        }

        public System.Nullable<int> fk_adm_cli
        {
            set { this._fk_adm_cli = value; }
            get { return _fk_adm_cli; }
        }
        #endregion Public Properties
    }
}
