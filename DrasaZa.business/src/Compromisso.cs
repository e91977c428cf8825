/*
 * Holds one dated entry as a mutable, serializable object whose properties pass values straight to
 * private fields. The cod_comprom key is nullable, while fk_cod_emp and both DateTime fields are
 * non-nullable and so always hold a value.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// Lets field-based serializers include all twelve private fields, so renaming one changes the
    /// stored shape.
    /// </summary>
    [Serializable]
    public class Compromisso
    {
        private int? _cod_comprom;
        private string _fk_login_user;
        private int _fk_cod_emp;
        /// <summary>
        /// A DateTime left unset reads as DateTime.MinValue, not null, so callers must compare
        /// against that value to detect a missing date. data and data_inclusao are never checked
        /// against each other.
        /// </summary>
        private DateTime _data;
        private DateTime _data_inclusao;
        private string _comprom;
        private string _descr;
        private string _email;
        /// <summary>
        /// These relacao_ strings sit beside the single-value fields data, comprom, descr and
        /// email; nothing here keeps the two sets consistent.
        /// </summary>
        private string _relacao_data;
        private string _relacao_comprom;
        private string _relacao_descr;
        private string _relacao_envia_email;

        public int? cod_comprom
        {
            get { return _cod_comprom; }
            set { _cod_comprom = value; }
        }
        public string fk_login_user
        {
            get { return _fk_login_user; }
            set { _fk_login_user = value; }
        }
        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }
        public DateTime data
        {
            get { return _data; }
            set { _data = value; }
        }
        public DateTime data_inclusao
        {
            get { return _data_inclusao; }
            set { _data_inclusao = value; }
        }
        public string comprom
        {
            get { return _comprom; }
            set { _comprom = value; }
        }
        public string descr
        {
            get { return _descr; }
            set { _descr = value; }
        }
        public string email
        {
            get { return _email; }
            set { _email = value; }
        }
        public string relacao_data
        {
            get { return _relacao_data; }
            set { _relacao_data = value; }
        }
        public string relacao_comprom
        {
            get { return _relacao_comprom; }
            set { _relacao_comprom = value; }
        }
        public string relacao_descr
        {
            get { return _relacao_descr; }
            set { _relacao_descr = value; }
        }
        public string relacao_envia_email
        {
            get { return _relacao_envia_email; }
            set { _relacao_envia_email = value; }
        }
    }
}
