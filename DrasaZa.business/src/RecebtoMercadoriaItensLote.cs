/*
 * Holds one batch line of a received item as a mutable record, with direct get/set properties and
 * no checks. The receipt id is int? and can stay null, while the item, company and three lookup
 * ids are plain int and read 0 when unset. Size, colour and category are each kept both as an id
 * and as text, set separately, and nothing here keeps the pair matching.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A batch (lot) of an item of a goods receipt: quantity, dates, size, colour and category.
    /// </summary>
    [Serializable]
    public class RecebtoMercadoriaItensLote
    {
        private int? _fk_id_receb;
        private int _item;
        private int _fk_cod_emp;
        /// <summary>
        /// The lot code is free text, and nothing here rejects duplicates or empty values.
        /// </summary>
        private string _lote;
        /// <summary>
        /// The batch quantity is not checked against the item's qtde, so the batches of an item may
        /// add up to more or less than the item.
        /// </summary>
        private double _qtde;
        /// <summary>
        /// Both dates are nullable, so a batch may carry neither one; nothing here checks that
        /// validade falls after fabricacao.
        /// </summary>
        private DateTime? _fabricacao;
        private DateTime? _validade;
        private int _fk_id_medida;
        private int _fk_id_cor;
        private int _fk_id_categoria;
        private string _cor;
        private string _tamanho;
        private string _categoria;

        /// <summary>
        /// Leaves both dates and fk_id_receb null, the int ids at 0 and all strings null.
        /// </summary>
        public RecebtoMercadoriaItensLote()
        {
        }

        public int? fk_id_receb
        {
            get { return _fk_id_receb; }
            set { _fk_id_receb = value; }
        }

        public int item
        {
            get { return _item; }
            set { _item = value; }
        }

        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public string lote
        {
            get { return _lote; }
            set { _lote = value; }
        }

        public double qtde
        {
            get { return _qtde; }
            set { _qtde = value; }
        }

        public DateTime? fabricacao
        {
            get { return _fabricacao; }
            set { _fabricacao = value; }
        }

        public DateTime? validade
        {
            get { return _validade; }
            set { _validade = value; }
        }

        public int fk_id_medida
        {
            get { return _fk_id_medida; }
            set { _fk_id_medida = value; }
        }

        public int fk_id_cor
        {
            get { return _fk_id_cor; }
            set { _fk_id_cor = value; }
        }

        public int fk_id_categoria
        {
            get { return _fk_id_categoria; }
            set { _fk_id_categoria = value; }
        }

        public string cor
        {
            get { return _cor; }
            set { _cor = value; }
        }

        public string tamanho
        {
            get { return _tamanho; }
            set { _tamanho = value; }
        }

        public string categoria
        {
            get { return _categoria; }
            set { _categoria = value; }
        }
    }
}
