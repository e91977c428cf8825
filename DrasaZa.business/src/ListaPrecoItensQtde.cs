/*
 * Describes one quantity range for a product of a price list, using plain get/set properties with
 * no logic.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A quantity range of a price list item and its price range.
    /// </summary>
    [Serializable()]
    public class ListaPrecoItensQtde
    {
        /// <summary>
        /// Unlike the other keys here, this one is non-nullable and reads 0 until set.
        /// </summary>
        private int _fk_id_lista_preco;
        private int? _fk_seq_cod_produto;
        /// <summary>
        /// qtde_max is nullable while qtde_min is not, so a range can lack an upper bound (null)
        /// but always has a lower one (0 when unset).
        /// </summary>
        private double? _qtde_max;
        private int? _fk_adm_cli;
        private double _qtde_min;
        private double? _vlr_min;
        private double? _vlr_max;

        public int fk_id_lista_preco { get { return _fk_id_lista_preco; } set { _fk_id_lista_preco = value; } }
        public int? fk_seq_cod_produto { get { return _fk_seq_cod_produto; } set { _fk_seq_cod_produto = value; } }
        public double? qtde_max { get { return _qtde_max; } set { _qtde_max = value; } }
        public int? fk_adm_cli { get { return _fk_adm_cli; } set { _fk_adm_cli = value; } }
        public double qtde_min { get { return _qtde_min; } set { _qtde_min = value; } }
        public double? vlr_min { get { return _vlr_min; } set { _vlr_min = value; } }
        public double? vlr_max { get { return _vlr_max; } set { _vlr_max = value; } }
    }
}
