/*
 * Holds Contabilizacao values as plain properties. Each property is a direct get and set over its
 * own private field, with no validation, conversion or derived value. The nested enums Movimento,
 * FlagTipoPesquisa and Tipo sit beside string properties of similar names, but the class never
 * converts between them, so callers choose the text kept in movimento, tipo and
 * flag_tipo_pesquisa. Beyond storage, the only behaviour is the constructor that takes an int and
 * assigns it through fk_cod_emp.
 */
namespace DrasaZa.business
{
    using System;

    /// <summary>
    /// The Contabilizacao class.
    /// </summary>
    public class Contabilizacao
    {
        #region Enums
        /// <summary>
        /// No explicit values are given, so COMPRA is 0 and VENDA is 1; inserting or reordering
        /// members changes these numbers for any code that stores or compares them as integers.
        /// </summary>
        public enum Movimento
        {
            COMPRA,
            VENDA
        }

        /// <summary>
        /// Implicit values follow declaration order, from Desenvolvimento = 0 up to
        /// ConsistenciaPlanoContas = 4, so a new member belongs at the end if stored numbers must
        /// keep their meaning.
        /// </summary>
        public enum FlagTipoPesquisa
        {
            Desenvolvimento,
            GeracaoArquivo,
            Balancete,
            SaldoAcumulado,
            ConsistenciaPlanoContas
        }

        /// <summary>
        /// PROVISAO is 0 and PAGAMENTO is 1 by declaration order.
        /// </summary>
        public enum Tipo
        {
            PROVISAO,
            PAGAMENTO
        }
        #endregion

        #region Atributos
        private int _fk_cod_emp;
        private string _movimento;
        private string _tipo;
        /// <summary>
        /// A non-nullable DateTime, so an instance that never sets data reports DateTime.MinValue
        /// rather than null; the same holds for periodo_ini, periodo_fim and dt_criacao.
        /// </summary>
        private System.DateTime _data;
        private string _reduzida_debito;
        private string _reduzida_credito;
        /// <summary>
        /// The amounts are stored independently; nothing here derives valor from valor_debito and
        /// valor_credito or keeps them in step.
        /// </summary>
        private double _valor;
        private double _valor_debito;
        private double _valor_credito;
        private string _complemento;
        private string _origem;
        private string _flag_tipo_pesquisa;
        private System.DateTime _periodo_ini;
        private System.DateTime _periodo_fim;
        /// <summary>
        /// Nullable, unlike fk_cod_emp, so an unset value reads as null rather than 0.
        /// </summary>
        private System.Nullable<int> _cod_seq_plano;
        private string _cta_cont_reduzida;
        private string _fk_cod_cc;
        private string _fk_sub_cod_cc;
        private string _tipo_filtro;
        private System.Nullable<int> _fk_adm_cli;
        private string _criado_por;
        private System.DateTime _dt_criacao;
        private string _relacao_movimento;
        private string _relacao_data;
        private string _relacao_origem;
        private string _relacao_complemento;
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="Contabilizacao"/> class.
        /// </summary>
        public Contabilizacao()
        {
        }
        /// <summary>
        /// Assigns through the property rather than the field, so logic added to the fk_cod_emp
        /// setter also runs here; the parameterless constructor leaves fk_cod_emp at 0.
        /// </summary>
        public Contabilizacao(int iCodEmp)
        {
            this.fk_cod_emp = iCodEmp;
        }

        #region Propriedades
        /// <summary>
        /// Gets or sets id.
        /// </summary>
        public int fk_cod_emp { get => _fk_cod_emp; set => _fk_cod_emp = value; }
        /// <summary>
        /// Gets or sets the movimento.
        /// </summary>
        public string movimento { get => _movimento; set => _movimento = value; }
        /// <summary>
        /// Gets or sets the tipo.
        /// </summary>
        public string tipo { get => _tipo; set => _tipo = value; }
        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        public System.DateTime data { get => _data; set => _data = value; }
        public string reduzida_debito { get => _reduzida_debito; set => _reduzida_debito = value; }
        public string reduzida_credito { get => _reduzida_credito; set => _reduzida_credito = value; }
        public double valor { get => _valor; set => _valor = value; }
        public double valor_debito { get => _valor_debito; set => _valor_debito = value; }
        public double valor_credito { get => _valor_credito; set => _valor_credito = value; }
        public string complemento { get => _complemento; set => _complemento = value; }
        public string origem { get => _origem; set => _origem = value; }
        public string flag_tipo_pesquisa { get => _flag_tipo_pesquisa; set => _flag_tipo_pesquisa = value; }
        /// <summary>
        /// Both bounds are kept as given; no check holds periodo_ini at or before periodo_fim, so
        /// callers must supply a consistent pair.
        /// </summary>
        public System.DateTime periodo_ini { get => _periodo_ini; set => _periodo_ini = value; }
        public System.DateTime periodo_fim { get => _periodo_fim; set => _periodo_fim = value; }
        public System.Nullable<int> cod_seq_plano { get => _cod_seq_plano; set => _cod_seq_plano = value; }
        public string cta_cont_reduzida { get => _cta_cont_reduzida; set => _cta_cont_reduzida = value; }
        public string fk_cod_cc { get => _fk_cod_cc; set => _fk_cod_cc = value; }
        public string fk_sub_cod_cc { get => _fk_sub_cod_cc; set => _fk_sub_cod_cc = value; }
        public string tipo_filtro { get => _tipo_filtro; set => _tipo_filtro = value; }
        public System.Nullable<int> fk_adm_cli { get => _fk_adm_cli; set => _fk_adm_cli = value; }
        public string criado_por { get => _criado_por; set => _criado_por = value; }
        public System.DateTime dt_criacao { get => _dt_criacao; set => _dt_criacao = value; }
        public string relacao_movimento { get => _relacao_movimento; set => _relacao_movimento = value; }
        public string relacao_data { get => _relacao_data; set => _relacao_data = value; }
        public string relacao_origem { get => _relacao_origem; set => _relacao_origem = value; }
        public string relacao_complemento { get => _relacao_complemento; set => _relacao_complemento = value; }

        #endregion
    }
}
