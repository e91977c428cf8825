/*
 * Holds one supplier contact: its name, phone split into international code, area code and number,
 * email, active flag and an in-use marker. The constructors let a caller fix the supplier key, or
 * the supplier and contact keys together. Unlike Fornecedor, the class carries no Serializable
 * attribute.
 */
namespace DrasaZa.business
{
    public class FornecedorContatos
    {
        private int? _fk_cod_forn;
        private int? _cod_contato;
        private string _nome_contato;
        private string _ddi_contato;
        private string _ddd_contato;
        private string _telefone_contato;
        private string _email_contato;
        private string _ativo;
        private int? _fk_adm_cli;

        /// <summary>
        /// Like _ativo, this is text rather than bool and is stored as assigned.
        /// </summary>
        private string _em_uso;

        /// <summary>
        /// Leaves every field null, both keys included.
        /// </summary>
        public FornecedorContatos()
        {
        }

        /// <summary>
        /// Sets only the supplier key through its property. Passing null is allowed and leaves the
        /// object the same as one built with no arguments.
        /// </summary>
        public FornecedorContatos(int? iCodForn)
        {
            fk_cod_forn = iCodForn;
        }

        /// <summary>
        /// Sets both keys. Either argument may be null; for example, (5, null) gives a contact of
        /// supplier 5 with no contact code yet.
        /// </summary>
        public FornecedorContatos(int? iCodForn, int? iCodContato)
        {
            fk_cod_forn = iCodForn;
            cod_contato = iCodContato;
        }

        public int? fk_cod_forn
        {
            get => _fk_cod_forn;
            set => _fk_cod_forn = value;
        }

        public int? cod_contato
        {
            get => _cod_contato;
            set => _cod_contato = value;
        }

        public string nome_contato
        {
            get => _nome_contato;
            set => _nome_contato = value;
        }

        public string ddi_contato
        {
            get => _ddi_contato;
            set => _ddi_contato = value;
        }

        public string ddd_contato
        {
            get => _ddd_contato;
            set => _ddd_contato = value;
        }

        public string telefone_contato
        {
            get => _telefone_contato;
            set => _telefone_contato = value;
        }

        public string email_contato
        {
            get => _email_contato;
            set => _email_contato = value;
        }

        public string ativo
        {
            get => _ativo;
            set => _ativo = value;
        }

        public int? fk_adm_cli
        {
            get => _fk_adm_cli;
            set => _fk_adm_cli = value;
        }

        public string em_uso
        {
            get => _em_uso;
            set => _em_uso = value;
        }
    }
}
