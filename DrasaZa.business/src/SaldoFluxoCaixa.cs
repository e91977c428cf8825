/*
 * Serves two roles at once: a result row that carries money in and out for a due date, and the set
 * of filter values for cash-flow and bank-movement queries. All members are plain storage with no
 * validation, so one instance may carry filter fields that a result row never fills, and the
 * reverse. Non-nullable members read their defaults until set: 0 for fk_cod_emp and the two
 * amounts, and DateTime.MinValue for data_vencimento and referencia.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// Cash-flow balance row (entries and exits per due date) and the filters of the cash-flow and
    /// bank-movement reports.
    /// </summary>
    [Serializable]
    public class SaldoFluxoCaixa
    {
        private int _fk_cod_emp;
        private int? _seq_banco;
        /// <summary>
        /// The entry-date range is two independent nullable bounds. Either may be left null, and
        /// nothing checks that data_entrada_ini is not after data_entrada_fim.
        /// </summary>
        private DateTime? _data_entrada_ini;
        private DateTime? _data_entrada_fim;
        /// <summary>
        /// fk_cod_cc and fk_sub_cod_cc are strings, the same type as the fk_cod_cc and sub_cod_cc
        /// keys of SubCentroCusto, so leading zeros in a code are kept.
        /// </summary>
        private string _fk_cod_cc;
        private string _fk_sub_cod_cc;
        /// <summary>
        /// Amounts are held as double, so a sum of many values can pick up binary rounding; for
        /// example, 0.1 + 0.2 evaluates to 0.30000000000000004.
        /// </summary>
        private double _valor_entrada;
        private double _valor_saida;
        private DateTime _data_vencimento;
        /// <summary>
        /// tipo_filtro, relacao_banco and exibir_abertos_sem_banco are free strings, and the class
        /// does not restrict them to any set of values.
        /// </summary>
        private string _tipo_filtro;
        private string _relacao_banco;
        private DateTime _referencia;
        private string _exibir_abertos_sem_banco;

        public SaldoFluxoCaixa()
        {
        }

        public int fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public int? seq_banco
        {
            get { return _seq_banco; }
            set { _seq_banco = value; }
        }

        public DateTime? data_entrada_ini
        {
            get { return _data_entrada_ini; }
            set { _data_entrada_ini = value; }
        }

        public DateTime? data_entrada_fim
        {
            get { return _data_entrada_fim; }
            set { _data_entrada_fim = value; }
        }

        public string fk_cod_cc
        {
            get { return _fk_cod_cc; }
            set { _fk_cod_cc = value; }
        }

        public string fk_sub_cod_cc
        {
            get { return _fk_sub_cod_cc; }
            set { _fk_sub_cod_cc = value; }
        }

        public double valor_entrada
        {
            get { return _valor_entrada; }
            set { _valor_entrada = value; }
        }

        public double valor_saida
        {
            get { return _valor_saida; }
            set { _valor_saida = value; }
        }

        public DateTime data_vencimento
        {
            get { return _data_vencimento; }
            set { _data_vencimento = value; }
        }

        public string tipo_filtro
        {
            get { return _tipo_filtro; }
            set { _tipo_filtro = value; }
        }

        public string relacao_banco
        {
            get { return _relacao_banco; }
            set { _relacao_banco = value; }
        }

        public DateTime referencia
        {
            get { return _referencia; }
            set { _referencia = value; }
        }

        public string exibir_abertos_sem_banco
        {
            get { return _exibir_abertos_sem_banco; }
            set { _exibir_abertos_sem_banco = value; }
        }

        private string _nome_banco;
        private string _tipo_lista;

        /// <summary>Name of the chosen bank, shown in the report heading (not a filter).</summary>
        public string nome_banco
        {
            get { return _nome_banco; }
            set { _nome_banco = value; }
        }

        /// <summary>Layout of the analytic cash-flow report: "CONSOLIDADO" for the consolidated one.</summary>
        public string tipo_lista
        {
            get { return _tipo_lista; }
            set { _tipo_lista = value; }
        }
    }
}
