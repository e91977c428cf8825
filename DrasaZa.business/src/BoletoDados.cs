/*
 * Collects, in one serializable object, values grouped by the existing section comments into
 * general, ced_ and sac_ fields. Every member is a string or a nullable value type, so a new
 * instance reads null everywhere, and an unfilled field stays null rather than 0 or an empty
 * string. The properties only store and return what they get. Nothing is computed, checked or
 * formatted here, so any digit, zero-padding or date rule belongs to the code that fills or reads
 * the object.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// [Serializable] lets formatters copy the private fields by name, so renaming one changes what
    /// earlier serialized data maps to.
    /// </summary>
    [Serializable]
    public class BoletoDados
    {
        // CAMPOS GERAIS
        public int? seq_banco
        {
            get
            {
                return _seq_banco;
            }

            set
            {
                _seq_banco = value;
            }
        }
        /// <summary>
        /// Nullable, so a record built without it reads null rather than 0.
        /// </summary>
        private int? _seq_banco;

        public string email_cliente
        {
            get
            {
                return _email_cliente;
            }

            set
            {
                _email_cliente = value;
            }
        }
        private string _email_cliente;

        /// <summary>
        /// desconto, multa and juros are double? values with no stated unit. Nothing here converts
        /// between a rate and an amount, so callers must agree on which one they hold.
        /// </summary>
        public double? desconto
        {
            get
            {
                return _desconto;
            }

            set
            {
                _desconto = value;
            }
        }
        private double? _desconto;

        public double? multa
        {
            get
            {
                return _multa;
            }

            set
            {
                _multa = value;
            }
        }
        private double? _multa;

        public double? juros
        {
            get
            {
                return _juros;
            }

            set
            {
                _juros = value;
            }
        }
        private double? _juros;

        public string nota_fiscal
        {
            get
            {
                return _nota_fiscal;
            }

            set
            {
                _nota_fiscal = value;
            }
        }
        private string _nota_fiscal;

        /// <summary>
        /// Named cod_empresa here, while Banco uses fk_cod_emp, so copying between the two classes
        /// has to map the names by hand.
        /// </summary>
        public int? cod_empresa
        {
            get
            {
                return _cod_empresa;
            }

            set
            {
                _cod_empresa = value;
            }
        }
        private int? _cod_empresa;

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
        private string _cod_banco;

        /// <summary>
        /// dsc_banco is not derived from cod_banco. Both must be set, and they can disagree.
        /// </summary>
        public string dsc_banco
        {
            get
            {
                return _dsc_banco;
            }

            set
            {
                _dsc_banco = value;
            }
        }
        private string _dsc_banco;

        /// <summary>
        /// Nullable, so null marks an unset date; nothing here compares it with the current day.
        /// </summary>
        public DateTime? vencimento
        {
            get
            {
                return _vencimento;
            }

            set
            {
                _vencimento = value;
            }
        }
        private DateTime? _vencimento;

        /// <summary>
        /// A binary double, so an amount such as 0.1 is held approximately. Output code decides
        /// rounding and formatting.
        /// </summary>
        public double? valor
        {
            get
            {
                return _valor;
            }

            set
            {
                _valor = value;
            }
        }
        private double? _valor;

        /// <summary>
        /// A string, so "00012345" keeps its leading zeros, where an int would reduce it to 12345.
        /// </summary>
        public string nosso_numero
        {
            get
            {
                return _nosso_numero;
            }

            set
            {
                _nosso_numero = value;
            }
        }
        private string _nosso_numero;

        public string numero_documento
        {
            get
            {
                return _numero_documento;
            }

            set
            {
                _numero_documento = value;
            }
        }
        private string _numero_documento;

        public string carteira
        {
            get
            {
                return _carteira;
            }

            set
            {
                _carteira = value;
            }
        }
        private string _carteira;


        // CAMPOS CEDENTE
        public string ced_cnpjcpf
        {
            get
            {
                return _ced_cnpjcpf;
            }

            set
            {
                _ced_cnpjcpf = value;
            }
        }
        private string _ced_cnpjcpf;

        public string ced_codigo
        {
            get
            {
                return _ced_codigo;
            }

            set
            {
                _ced_codigo = value;
            }
        }
        private string _ced_codigo;

        public string ced_nome
        {
            get
            {
                return _ced_nome;
            }

            set
            {
                _ced_nome = value;
            }
        }
        private string _ced_nome;

        /// <summary>
        /// ced_agencia and ced_conta are strings and keep any leading zeros or separators exactly
        /// as assigned.
        /// </summary>
        public string ced_agencia
        {
            get
            {
                return _ced_agencia;
            }

            set
            {
                _ced_agencia = value;
            }
        }
        private string _ced_agencia;

        public string ced_conta
        {
            get
            {
                return _ced_conta;
            }

            set
            {
                _ced_conta = value;
            }
        }
        private string _ced_conta;
        /// <summary>
        /// Holds all of this text in a single string; any line splitting is up to the caller.
        /// </summary>
        public string ced_instrucoes
        {
            get
            {
                return _ced_instrucoes;
            }

            set
            {
                _ced_instrucoes = value;
            }
        }
        private string _ced_instrucoes;

        // CAMPOS DO SACADO
        public string sac_cnpjcpf
        {
            get
            {
                return _sac_cnpjcpf;
            }

            set
            {
                _sac_cnpjcpf = value;
            }
        }
        /// <summary>
        /// sac_cnpjcpf, like ced_cnpjcpf, is free text; nothing here checks its length, digits or
        /// punctuation.
        /// </summary>
        private string _sac_cnpjcpf;

        public string sac_nome
        {
            get
            {
                return _sac_nome;
            }

            set
            {
                _sac_nome = value;
            }
        }
        private string _sac_nome;

        /// <summary>
        /// sac_endereco, sac_bairro, sac_cidade, sac_estado and sac_cep are stored independently,
        /// and nothing here joins or checks them.
        /// </summary>
        public string sac_endereco
        {
            get
            {
                return _sac_endereco;
            }

            set
            {
                _sac_endereco = value;
            }
        }
        private string _sac_endereco;

        public string sac_bairro
        {
            get
            {
                return _sac_bairro;
            }

            set
            {
                _sac_bairro = value;
            }
        }
        private string _sac_bairro;

        public string sac_cidade
        {
            get
            {
                return _sac_cidade;
            }

            set
            {
                _sac_cidade = value;
            }
        }
        private string _sac_cidade;

        public string sac_estado
        {
            get
            {
                return _sac_estado;
            }

            set
            {
                _sac_estado = value;
            }
        }
        private string _sac_estado;

        /// <summary>
        /// A string, so a value starting with 0 keeps that digit, and a hyphen, if present, is
        /// stored too.
        /// </summary>
        public string sac_cep
        {
            get
            {
                return _sac_cep;
            }

            set
            {
                _sac_cep = value;
            }
        }
        private string _sac_cep;
    }
}
