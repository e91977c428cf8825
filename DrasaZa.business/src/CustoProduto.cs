/*
 * Holds one set of product cost values as public properties over private fields, with no logic
 * beyond storing them. Callers fill it through the setters or one of three constructors, two of
 * which preset the company code and one also the search-type flag. Nothing here checks values,
 * ranges or the order of calls. Most fields are nullable, so unset ones stay null, while
 * fk_cod_emp and cod_lista_custo are plain ints that default to 0.
 */
using System;

namespace DrasaZa.business
{
    public class CustoProduto
    {
        /// <summary>
        /// The members are pinned to 1 and 2 because the three-argument constructor stores the
        /// number as text in flag_tipo_pesq, so renumbering them changes the stored strings.
        /// </summary>
        public enum FlagTipoPesq { PesqNoCustoProduto = 1, PesqNoRecebtoMerc = 2 };
        #region Atributos

        /// <summary>
        /// Being a non-nullable int, this is 0 rather than null when the parameterless constructor
        /// is used and nothing sets it.
        /// </summary>
        private int _fk_cod_emp;
        /// <summary>
        /// For the nullable fields, null means the value was never set; no default is filled in
        /// anywhere in this class.
        /// </summary>
        private int? _fk_seq_cod_produto;
        private double? _vlr_compra;
        private double? _vlr_venda;
        private DateTime? _dt_atualizacao;
        /// <summary>
        /// Kept as a string, not as FlagTipoPesq, so any text can be assigned through the setter,
        /// not just the enum's numbers.
        /// </summary>
        private String _flag_tipo_pesq;
        private String _cod_produto;
        private String _nome_produto;
        private int? _fk_cod_forn;
        private String _fk_cod_grupo;
        /// <summary>
        /// No check ties periodo_ini to periodo_fim, so a start after the end or only one bound set
        /// is accepted as is.
        /// </summary>
        private DateTime? _periodo_ini;
        private DateTime? _periodo_fim;
        /// <summary>
        /// Also a plain int, so it reads 0 until assigned.
        /// </summary>
        private int _cod_lista_custo;
        private String _atualizar_cadastro;
        private int? _id_lista_preco;
        private String _dsc_lista_preco;
        private String _criado_por;
        private double? _perc_venda_med;
        private double? _perc_venda_max;
        private double? _vlr_compra_novo;
        /// <summary>
        /// The relacao_ fields are strings, unlike the int? and double? fields with similar names,
        /// and this class never converts between them.
        /// </summary>
        private String _relacao_fk_seq_cod_produto;
        private String _relacao_vlr_compra;
        private String _relacao_vlr_venda;
        private String _tipo_lancto;
        private DateTime? _data_lancto;
        private String _flag_cadastro;
        private String _selecionar_valor;
        private int? _fk_adm_cli;

        #endregion
        #region Propriedades

        /// <summary>
        /// Each property reads and writes its field directly with no validation, so negative
        /// amounts, nulls or empty strings pass through unchanged.
        /// </summary>
        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }
        public int? fk_seq_cod_produto
        {
            get { return _fk_seq_cod_produto; }
            set { _fk_seq_cod_produto = value; }
        }
        public double? vlr_compra
        {
            get { return _vlr_compra; }
            set { _vlr_compra = value; }
        }
        public double? vlr_venda
        {
            get { return _vlr_venda; }
            set { _vlr_venda = value; }
        }
        public DateTime? dt_atualizacao
        {
            get { return _dt_atualizacao; }
            set { _dt_atualizacao = value; }
        }
        public String flag_tipo_pesq
        {
            get { return _flag_tipo_pesq; }
            set { _flag_tipo_pesq = value; }
        }
        public String cod_produto
        {
            get { return _cod_produto; }
            set { _cod_produto = value; }
        }
        public String nome_produto
        {
            get { return _nome_produto; }
            set { _nome_produto = value; }
        }
        public int? fk_cod_forn
        {
            get { return _fk_cod_forn; }
            set { _fk_cod_forn = value; }
        }
        public String fk_cod_grupo
        {
            get { return _fk_cod_grupo; }
            set { _fk_cod_grupo = value; }
        }
        public DateTime? periodo_ini
        {
            get { return _periodo_ini; }
            set { _periodo_ini = value; }
        }
        public DateTime? periodo_fim
        {
            get { return _periodo_fim; }
            set { _periodo_fim = value; }
        }
        public int cod_lista_custo
        {
            get { return _cod_lista_custo; }
            set { _cod_lista_custo = value; }
        }
        public String atualizar_cadastro
        {
            get { return _atualizar_cadastro; }
            set { _atualizar_cadastro = value; }
        }
        public int? id_lista_preco
        {
            get { return _id_lista_preco; }
            set { _id_lista_preco = value; }
        }
        public String dsc_lista_preco
        {
            get { return _dsc_lista_preco; }
            set { _dsc_lista_preco = value; }
        }
        public String criado_por
        {
            get { return _criado_por; }
            set { _criado_por = value; }
        }
        public double? perc_venda_med
        {
            get { return _perc_venda_med; }
            set { _perc_venda_med = value; }
        }
        public double? perc_venda_max
        {
            get { return _perc_venda_max; }
            set { _perc_venda_max = value; }
        }
        public double? vlr_compra_novo
        {
            get { return _vlr_compra_novo; }
            set { _vlr_compra_novo = value; }
        }
        public String relacao_fk_seq_cod_produto
        {
            get { return _relacao_fk_seq_cod_produto; }
            set { _relacao_fk_seq_cod_produto = value; }
        }
        public String relacao_vlr_compra
        {
            get { return _relacao_vlr_compra; }
            set { _relacao_vlr_compra = value; }
        }
        public String relacao_vlr_venda
        {
            get { return _relacao_vlr_venda; }
            set { _relacao_vlr_venda = value; }
        }
        public String tipo_lancto
        {
            get { return _tipo_lancto; }
            set { _tipo_lancto = value; }
        }
        public DateTime? data_lancto
        {
            get { return _data_lancto; }
            set { _data_lancto = value; }
        }
        public String flag_cadastro
        {
            get { return _flag_cadastro; }
            set { _flag_cadastro = value; }
        }
        public String selecionar_valor
        {
            get { return _selecionar_valor; }
            set { _selecionar_valor = value; }
        }

        public int? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }

        #endregion
        #region Construtores
        /// <summary>
        /// Leaves every field at its default: null for nullable and string fields, 0 for the two
        /// int fields.
        /// </summary>
        public CustoProduto() { }
        public CustoProduto(int iCodEmp)
        {
            fk_cod_emp = iCodEmp;
        }
        /// <summary>
        /// Sets the company code through its property, then records the search type as a numeric
        /// string.
        /// </summary>
        public CustoProduto(int iCodEmp, FlagTipoPesq flag)
        {
            fk_cod_emp = iCodEmp;
            // For this int-backed enum, GetHashCode returns the member's numeric value, so
            // FlagTipoPesq.PesqNoRecebtoMerc gives 2 and the stored text is "2".
            flag_tipo_pesq = flag.GetHashCode().ToString();
        }
        #endregion
    }
}
