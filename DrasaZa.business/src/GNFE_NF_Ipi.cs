/*
 * Holds one item's percentage, base and amount with nullable numbers, so a value that was never
 * set reads as null rather than 0. It carries the same four identifying fields as the other
 * per-item classes, and no property computes or validates anything.
 */
using System;

namespace DrasaZa.business
{
    [Serializable()]
    public class GNFE_NF_Ipi
    {
        private int _cod_empresa;
        private int _numr_nf;
        private string _numr_serie;
        private int _item;
        /// <summary>
        /// All three amounts are double?, so callers must handle null before doing arithmetic;
        /// nothing here derives vlr_ipi from the other two.
        /// </summary>
        private double? _percentual_ipi;
        private double? _base_ipi;
        private double? _vlr_ipi;
        private string _cst;

        public int cod_empresa { get { return _cod_empresa; } set { _cod_empresa = value; } }
        public int numr_nf { get { return _numr_nf; } set { _numr_nf = value; } }
        public string numr_serie { get { return _numr_serie; } set { _numr_serie = value; } }
        public int item { get { return _item; } set { _item = value; } }
        public double? percentual_ipi { get { return _percentual_ipi; } set { _percentual_ipi = value; } }
        public double? base_ipi { get { return _base_ipi; } set { _base_ipi = value; } }
        public double? vlr_ipi { get { return _vlr_ipi; } set { _vlr_ipi = value; } }
        public string cst { get { return _cst; } set { _cst = value; } }

        public string cenq { get; set; }

        public int? fk_adm_cli { get; set; }

        /// <summary>
        /// These two values are also nullable and are stored independently of percentual_ipi and
        /// vlr_ipi.
        /// </summary>
        public double? perc_ipi_devolvido { get; set; }

        public double? vlr_ipi_devolvido { get; set; }
    }
}
