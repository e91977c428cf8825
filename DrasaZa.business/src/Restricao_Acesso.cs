/*
 * Holds one Restricao_Acesso record: company identity and address, contact data, audit fields and
 * values such as restrito, pacote, contrato and qtde_nf_permitida, each as a get/set property over
 * a private field. No constructor is declared, so only the language's parameterless one exists and
 * every field starts null until callers assign it. Numeric items (restrito, numero, ddd, telefone,
 * qtde_nf_permitida) are int?, while cnpj_empresa and cep are strings, so those two keep leading
 * zeros and punctuation and the integers cannot.
 */
using System;
using System.Data.SqlClient;

namespace DrasaZa.business
{
    /// <summary>
    /// [Serializable] covers every private field, including the three at the end that have no
    /// initializer.
    /// </summary>
    [Serializable]
    public class Restricao_Acesso
    {
        /* ATRIBUTOS DE CLASSE */
        private string _cnpj_empresa = null;
        /// <summary>
        /// Being int?, restrito has null as a state of its own beside 0 and every other integer;
        /// nothing here limits it to particular values.
        /// </summary>
        private int? _restrito = null;
        private string _pacote = null;
        private string _nome_fant_empresa = null;
        private string _razao_soc_empresa = null;
        private string _endereco = null;
        /// <summary>
        /// An int?, so an address number containing letters cannot be held here, unlike
        /// Prospeccao.Numero, which is a string.
        /// </summary>
        private int? _numero = null;
        private string _complemento = null;
        private string _bairro = null;
        private string _cep = null;
        private string _fk_cod_cida = null;
        private string _contato = null;
        /// <summary>
        /// ddd and telefone are int?, so leading zeros are lost (0123 is stored as 123) and no
        /// value above int.MaxValue, 2,147,483,647, can be held.
        /// </summary>
        private int? _ddd = null;
        private int? _telefone = null;
        private string _email = null;
        /// <summary>
        /// Both audit dates are nullable, unlike Prospeccao.DtCriacao; here null means the date was
        /// not set.
        /// </summary>
        private DateTime? _dt_inclusao = null;
        private DateTime? _dt_alteracao = null;
        private string _criado_por = null;
        private string _alterado_por = null;
        private string _contrato = null;
        /// <summary>
        /// Nullable count; nothing here rejects zero or negative values.
        /// </summary>
        private int? _qtde_nf_permitida = null;
        /// <summary>
        /// No initializer, but string fields default to null, so these start like the '= null'
        /// fields above.
        /// </summary>
        private string _contrato_exato;
        private string _flagWeb;
        private string _cadastro_novo;

        /*Getters and Setters*/
        public string cnpj_empresa
        {
            get
            {
                return _cnpj_empresa;
            }
            set
            {
                _cnpj_empresa = value;
            }
        }
        public int? restrito
        {
            get
            {
                return _restrito;
            }
            set
            {
                _restrito = value;
            }
        }
        public string pacote
        {
            get
            {
                return _pacote;
            }
            set
            {
                _pacote = value;
            }
        }
        public string nome_fant_empresa
        {
            get
            {
                return _nome_fant_empresa;
            }
            set
            {
                _nome_fant_empresa = value;
            }
        }
        public string razao_soc_empresa
        {
            get
            {
                return _razao_soc_empresa;
            }
            set
            {
                _razao_soc_empresa = value;
            }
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
        public int? numero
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
        public string fk_cod_cida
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
        public int? ddd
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
        public int? telefone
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
        public DateTime? dt_inclusao
        {
            get
            {
                return _dt_inclusao;
            }
            set
            {
                _dt_inclusao = value;
            }
        }
        public DateTime? dt_alteracao
        {
            get
            {
                return _dt_alteracao;
            }
            set
            {
                _dt_alteracao = value;
            }
        }
        public string criado_por
        {
            get
            {
                return _criado_por;
            }
            set
            {
                _criado_por = value;
            }
        }
        public string alterado_por
        {
            get
            {
                return _alterado_por;
            }
            set
            {
                _alterado_por = value;
            }
        }
        public string contrato
        {
            get
            {
                return _contrato;
            }
            set
            {
                _contrato = value;
            }
        }
        public int? qtde_nf_permitida
        {
            get
            {
                return _qtde_nf_permitida;
            }
            set
            {
                _qtde_nf_permitida = value;
            }
        }

        /// <summary>
        /// Expression-bodied form with the same plain get/set behaviour as the block-form
        /// properties above.
        /// </summary>
        public string contrato_exato { get => _contrato_exato; set => _contrato_exato = value; }
        public string flagWeb { get => _flagWeb; set => _flagWeb = value; }
        public string cadastro_novo { get => _cadastro_novo; set => _cadastro_novo = value; }
    }
}
