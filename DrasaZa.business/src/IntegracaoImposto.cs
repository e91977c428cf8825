/*
 * Holds, under one company key, a fixed set of account codes as paired credito/debito strings.
 * There are six pairs with the suffix serv_pre, six with serv_tom, and two pairs of multa_juros
 * accounts, one for ctas_pagar and one for ctas_receber. Every property simply reads or writes its
 * private field. Nothing pairs, checks or looks up the codes, so any string, null included, is
 * stored as given.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// Per company, the accounts that withheld taxes and interest/fines are posted to.
    /// </summary>
    [Serializable()]
    public class IntegracaoImposto
    {
        /// <summary>
        /// Nullable, so a record not yet given an id reads null rather than 0. By contrast,
        /// fk_cod_emp below is non-nullable and reads 0 until set.
        /// </summary>
        private int? _id_integ_imposto;
        private int _fk_cod_emp;
        /// <summary>
        /// The serv_pre group holds one credit and one debit account for each of pis, cofins, irpj,
        /// csll, inss and iss, declared credit first and then debit. The class does not require the
        /// two accounts of a pair to differ.
        /// </summary>
        private string _pis_ret_cc_credito_serv_pre;
        private string _pis_ret_cc_debito_serv_pre;
        private string _cofins_ret_cc_credito_serv_pre;
        private string _cofins_ret_cc_debito_serv_pre;
        private string _irpj_ret_cc_credito_serv_pre;
        private string _irpj_ret_cc_debito_serv_pre;
        private string _csll_ret_cc_credito_serv_pre;
        private string _csll_ret_cc_debito_serv_pre;
        private string _inss_ret_cc_credito_serv_pre;
        private string _inss_ret_cc_debito_serv_pre;
        private string _iss_ret_cc_credito_serv_pre;
        private string _iss_ret_cc_debito_serv_pre;
        /// <summary>
        /// The serv_tom group mirrors serv_pre, except that its third pair is named irrf where
        /// serv_pre uses irpj. Code that walks both groups with one shared list of prefixes would
        /// therefore not find every pair.
        /// </summary>
        private string _pis_ret_cc_credito_serv_tom;
        private string _pis_ret_cc_debito_serv_tom;
        private string _cofins_ret_cc_credito_serv_tom;
        private string _cofins_ret_cc_debito_serv_tom;
        private string _irrf_ret_cc_credito_serv_tom;
        private string _irrf_ret_cc_debito_serv_tom;
        private string _csll_ret_cc_credito_serv_tom;
        private string _csll_ret_cc_debito_serv_tom;
        private string _inss_ret_cc_credito_serv_tom;
        private string _inss_ret_cc_debito_serv_tom;
        private string _iss_ret_cc_credito_serv_tom;
        private string _iss_ret_cc_debito_serv_tom;
        /// <summary>
        /// The audit values are set by callers. The DateTime pair is non-nullable and reads
        /// DateTime.MinValue when never assigned.
        /// </summary>
        private string _criado_por;
        private DateTime _dt_criacao;
        private string _alterado_por;
        private DateTime _dt_alteracao;
        /// <summary>
        /// These four account codes sit outside the serv_pre/serv_tom scheme: one credit/debit pair
        /// for ctas_pagar and one for ctas_receber.
        /// </summary>
        private string _multa_juros_cc_credito_ctas_pagar;
        private string _multa_juros_cc_debito_ctas_pagar;
        private string _multa_juros_cc_credito_ctas_receber;
        private string _multa_juros_cc_debito_ctas_receber;

        /// <summary>
        /// The properties expose the fields one to one, in the same order and with no logic.
        /// Because the class is Serializable, renaming a private field changes the serialized form
        /// even when the property name stays the same.
        /// </summary>
        public int? id_integ_imposto { get { return _id_integ_imposto; } set { _id_integ_imposto = value; } }
        public int fk_cod_emp { get { return _fk_cod_emp; } set { _fk_cod_emp = value; } }
        public string pis_ret_cc_credito_serv_pre { get { return _pis_ret_cc_credito_serv_pre; } set { _pis_ret_cc_credito_serv_pre = value; } }
        public string pis_ret_cc_debito_serv_pre { get { return _pis_ret_cc_debito_serv_pre; } set { _pis_ret_cc_debito_serv_pre = value; } }
        public string cofins_ret_cc_credito_serv_pre { get { return _cofins_ret_cc_credito_serv_pre; } set { _cofins_ret_cc_credito_serv_pre = value; } }
        public string cofins_ret_cc_debito_serv_pre { get { return _cofins_ret_cc_debito_serv_pre; } set { _cofins_ret_cc_debito_serv_pre = value; } }
        public string irpj_ret_cc_credito_serv_pre { get { return _irpj_ret_cc_credito_serv_pre; } set { _irpj_ret_cc_credito_serv_pre = value; } }
        public string irpj_ret_cc_debito_serv_pre { get { return _irpj_ret_cc_debito_serv_pre; } set { _irpj_ret_cc_debito_serv_pre = value; } }
        public string csll_ret_cc_credito_serv_pre { get { return _csll_ret_cc_credito_serv_pre; } set { _csll_ret_cc_credito_serv_pre = value; } }
        public string csll_ret_cc_debito_serv_pre { get { return _csll_ret_cc_debito_serv_pre; } set { _csll_ret_cc_debito_serv_pre = value; } }
        public string inss_ret_cc_credito_serv_pre { get { return _inss_ret_cc_credito_serv_pre; } set { _inss_ret_cc_credito_serv_pre = value; } }
        public string inss_ret_cc_debito_serv_pre { get { return _inss_ret_cc_debito_serv_pre; } set { _inss_ret_cc_debito_serv_pre = value; } }
        public string iss_ret_cc_credito_serv_pre { get { return _iss_ret_cc_credito_serv_pre; } set { _iss_ret_cc_credito_serv_pre = value; } }
        public string iss_ret_cc_debito_serv_pre { get { return _iss_ret_cc_debito_serv_pre; } set { _iss_ret_cc_debito_serv_pre = value; } }
        public string pis_ret_cc_credito_serv_tom { get { return _pis_ret_cc_credito_serv_tom; } set { _pis_ret_cc_credito_serv_tom = value; } }
        public string pis_ret_cc_debito_serv_tom { get { return _pis_ret_cc_debito_serv_tom; } set { _pis_ret_cc_debito_serv_tom = value; } }
        public string cofins_ret_cc_credito_serv_tom { get { return _cofins_ret_cc_credito_serv_tom; } set { _cofins_ret_cc_credito_serv_tom = value; } }
        public string cofins_ret_cc_debito_serv_tom { get { return _cofins_ret_cc_debito_serv_tom; } set { _cofins_ret_cc_debito_serv_tom = value; } }
        public string irrf_ret_cc_credito_serv_tom { get { return _irrf_ret_cc_credito_serv_tom; } set { _irrf_ret_cc_credito_serv_tom = value; } }
        public string irrf_ret_cc_debito_serv_tom { get { return _irrf_ret_cc_debito_serv_tom; } set { _irrf_ret_cc_debito_serv_tom = value; } }
        public string csll_ret_cc_credito_serv_tom { get { return _csll_ret_cc_credito_serv_tom; } set { _csll_ret_cc_credito_serv_tom = value; } }
        public string csll_ret_cc_debito_serv_tom { get { return _csll_ret_cc_debito_serv_tom; } set { _csll_ret_cc_debito_serv_tom = value; } }
        public string inss_ret_cc_credito_serv_tom { get { return _inss_ret_cc_credito_serv_tom; } set { _inss_ret_cc_credito_serv_tom = value; } }
        public string inss_ret_cc_debito_serv_tom { get { return _inss_ret_cc_debito_serv_tom; } set { _inss_ret_cc_debito_serv_tom = value; } }
        public string iss_ret_cc_credito_serv_tom { get { return _iss_ret_cc_credito_serv_tom; } set { _iss_ret_cc_credito_serv_tom = value; } }
        public string iss_ret_cc_debito_serv_tom { get { return _iss_ret_cc_debito_serv_tom; } set { _iss_ret_cc_debito_serv_tom = value; } }
        public string criado_por { get { return _criado_por; } set { _criado_por = value; } }
        public DateTime dt_criacao { get { return _dt_criacao; } set { _dt_criacao = value; } }
        public string alterado_por { get { return _alterado_por; } set { _alterado_por = value; } }
        public DateTime dt_alteracao { get { return _dt_alteracao; } set { _dt_alteracao = value; } }
        /// <summary>
        /// Like every account property here, these accept an empty or null code without complaint.
        /// </summary>
        public string multa_juros_cc_credito_ctas_pagar { get { return _multa_juros_cc_credito_ctas_pagar; } set { _multa_juros_cc_credito_ctas_pagar = value; } }
        public string multa_juros_cc_debito_ctas_pagar { get { return _multa_juros_cc_debito_ctas_pagar; } set { _multa_juros_cc_debito_ctas_pagar = value; } }
        public string multa_juros_cc_credito_ctas_receber { get { return _multa_juros_cc_credito_ctas_receber; } set { _multa_juros_cc_credito_ctas_receber = value; } }
        public string multa_juros_cc_debito_ctas_receber { get { return _multa_juros_cc_debito_ctas_receber; } set { _multa_juros_cc_debito_ctas_receber = value; } }
    }
}
