/*
 * Holds one record of values behind pass-through properties with no validation or derivation,
 * serializable through its private fields. Every numeric and date field is non-nullable. A new
 * object therefore reports 0 or DateTime.MinValue, and a stored 0 cannot be told apart from one
 * never set. Each relacao_ property is a separate string beside a typed field of similar name, and
 * nothing here keeps the two in agreement.
 */
using System;

namespace DrasaZa.business
{
    [Serializable]
    public class ContasPagarHistorico
    {
        /// <summary>
        /// cod_dupl, cod_emp, id_cta_pagar and cod_tipo_pagto_anterior are plain ints here.
        /// id_cta_pagar is int? in ContasPagarArquivo, so code that maps one to the other must
        /// decide what a null becomes.
        /// </summary>
        private int _cod_dupl;
        private int _cod_emp;
        private int _cod_tipo_pagto_anterior;
        /// <summary>
        /// data_anterior and data_historico start at DateTime.MinValue; callers test against that
        /// value to detect a date that was never set.
        /// </summary>
        private DateTime _data_anterior;
        private DateTime _data_historico;
        private string _dsc_forma_pagto;
        private int _id_cta_pagar;
        private string _numr_dupl;
        /// <summary>
        /// parcela is a string, not a number, so its format is whatever the caller stores.
        /// </summary>
        private string _parcela;
        /// <summary>
        /// A string, so relacao_valor_anterior, for example, can hold text that would not parse as
        /// the double valor_anterior; no parsing happens here.
        /// </summary>
        private string _relacao_cod_dupl;
        private string _relacao_cod_tipo_pagto_anterior;
        private string _relacao_data_anterior;
        private string _relacao_id_cta_pagar;
        private string _relacao_parcela;
        private string _relacao_valor_anterior;
        private string _usuario_historico;
        /// <summary>
        /// A double with no sign or range check; it is stored as given and does not change any
        /// relacao_ string.
        /// </summary>
        private double _valor_anterior;

        public ContasPagarHistorico()
        {
        }

        public int cod_dupl
        {
            get { return _cod_dupl; }
            set { _cod_dupl = value; }
        }

        public int cod_emp
        {
            get { return _cod_emp; }
            set { _cod_emp = value; }
        }

        public int cod_tipo_pagto_anterior
        {
            get { return _cod_tipo_pagto_anterior; }
            set { _cod_tipo_pagto_anterior = value; }
        }

        public DateTime data_anterior
        {
            get { return _data_anterior; }
            set { _data_anterior = value; }
        }

        public DateTime data_historico
        {
            get { return _data_historico; }
            set { _data_historico = value; }
        }

        public string dsc_forma_pagto
        {
            get { return _dsc_forma_pagto; }
            set { _dsc_forma_pagto = value; }
        }

        public int id_cta_pagar
        {
            get { return _id_cta_pagar; }
            set { _id_cta_pagar = value; }
        }

        public string numr_dupl
        {
            get { return _numr_dupl; }
            set { _numr_dupl = value; }
        }

        public string parcela
        {
            get { return _parcela; }
            set { _parcela = value; }
        }

        public string relacao_cod_dupl
        {
            get { return _relacao_cod_dupl; }
            set { _relacao_cod_dupl = value; }
        }

        public string relacao_cod_tipo_pagto_anterior
        {
            get { return _relacao_cod_tipo_pagto_anterior; }
            set { _relacao_cod_tipo_pagto_anterior = value; }
        }

        public string relacao_data_anterior
        {
            get { return _relacao_data_anterior; }
            set { _relacao_data_anterior = value; }
        }

        public string relacao_id_cta_pagar
        {
            get { return _relacao_id_cta_pagar; }
            set { _relacao_id_cta_pagar = value; }
        }

        public string relacao_parcela
        {
            get { return _relacao_parcela; }
            set { _relacao_parcela = value; }
        }

        public string relacao_valor_anterior
        {
            get { return _relacao_valor_anterior; }
            set { _relacao_valor_anterior = value; }
        }

        public string usuario_historico
        {
            get { return _usuario_historico; }
            set { _usuario_historico = value; }
        }

        public double valor_anterior
        {
            get { return _valor_anterior; }
            set { _valor_anterior = value; }
        }
    }
}
