/*
 * Holds one per-item Cofins record for a document identified by cod_empresa, numr_nf, numr_serie
 * and item, as plain get/set properties over private fields with no logic.
 */
using System;

namespace DrasaZa.business
{
    [Serializable]
    public class GNFE_NF_Cofins
    {
        private int _cod_empresa;
        public int cod_empresa
        {
            get { return _cod_empresa; }
            set { _cod_empresa = value; }
        }

        private int _numr_nf;
        public int numr_nf
        {
            get { return _numr_nf; }
            set { _numr_nf = value; }
        }

        private string _numr_serie;
        public string numr_serie
        {
            get { return _numr_serie; }
            set { _numr_serie = value; }
        }

        private int _item;
        public int item
        {
            get { return _item; }
            set { _item = value; }
        }

        /// <summary>
        /// No amount is derived here: vlr_cofins is not computed from base_cofins and
        /// percentual_cofins, so the object returns whatever three values it was given, consistent
        /// or not.
        /// </summary>
        private double _percentual_cofins;
        public double percentual_cofins
        {
            get { return _percentual_cofins; }
            set { _percentual_cofins = value; }
        }

        private double _base_cofins;
        public double base_cofins
        {
            get { return _base_cofins; }
            set { _base_cofins = value; }
        }

        private double _vlr_cofins;
        public double vlr_cofins
        {
            get { return _vlr_cofins; }
            set { _vlr_cofins = value; }
        }

        private string _cst;
        public string cst
        {
            get { return _cst; }
            set { _cst = value; }
        }
        
        /// <summary>
        /// Stored separately from percentual_cofins, with no link between the two; like the other
        /// double fields, it reads as 0 when never set.
        /// </summary>
        private double _vAliqProd;

        public double vAliqProd
        {
            get { return _vAliqProd; }
            set { _vAliqProd = value; }
        }
        /// <summary>
        /// Null when unset, unlike the int identifiers above, which read as 0.
        /// </summary>
        private Int32? _fk_adm_cli;
        public Int32? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }
    }
}
