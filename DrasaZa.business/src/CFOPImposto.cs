/*
 * Holds one row with vlr_icms and vlr_ipi values for a cod_cfop and uf_destino. The row is
 * numbered by seq_imposto and scoped by the optional fk_adm_cli and fk_cod_tipo. The properties
 * store and return values unchanged.
 */
using System;

namespace DrasaZa.business
{
    [Serializable]
    public class CFOPImposto
    {
        private string _cod_cfop;
        private int? _fk_adm_cli;
        /// <summary>
        /// The keys are int?, so null is distinct from 0. The two amounts below are plain double
        /// and start at 0.0, which makes an unset amount look like a real zero.
        /// </summary>
        private int? _fk_cod_tipo;
        private int? _seq_imposto;
        private string _uf_destino;
        private double _vlr_icms;
        private double _vlr_ipi;

        public CFOPImposto()
        {
        }

        public string cod_cfop
        {
            get { return _cod_cfop; }
            set { _cod_cfop = value; }
        }

        public int? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }

        public int? fk_cod_tipo
        {
            get { return _fk_cod_tipo; }
            set { _fk_cod_tipo = value; }
        }

        public int? seq_imposto
        {
            get { return _seq_imposto; }
            set { _seq_imposto = value; }
        }

        public string uf_destino
        {
            get { return _uf_destino; }
            set { _uf_destino = value; }
        }

        public double vlr_icms
        {
            get { return _vlr_icms; }
            set { _vlr_icms = value; }
        }

        public double vlr_ipi
        {
            get { return _vlr_ipi; }
            set { _vlr_ipi = value; }
        }
    }
}
