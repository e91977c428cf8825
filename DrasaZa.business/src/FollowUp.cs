/*
 * Holds one follow-up record as a plain data object. Every field is exposed through a get/set
 * property that reads or writes it unchanged, with no validation and no derived values. The
 * constructors only preset the company and order keys, so callers fill everything else through the
 * properties. Numeric and date fields are Nullable, so an unset value stays null instead of
 * reading as 0 or DateTime.MinValue. The nested Resultado enum gives named int codes for the value
 * held in resultado.
 */
using System;

namespace DrasaZa.business
{
    public class FollowUp
    {
        //*
        //* PROPERTIES
        //*
        private Nullable<int> _fk_cod_emp;
        /// <summary>
        /// Like _fk_cod_emp, this can be preset by a constructor; every field after it starts null
        /// and changes only when its setter runs.
        /// </summary>
        private Nullable<int> _fk_cod_pedido;
        private Nullable<int> _item_follow_up;
        private Nullable<int> _retorno_de;
        private Nullable<int> _retorno_ate;
        /// <summary>
        /// The creation and change stamps and user names are never filled or updated by this class;
        /// they hold whatever the caller assigns.
        /// </summary>
        private Nullable<DateTime> _dt_criacao;
        private string _criado_por;
        private Nullable<DateTime> _dt_alteracao;
        private string _alterado_por;
        private Nullable<DateTime> _data_hora;
        private string _assunto;
        private string _descricao;
        private Nullable<int> _fk_cod_contato;
        /// <summary>
        /// The return date and subject stay null until assigned, so a record without a scheduled
        /// return keeps both null.
        /// </summary>
        private Nullable<DateTime> _data_hora_retorno;
        private string _assunto_retorno;
        private Nullable<int> _fk_retorno_de;
        /// <summary>
        /// This is stored as a raw int, not as the Resultado enum. Recording Neutro means assigning
        /// (int)Resultado.Neutro, which is 2, and reading it back as the enum needs a cast; any
        /// other int is kept exactly as given.
        /// </summary>
        private Nullable<int> _resultado;
        private string _nome_contato;
        private string _ddd_contato;
        private string _telefone_contato;
        private string _email_contato;
        private string _item_retorno_descricao;
        /// <summary>
        /// The flags are plain strings, so the type puts no limit on their values; each holds
        /// whatever text the caller sets.
        /// </summary>
        private string _flag_inclusao;
        private string _flag_retorno;
        private string _flag_pendencia_retorno;

        //*
        //* CONSTRUCTORS
        //*
        public FollowUp() { }
        /// <summary>
        /// Sets only the company key. The int argument is implicitly wrapped into
        /// Nullable&lt;int&gt;, so fk_cod_emp is non-null while every other field stays null.
        /// </summary>
        public FollowUp(int iCodEmp) { this._fk_cod_emp = iCodEmp; }
        /// <summary>
        /// Presets both keys. For example, FollowUp(5, 120) gives fk_cod_emp 5 and fk_cod_pedido
        /// 120, with the remaining fields null.
        /// </summary>
        public FollowUp(int iCodEmp, int iCodPedido) 
        {
            this._fk_cod_emp = iCodEmp;
            this._fk_cod_pedido = iCodPedido;
        }

        //*
        //* ACESSOR METHODS
        //*
        public Nullable<int> fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }
        public Nullable<int> fk_cod_pedido
        {
            get { return _fk_cod_pedido; }
            set { _fk_cod_pedido = value; }
        }
        public Nullable<int> item_follow_up
        {
            get { return _item_follow_up; }
            set { _item_follow_up = value; }
        }
        public Nullable<int> retorno_de
        {
            get { return _retorno_de; }
            set { _retorno_de = value; }
        }
        public Nullable<int> retorno_ate
        {
            get { return _retorno_ate; }
            set { _retorno_ate = value; }
        }
        public Nullable<DateTime> dt_criacao
        {
            get { return _dt_criacao; }
            set { _dt_criacao = value; }
        }
        public string criado_por
        {
            get { return _criado_por; }
            set { _criado_por = value; }
        }
        public Nullable<DateTime> dt_alteracao
        {
            get { return _dt_alteracao; }
            set { _dt_alteracao = value; }
        }
        public string alterado_por
        {
            get { return _alterado_por; }
            set { _alterado_por = value; }
        }
        public Nullable<DateTime> data_hora
        {
            get { return _data_hora; }
            set { _data_hora = value; }
        }
        public string assunto
        {
            get { return _assunto; }
            set { _assunto = value; }
        }
        public string descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }
        public Nullable<int> fk_cod_contato
        {
            get { return _fk_cod_contato; }
            set { _fk_cod_contato = value; }
        }
        public Nullable<DateTime> data_hora_retorno
        {
            get { return _data_hora_retorno; }
            set { _data_hora_retorno = value; }
        }
        public string assunto_retorno
        {
            get { return _assunto_retorno; }
            set { _assunto_retorno = value; }
        }
        public Nullable<int> fk_retorno_de
        {
            get { return _fk_retorno_de; }
            set { _fk_retorno_de = value; }
        }
        public Nullable<int> resultado
        {
            get { return _resultado; }
            set { _resultado = value; }
        }
        public string nome_contato
        {
            get { return _nome_contato; }
            set { _nome_contato = value; }
        }
        public string ddd_contato
        {
            get { return _ddd_contato; }
            set { _ddd_contato = value; }
        }
        public string telefone_contato
        {
            get { return _telefone_contato; }
            set { _telefone_contato = value; }
        }
        public string email_contato
        {
            get { return _email_contato; }
            set { _email_contato = value; }
        }
        public string item_retorno_descricao
        {
            get { return _item_retorno_descricao; }
            set { _item_retorno_descricao = value; }
        }
        public string flag_inclusao
        {
            get { return _flag_inclusao; }
            set { _flag_inclusao = value; }
        }
        public string flag_retorno
        {
            get { return _flag_retorno; }
            set { _flag_retorno = value; }
        }
        public string flag_pendencia_retorno
        {
            get { return _flag_pendencia_retorno; }
            set { _flag_pendencia_retorno = value; }
        }
        /// <summary>
        /// The codes are fixed explicitly at 1, 2 and 3, so the numbers do not depend on member
        /// order. No member has 0, so default(Resultado) is not one of the named values.
        /// </summary>
        public enum Resultado : int{
            Satisfatorio= 1,
            Neutro = 2,
            Insatisfatorio = 3,
        }
    }
}
