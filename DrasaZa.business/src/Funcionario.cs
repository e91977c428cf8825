/*
 * Holds one employee record through get/set properties: identity, address, phones, a bank account,
 * a separate savings account, and audit fields. Two read-only properties compute display text from
 * the backing fields on every call. cpf_cnpj_func_formatado masks the stored document number
 * according to its length, and estado_civil_dsc turns the stored marital-status code into a label
 * whose codes match the nested EstadoCivill enum. Unlike Fornecedor, the company key and both
 * audit dates are nullable, and the class has no Serializable attribute.
 */
namespace DrasaZa.business
{
    using System;

    public class Funcionario
    {
        /// <summary>
        /// Nullable, so an employee built with the parameterless constructor has no key until
        /// cod_func is set.
        /// </summary>
        private int? _cod_func;
        private string _nome_func;
        /// <summary>
        /// Read by cpf_cnpj_func_formatado, which expects digits only and calls Length on it, so it
        /// must be set before that property is read.
        /// </summary>
        private string _cpf_cnpj_func;
        private string _rg_func;
        /// <summary>
        /// A nullable int here, while Fornecedor.fk_cod_emp is a plain int that reads 0 when unset.
        /// </summary>
        private int? _fk_cod_emp;
        private string _ativo;
        /// <summary>
        /// Nullable dates: an unset creation or change date reads null, not DateTime.MinValue as in
        /// Fornecedor.
        /// </summary>
        private DateTime? _dt_criacao;
        private string _criado_por;
        private DateTime? _dt_alteracao;
        private string _alterado_por;
        private string _endereco;
        private string _numero;
        private string _complemento;
        private string _bairro;
        private string _cep;
        private string _fk_cod_cida;
        /// <summary>
        /// Landline and mobile each keep area code and number in separate strings; nothing here
        /// joins or validates them.
        /// </summary>
        private string _ddd_telefone;
        private string _telefone;
        private string _ddd_celular;
        private string _celular;
        private string _email;
        /// <summary>
        /// The primary bank account fields and the _poupanca fields below form two parallel sets.
        /// Setting one set never changes the other.
        /// </summary>
        private string _cod_banco;
        private string _nome_banco;
        private string _agencia;
        private string _agencia_digito;
        private string _conta;
        private string _conta_digito;
        private string _profissao;
        /// <summary>
        /// A code string, not a label; estado_civil_dsc turns it into text.
        /// </summary>
        private string _estado_civil;
        private string _orgao_emissor;
        private string _bordero;
        private string _nome_cida;
        private string _uf;
        private string _cod_banco_poupanca;
        private string _nome_banco_poupanca;
        private string _agencia_poupanca;
        private string _agencia_poupanca_digito;
        private string _conta_poupanca;
        private string _conta_poupanca_digito;
        /// <summary>
        /// An extra field for the savings account only; the primary account has no counterpart.
        /// </summary>
        private string _id_operacao_poupanca;
        private int? _fk_adm_cli;

        /// <summary>
        /// Leaves every field null. Reading cpf_cnpj_func_formatado on such an instance throws,
        /// because the document number is still null.
        /// </summary>
        public Funcionario()
        {
        }

        /// <summary>
        /// Takes a non-nullable int and writes the backing field directly, so cod_func is always
        /// non-null after this overload; other fields stay null.
        /// </summary>
        public Funcionario(int iCodFunc)
        {
            _cod_func = iCodFunc;
        }

        public int? cod_func
        {
            get
            {
                return _cod_func;
            }
            set
            {
                _cod_func = value;
            }
        }

        public string nome_func
        {
            get
            {
                return _nome_func;
            }
            set
            {
                _nome_func = value;
            }
        }

        public string cpf_cnpj_func
        {
            get
            {
                return _cpf_cnpj_func;
            }
            set
            {
                _cpf_cnpj_func = value;
            }
        }

        public string rg_func
        {
            get
            {
                return _rg_func;
            }
            set
            {
                _rg_func = value;
            }
        }

        public int? fk_cod_emp
        {
            get
            {
                return _fk_cod_emp;
            }
            set
            {
                _fk_cod_emp = value;
            }
        }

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

        public DateTime? dt_criacao
        {
            get
            {
                return _dt_criacao;
            }
            set
            {
                _dt_criacao = value;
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

        public string ddd_telefone
        {
            get
            {
                return _ddd_telefone;
            }
            set
            {
                _ddd_telefone = value;
            }
        }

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

        public string ddd_celular
        {
            get
            {
                return _ddd_celular;
            }
            set
            {
                _ddd_celular = value;
            }
        }

        public string celular
        {
            get
            {
                return _celular;
            }
            set
            {
                _celular = value;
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

        public string cod_banco
        {
            get
            {
                return _cod_banco;
            }
            set
            {
                _cod_banco = value;
            }
        }

        public string nome_banco
        {
            get
            {
                return _nome_banco;
            }
            set
            {
                _nome_banco = value;
            }
        }

        public string agencia
        {
            get
            {
                return _agencia;
            }
            set
            {
                _agencia = value;
            }
        }

        public string agencia_digito
        {
            get
            {
                return _agencia_digito;
            }
            set
            {
                _agencia_digito = value;
            }
        }

        public string conta
        {
            get
            {
                return _conta;
            }
            set
            {
                _conta = value;
            }
        }

        public string conta_digito
        {
            get
            {
                return _conta_digito;
            }
            set
            {
                _conta_digito = value;
            }
        }

        public string profissao
        {
            get
            {
                return _profissao;
            }
            set
            {
                _profissao = value;
            }
        }

        public string estado_civil
        {
            get
            {
                return _estado_civil;
            }
            set
            {
                _estado_civil = value;
            }
        }

        public string orgao_emissor
        {
            get
            {
                return _orgao_emissor;
            }
            set
            {
                _orgao_emissor = value;
            }
        }

        public string bordero
        {
            get
            {
                return _bordero;
            }
            set
            {
                _bordero = value;
            }
        }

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

        /// <summary>
        /// Getter only, computed from _cpf_cnpj_func each time. The backslashes make '.', '-' and
        /// '/' literal characters, so the result does not change with the current culture. The zero
        /// placeholders pad the parsed number back to full width: "01234567890" parses to
        /// 1234567890 and comes back as "012.345.678-90".
        /// </summary>
        public string cpf_cnpj_func_formatado
        {
            get
            {
                // With 11 characters, "12345678901" becomes "123.456.789-01". With 14,
                // "12345678000195" becomes "12.345.678/0001-95". Any other length, including
                // empty, is returned unchanged. A null value throws NullReferenceException at
                // Length. Input must be digits only: a masked CPF such as "123.456.789-01" is also
                // 14 characters, so it takes the 14-character branch, where Convert.ToUInt64
                // throws FormatException.
                if (_cpf_cnpj_func.Length == 11)
                    return System.Convert.ToUInt64(_cpf_cnpj_func).ToString(@"000\.000\.000\-00");
                else if (_cpf_cnpj_func.Length == 14)
                    return System.Convert.ToUInt64(_cpf_cnpj_func).ToString(@"00\.000\.000\/0000\-00");
                else
                    return _cpf_cnpj_func;
            }
        }

        /// <summary>
        /// Read-only and derived on each call from _estado_civil; there is no setter, so callers
        /// change the label by setting estado_civil.
        /// </summary>
        public string estado_civil_dsc
        {
            get
            {
                // A switch on a string uses exact ordinal matching. A null _estado_civil matches
                // no case and falls to default instead of throwing, and variants such as "01" or "
                // 1" also give an empty string.
                switch (_estado_civil)
                {
                    // The case strings equal the EstadoCivill values written as text. For example,
                    // ((int)EstadoCivill.Divorciado).ToString() is "4", which returns
                    // "Divorciado(a)".
                    case "1":
                        return "Solteiro(a)";
                    case "2":
                        return "Casado(a)";
                    case "3":
                        return "Separado(a)";
                    case "4":
                        return "Divorciado(a)";
                    case "5":
                        return "Viuvo(a)";
                    // Unknown or unset codes give string.Empty rather than null, so callers can
                    // display the result directly.
                    default:
                        return string.Empty;
                }
            }
        }

        public string cod_banco_poupanca
        {
            get
            {
                return this._cod_banco_poupanca;
            }
            set
            {
                this._cod_banco_poupanca = value;
            }
        }

        public string nome_banco_poupanca
        {
            get
            {
                return this._nome_banco_poupanca;
            }
            set
            {
                this._nome_banco_poupanca = value;
            }
        }

        public string agencia_poupanca
        {
            get
            {
                return this._agencia_poupanca;
            }
            set
            {
                this._agencia_poupanca = value;
            }
        }

        public string agencia_poupanca_digito
        {
            get
            {
                return this._agencia_poupanca_digito;
            }
            set
            {
                this._agencia_poupanca_digito = value;
            }
        }

        public string conta_poupanca
        {
            get
            {
                return this._conta_poupanca;
            }
            set
            {
                this._conta_poupanca = value;
            }
        }

        public string conta_poupanca_digito
        {
            get
            {
                return this._conta_poupanca_digito;
            }
            set
            {
                this._conta_poupanca_digito = value;
            }
        }

        public string id_operacao_poupanca
        {
            get
            {
                return this._id_operacao_poupanca;
            }
            set
            {
                this._id_operacao_poupanca = value;
            }
        }

        public int? fk_adm_cli
        {
            get => _fk_adm_cli;
            set => _fk_adm_cli = value;
        }

        /// <summary>
        /// estado_civil_dsc matches string literals, not this enum, so any new member here also
        /// needs a matching case there, or its label comes back empty.
        /// </summary>
        public enum EstadoCivill
        {
            Solteiro = 1,
            Casado = 2,
            Separado = 3,
            Divorciado = 4,
            Viuvo = 5
        }
    }
}
