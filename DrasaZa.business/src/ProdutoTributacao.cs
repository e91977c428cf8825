/*
 * Holds a product's tax setup as a flat set of values: each property returns its backing field and
 * stores any assigned value unchanged, with no checks or derived values. Rates are doubles,
 * exemption flags and situation codes are strings, and the product, company and admin keys are
 * int? so null stays distinct from 0. [Serializable] lets runtime serialization copy every private
 * field.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// Tax settings of a product (ICMS, IPI, PIS, COFINS rates and situation codes).
    /// </summary>
    [Serializable]
    public class ProdutoTributacao
    {
        private string _cod_produto;
        private string _nome_grupo;
        private int? _seq_cod_produto;
        /// <summary>
        /// _iva and the percent fields keep the number as assigned; nothing here divides by 100 or
        /// limits the range, so 18 stays 18 and a negative value is kept.
        /// </summary>
        private double _iva;
        /// <summary>
        /// _isento and _isento_ipi are text, so no set of allowed values is enforced here.
        /// </summary>
        private string _isento;
        private double _percent_icms;
        private string _isento_ipi;
        private double _percent_ipi;
        /// <summary>
        /// Situation codes are strings, so a leading zero such as the one in '01' survives; the PIS
        /// code is declared last, apart from the other three.
        /// </summary>
        private string _sit_tributaria_ICMS;
        private string _sit_tributaria_IPI;
        private string _sit_tributaria_Cofins;
        private double _percent_pis;
        private double _percent_cofins;
        /// <summary>
        /// Like the rates, stored as given with no range check.
        /// </summary>
        private double _perc_red_bc;
        private int? _fk_adm_cli;
        private int? _fk_cod_emp;
        private int? _fk_seq_cod_produto;
        /// <summary>
        /// A plain int, unlike the int? keys, so an unset _id reads 0.
        /// </summary>
        private int _id;
        private string _cnpj_emp;
        private string _nome_emp;
        /// <summary>
        /// The _dsc_* texts sit beside the codes but are never derived from them here, so a code
        /// and its text can disagree if only one is updated.
        /// </summary>
        private string _dsc_icms;
        private string _dsc_ipi;
        private string _dsc_pis;
        private string _dsc_cofins;
        private string _sit_tributaria_PIS;

        /// <summary>
        /// Leaves strings and int? members null and the doubles and _id at 0.
        /// </summary>
        public ProdutoTributacao()
        {
        }

        public string cod_produto
        {
            get { return _cod_produto; }
            set { _cod_produto = value; }
        }

        public string nome_grupo
        {
            get { return _nome_grupo; }
            set { _nome_grupo = value; }
        }

        public int? seq_cod_produto
        {
            get { return _seq_cod_produto; }
            set { _seq_cod_produto = value; }
        }

        public double iva
        {
            get { return _iva; }
            set { _iva = value; }
        }

        public string isento
        {
            get { return _isento; }
            set { _isento = value; }
        }

        public double percent_icms
        {
            get { return _percent_icms; }
            set { _percent_icms = value; }
        }

        public string isento_ipi
        {
            get { return _isento_ipi; }
            set { _isento_ipi = value; }
        }

        public double percent_ipi
        {
            get { return _percent_ipi; }
            set { _percent_ipi = value; }
        }

        public string sit_tributaria_ICMS
        {
            get { return _sit_tributaria_ICMS; }
            set { _sit_tributaria_ICMS = value; }
        }

        public string sit_tributaria_IPI
        {
            get { return _sit_tributaria_IPI; }
            set { _sit_tributaria_IPI = value; }
        }

        /// <summary>
        /// Property names are case-sensitive: this one ends in Cofins while sit_tributaria_PIS ends
        /// in PIS, so name-based binding must match each exactly.
        /// </summary>
        public string sit_tributaria_Cofins
        {
            get { return _sit_tributaria_Cofins; }
            set { _sit_tributaria_Cofins = value; }
        }

        public double percent_pis
        {
            get { return _percent_pis; }
            set { _percent_pis = value; }
        }

        public double percent_cofins
        {
            get { return _percent_cofins; }
            set { _percent_cofins = value; }
        }

        public double perc_red_bc
        {
            get { return _perc_red_bc; }
            set { _perc_red_bc = value; }
        }

        public int? fk_adm_cli
        {
            get { return _fk_adm_cli; }
            set { _fk_adm_cli = value; }
        }

        public int? fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public int? fk_seq_cod_produto
        {
            get { return _fk_seq_cod_produto; }
            set { _fk_seq_cod_produto = value; }
        }

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string cnpj_emp
        {
            get { return _cnpj_emp; }
            set { _cnpj_emp = value; }
        }

        public string nome_emp
        {
            get { return _nome_emp; }
            set { _nome_emp = value; }
        }

        public string dsc_icms
        {
            get { return _dsc_icms; }
            set { _dsc_icms = value; }
        }

        public string dsc_ipi
        {
            get { return _dsc_ipi; }
            set { _dsc_ipi = value; }
        }

        public string dsc_pis
        {
            get { return _dsc_pis; }
            set { _dsc_pis = value; }
        }

        public string dsc_cofins
        {
            get { return _dsc_cofins; }
            set { _dsc_cofins = value; }
        }

        public string sit_tributaria_PIS
        {
            get { return _sit_tributaria_PIS; }
            set { _sit_tributaria_PIS = value; }
        }
    }
}
