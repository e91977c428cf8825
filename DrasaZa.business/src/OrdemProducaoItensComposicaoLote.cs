/*
 * Carries one lot consumption record as a serializable value holder whose properties simply read
 * and write their private fields, with no checks between the lot, the quantity and the balance.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// The quantity of a component consumed from one stock lot by an item of a production order.
    /// </summary>
    [Serializable()]
    public class OrdemProducaoItensComposicaoLote
    {
        private int _fk_seq_cod_produto;
        private int _fk_cod_emp;
        private int _item_op;
        private string _numr_op;
        /// <summary>
        /// May be null; nothing here checks that a lot is given.
        /// </summary>
        private string _lote;
        /// <summary>
        /// Nullable, so null can stand for no quantity recorded, unlike saldo, which reads 0 when
        /// never set.
        /// </summary>
        private double? _qtde_consumida;
        private string _criado_por;
        private double _saldo;

        public int fk_seq_cod_produto { get { return _fk_seq_cod_produto; } set { _fk_seq_cod_produto = value; } }
        public int fk_cod_emp { get { return _fk_cod_emp; } set { _fk_cod_emp = value; } }
        public int item_op { get { return _item_op; } set { _item_op = value; } }
        public string numr_op { get { return _numr_op; } set { _numr_op = value; } }
        public string lote { get { return _lote; } set { _lote = value; } }
        public double? qtde_consumida { get { return _qtde_consumida; } set { _qtde_consumida = value; } }
        public string criado_por { get { return _criado_por; } set { _criado_por = value; } }
        public double saldo { get { return _saldo; } set { _saldo = value; } }
    }
}
