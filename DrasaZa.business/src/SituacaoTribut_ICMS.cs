/*
 * Describes one ICMS situation code and its text. It also carries a company key, tipo_regime,
 * listar_todas, a display label and eleven numeric CSOSN inputs, all as plain storage with no
 * rules attached. Two nested singletons name the code strings: CSOSN_ICMS holds three-digit values
 * and ST_ICMS holds two-digit values, and sit_tribut_icms may hold a value from either set.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// An ICMS tax situation code and its description. CSOSN1..CSOSN11 are the inputs of
    /// SituacaoTribut_ICMSFacade.ConverterST; descr_e_id is code and description joined by the facade.
    /// </summary>
    [Serializable]
    public class SituacaoTribut_ICMS
    {
        /// <summary>
        /// sit_tribut_icms is a string, so "00" and "0" are different values. Comparing it with ==
        /// against a CSOSN_ICMS or ST_ICMS field is an exact ordinal match.
        /// </summary>
        private string _sit_tribut_icms;
        private string _descr;
        private int? _fk_cod_emp;
        private string _tipo_regime;
        /// <summary>
        /// listar_todas is a string flag, not a bool, and the class gives no meaning to its values.
        /// </summary>
        private string _listar_todas;
        private string _descr_e_id;
        /// <summary>
        /// CSOSN1 to CSOSN11 are eleven separate nullable ints with no array behind them, so code
        /// that handles all of them must name each property. All of them start null.
        /// </summary>
        private int? _CSOSN1;
        private int? _CSOSN2;
        private int? _CSOSN3;
        private int? _CSOSN4;
        private int? _CSOSN5;
        private int? _CSOSN6;
        private int? _CSOSN7;
        private int? _CSOSN8;
        private int? _CSOSN9;
        private int? _CSOSN10;
        private int? _CSOSN11;

        public SituacaoTribut_ICMS()
        {
        }

        public string sit_tribut_icms
        {
            get { return _sit_tribut_icms; }
            set { _sit_tribut_icms = value; }
        }

        public string descr
        {
            get { return _descr; }
            set { _descr = value; }
        }

        public int? fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public string tipo_regime
        {
            get { return _tipo_regime; }
            set { _tipo_regime = value; }
        }

        public string listar_todas
        {
            get { return _listar_todas; }
            set { _listar_todas = value; }
        }

        public string descr_e_id
        {
            get { return _descr_e_id; }
            set { _descr_e_id = value; }
        }

        public int? CSOSN1
        {
            get { return _CSOSN1; }
            set { _CSOSN1 = value; }
        }

        public int? CSOSN2
        {
            get { return _CSOSN2; }
            set { _CSOSN2 = value; }
        }

        public int? CSOSN3
        {
            get { return _CSOSN3; }
            set { _CSOSN3 = value; }
        }

        public int? CSOSN4
        {
            get { return _CSOSN4; }
            set { _CSOSN4 = value; }
        }

        public int? CSOSN5
        {
            get { return _CSOSN5; }
            set { _CSOSN5 = value; }
        }

        public int? CSOSN6
        {
            get { return _CSOSN6; }
            set { _CSOSN6 = value; }
        }

        public int? CSOSN7
        {
            get { return _CSOSN7; }
            set { _CSOSN7 = value; }
        }

        public int? CSOSN8
        {
            get { return _CSOSN8; }
            set { _CSOSN8 = value; }
        }

        public int? CSOSN9
        {
            get { return _CSOSN9; }
            set { _CSOSN9 = value; }
        }

        public int? CSOSN10
        {
            get { return _CSOSN10; }
            set { _CSOSN10 = value; }
        }

        public int? CSOSN11
        {
            get { return _CSOSN11; }
            set { _CSOSN11 = value; }
        }

        /// <summary>
        /// CSOSN codes (Simples Nacional) of ICMS, as held in sit_tribut_icms. Single shared instance, read through Instance.
        /// </summary>
        public class CSOSN_ICMS
        {
            /// <summary>
            /// Initialised once when the nested type is first used. The private constructor stops
            /// ordinary code from making other instances.
            /// </summary>
            private static readonly CSOSN_ICMS objCSOSN_ICMS = new CSOSN_ICMS();

            private CSOSN_ICMS()
            {
            }

            public static CSOSN_ICMS Instance
            {
                get { return objCSOSN_ICMS; }
            }

            /// <summary>
            /// Each field name embeds its code, with ICMSSN101 holding "101" and so on. The values
            /// are strings rather than ints, so they compare directly with sit_tribut_icms.
            /// </summary>
            public string ICMSSN101 = "101";

            public string ICMSSN102 = "102";

            public string ICMSSN103 = "103";

            public string ICMSSN201 = "201";

            public string ICMSSN202 = "202";

            public string ICMSSN203 = "203";

            public string ICMSSN300 = "300";

            public string ICMSSN400 = "400";

            public string ICMSSN500 = "500";

            public string ICMSSN900 = "900";
        }

        /// <summary>
        /// CST codes of ICMS (normal regime), as held in sit_tribut_icms. Single shared instance, read through Instance.
        /// </summary>
        public class ST_ICMS
        {
            private static readonly ST_ICMS objST_ICMS = new ST_ICMS();

            private ST_ICMS()
            {
            }

            public static ST_ICMS Instance
            {
                get { return objST_ICMS; }
            }

            /// <summary>
            /// Each name ends with its code, as Trib_integral_00 holds "00", and the leading zero
            /// is kept because the value is a string. Like the fields of CSOSN_ICMS, these are
            /// writable instance fields, so a change made through Instance is shared by all
            /// readers.
            /// </summary>
            public string Trib_integral_00 = "00";

            public string Tributada_Com_Cobranca_de_ICMS_por_Subst_Tribut_10 = "10";

            public string Com_Reducao_de_Base_de_Calculo_20 = "20";

            public string Isenta_Nao_Tributada_Cobranca_ICMS_ST_30 = "30";

            public string Isenta_40 = "40";

            public string Nao_Tributada_41 = "41";

            public string ICMS_Cobrado_Anteriormente_por_Subst_Tribut_60 = "60";

            public string Com_Reducao_de_base_de_Calculo_e_Cobranca_de_ICMS_por_Subst_Tribut_70 = "70";
        }
    }
}
