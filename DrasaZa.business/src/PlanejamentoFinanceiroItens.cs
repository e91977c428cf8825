/*
 * Holds one row of values keyed by company, plan and document-type codes, each exposed through a
 * plain get/set property with no validation or derived state. The only computed member,
 * tipo_frequencia_desc, reads the stored frequency code and turns it into a Portuguese label. It
 * does this by comparing the code against PlanejamentoFinanceiroMesAMes.TipoFrequencia, so both
 * classes share one numbering of frequencies. Callers fill the object through a constructor and
 * setters in any order, and nothing is checked or recomputed when a value is set.
 */
using System;

namespace DrasaZa.business
{
    public class PlanejamentoFinanceiroItens
    {
        /// <summary>
        /// The codes are nullable, so a caller can tell a code that was never assigned from a real
        /// zero. The parameterless constructor leaves every field in this class null.
        /// </summary>
        private Nullable<int> _fk_cod_emp;
        private Nullable<int> _cod_plan_fin;
        private Nullable<int> _cod_tipo_doc;
        private Nullable<System.DateTime> _periodo_de;
        private Nullable<System.DateTime> _periodo_ate;
        private string _flag_realizado;
        private string _alterado_por;

        /// <summary>
        /// No constructor takes the fields from here down, so they can only be filled through their
        /// setters.
        /// </summary>
        private string _receita_despesa;
        private string _dsc_tipo_doc;
        private Nullable<int> _fk_cod_tipo_doc;
        private Nullable<int> _tipo_frequencia;
        /// <summary>
        /// Amounts are nullable doubles, so a null amount is distinct from 0.0. Being binary
        /// floating point, decimal sums such as 0.1 + 0.2 do not come out exact.
        /// </summary>
        private Nullable<double> _valor;
        private Nullable<double> _valor_total_periodo;
        private Nullable<double> _valor_realizado;
        private Nullable<int> _cod_tipo_doc_N1;
        private string _dsc_tipo_doc_N1;
        private Nullable<double> _valor_total_periodo_N1;
        private Nullable<double> _valor_realizado_N1;

        /// <summary>
        /// The relacao_* strings are stored exactly as given, and this class neither parses nor
        /// checks their contents.
        /// </summary>
        private string _relacao_periodo;
        private string _relacao_valor;

        private string _relacao_valor_por_mes;

        /// <summary>
        /// Like the other relacao_* fields, this one is a free string with no format enforced here,
        /// and it stays null unless set.
        /// </summary>
        private string _relacao_percentual_rateio;
        public string relacao_percentual_rateio
        {
            get { return _relacao_percentual_rateio; }
            set { _relacao_percentual_rateio = value; }
        }

        private string _relacao_valor_rateio;
        public string relacao_valor_rateio
        {
            get { return _relacao_valor_rateio; }
            set { _relacao_valor_rateio = value; }
        }

        private string _relacao_centro_custo_rateio;
        public string relacao_centro_custo_rateio
        {
            get { return _relacao_centro_custo_rateio; }
            set { _relacao_centro_custo_rateio = value; }
        }

        private string _relacao_sub_centro_custo_rateio;
        public string relacao_sub_centro_custo_rateio
        {
            get { return _relacao_sub_centro_custo_rateio; }
            set { _relacao_sub_centro_custo_rateio = value; }
        }

        public PlanejamentoFinanceiroItens()
        {
        }

        /// <summary>
        /// Sets only the company and plan codes, so cod_tipo_doc and every other field stay null.
        /// </summary>
        public PlanejamentoFinanceiroItens(Nullable<int> iCodEmp, Nullable<int> iCodPlanFin)
        {
            _fk_cod_emp = iCodEmp;
            _cod_plan_fin = iCodPlanFin;
        }

        /// <summary>
        /// Adds the document-type code to the two keys. fk_cod_tipo_doc is a separate field and is
        /// not set here.
        /// </summary>
        public PlanejamentoFinanceiroItens(Nullable<int> iCodEmp, Nullable<int> iCodPlanFin, Nullable<int> iCodTipoDoc)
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

        public string flag_realizado
        {
            get { return _flag_realizado; }
            set { _flag_realizado = value; }
        }

        public string alterado_por
        {
            get { return _alterado_por; }
            set { _alterado_por = value; }
        }

        public string receita_despesa
        {
            get { return _receita_despesa; }
            set { _receita_despesa = value; }
        }
        public string dsc_tipo_doc
        {
            get { return _dsc_tipo_doc; }
            set { _dsc_tipo_doc = value; }
        }
        public Nullable<int> fk_cod_tipo_doc
        {
            get { return _fk_cod_tipo_doc; }
            set { _fk_cod_tipo_doc = value; }
        }
        /// <summary>
        /// Holds the raw frequency code that tipo_frequencia_desc reads. Values outside 1 to 5 are
        /// accepted and simply give an empty description.
        /// </summary>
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
        public Nullable<double> valor_total_periodo
        {
            get { return _valor_total_periodo; }
            set { _valor_total_periodo = value; }
        }
                public Nullable<double> valor_realizado
        {
            get { return _valor_realizado; }
            set { _valor_realizado = value; }
        }
        public Nullable<int> cod_tipo_doc_N1
        {
            get { return _cod_tipo_doc_N1; }
            set { _cod_tipo_doc_N1 = value; }
        }
        public string dsc_tipo_doc_N1
        {
            get { return _dsc_tipo_doc_N1; }
            set { _dsc_tipo_doc_N1 = value; }
        }
        public Nullable<double> valor_total_periodo_N1
        {
            get { return _valor_total_periodo_N1; }
            set { _valor_total_periodo_N1 = value; }
        }
        public Nullable<double> valor_realizado_N1
        {
            get { return _valor_realizado_N1; }
            set { _valor_realizado_N1 = value; }
        }

        public string relacao_periodo
        {
            get { return _relacao_periodo; }
            set { _relacao_periodo = value; }
        }
        public string relacao_valor
        {
            get { return _relacao_valor; }
            set { _relacao_valor = value; }
        }
        public string relacao_valor_por_mes
        {
            get { return _relacao_valor_por_mes; }
            set { _relacao_valor_por_mes = value; }
        }

        /// <summary>
        /// This read-only label is computed on each get. Switching on a Nullable&lt;int&gt; against
        /// int constants means null matches no case and falls to the default, as does any unlisted
        /// number. For example, 3 returns "Semanal", while 0 or null return String.Empty. The cases
        /// take their numbers from the enum in PlanejamentoFinanceiroMesAMes, so renumbering that
        /// enum changes the result here too.
        /// </summary>
        public string tipo_frequencia_desc
        {
            get
            {
                switch (_tipo_frequencia)
                {
                    // Mes_a_Mes is 1 and the following members count up from it, so these labels
                    // map the codes 1 to 5 in order.
                    case (int)PlanejamentoFinanceiroMesAMes.TipoFrequencia.Mes_a_Mes: return "Mês a Mês";
                    case (int)PlanejamentoFinanceiroMesAMes.TipoFrequencia.Diariamente: return "Diariamente";
                    case (int)PlanejamentoFinanceiroMesAMes.TipoFrequencia.Semanal: return "Semanal";
                    case (int)PlanejamentoFinanceiroMesAMes.TipoFrequencia.Mensal: return "Mensal";
                    case (int)PlanejamentoFinanceiroMesAMes.TipoFrequencia.Anual: return "Anual";
                    default: return String.Empty;
                }
            }
        }

    }
}
