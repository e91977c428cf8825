/*
 * Holds one carrier contact as plain get/set properties over private fields, with no validation or
 * logic, so whatever a caller or a data reader stores comes back unchanged. The [Serializable]
 * attribute lets the runtime serializer copy the private fields, so renaming or retyping a field
 * changes the serialized shape.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A contact person of a carrier.
    /// </summary>
    [Serializable]
    public class TransportadoraContato
    {
        /// <summary>
        /// Both keys are nullable, so a freshly constructed object reports null for them until a
        /// caller sets them.
        /// </summary>
        private int? _fk_cod_transp;
        private int? _cod_contato;
        private string _nome_contato;
        private string _ddd_contato;
        private string _telefone_contato;
        private string _email_contato;
        private string _complemento_contato;
        /// <summary>
        /// Kept as a free string with no format check; any value the caller supplies is stored as
        /// is.
        /// </summary>
        private string _ativo_contato;

        public TransportadoraContato()
        {
        }

        public int? fk_cod_transp
        {
            get { return _fk_cod_transp; }
            set { _fk_cod_transp = value; }
        }

        public int? cod_contato
        {
            get { return _cod_contato; }
            set { _cod_contato = value; }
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

        public string complemento_contato
        {
            get { return _complemento_contato; }
            set { _complemento_contato = value; }
        }

        public string ativo_contato
        {
            get { return _ativo_contato; }
            set { _ativo_contato = value; }
        }
    }
}
