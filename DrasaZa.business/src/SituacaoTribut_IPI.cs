/*
 * Pairs an IPI situation code with its text, and nests ST_IPI, one shared object whose public
 * string fields name the CST codes. It names the entry codes 00 to 05 and a single exit code, 50.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// An IPI tax situation code and its description.
    /// </summary>
    [Serializable]
    public class SituacaoTribut_IPI
    {
        private string _sit_tribut_ipi;
        private string _descr;

        public SituacaoTribut_IPI()
        {
        }

        public string sit_tribut_ipi
        {
            get { return _sit_tribut_ipi; }
            set { _sit_tribut_ipi = value; }
        }

        public string descr
        {
            get { return _descr; }
            set { _descr = value; }
        }

        /// <summary>
        /// CST codes of IPI. Single shared instance, read through Instance.
        /// </summary>
        public class ST_IPI
        {
            /// <summary>
            /// Created once when the type is initialised and handed out by Instance.
            /// </summary>
            private static readonly ST_IPI objST_IPI = new ST_IPI();

            private ST_IPI()
            {
            }

            public static ST_IPI Instance
            {
                get { return objST_IPI; }
            }

            /// <summary>
            /// Each field name ends in its code. The values are two-character strings, so "05" and
            /// "5" do not match.
            /// </summary>
            public string Entrada_com_recuperacao_de_credito_00 = "00";

            public string Entrada_tributaria_com_aliquota_zero_01 = "01";

            public string Entrada_isenta_02 = "02";

            public string Entrada_nao_tributada_03 = "03";

            public string Entrada_imune_04 = "04";

            public string Entrada_com_suspensao_05 = "05";

            public string Saida_Tributada_50 = "50";
        }
    }
}
