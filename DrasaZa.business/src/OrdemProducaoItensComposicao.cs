/*
 * Carries one component reservation between layers as a serializable value holder: every property
 * reads and writes its own private field, with no validation, defaults or links between fields.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A component reserved for an item of a production order.
    /// </summary>
    [Serializable()]
    public class OrdemProducaoItensComposicao
    {
        private string _numr_op;
        private int _fk_cod_emp;
        private int _item_op;
        private int _fk_seq_cod_produto;
        /// <summary>
        /// A double, so fractional, zero and negative reserved quantities are all stored exactly as
        /// given.
        /// </summary>
        private double _qtde_reservada;
        private string _criado_por;
        /// <summary>
        /// An int that reads 0 until set, so an unset value cannot be told apart from an explicit
        /// 0.
        /// </summary>
        private int _nf_entrada_terceiros;

        public string numr_op { get { return _numr_op; } set { _numr_op = value; } }
        public int fk_cod_emp { get { return _fk_cod_emp; } set { _fk_cod_emp = value; } }
        public int item_op { get { return _item_op; } set { _item_op = value; } }
        public int fk_seq_cod_produto { get { return _fk_seq_cod_produto; } set { _fk_seq_cod_produto = value; } }
        public double qtde_reservada { get { return _qtde_reservada; } set { _qtde_reservada = value; } }
        public string criado_por { get { return _criado_por; } set { _criado_por = value; } }
        public int nf_entrada_terceiros { get { return _nf_entrada_terceiros; } set { _nf_entrada_terceiros = value; } }
    }
}
