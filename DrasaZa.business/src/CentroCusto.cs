/*
 * Stores a record of strings plus two nullable ints, fk_adm_cli and fk_cod_cida, each behind a
 * plain get/set property with no checks. The only constructor takes no arguments and leaves every
 * member null, so callers fill the object by assigning properties in any order. nome_cida and uf
 * sit beside fk_cod_cida as stored text, and nothing here keeps them in step with it.
 */
namespace DrasaZa.business
{
    /// <summary>
    /// Unlike most classes beside it, this one carries no [Serializable] attribute, so formatters
    /// that require that attribute will refuse it.
    /// </summary>
    public class CentroCusto
    {
        /// <summary>
        /// A string, so a code such as "001" keeps its leading zeros.
        /// </summary>
        public string cod_cc
        {
            get
            {
                return _cod_cc;
            }

            set
            {
                _cod_cc = value;
            }
        }
        
        private string _cod_cc;

        public string nome_cc
        {
            get
            {
                return _nome_cc;
            }

            set
            {
                _nome_cc = value;
            }
        }
        private string _nome_cc;

        /// <summary>
        /// Accepts any string; this class defines no allowed values for it.
        /// </summary>
        public string flag_inclusao
        {
            get
            {
                return _flag_inclusao;
            }

            set
            {
                _flag_inclusao = value;
            }
        }
        private string _flag_inclusao;

        public int? fk_adm_cli
        {
            get
            {
                return _fk_adm_cli;
            }

            set
            {
                _fk_adm_cli = value;
            }
        }
        private int? _fk_adm_cli;

        /// <summary>
        /// Explicit but empty, with the same effect as the default constructor. It matters if a
        /// constructor with parameters is ever added, since C# then no longer supplies a
        /// parameterless one for callers using new CentroCusto().
        /// </summary>
        public CentroCusto()
		{
		}

        public string endereco
        {
            get
            {
                return _endereco;
            }

            set
            {
                _endereco = value;
            }
        }
        private string _endereco;

        public string numero
        {
            get
            {
                return _numero;
            }

            set
            {
                _numero = value;
            }
        }
        private string _numero;

        public int? fk_cod_cida
        {
            get
            {
                return _fk_cod_cida;
            }

            set
            {
                _fk_cod_cida = value;
            }
        }
        private int? _fk_cod_cida;

        public string nome_cida
        {
            get
            {
                return _nome_cida;
            }

            set
            {
                _nome_cida = value;
            }
        }
        private string _nome_cida;

        public string uf
        {
            get
            {
                return _uf;
            }

            set
            {
                _uf = value;
            }
        }
        private string _uf;

        /// <summary>
        /// Stored as text, so a leading 0 and any hyphen stay as assigned; nothing checks its
        /// length.
        /// </summary>
        public string cep
        {
            get
            {
                return _cep;
            }

            set
            {
                _cep = value;
            }
        }
        private string _cep;

        public string bairro
        {
            get
            {
                return _bairro;
            }

            set
            {
                _bairro = value;
            }
        }
        private string _bairro;

        public string complemento
        {
            get
            {
                return _complemento;
            }

            set
            {
                _complemento = value;
            }
        }
        private string _complemento;

        /// <summary>
        /// ddd/telefone and ddd2/telefone2 are two independent pairs. Nothing requires the second
        /// pair, and nothing joins ddd to telefone.
        /// </summary>
        public string ddd
        {
            get
            {
                return _ddd;
            }

            set
            {
                _ddd = value;
            }
        }
        private string _ddd;

        public string telefone
        {
            get
            {
                return _telefone;
            }

            set
            {
                _telefone = value;
            }
        }
        private string _telefone;

        public string ddd2
        {
            get
            {
                return _ddd2;
            }

            set
            {
                _ddd2 = value;
            }
        }
        private string _ddd2;

        public string telefone2
        {
            get
            {
                return _telefone2;
            }

            set
            {
                _telefone2 = value;
            }
        }
        private string _telefone2;

        public string contato
        {
            get
            {
                return _contato;
            }

            set
            {
                _contato = value;
            }
        }
        private string _contato;

        /// <summary>
        /// email is stored as given; nothing here checks its format.
        /// </summary>
        public string email
        {
            get
            {
                return _email;
            }

            set
            {
                _email = value;
            }
        }
        private string _email;

        /// <summary>
        /// insc_estadual and insc_municipal are free strings with no format check.
        /// </summary>
        public string insc_estadual
        {
            get
            {
                return _insc_estadual;
            }

            set
            {
                _insc_estadual = value;
            }
        }
        private string _insc_estadual;

        public string insc_municipal
        {
            get
            {
                return _insc_municipal;
            }

            set
            {
                _insc_municipal = value;
            }
        }
        private string _insc_municipal;

        /// <summary>
        /// cod_obra and cod_art are strings, so any leading zeros or letters are kept as given.
        /// </summary>
        public string cod_obra
        {
            get
            {
                return _cod_obra;
            }

            set
            {
                _cod_obra = value;
            }
        }
        private string _cod_obra;

        public string cod_art
        {
            get
            {
                return _cod_art;
            }

            set
            {
                _cod_art = value;
            }
        }
        private string _cod_art;

        /// <summary>
        /// A string, not a bool, so it can hold any text. Code testing it must compare against
        /// whatever values callers store.
        /// </summary>
        public string ativo
        {
            get
            {
                return _ativo;
            }

            set
            {
                _ativo = value;
            }
        }
        private string _ativo;

        /// <summary>
        /// Free text of any length, null included.
        /// </summary>
        public string observacao
        {
            get
            {
                return _observacao;
            }

            set
            {
                _observacao = value;
            }
        }
        private string _observacao;
    }
}
