/*
 * Carries one per-period value for a plan and document type, marked Serializable so that
 * formatters requiring that attribute can serialize its fields. It also declares the
 * TipoFrequencia enum, which both this class and PlanejamentoFinanceiroItens use to turn the
 * stored frequency code into a label. All members are plain get/set properties except
 * tipo_frequencia_desc, and no field is checked or derived when it is set.
 */
using System;

namespace DrasaZa.business
{
    [System.Serializable()]
    public class PlanejamentoFinanceiroMesAMes
    {
        private Nullable<int> _fk_cod_emp;
        private Nullable<int> _cod_plan_fin;
        private Nullable<int> _cod_tipo_doc;
        private Nullable<int> _tipo_frequencia;
        private Nullable<double> _valor;
        private Nullable<System.DateTime> _periodo;
        /// <summary>
        /// valor_por_mes is stored independently of valor and periodo, and no property computes one
        /// from the others.
        /// </summary>
        private Nullable<double> _valor_por_mes;
        private string _dsc_tipo_doc;
        private string _receita_despesa;

        private Nullable<System.DateTime> _periodo_de;
        private Nullable<System.DateTime> _periodo_ate;

        private string _alterado_por;

        /// <summary>
        /// Only Mes_a_Mes has an explicit value; the rest follow as 2 Diariamente, 3 Semanal, 4
        /// Mensal and 5 Anual. These numbers are what tipo_frequencia stores, so inserting or
        /// reordering members shifts the meaning of saved codes and changes the labels in both
        /// classes.
        /// </summary>
        public enum TipoFrequencia
        {
            Mes_a_Mes = 1,
            Diariamente,
            Semanal,
            Mensal,
            Anual
        }

        public PlanejamentoFinanceiroMesAMes()
        {
        }

        /// <summary>
        /// The constructors set a growing prefix of the keys (company, then plan, then document
        /// type), and any field not passed stays null.
        /// </summary>
        public PlanejamentoFinanceiroMesAMes(Nullable<int> iCodEmp)
        {
            _fk_cod_emp = iCodEmp;
        }

        public PlanejamentoFinanceiroMesAMes(Nullable<int> iCodEmp, Nullable<int> iCodPlanFin)
        {
            _fk_cod_emp = iCodEmp;
            _cod_plan_fin = iCodPlanFin;
        }

        public PlanejamentoFinanceiroMesAMes(Nullable<int> iCodEmp, Nullable<int> iCodPlanFin, Nullable<int> iCodTipoDoc)
        {
            _fk_cod_emp = iCodEmp;
            _cod_plan_fin = iCodPlanFin;
            _cod_tipo_doc = iCodTipoDoc;
        }

        
        public Nullable<int> fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; } 
        }

        public Nullable<int> cod_plan_fin
        {
            get { return _cod_plan_fin; }
            set { _cod_plan_fin = value; }
        }

        public Nullable<int> cod_tipo_doc
        {
            get { return _cod_tipo_doc; }
            set { _cod_tipo_doc = value; }
        }

        public Nullable<int> tipo_frequencia
        {
            get { return _tipo_frequencia; }
            set { _tipo_frequencia = value; }
        }

        public Nullable<double> valor
        {
            get { return _valor; }
            set { _valor = value; }
        }

        public Nullable<System.DateTime> periodo
        {
            get { return _periodo; }
            set { _periodo = value; }
        }

        public Nullable<double> valor_por_mes
        {
            get { return _valor_por_mes; }
            set { _valor_por_mes = value; }
        }

        public string dsc_tipo_doc
        {
            get { return _dsc_tipo_doc; }
            set { _dsc_tipo_doc = value; }
        }

        public string receita_despesa
        {
            get { return _receita_despesa; }
            set { _receita_despesa = value; }
        }
        public Nullable<System.DateTime> periodo_de
        {
            get { return _periodo_de; }
            set { _periodo_de = value; }
        }
        public Nullable<System.DateTime> periodo_ate
        {
            get { return _periodo_ate; }
            set { _periodo_ate = value; }
        }

        public string alterado_por
        {
            get { return _alterado_por; }
            set { _alterado_por = value; }
        }

        /// <summary>
        /// Uses the same mapping as in PlanejamentoFinanceiroItens: null or any code outside 1 to 5
        /// returns String.Empty, and 5 returns "Anual".
        /// </summary>
        public string tipo_frequencia_desc
        {
            get
            {
                switch (_tipo_frequencia)
                {
                    case (int)TipoFrequencia.Mes_a_Mes: return "Mês a Mês";
                    case (int)TipoFrequencia.Diariamente: return "Diariamente";
                    case (int)TipoFrequencia.Semanal: return "Semanal";
                    case (int)TipoFrequencia.Mensal: return "Mensal";
                    case (int)TipoFrequencia.Anual: return "Anual";
                    default: return String.Empty;
                }
            }
        }

    }
}
