/*
 * Holds one OrdemItemServicosProdutos record as sixteen fields behind properties that only store
 * and return them, with no checks or derived values.
 */
namespace DrasaZa.business
{
    using System;
    using System.Xml.Serialization;

    public class OrdemItemServicosProdutos
    {
        #region Private Variables
        /// <summary>
        /// The two plain int keys read 0 until set, so zero can stand for not assigned.
        /// </summary>
        private int _fk_cod_emp;
        private int _fk_id_ord_serv;
        /// <summary>
        /// Nullable, so the item number may be null while the two keys above always hold a value.
        /// </summary>
        private System.Nullable<int> _item_ord_serv;
        /// <summary>
        /// fk_id_nf and fk_item_nf are separate nullable fields; the class does not require both to
        /// be set or both to be null.
        /// </summary>
        private System.Nullable<int> _fk_id_nf;
        private System.Nullable<int> _fk_item_nf;
        /// <summary>
        /// Codes are kept as strings, so leading zeros and non-digit characters survive unchanged.
        /// </summary>
        private string _cod_barras;
        private string _cod_produto;
        /// <summary>
        /// A nullable int stored apart from the cod_produto text; nothing here keeps the two in
        /// agreement.
        /// </summary>
        private System.Nullable<int> _fk_seq_cod_produto;
        private string _desc_produto;
        private string _modelo;
        private string _fabricante;
        private string _serie;
        /// <summary>
        /// The only numeric value field, nullable so that no total differs from a total of 0.
        /// </summary>
        private System.Nullable<Double> _vlr_total;
        /// <summary>
        /// Stored as text, so no unit or number format is enforced.
        /// </summary>
        private string _btu;
        /// <summary>
        /// A second model string kept beside modelo; the class does not relate the two.
        /// </summary>
        private string _modelo_2;
        private string _observacao;
        #endregion Private Variables

        #region C O N S T R U C T O R
        public OrdemItemServicosProdutos()
        {
        }
        #endregion C O N S T R U C T O R

        #region Public Properties
        public int fk_cod_emp
        {
            set { this._fk_cod_emp = value; }
            get { return _fk_cod_emp; }
        }

        public int fk_id_ord_serv
        {
            set { this._fk_id_ord_serv = value; }
            get { return _fk_id_ord_serv; }
        }

        public System.Nullable<int> item_ord_serv
        {
            set { this._item_ord_serv = value; }
            get { return _item_ord_serv; }
        }

        public System.Nullable<int> fk_id_nf
        {
            set { this._fk_id_nf = value; }
            get { return _fk_id_nf; }
        }

        public System.Nullable<int> fk_item_nf
        {
            set { this._fk_item_nf = value; }
            get { return _fk_item_nf; }
        }

        public string cod_barras
        {
            set { this._cod_barras = value; }
            get { return _cod_barras; }
        }

        public string cod_produto
        {
            set { this._cod_produto = value; }
            get { return _cod_produto; }
        }

        public System.Nullable<int> fk_seq_cod_produto
        {
            set { this._fk_seq_cod_produto = value; }
            get { return _fk_seq_cod_produto; }
        }

        public string desc_produto
        {
            set { this._desc_produto = value; }
            get { return _desc_produto; }
        }

        public string modelo
        {
            set { this._modelo = value; }
            get { return _modelo; }
        }

        public string fabricante
        {
            set { this._fabricante = value; }
            get { return _fabricante; }
        }

        public string serie
        {
            set { this._serie = value; }
            get { return _serie; }
        }

        public System.Nullable<Double> vlr_total
        {
            set { this._vlr_total = value; }
            get { return _vlr_total; }
        }

        public string btu
        {
            set { this._btu = value; }
            get { return _btu; }
        }

        public string modelo_2
        {
            set { this._modelo_2 = value; }
            get { return _modelo_2; }
        }

        public string observacao
        {
            set { this._observacao = value; }
            get { return _observacao; }
        }
        #endregion Public Properties
    }
}
