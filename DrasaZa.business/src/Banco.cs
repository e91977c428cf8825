/*
 * Carries forty-six independent values behind plain get/set properties over private fields. There
 * is no constructor of its own, no derived value, no validation and no change notification, so
 * callers may fill and read the values in any order. Strings, nullable numbers and nullable dates
 * read null until assigned, while the three non-nullable members valor_lis, dt_criacao and
 * dt_alteracao read their type defaults. Some values exist in two forms, such as multa beside
 * t_multa, and nothing here keeps those pairs in step.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// [Serializable] makes formatters copy the private fields by name, so renaming or retyping any
    /// underscore field changes what earlier serialized data maps to.
    /// </summary>
    [Serializable]
    public class Banco
    {
        /// <summary>
        /// Kept apart from nosso_numero, and neither setter touches the other. A caller that wants
        /// the earlier value preserved must copy it here before overwriting nosso_numero.
        /// </summary>
        public string nosso_numero_original
        {
            get
            {
                return _nosso_numero_original;
            }
            set
            {
                _nosso_numero_original = value;
            }
        }

        private string _nosso_numero_original;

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

        public string cod_dupl
        {
            get
            {
                return _cod_dupl;
            }
            set
            {
                _cod_dupl = value;
            }
        }

        private string _cod_dupl;

        /// <summary>
        /// Nullable, unlike CartaCorrecao.fk_cod_emp, so an unset value here can be told apart from
        /// 0.
        /// </summary>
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

        private int? _fk_cod_emp;

        /// <summary>
        /// t_multa, t_juros and t_desconto are free text, while multa, juros and desconto are
        /// double?. Assigning one form never updates the other, so t_multa = "2,5", for example,
        /// leaves multa null.
        /// </summary>
        public string t_multa
        {
            get
            {
                return _t_multa;
            }
            set
            {
                _t_multa = value;
            }
        }

        private string _t_multa;

        public string t_juros
        {
            get
            {
                return _t_juros;
            }
            set
            {
                _t_juros = value;
            }
        }

        private string _t_juros;

        public string t_desconto
        {
            get
            {
                return _t_desconto;
            }
            set
            {
                _t_desconto = value;
            }
        }

        private string _t_desconto;

        /// <summary>
        /// Null means not set, which differs from 0.0. Code reading it needs a null check or
        /// GetValueOrDefault(), which turns null into 0.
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

        public string codigo_boleto
        {
            get
            {
                return _codigo_boleto;
            }
            set
            {
                _codigo_boleto = value;
            }
        }

        private string _codigo_boleto;

        /// <summary>
        /// Held as text, whereas dias_desconto and dias_apos_vencimento are int?. A value such as
        /// "05" keeps its leading zero here but would read 5 if parsed into one of the int? fields.
        /// </summary>
        public string dias_protesto
        {
            get
            {
                return _dias_protesto;
            }
            set
            {
                _dias_protesto = value;
            }
        }

        private string _dias_protesto;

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

        /// <summary>
        /// Stored as a string, so leading zeros survive: "0000123" reads back with all seven
        /// characters, which an int would reduce to 123.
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

        private string _nome_banco;

        /// <summary>
        /// Non-nullable double, so a new instance reads 0.0 and an unset amount can't be told apart
        /// from a real zero. Being binary floating point, it holds a figure like 0.1 only
        /// approximately.
        /// </summary>
        public double valor_lis
        {
            get
            {
                return _valor_lis;
            }
            set
            {
                _valor_lis = value;
            }
        }

        private double _valor_lis;

        /// <summary>
        /// Non-nullable DateTime, so until it is assigned it reads default(DateTime), which is
        /// DateTime.MinValue, not null. A check for a missing date must compare against that value.
        /// </summary>
        public DateTime dt_criacao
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

        private DateTime _dt_criacao;

        /// <summary>
        /// Has the same default as dt_criacao. The class never sets either stamp itself, so both
        /// stay at DateTime.MinValue unless the caller assigns them.
        /// </summary>
        public DateTime dt_alteracao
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

        private DateTime _dt_alteracao;

        /// <summary>
        /// criado_por, alterado_por and usuario_logado are plain strings with no link between them.
        /// Nothing here copies one into another when the record changes.
        /// </summary>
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

        private string _criado_por;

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

        private string _alterado_por;

        public string usuario_logado
        {
            get
            {
                return _usuario_logado;
            }
            set
            {
                _usuario_logado = value;
            }
        }

        private string _usuario_logado;

        /// <summary>
        /// Accepts any string; the class defines no allowed values for this flag.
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

        /// <summary>
        /// agencia and agencia_digito, like conta and conta_digito, are separate strings. Nothing
        /// here joins them or checks the digit against the number.
        /// </summary>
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

        private string _agencia;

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

        private string _conta;

        public string gerente
        {
            get
            {
                return _gerente;
            }
            set
            {
                _gerente = value;
            }
        }

        private string _gerente;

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

        /// <summary>
        /// Nullable int, null until assigned, so code keying on it must handle the unset case.
        /// </summary>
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
        private int? _seq_banco;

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

        private string _agencia_digito;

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

        private string _conta_digito;

        public int? fk_cod_plano
        {
            get
            {
                return _fk_cod_plano;
            }
            set
            {
                _fk_cod_plano = value;
            }
        }

        private int? _fk_cod_plano;

        /// <summary>
        /// reduzida and cta_cont_reduzida are two independent strings; setting one leaves the other
        /// unchanged.
        /// </summary>
        public string reduzida
        {
            get
            {
                return _reduzida;
            }
            set
            {
                _reduzida = value;
            }
        }

        private string _reduzida;

        public string desc_conta
        {
            get
            {
                return _desc_conta;
            }
            set
            {
                _desc_conta = value;
            }
        }

        private string _desc_conta;

        public int? dias_desconto
        {
            get
            {
                return _dias_desconto;
            }

            set
            {
                _dias_desconto = value;
            }
        }
        private int? _dias_desconto;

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

        private string _contrato;

        /// <summary>
        /// Nullable, unlike dt_criacao and dt_alteracao, so an unset value reads null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? data_contrato
        {
            get
            {
                return _data_contrato;
            }

            set
            {
                _data_contrato = value;
            }
        }

        private DateTime? _data_contrato;

        public string nome_agencia
        {
            get
            {
                return _nome_agencia;
            }

            set
            {
                _nome_agencia = value;
            }
        }

        private string _nome_agencia;

        public string cta_cont_reduzida
        {
            get
            {
                return _cta_cont_reduzida;
            }

            set
            {
                _cta_cont_reduzida = value;
            }
        }

        private string _cta_cont_reduzida;

        /// <summary>
        /// cod_transmissao and cod_acessorio_escritural are strings, so any leading zeros in them
        /// are kept exactly as assigned.
        /// </summary>
        public string cod_transmissao
        {
            get
            {
                return _cod_transmissao;
            }

            set
            {
                _cod_transmissao = value;
            }
        }

        private string _cod_transmissao;

        public string cod_acessorio_escritural
        {
            get
            {
                return _cod_acessorio_escritural;
            }

            set
            {
                _cod_acessorio_escritural = value;
            }
        }

        private string _cod_acessorio_escritural;

        /// <summary>
        /// nome_emp and cnpj_emp are stored text beside fk_cod_emp. Changing fk_cod_emp does not
        /// refresh them, so the three can disagree until the caller sets all of them.
        /// </summary>
        public string nome_emp
        {
            get
            {
                return _nome_emp;
            }

            set
            {
                _nome_emp = value;
            }
        }

        private string _nome_emp;

        public string cnpj_emp
        {
            get
            {
                return _cnpj_emp;
            }

            set
            {
                _cnpj_emp = value;
            }
        }

        private string _cnpj_emp;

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
        /// Nullable int, so null and 0 are distinct states. A caller treating null as zero days
        /// must do so explicitly, for example with GetValueOrDefault().
        /// </summary>
        public int? dias_apos_vencimento
        {
            get
            {
                return _dias_apos_vencimento;
            }

            set
            {
                _dias_apos_vencimento = value;
            }
        }
        private int? _dias_apos_vencimento;

        /// <summary>
        /// Free text of any length; nothing here trims or limits it.
        /// </summary>
        public string informacao_adicional
        {
            get
            {
                return _informacao_adicional;
            }

            set
            {
                _informacao_adicional = value;
            }
        }

        private string _informacao_adicional;
    }
}
