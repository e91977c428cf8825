/*
 * Pairs a COFINS situation code with its text, and nests ST_Cofins, one shared object whose public
 * fields name the CST codes so callers can compare against a named field instead of a literal. Its
 * names and values are the same as those in SituacaoTribut_Pis.ST_PIS.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A COFINS tax situation code and its description.
    /// </summary>
    [Serializable]
    public class SituacaoTribut_Cofins
    {
        private string _sit_tribut_cofins;
        private string _descr;

        public SituacaoTribut_Cofins()
        {
        }

        public string sit_tribut_cofins
        {
            get { return _sit_tribut_cofins; }
            set { _sit_tribut_cofins = value; }
        }

        public string descr
        {
            get { return _descr; }
            set { _descr = value; }
        }

        /// <summary>
        /// CST codes of COFINS. Single shared instance, read through Instance.
        /// </summary>
        public class ST_Cofins
        {
            /// <summary>
            /// Built once when the type is first used. The private constructor leaves this as the
            /// only instance that ordinary code can reach.
            /// </summary>
            private static readonly ST_Cofins objST_Cofins = new ST_Cofins();

            private ST_Cofins()
            {
            }

            public static ST_Cofins Instance
            {
                get { return objST_Cofins; }
            }

            /// <summary>
            /// These are ordinary public instance fields, not constants, so a value assigned
            /// through Instance is seen by every caller that reads it afterwards.
            /// </summary>
            public string Oper_Tribut_Alíq_Unid_Med_Prod = "03";

            public string Operacao_Isenta_Contribuicao = "07";

            public string Operacao_sem_Incidencia_da_Contribuicao = "08";

            public string Operacao_com_Suspensao_da_Contribuicao = "09";

            public string Operacao_de_Aquisicao_sem_Direito_a_Credito = "70";

            public string Operacao_de_Aquisicao_com_Isencao = "71";

            public string Operacao_de_Aquisicao_com_Suspensao = "72";

            public string Operacao_de_Aquisicao_a_Aliquota_Zero = "73";

            public string Operacao_de_Aquisicao_sem_Incidencia_da_Contribuicao = "74";
        }
    }
}
