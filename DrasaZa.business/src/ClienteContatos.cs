/*
 * Holds one record of contact data as a plain mutable object. Every property reads and writes its
 * own private backing field, with no validation, conversion or side effects. Two nullable integer
 * keys can be set through the constructors or the setters. The other fields are strings, one
 * nullable double and further nullable integers declared lower down. Nothing depends on call
 * order: a caller fills what it needs and reads back exactly what was stored, null included.
 */
namespace DrasaZa.business
{
    public class ClienteContatos
    {
        /// <summary>
        /// Nullable keys start as null, so an object built with the parameterless constructor has
        /// no key until a setter or one of the other constructors assigns one.
        /// </summary>
        private int? _fk_cod_clie;
        private int? _cod_contato;
        private string _nome_contato;
        private string _ddd_contato;
        private string _telefone_contato;
        private string _email_contato;
        private string _ativo;
        private string _socio;
        private string _cpf_cnpj_contato;
        /// <summary>
        /// Kept nullable so an unset value stays null rather than reading as 0; any double,
        /// negative included, is stored unchanged.
        /// </summary>
        private double? _perc_capital;
        private string _nome_banco_contato;
        private string _agencia_contato;
        private string _agencia_digito_contato;
        private string _conta_contato;
        private string _conta_digito_contato;
        private string _em_uso;

        public ClienteContatos() { }
        /// <summary>
        /// Copies the key only when it has a value. Because the field already starts as null, a
        /// null argument leaves the object in the same state as the parameterless constructor.
        /// </summary>
        public ClienteContatos(int? iCodClie)
        {
            if (iCodClie != null)
                _fk_cod_clie = iCodClie;
        }
        /// <summary>
        /// Each argument is checked on its own. For example, new ClienteContatos(7, null) gives
        /// fk_cod_clie 7 and cod_contato null, and new ClienteContatos(null, 3) gives the reverse.
        /// </summary>
        public ClienteContatos(int? iCodClie, int? iCodContato)
        {
            if (iCodClie != null)
                _fk_cod_clie = iCodClie;
            if (iCodContato != null)
                _cod_contato = iCodContato;
        }

        /// <summary>
        /// Setters store the value as given, null included, and skip the constructors' null checks,
        /// so setting fk_cod_clie to null after construction clears it.
        /// </summary>
        public int? fk_cod_clie
        {
            get { return _fk_cod_clie; }
            set { _fk_cod_clie = value; }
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
        public string ativo
        {
            get { return _ativo; }
            set { _ativo = value; }
        }
        public string socio
        {
            get { return _socio; }
            set { _socio = value; }
        }
        public string cpf_cnpj_contato
        {
            get { return _cpf_cnpj_contato; }
            set { _cpf_cnpj_contato = value; }
        }
        public double? perc_capital
        {
            get { return _perc_capital; }
            set { _perc_capital = value; }
        }
        public string nome_banco_contato
        {
            get { return _nome_banco_contato; }
            set { _nome_banco_contato = value; }
        }
        public string agencia_contato
        {
            get { return _agencia_contato; }
            set { _agencia_contato = value; }
        }
        public string agencia_digito_contato
        {
            get { return _agencia_digito_contato; }
            set { _agencia_digito_contato = value; }
        }
        public string conta_contato
        {
            get { return _conta_contato; }
            set { _conta_contato = value; }
        }
        public string conta_digito_contato
        {
            get { return _conta_digito_contato; }
            set { _conta_digito_contato = value; }
        }
        public string em_uso
        {
            get { return _em_uso; }
            set { _em_uso = value; }
        }

        /// <summary>
        /// Fields from here on are declared next to their properties rather than in the block
        /// above, but they behave the same way and also start as null.
        /// </summary>
        private string _complemento_contato;
        public string complemento_contato
        {
            get { return _complemento_contato; }
            set { _complemento_contato = value; }
        }

        private string _cod_prospeccao_contato;
        public string cod_prospeccao_contato
        {
            get { return _cod_prospeccao_contato; }
            set { _cod_prospeccao_contato = value; }
        }
        private int? _fk_adm_cli;
        public int? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }

        private string _nome_fant_clie;
        public string nome_fant_clie
        {
            get { return _nome_fant_clie; }
            set { _nome_fant_clie = value; }
        }
        private string _cpf_cnpj_clie;
        public string cpf_cnpj_clie
        {
            get { return _cpf_cnpj_clie; }
            set { _cpf_cnpj_clie = value; }
        }
        /// <summary>
        /// Stored as a free string; nothing in this class reads it or limits which values it may
        /// hold.
        /// </summary>
        private string _flagInclusao;
        public string flagInclusao
        {
            get { return _flagInclusao; }
            set { _flagInclusao = value; }
        }

        #region DrasaZaGestor
        private int? _fk_grupo_emp;
        public int? fk_grupo_emp
        {
            get { return _fk_grupo_emp; }
            set { _fk_grupo_emp = value; }
        }
        #endregion
    }
}
