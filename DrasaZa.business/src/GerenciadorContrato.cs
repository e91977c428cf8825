/*
 * Holds one contract record: company and client keys, optional billing keys, due and generation
 * dates, filter ranges and relacao_* text lists. It is a plain serializable set of properties, so
 * validation, splitting and saving happen outside it.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A managed contract: its keys, billing setup and due dates, plus the list filters and the
    /// pipe-separated relacao_* lists that GerenciadorContratoFacade sends when saving.
    /// </summary>
    [Serializable()]
    public class GerenciadorContrato
    {
        /// <summary>
        /// id is an int and codigo a separate string, and nothing keeps them in step. An unset id
        /// reads 0.
        /// </summary>
        private int _id;
        private string _codigo;
        /// <summary>
        /// fk_cod_emp and fk_cod_clie are plain ints that default to 0. The other foreign keys
        /// below are nullable or strings, so only these two cannot be left null.
        /// </summary>
        private int _fk_cod_emp;
        private int _fk_cod_clie;
        /// <summary>
        /// carregar_itens and flag_inclusao are free-text flags, and their setters accept any
        /// string or null.
        /// </summary>
        private string _carregar_itens;
        private int? _fk_cod_vendedor;
        /// <summary>
        /// fk_cod_cc, fk_sub_cod_cc and fk_carteira are strings, so codes with letters or leading
        /// zeros keep their exact form.
        /// </summary>
        private string _fk_cod_cc;
        private string _fk_sub_cod_cc;
        private int? _fk_seq_area;
        private int? _fk_seq_sub_area;
        private int? _fk_seq_banco;
        private string _fk_carteira;
        private int? _fk_servico;
        /// <summary>
        /// These filter bounds are nullable, so a null bound stays distinct from DateTime.MinValue
        /// or 0. Nothing here checks that an _ini value is not after its _fim value.
        /// </summary>
        private DateTime? _data_vencimento_ini;
        private DateTime? _data_vencimento_fim;
        private double? _total_ini;
        private double? _total_fim;
        /// <summary>
        /// data_vencimento_primeiro, data_vencimento and data_vencimento_primeiro_produto are
        /// independent nullable dates, and none is computed from another.
        /// </summary>
        private DateTime? _data_vencimento_primeiro;
        private DateTime? _data_vencimento;
        private string _observacao;
        /// <summary>
        /// These hold what was assigned; this class never updates them itself.
        /// </summary>
        private DateTime? _data_geracao_ultimo_boleto;
        private DateTime? _data_geracao_ultima_nota;
        private string _flag_inclusao;
        /// <summary>
        /// Each relacao_* list is a single string that this class neither splits nor counts. Any
        /// agreement in entry count between lists, such as two entries in "3|5", is left to the
        /// code that builds them.
        /// </summary>
        private string _relacao_servico;
        private string _relacao_valor;
        private string _relacao_produto;
        private string _relacao_seq_cod_produto;
        private string _relacao_quantidade;
        private string _relacao_quantidade_devolvida;
        private string _relacao_valor_unitario;
        private DateTime? _data_vencimento_primeiro_produto;

        /// <summary>
        /// Properties pass values straight through to the fields. Runtime serialization copies the
        /// private fields by name, so renaming a field breaks reading contracts serialized earlier.
        /// </summary>
        public int id { get { return _id; } set { _id = value; } }
        public string codigo { get { return _codigo; } set { _codigo = value; } }
        public int fk_cod_emp { get { return _fk_cod_emp; } set { _fk_cod_emp = value; } }
        public int fk_cod_clie { get { return _fk_cod_clie; } set { _fk_cod_clie = value; } }
        public string carregar_itens { get { return _carregar_itens; } set { _carregar_itens = value; } }
        public int? fk_cod_vendedor { get { return _fk_cod_vendedor; } set { _fk_cod_vendedor = value; } }
        public string fk_cod_cc { get { return _fk_cod_cc; } set { _fk_cod_cc = value; } }
        public string fk_sub_cod_cc { get { return _fk_sub_cod_cc; } set { _fk_sub_cod_cc = value; } }
        public int? fk_seq_area { get { return _fk_seq_area; } set { _fk_seq_area = value; } }
        public int? fk_seq_sub_area { get { return _fk_seq_sub_area; } set { _fk_seq_sub_area = value; } }
        public int? fk_seq_banco { get { return _fk_seq_banco; } set { _fk_seq_banco = value; } }
        public string fk_carteira { get { return _fk_carteira; } set { _fk_carteira = value; } }
        public int? fk_servico { get { return _fk_servico; } set { _fk_servico = value; } }
        public DateTime? data_vencimento_ini { get { return _data_vencimento_ini; } set { _data_vencimento_ini = value; } }
        public DateTime? data_vencimento_fim { get { return _data_vencimento_fim; } set { _data_vencimento_fim = value; } }
        public double? total_ini { get { return _total_ini; } set { _total_ini = value; } }
        public double? total_fim { get { return _total_fim; } set { _total_fim = value; } }
        public DateTime? data_vencimento_primeiro { get { return _data_vencimento_primeiro; } set { _data_vencimento_primeiro = value; } }
        public DateTime? data_vencimento { get { return _data_vencimento; } set { _data_vencimento = value; } }
        public string observacao { get { return _observacao; } set { _observacao = value; } }
        public DateTime? data_geracao_ultimo_boleto { get { return _data_geracao_ultimo_boleto; } set { _data_geracao_ultimo_boleto = value; } }
        public DateTime? data_geracao_ultima_nota { get { return _data_geracao_ultima_nota; } set { _data_geracao_ultima_nota = value; } }
        public string flag_inclusao { get { return _flag_inclusao; } set { _flag_inclusao = value; } }
        public string relacao_servico { get { return _relacao_servico; } set { _relacao_servico = value; } }
        public string relacao_valor { get { return _relacao_valor; } set { _relacao_valor = value; } }
        public string relacao_produto { get { return _relacao_produto; } set { _relacao_produto = value; } }
        public string relacao_seq_cod_produto { get { return _relacao_seq_cod_produto; } set { _relacao_seq_cod_produto = value; } }
        public string relacao_quantidade { get { return _relacao_quantidade; } set { _relacao_quantidade = value; } }
        public string relacao_quantidade_devolvida { get { return _relacao_quantidade_devolvida; } set { _relacao_quantidade_devolvida = value; } }
        public string relacao_valor_unitario { get { return _relacao_valor_unitario; } set { _relacao_valor_unitario = value; } }
        public DateTime? data_vencimento_primeiro_produto { get { return _data_vencimento_primeiro_produto; } set { _data_vencimento_primeiro_produto = value; } }
    }
}
