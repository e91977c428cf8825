/*
 * Pairs a PIS situation code with its text, and nests ST_PIS, one shared object whose public
 * fields name the CST codes. Its names and values match SituacaoTribut_Cofins.ST_Cofins one for
 * one. They are separate declarations, so a change to one list leaves the other unchanged unless
 * both are edited.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// A PIS tax situation code and its description.
    /// </summary>
    [Serializable]
    public class SituacaoTribut_Pis
    {
        private string _sit_tribut_pis;
        private string _descr;

        public SituacaoTribut_Pis()
        {
        }

        public string sit_tribut_pis
        {
            get { return _sit_tribut_pis; }
            set { _sit_tribut_pis = value; }
        }

        public string descr
        {
            get { return _descr; }
            set { _descr = value; }
        }

        /// <summary>
        /// CST codes of PIS. Single shared instance, read through Instance.
        /// </summary>
        public class ST_PIS
        {
            /// <summary>
            /// Built once when ST_PIS is first used. The private constructor makes Instance the
            /// only way to reach it.
            /// </summary>
            private static readonly ST_PIS objST_PIS = new ST_PIS();

            private ST_PIS()
            {
            }

            public static ST_PIS Instance
            {
                get { return objST_PIS; }
            }

            /// <summary>
            /// These are public instance fields, not const, so writing one through Instance changes
            /// it for every reader.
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
