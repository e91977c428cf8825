/*
 * Holds one product row of a price list as plain get/set properties over private fields. Price,
 * commission and profit each come as a min/med/max trio, but only vlr_min and vlr_max are
 * nullable, and the rest read 0 when unset.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A product of a price list with its price, commission and profit ranges.
    /// </summary>
    [Serializable()]
    public class ListaPrecoItens
    {
        /// <summary>
        /// All five keys are nullable, so any of them may be null on a row.
        /// </summary>
        private int? _fk_id_lista_preco;
        private int? _fk_seq_cod_produto;
        private int? _fk_cod_emp;
        private int? _fk_adm_cli;
        private int? _fk_grupo_emp;
        private string _nome_produto;
        private string _cod_produto;
        /// <summary>
        /// Nullable, so a missing bound reads null and can be told apart from a bound of 0. vlr_med
        /// below defaults to 0 and cannot be told apart that way.
        /// </summary>
        private double? _vlr_min;
        private double? _vlr_max;
        private double _vlr_med;
        /// <summary>
        /// The class does not check that min is at most med and med at most max. A commission trio
        /// of 10, 5, 8 is stored as given, and the same holds for profit.
        /// </summary>
        private double _perc_comissao_min;
        private double _perc_comissao_med;
        private double _perc_comissao_max;
        private double _perc_lucro_min;
        private double _perc_lucro_med;
        private double _perc_lucro_max;
        /// <summary>
        /// A plain double, so a row without a purchase value reads 0.
        /// </summary>
        private double _vlr_compra;
        /// <summary>
        /// A description held on the row itself. Nothing in this class links it to a ListaPreco
        /// object, so changing one does not change the other.
        /// </summary>
        private string _dsc_lista;

        public int? fk_id_lista_preco { get { return _fk_id_lista_preco; } set { _fk_id_lista_preco = value; } }
        public int? fk_seq_cod_produto { get { return _fk_seq_cod_produto; } set { _fk_seq_cod_produto = value; } }
        public int? fk_cod_emp { get { return _fk_cod_emp; } set { _fk_cod_emp = value; } }
        public int? fk_adm_cli { get { return _fk_adm_cli; } set { _fk_adm_cli = value; } }
        public int? fk_grupo_emp { get { return _fk_grupo_emp; } set { _fk_grupo_emp = value; } }
        public string nome_produto { get { return _nome_produto; } set { _nome_produto = value; } }
        public string cod_produto { get { return _cod_produto; } set { _cod_produto = value; } }
        public double? vlr_min { get { return _vlr_min; } set { _vlr_min = value; } }
        public double? vlr_max { get { return _vlr_max; } set { _vlr_max = value; } }
        public double vlr_med { get { return _vlr_med; } set { _vlr_med = value; } }
        public double perc_comissao_min { get { return _perc_comissao_min; } set { _perc_comissao_min = value; } }
        public double perc_comissao_med { get { return _perc_comissao_med; } set { _perc_comissao_med = value; } }
        public double perc_comissao_max { get { return _perc_comissao_max; } set { _perc_comissao_max = value; } }
        public double perc_lucro_min { get { return _perc_lucro_min; } set { _perc_lucro_min = value; } }
        public double perc_lucro_med { get { return _perc_lucro_med; } set { _perc_lucro_med = value; } }
        public double perc_lucro_max { get { return _perc_lucro_max; } set { _perc_lucro_max = value; } }
        public double vlr_compra { get { return _vlr_compra; } set { _vlr_compra = value; } }
        public string dsc_lista { get { return _dsc_lista; } set { _dsc_lista = value; } }
    }
}
