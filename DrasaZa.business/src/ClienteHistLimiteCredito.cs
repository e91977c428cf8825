/*
 * Holds two nullable doubles, a nullable DateTime, a string and nullable integer keys as a plain
 * mutable object whose properties pass values straight through to private fields. Every field is
 * nullable or a string, so a new object reports null everywhere until a value is set.
 */
using System;

namespace DrasaZa.business
{
    public class ClienteHistLimiteCredito
    {
        private int? _fk_cod_clie;
        private double? _limite_credito_old;
        private double? _limite_credito;
        private DateTime? _dt_alteracao;
        private string _alterado_por;

        public int? fk_cod_clie { get { return _fk_cod_clie; } set { _fk_cod_clie = value; } }
        public double? limite_credito_old { get { return _limite_credito_old; } set { _limite_credito_old = value; } }
        public double? limite_credito { get { return _limite_credito; } set { _limite_credito = value; } }
        /// <summary>
        /// DateTime? keeps an unset moment as null instead of DateTime.MinValue, so callers can
        /// tell a missing value from a set one.
        /// </summary>
        public DateTime? dt_alteracao { get { return _dt_alteracao; } set { _dt_alteracao = value; } }
        public string alterado_por { get { return _alterado_por; } set { _alterado_por = value; } }

        private int? _fk_adm_cli;
        public int? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }

        #region DrasaZaGestor
        public ClienteHistLimiteCredito() { }
        /// <summary>
        /// Assigns through the property rather than the field; the result is the same, and a null
        /// argument is stored as null.
        /// </summary>
        public ClienteHistLimiteCredito(int? iFkCodClie)
        {
            fk_cod_clie = iFkCodClie;
        }

        private int? _fk_grupo_emp;
        public int? fk_grupo_emp
        {
            get { return _fk_grupo_emp; }
            set { _fk_grupo_emp = value; }
        }
        #endregion
    }
}
