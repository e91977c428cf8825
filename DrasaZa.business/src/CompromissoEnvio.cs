/*
 * Holds one dated entry, three recipient strings and a status string as a plain mutable object. It
 * repeats the key, user, date and text fields of Compromisso, but no code here converts between
 * the two classes, so values must be copied field by field.
 */
using System;

namespace DrasaZa.business
{
    public class CompromissoEnvio
    {
        private int? _cod_comprom;
        /// <summary>
        /// Each recipient string is stored as given. Nothing here splits, trims or validates it,
        /// and null stays distinct from an empty string.
        /// </summary>
        private string _emails_para;
        private string _emails_cc;
        private string _emails_cco;
        private string _fk_login_user;
        private int _fk_cod_emp;
        /// <summary>
        /// Non-nullable DateTime fields default to DateTime.MinValue when left unset, so an unsent
        /// or unset date does not show as null.
        /// </summary>
        private DateTime _data;
        private DateTime _data_inclusao;
        private string _comprom;
        private string _descr;
        private string _email;
        /// <summary>
        /// A free string that this class never sets itself, so it stays null until a caller assigns
        /// a value.
        /// </summary>
        private string _enviado;

        public int? cod_comprom
        {
            get { return _cod_comprom; }
            set { _cod_comprom = value; }
        }
        public string emails_para
        {
            get { return _emails_para; }
            set { _emails_para = value; }
        }
        public string emails_cc
        {
            get { return _emails_cc; }
            set { _emails_cc = value; }
        }
        public string emails_cco
        {
            get { return _emails_cco; }
            set { _emails_cco = value; }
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
        public string enviado
        {
            get { return _enviado; }
            set { _enviado = value; }
        }
    }
}
