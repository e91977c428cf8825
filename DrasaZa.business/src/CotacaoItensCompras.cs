/*
 * Holds the state of one CotacaoItensCompras record as plain mutable properties, plus one derived
 * property, status_cotacao_nome, that turns the code in status_cotacao into a Portuguese label.
 * Apart from that label, every property just stores what is assigned, with no validation. The
 * empty constructor leaves fk_cod_emp at 0 and every other field null, since all the others are
 * nullable types or strings. The relacao_* properties are plain strings that nothing here parses
 * or checks.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// [Serializable] includes every private field, among them the relacao_* strings, when the
    /// runtime's binary serializers write an instance. The derived label has no field, so it is not
    /// stored.
    /// </summary>
    [Serializable]
    public class CotacaoItensCompras
    {
        #region variáveis Locais
        private int? _cod_item_compras;
        /// <summary>
        /// _fk_cod_emp is the only non-nullable field, so an instance whose value was never
        /// assigned reads 0 rather than null.
        /// </summary>
        private int _fk_cod_emp;
        private int? _cod_cotacao;
        private int? _item;
        private string _status_cotacao;
        private string _status;
        private int? _fk_seq_cod_produto;
        private string _fk_cod_unidade;
        /// <summary>
        /// _qtde is nullable, so a missing quantity stays null instead of reading 0.
        /// </summary>
        private double? _qtde;
        private DateTime? _data_criacao;
        private DateTime? _data_alteracao;
        private string _criado_por;
        private string _alterado_por;
        private int? _cod_pedido;
        private string _cod_produto;
        private string _cod_grupo;
        private string _nome_produto;
        private string _fk_numr_op;
        private string _observacao;

        private string _relacao_cod_item_compras;
        private string _relacao_Produto;
        private string _relacao_Qtde;
        private string _relacao_status;

        private string _relacao_cod_item_compras_forn;
        private string _relacao_cod_forn;
        private string _relacao_sequencia_forn;
        private string _relacao_vlr_unit;
        private string _relacao_ipi;
        private string _relacao_icms;
        private string _relacao_check_forn;

        private string _relacao_fk_cod_cc;
        private string _relacao_fk_sub_cod_cc;
        #endregion

        #region Construtores

        public CotacaoItensCompras()
        {

        }
        #endregion

        #region Propriedades
        public int? cod_item_compras
        {
            get { return _cod_item_compras; }
            set { _cod_item_compras = value; }
        }
        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }
        public int? cod_cotacao
        {
            get { return _cod_cotacao; }
            set { _cod_cotacao = value; }
        }
        public int? item
        {
            get { return _item; }
            set { _item = value; }
        }
        public string status_cotacao
        {
            get { return _status_cotacao; }
            set { _status_cotacao = value; }
        }
        /// <summary>
        /// status is separate from status_cotacao and has no label mapping of its own.
        /// </summary>
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        public int? fk_seq_cod_produto
        {
            get { return _fk_seq_cod_produto; }
            set { _fk_seq_cod_produto = value; }
        }
        public string fk_cod_unidade
        {
            get { return _fk_cod_unidade; }
            set { _fk_cod_unidade = value; }
        }
        public double? qtde
        {
            get { return _qtde; }
            set { _qtde = value; }
        }
        public DateTime? data_criacao
        {
            get { return _data_criacao; }
            set { _data_criacao = value; }
        }
        public DateTime? data_alteracao
        {
            get { return _data_alteracao; }
            set { _data_alteracao = value; }
        }
        public string criado_por
        {
            get { return _criado_por; }
            set { _criado_por = value; }
        }
        public string alterado_por
        {
            get { return _alterado_por; }
            set { _alterado_por = value; }
        }
        public int? cod_pedido
        {
            get { return _cod_pedido; }
            set { _cod_pedido = value; }
        }
        public string cod_produto
        {
            get { return _cod_produto; }
            set { _cod_produto = value; }
        }
        public string cod_grupo
        {
            get { return _cod_grupo; }
            set { _cod_grupo = value; }
        }
        public string nome_produto
        {
            get { return _nome_produto; }
            set { _nome_produto = value; }
        }
        public string fk_numr_op
        {
            get { return _fk_numr_op; }
            set { _fk_numr_op = value; }
        }
        public string observacao
        {
            get { return _observacao; }
            set { _observacao = value; }
        }
        /// <summary>
        /// Read-only and recomputed on each get from status_cotacao alone; status is not consulted.
        /// The match is an exact string comparison, so "1" through "5" map to the labels below.
        /// Null, an empty string, "01" and " 1" all fall to default and yield string.Empty. For
        /// example, status_cotacao "4" gives "Aguardando Aprovação".
        /// </summary>
        public string status_cotacao_nome
        {
            get
            {
                switch (this.status_cotacao)
                {
                    case "1":
                        return "Aberto";

                    case "2":
                        return "Encerrado";

                    case "3":
                        return "Cancelado";

                    case "4":
                        return "Aguardando Aprovação";

                    case "5":
                        return "Aguardando Geração do Pedido de Compras";
                    // Returning string.Empty rather than null means the label can be concatenated
                    // or displayed without a null check. The cost is that an unknown code and a
                    // missing one look the same.
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// The relacao_* properties are independent strings. Setting one neither fills nor
        /// validates the others, so callers that expect them to line up must assign them together.
        /// </summary>
        public string relacao_cod_item_compras
        {
            get { return _relacao_cod_item_compras; }
            set { _relacao_cod_item_compras = value; }
        }
        public string relacao_Produto
        {
            get { return _relacao_Produto; }
            set { _relacao_Produto = value; }
        }
        public string relacao_Qtde
        {
            get { return _relacao_Qtde; }
            set { _relacao_Qtde = value; }
        }
        public string relacao_status
        {
            get { return _relacao_status; }
            set { _relacao_status = value; }
        }

        public string relacao_cod_item_compras_forn
        {
            get { return _relacao_cod_item_compras_forn; }
            set { _relacao_cod_item_compras_forn = value; }
        }
        public string relacao_cod_forn
        {
            get { return _relacao_cod_forn; }
            set { _relacao_cod_forn = value; }
        }
        public string relacao_sequencia_forn
        {
            get { return _relacao_sequencia_forn; }
            set { _relacao_sequencia_forn = value; }
        }
        public string relacao_vlr_unit
        {
            get { return _relacao_vlr_unit; }
            set { _relacao_vlr_unit = value; }
        }
        public string relacao_ipi
        {
            get { return _relacao_ipi; }
            set { _relacao_ipi = value; }
        }
        public string relacao_icms
        {
            get { return _relacao_icms; }
            set { _relacao_icms = value; }
        }
        public string relacao_check_forn
        {
            get { return _relacao_check_forn; }
            set { _relacao_check_forn = value; }
        }

        /// <summary>
        /// relacao_fk_cod_cc and relacao_fk_sub_cod_cc are likewise raw strings, and empty and null
        /// stay distinct because no normalisation happens.
        /// </summary>
        public string relacao_fk_cod_cc
        {
            get { return _relacao_fk_cod_cc; }
            set { _relacao_fk_cod_cc = value; }
        }
        public string relacao_fk_sub_cod_cc
        {
            get { return _relacao_fk_sub_cod_cc; }
            set { _relacao_fk_sub_cod_cc = value; }
        }
        #endregion
    }
}
