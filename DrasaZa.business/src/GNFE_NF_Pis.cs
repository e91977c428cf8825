/*
 * Holds one item's percentage, base and amount with nullable numbers, alongside the same four
 * identifying fields as the other per-item classes. It has no logic, so each value is kept exactly
 * as assigned.
 */
using System;

namespace DrasaZa.business
{
    [Serializable()]
    public class GNFE_NF_Pis
    {
        private int _cod_empresa;
        private int _numr_nf;
        private string _numr_serie;
        private int _item;
        /// <summary>
        /// Nullable amounts read as null when unset, so arithmetic on them needs a null check;
        /// nothing derives vlr_pis here.
        /// </summary>
        private double? _percentual_pis;
        private double? _base_pis;
        private double? _vlr_pis;
        private string _cst;
        /// <summary>
        /// Unlike the three amounts above, this one is a plain double and defaults to 0 when never
        /// assigned.
        /// </summary>
        private double _vAliqProd;

        public int cod_empresa { get { return _cod_empresa; } set { _cod_empresa = value; } }
        public int numr_nf { get { return _numr_nf; } set { _numr_nf = value; } }
        public string numr_serie { get { return _numr_serie; } set { _numr_serie = value; } }
        public int item { get { return _item; } set { _item = value; } }
        public double? percentual_pis { get { return _percentual_pis; } set { _percentual_pis = value; } }
        public double? base_pis { get { return _base_pis; } set { _base_pis = value; } }
        public double? vlr_pis { get { return _vlr_pis; } set { _vlr_pis = value; } }
        public string cst { get { return _cst; } set { _cst = value; } }
        public double vAliqProd { get { return _vAliqProd; } set { _vAliqProd = value; } }

        public int? fk_adm_cli { get; set; }
    }
}
