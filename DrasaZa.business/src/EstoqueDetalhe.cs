/*
 * Holds one stock detail line: lot, quantity, fabrication and expiry dates, and the medida, cor
 * and categoria ids with their texts, as plain get/set properties with no logic. Every member is
 * nullable, so an unset value reads null rather than 0 or DateTime.MinValue.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// Carries no [Serializable] attribute, unlike Estoque, EstoqueKit and EstoqueReserva, so
    /// formatters that require that attribute refuse it.
    /// </summary>
    public class EstoqueDetalhe
    {
        private int? _id;
        /// <summary>
        /// int?, the same type as Estoque.id, so an Estoque id assigns here directly.
        /// </summary>
        private int? _fk_id_estoque;
        private int? _item;
        /// <summary>
        /// Nullable here but a plain int in Estoque, so copying this to Estoque needs .Value or
        /// GetValueOrDefault().
        /// </summary>
        private int? _fk_cod_emp;
        private string _lote;
        /// <summary>
        /// double? here but double in Estoque: assigning it to Estoque.qtde needs .Value, which
        /// throws InvalidOperationException when null, or GetValueOrDefault(), which turns null
        /// into 0.
        /// </summary>
        private double? _qtde;
        private DateTime? _fabricacao;
        private DateTime? _validade;
        private int? _fk_id_medida;
        private int? _fk_id_cor;
        private int? _fk_id_categoria;
        private string _cor;
        private string _tamanho;
        private string _categoria;

        public int? id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        public int? fk_id_estoque
        {
            get
            {
                return _fk_id_estoque;
            }
            set
            {
                _fk_id_estoque = value;
            }
        }

        public int? item
        {
            get
            {
                return _item;
            }
            set
            {
                _item = value;
            }
        }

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

        public string lote
        {
            get
            {
                return _lote;
            }
            set
            {
                _lote = value;
            }
        }

        public double? qtde
        {
            get
            {
                return _qtde;
            }
            set
            {
                _qtde = value;
            }
        }
        public DateTime? fabricacao
        {
            get
            {
                return _fabricacao;
            }
            set
            {
                _fabricacao = value;
            }
        }
        public DateTime? validade
        {
            get
            {
                return _validade;
            }
            set
            {
                _validade = value;
            }
        }

        public int? fk_id_medida
        {
            get
            {
                return _fk_id_medida;
            }
            set
            {
                _fk_id_medida = value;
            }
        }
        public int? fk_id_cor
        {
            get
            {
                return _fk_id_cor;
            }
            set
            {
                _fk_id_cor = value;
            }
        }
        public int? fk_id_categoria
        {
            get
            {
                return _fk_id_categoria;
            }
            set
            {
                _fk_id_categoria = value;
            }
        }
        public string cor
        {
            get
            {
                return _cor;
            }
            set
            {
                _cor = value;
            }
        }
        public string tamanho
        {
            get
            {
                return _tamanho;
            }
            set
            {
                _tamanho = value;
            }
        }
        public string categoria
        {
            get
            {
                return _categoria;
            }
            set
            {
                _categoria = value;
            }
        }
    }
}
