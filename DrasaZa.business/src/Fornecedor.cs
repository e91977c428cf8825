/*
 * Holds one supplier record as a flat set of get/set properties. Each property reads and writes
 * its own private field, with no validation, conversion or side effects. Besides its own columns,
 * the class carries fields with fornecedor_produtos_ and relacao_ prefixes. These repeat the names
 * in FornecedorProdutos, FornecedorContatos and FornecedorCfop but are all typed as strings, so
 * one object can carry a single product, contact or CFOP row next to the supplier. The nested
 * flag_contato enum gives named numbers for operations on such a contact row.
 */
namespace DrasaZa.business
{
    using System;

    /// <summary>
    /// Serializable makes the runtime formatters that honour this attribute write every private
    /// field. No field here is marked NonSerialized, so the serialized form carries all of them,
    /// _senha_pregao included.
    /// </summary>
    [Serializable]
    public class Fornecedor
    {
        /// <summary>
        /// A non-nullable int, so a new instance reads 0 here rather than null until a value is
        /// assigned.
        /// </summary>
        private int _fk_cod_emp;
        /// <summary>
        /// Nullable, so an unset supplier key stays null and distinct from 0.
        /// FornecedorCfop.fk_cod_forn, by contrast, is a plain int and reads 0 when unset.
        /// </summary>
        private int? _cod_forn;
        private string _nome_fant_forn;
        private string _razao_soc_forn;
        /// <summary>
        /// Stored exactly as assigned, with or without a mask; nothing in this class strips or
        /// formats it.
        /// </summary>
        private string _cnpj_forn;
        private string _ie_forn;
        private string _endereco;
        private string _bairro;
        private string _cep;
        /// <summary>
        /// A string even though the name marks a key, so the city key is kept as text and any
        /// conversion to or from a number happens outside this class.
        /// </summary>
        private string _fk_cod_cida;
        private string _ddd;
        private string _telefone;
        /// <summary>
        /// The deactivation flag is text rather than bool; whatever spelling a caller assigns is
        /// returned unchanged by the getter.
        /// </summary>
        private string _desativado;
        private string _site;
        private string _email;
        private string _contato;
        private string _fk_sub_cod_cc;
        private string _fk_cod_cc;
        private string _obs;
        /// <summary>
        /// Non-nullable DateTime, so an unset creation or change date reads as DateTime.MinValue,
        /// not null. Funcionario declares the same pair as DateTime?.
        /// </summary>
        private System.DateTime _dt_criacao;
        private System.DateTime _dt_alteracao;
        private string _criado_por;
        private string _alterado_por;
        /// <summary>
        /// City name and state are held alongside _fk_cod_cida, but nothing keeps them in step:
        /// assigning a new city key leaves these two as they were.
        /// </summary>
        private string _nome_cida;
        private string _uf;
        private string _flag_inclusao;
        private string _possui_pc;
        private string _optante_simples;
        private string _tipo_forn;
        /// <summary>
        /// Like the other int? keys, null stays separate from 0, so callers can tell "not set" from
        /// a stored zero.
        /// </summary>
        private int? _fk_cod_plano;
        private string _reduzida;
        private string _desc_conta;
        private int? _fk_cod_pgto;
        /// <summary>
        /// Nullable double with no range check; any value, including negatives or values above 100,
        /// is stored as given. Decimal fractions such as 0.1 are held as binary floating-point
        /// approximations.
        /// </summary>
        private double? _perc_desconto;
        private string _login_pregao;
        /// <summary>
        /// Held as plain text like every other string field here, and returned unchanged by
        /// senha_pregao.
        /// </summary>
        private string _senha_pregao;
        private string _url_pregao;
        private string _cod_pais;
        private string _ddi;
        private string _cetesb;
        /// <summary>
        /// Typed as string, whereas FornecedorProdutos.fk_seq_cod_produto is int?. Copying a value
        /// between the two needs an explicit conversion such as ToString or int.Parse.
        /// </summary>
        private string _fornecedor_produtos_fk_seq_cod_produto;
        private string _fornecedor_produtos_cod_produto_forn;
        /// <summary>
        /// Meant to be compared with the nested flag_contato enum, but stored as text; see the enum
        /// below for how the two line up.
        /// </summary>
        private string _relacao_flag_contato;
        /// <summary>
        /// The relacao_ contact fields mirror FornecedorContatos, where cod_contato is int?. Here
        /// the code is a string, so null and an empty string are two different unset states.
        /// </summary>
        private string _relacao_cod_contato;
        private string _relacao_nome_contato;
        private string _relacao_ddi_contato;
        private string _relacao_ddd_contato;
        private string _relacao_telefone_contato;
        private string _relacao_email_contato;
        /// <summary>
        /// Kept as text; no value is interpreted by this class.
        /// </summary>
        private string _relacao_ativo;
        /// <summary>
        /// These four mirror FornecedorCfop, where the CFOP keys are int?. Here all four are
        /// strings, and setting them touches no other field.
        /// </summary>
        private string _relacao_fk_cod_cfop_entrada;
        private string _relacao_fk_cod_cfop_saida;
        private string _relacao_st_icms_entrada;
        private string _relacao_st_icms_saida;
        private string _busca_sped;
        /// <summary>
        /// The two SPED dates are independent nullables. Nothing checks that the start comes before
        /// the end, and either one may be null while the other is set.
        /// </summary>
        private DateTime? _dt_ini_sped;
        private DateTime? _dt_fim_sped;
        /// <summary>
        /// A municipality code held as text beside _fk_cod_cida. The two are separate fields and
        /// are never reconciled here.
        /// </summary>
        private string _cod_municipio;
        private string _numero;
        private string _complemento;
        private string _cta_cont_reduzida;
        private string _consulta_simples;
        /// <summary>
        /// Nullable and unchecked, so zero or negative day counts are accepted as assigned.
        /// </summary>
        private int? _nr_dias_prazo_entrega;
        /// <summary>
        /// Every class in this document carries fk_adm_cli as int?. Its value is just stored; no
        /// member reads it.
        /// </summary>
        private int? _fk_adm_cli;
        /// <summary>
        /// Bank details are split into number and check-digit strings. As strings they keep leading
        /// zeros, for example an agency of "0012", which a numeric type would lose.
        /// </summary>
        private string _nome_banco;
        private string _agencia;
        private string _agencia_digito;
        private string _conta;
        private string _conta_digito;

        /// <summary>
        /// Getter and setter pass the value straight through, as do all properties of this class;
        /// there is no change notification, so nothing else updates when a value is set.
        /// </summary>
        public int fk_cod_emp
        {
            get
            {
                return this._fk_cod_emp;
            }
            set
            {
                this._fk_cod_emp = value;
            }
        }

        /// <summary>
        /// Returns the nullable key as is; callers reading .Value must first check HasValue, or
        /// they get an InvalidOperationException for an unset supplier.
        /// </summary>
        public int? cod_forn
        {
            get
            {
                return this._cod_forn;
            }
            set
            {
                this._cod_forn = value;
            }
        }

        public string nome_fant_forn
        {
            get
            {
                return this._nome_fant_forn;
            }
            set
            {
                this._nome_fant_forn = value;
            }
        }

        public string razao_soc_forn
        {
            get
            {
                return this._razao_soc_forn;
            }
            set
            {
                this._razao_soc_forn = value;
            }
        }

        public string cnpj_forn
        {
            get
            {
                return this._cnpj_forn;
            }
            set
            {
                this._cnpj_forn = value;
            }
        }

        public string ie_forn
        {
            get
            {
                return this._ie_forn;
            }
            set
            {
                this._ie_forn = value;
            }
        }

        public string endereco
        {
            get
            {
                return this._endereco;
            }
            set
            {
                this._endereco = value;
            }
        }

        public string bairro
        {
            get
            {
                return this._bairro;
            }
            set
            {
                this._bairro = value;
            }
        }

        public string cep
        {
            get
            {
                return this._cep;
            }
            set
            {
                this._cep = value;
            }
        }

        public string fk_cod_cida
        {
            get
            {
                return this._fk_cod_cida;
            }
            set
            {
                this._fk_cod_cida = value;
            }
        }

        public string ddd
        {
            get
            {
                return this._ddd;
            }
            set
            {
                this._ddd = value;
            }
        }

        public string telefone
        {
            get
            {
                return this._telefone;
            }
            set
            {
                this._telefone = value;
            }
        }

        public string desativado
        {
            get
            {
                return this._desativado;
            }
            set
            {
                this._desativado = value;
            }
        }

        public string site
        {
            get
            {
                return this._site;
            }
            set
            {
                this._site = value;
            }
        }

        public string email
        {
            get
            {
                return this._email;
            }
            set
            {
                this._email = value;
            }
        }

        public string contato
        {
            get
            {
                return this._contato;
            }
            set
            {
                this._contato = value;
            }
        }

        public string fk_sub_cod_cc
        {
            get
            {
                return this._fk_sub_cod_cc;
            }
            set
            {
                this._fk_sub_cod_cc = value;
            }
        }

        public string fk_cod_cc
        {
            get
            {
                return this._fk_cod_cc;
            }
            set
            {
                this._fk_cod_cc = value;
            }
        }

        public string obs
        {
            get
            {
                return this._obs;
            }
            set
            {
                this._obs = value;
            }
        }

        /// <summary>
        /// Returns DateTime.MinValue for a record whose creation date was never assigned, since the
        /// backing field cannot be null.
        /// </summary>
        public System.DateTime dt_criacao
        {
            get
            {
                return this._dt_criacao;
            }
            set
            {
                this._dt_criacao = value;
            }
        }

        public System.DateTime dt_alteracao
        {
            get
            {
                return this._dt_alteracao;
            }
            set
            {
                this._dt_alteracao = value;
            }
        }

        public string criado_por
        {
            get
            {
                return this._criado_por;
            }
            set
            {
                this._criado_por = value;
            }
        }

        public string alterado_por
        {
            get
            {
                return this._alterado_por;
            }
            set
            {
                this._alterado_por = value;
            }
        }

        public string nome_cida
        {
            get
            {
                return this._nome_cida;
            }
            set
            {
                this._nome_cida = value;
            }
        }

        public string uf
        {
            get
            {
                return this._uf;
            }
            set
            {
                this._uf = value;
            }
        }

        public string flag_inclusao
        {
            get
            {
                return this._flag_inclusao;
            }
            set
            {
                this._flag_inclusao = value;
            }
        }

        public string possui_pc
        {
            get
            {
                return this._possui_pc;
            }
            set
            {
                this._possui_pc = value;
            }
        }

        public string optante_simples
        {
            get
            {
                return this._optante_simples;
            }
            set
            {
                this._optante_simples = value;
            }
        }

        public string tipo_forn
        {
            get
            {
                return this._tipo_forn;
            }
            set
            {
                this._tipo_forn = value;
            }
        }

        public int? fk_cod_plano
        {
            get
            {
                return this._fk_cod_plano;
            }
            set
            {
                this._fk_cod_plano = value;
            }
        }

        public string reduzida
        {
            get
            {
                return this._reduzida;
            }
            set
            {
                this._reduzida = value;
            }
        }

        public string desc_conta
        {
            get
            {
                return this._desc_conta;
            }
            set
            {
                this._desc_conta = value;
            }
        }

        public int? fk_cod_pgto
        {
            get
            {
                return this._fk_cod_pgto;
            }
            set
            {
                this._fk_cod_pgto = value;
            }
        }

        /// <summary>
        /// Returns null when no discount was set. Arithmetic such as price * perc_desconto then
        /// yields null rather than zero, because lifted operators propagate null.
        /// </summary>
        public double? perc_desconto
        {
            get
            {
                return this._perc_desconto;
            }
            set
            {
                this._perc_desconto = value;
            }
        }

        public string login_pregao
        {
            get
            {
                return this._login_pregao;
            }
            set
            {
                this._login_pregao = value;
            }
        }

        /// <summary>
        /// Returns the stored text unchanged, with no transformation on get or set.
        /// </summary>
        public string senha_pregao
        {
            get
            {
                return this._senha_pregao;
            }
            set
            {
                this._senha_pregao = value;
            }
        }

        public string url_pregao
        {
            get
            {
                return this._url_pregao;
            }
            set
            {
                this._url_pregao = value;
            }
        }

        public string cod_pais
        {
            get
            {
                return this._cod_pais;
            }
            set
            {
                this._cod_pais = value;
            }
        }

        public string ddi
        {
            get
            {
                return this._ddi;
            }
            set
            {
                this._ddi = value;
            }
        }

        public string cetesb
        {
            get
            {
                return this._cetesb;
            }
            set
            {
                this._cetesb = value;
            }
        }

        public string fornecedor_produtos_fk_seq_cod_produto
        {
            get
            {
                return this._fornecedor_produtos_fk_seq_cod_produto;
            }
            set
            {
                this._fornecedor_produtos_fk_seq_cod_produto = value;
            }
        }

        public string fornecedor_produtos_cod_produto_forn
        {
            get
            {
                return this._fornecedor_produtos_cod_produto_forn;
            }
            set
            {
                this._fornecedor_produtos_cod_produto_forn = value;
            }
        }

        /// <summary>
        /// Hands back whatever text was assigned; mapping it to flag_contato is left to the caller.
        /// </summary>
        public string relacao_flag_contato
        {
            get
            {
                return this._relacao_flag_contato;
            }
            set
            {
                this._relacao_flag_contato = value;
            }
        }

        public string relacao_cod_contato
        {
            get
            {
                return this._relacao_cod_contato;
            }
            set
            {
                this._relacao_cod_contato = value;
            }
        }

        public string relacao_nome_contato
        {
            get
            {
                return this._relacao_nome_contato;
            }
            set
            {
                this._relacao_nome_contato = value;
            }
        }

        public string relacao_ddi_contato
        {
            get
            {
                return this._relacao_ddi_contato;
            }
            set
            {
                this._relacao_ddi_contato = value;
            }
        }

        public string relacao_ddd_contato
        {
            get
            {
                return this._relacao_ddd_contato;
            }
            set
            {
                this._relacao_ddd_contato = value;
            }
        }

        public string relacao_telefone_contato
        {
            get
            {
                return this._relacao_telefone_contato;
            }
            set
            {
                this._relacao_telefone_contato = value;
            }
        }

        public string relacao_email_contato
        {
            get
            {
                return this._relacao_email_contato;
            }
            set
            {
                this._relacao_email_contato = value;
            }
        }

        public string relacao_ativo
        {
            get
            {
                return this._relacao_ativo;
            }
            set
            {
                this._relacao_ativo = value;
            }
        }

        /// <summary>
        /// The expression-bodied accessors from here on behave exactly like the block-bodied ones
        /// above: a plain read and write of the backing field.
        /// </summary>
        public string busca_sped
        {
            get => _busca_sped;
            set => _busca_sped = value;
        }

        /// <summary>
        /// Null means the start date was not given. The getter does not substitute a default.
        /// </summary>
        public DateTime? dt_ini_sped
        {
            get => _dt_ini_sped;
            set => _dt_ini_sped = value;
        }

        public DateTime? dt_fim_sped
        {
            get => _dt_fim_sped;
            set => _dt_fim_sped = value;
        }

        public string cod_municipio
        {
            get => _cod_municipio;
            set => _cod_municipio = value;
        }

        public string numero
        {
            get => _numero;
            set => _numero = value;
        }

        public string complemento
        {
            get => _complemento;
            set => _complemento = value;
        }

        /// <summary>
        /// Stores the CFOP key as text, unlike the int? fk_cod_cfop_entrada in FornecedorCfop.
        /// </summary>
        public string relacao_fk_cod_cfop_entrada
        {
            get
            {
                return this._relacao_fk_cod_cfop_entrada;
            }
            set
            {
                this._relacao_fk_cod_cfop_entrada = value;
            }
        }

        public string relacao_fk_cod_cfop_saida
        {
            get
            {
                return this._relacao_fk_cod_cfop_saida;
            }
            set
            {
                this._relacao_fk_cod_cfop_saida = value;
            }
        }

        public string relacao_st_icms_entrada
        {
            get
            {
                return this._relacao_st_icms_entrada;
            }
            set
            {
                this._relacao_st_icms_entrada = value;
            }
        }

        public string relacao_st_icms_saida
        {
            get
            {
                return this._relacao_st_icms_saida;
            }
            set
            {
                this._relacao_st_icms_saida = value;
            }
        }

        /// <summary>
        /// A string reduced-account field separate from _reduzida above; setting one does not
        /// affect the other.
        /// </summary>
        public string cta_cont_reduzida
        {
            get => _cta_cont_reduzida;
            set => _cta_cont_reduzida = value;
        }

        public string consulta_simples
        {
            get => _consulta_simples;
            set => _consulta_simples = value;
        }

        /// <summary>
        /// Null stays distinct from 0 days, so a caller can tell "no lead time given" from "same
        /// day".
        /// </summary>
        public int? nr_dias_prazo_entrega
        {
            get => _nr_dias_prazo_entrega;
            set => _nr_dias_prazo_entrega = value;
        }

        public int? fk_adm_cli
        {
            get => _fk_adm_cli;
            set => _fk_adm_cli = value;
        }

        public string nome_banco
        {
            get => _nome_banco;
            set => _nome_banco = value;
        }

        public string agencia
        {
            get => _agencia;
            set => _agencia = value;
        }

        public string agencia_digito
        {
            get => _agencia_digito;
            set => _agencia_digito = value;
        }

        public string conta
        {
            get => _conta;
            set => _conta = value;
        }

        /// <summary>
        /// Check digits live in their own fields; the agency or account number plus its digit is
        /// never joined inside this class.
        /// </summary>
        public string conta_digito
        {
            get => _conta_digito;
            set => _conta_digito = value;
        }

        /// <summary>
        /// Members have explicit values 1, 2 and 3, while relacao_flag_contato is a string, so
        /// comparisons need a conversion. For example, ((int)flag_contato.Alterar).ToString() gives
        /// "2", whereas flag_contato.Alterar.ToString() gives "Alterar". Parsing "3" back with
        /// Enum.Parse yields Excluir.
        /// </summary>
        public enum flag_contato
        {
            Incluir = 1,
            Alterar = 2,
            Excluir = 3
        }
    }
}
