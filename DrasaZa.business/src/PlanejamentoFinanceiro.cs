/*
 * Defines two data holders that only store values through pass-through get/set properties.
 * PlanejamentoFinanceiro holds a plan's company key, code, name and audit stamps in Nullable
 * fields, so an unset value is null. PlanejamentoFinanceiroItensCentroCusto holds one line with
 * cod_plan_fin, cod_tipo_doc, the fk_cod_cc and fk_sub_cod_cc codes and their names, plus
 * percentual and valor; it uses plain int and double fields, so unset values read as 0. The only
 * link between the two types is that both carry fk_cod_emp and cod_plan_fin; neither holds a
 * reference to the other.
 */
using System;

namespace DrasaZa.business
{
    public class PlanejamentoFinanceiro
    {
        //* /////////////////////////////////////////////////////////////////////////////////////////////////////////
        //* PROPERTY
        //* /////////////////////////////////////////////////////////////////////////////////////////////////////////
        private Nullable<int> _fk_cod_emp;
        /// <summary>
        /// The plan code stays null until it is given to the two-argument constructor or to the
        /// setter.
        /// </summary>
        private Nullable<int> _cod_plan_fin;
        private string _nome_plan_fin;
        private string _criado_por;
        /// <summary>
        /// The audit stamps are nullable and never filled by this class; callers assign them.
        /// </summary>
        private Nullable<System.DateTime> _dt_criacao;
        private string _alterado_por;
        private Nullable<System.DateTime> _dt_alteracao;

        //* /////////////////////////////////////////////////////////////////////////////////////////////////////////
        //* CONSTRUCTOR
        //* /////////////////////////////////////////////////////////////////////////////////////////////////////////
        public PlanejamentoFinanceiro() { }
        /// <summary>
        /// Takes Nullable&lt;int&gt;, unlike FollowUp's int constructors. Passing null is therefore
        /// allowed, and it leaves fk_cod_emp null, just as the parameterless constructor does.
        /// </summary>
        public PlanejamentoFinanceiro(Nullable<int> iCodEmp) { this._fk_cod_emp = iCodEmp; }
        /// <summary>
        /// Presets the company and plan codes together. For example, (3, 10) gives fk_cod_emp 3 and
        /// cod_plan_fin 10, while the name and audit fields remain null.
        /// </summary>
        public PlanejamentoFinanceiro(Nullable<int> iCodEmp, Nullable<int> iCodPlanFin) { this._fk_cod_emp = iCodEmp; this._cod_plan_fin = iCodPlanFin; }

        //* /////////////////////////////////////////////////////////////////////////////////////////////////////////
        //* ACESSOR METHODS
        //* /////////////////////////////////////////////////////////////////////////////////////////////////////////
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
        public string nome_plan_fin
        {
            get { return _nome_plan_fin; }
            set { _nome_plan_fin = value; }
        }
        public string criado_por
        {
            get { return _criado_por; }
            set { _criado_por = value; }
        }
        public Nullable<System.DateTime> dt_criacao
        {
            get { return _dt_criacao; }
            set { _dt_criacao = value; }
        }
        public string alterado_por
        {
            get { return _alterado_por; }
            set { _alterado_por = value; }
        }
        public Nullable<System.DateTime> dt_alteracao
        {
            get { return _dt_alteracao; }
            set { _dt_alteracao = value; }
        }
    }

    /// <summary>
    /// Only the implicit parameterless constructor exists, so a new instance starts with ints at 0,
    /// doubles at 0.0 and strings null.
    /// </summary>
    public class PlanejamentoFinanceiroItensCentroCusto
    {
        //* /////////////////////////////////////////////////////////////////////////////////////////////////////////
        //* PROPERTIES
        //* /////////////////////////////////////////////////////////////////////////////////////////////////////////
        private int _fk_cod_emp;
        /// <summary>
        /// These are plain int rather than Nullable&lt;int&gt;, so an unassigned value reads as 0
        /// and cannot be told apart from a real 0.
        /// </summary>
        private int _cod_plan_fin;
        private int _cod_tipo_doc;
        /// <summary>
        /// Unlike the int codes above, these codes are strings, so leading zeros or non-digit
        /// characters are kept exactly as given.
        /// </summary>
        private string _fk_cod_cc;
        private string _fk_sub_cod_cc;
        /// <summary>
        /// percentual and valor are independent doubles, and setting one does not change the other.
        /// As binary floating point, values such as 0.1 are not stored exactly.
        /// </summary>
        private double _percentual;
        private double _valor;
        /// <summary>
        /// The names are stored apart from fk_cod_cc and fk_sub_cod_cc, so changing a code does not
        /// update its name.
        /// </summary>
        private string _nome_cc;
        private string _nome_sub_cc;

        //* /////////////////////////////////////////////////////////////////////////////////////////////////////////
        //* ACESSOR METHODS
        //* /////////////////////////////////////////////////////////////////////////////////////////////////////////
        public int fk_cod_emp
        {
            get { return this._fk_cod_emp; }
            set { this._fk_cod_emp = value; }
        }
        public int cod_plan_fin
        {
            get { return this._cod_plan_fin; }
            set { this._cod_plan_fin = value; }
        }
        public int cod_tipo_doc
        {
            get { return this._cod_tipo_doc; }
            set { this._cod_tipo_doc = value; }
        }
        public string fk_cod_cc
        {
            get { return this._fk_cod_cc; }
            set { this._fk_cod_cc = value; }
        }
        public string fk_sub_cod_cc
        {
            get { return this._fk_sub_cod_cc; }
            set { this._fk_sub_cod_cc = value; }
        }
        public double percentual
        {
            get { return this._percentual; }
            set { this._percentual = value; }
        }
        public double valor
        {
            get { return this._valor; }
            set { this._valor = value; }
        }
        public string nome_cc
        {
            get { return this._nome_cc; }
            set { this._nome_cc = value; }
        }
        public string nome_sub_cc
        {
            get { return this._nome_sub_cc; }
            set { this._nome_sub_cc = value; }
        }
    }
}
