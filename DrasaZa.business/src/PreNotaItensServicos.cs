/*
 * Holds one service line of a pre-invoice as a serializable object whose properties store and
 * return their private fields unchanged. The keys that link the line to its pre-invoice, company
 * and service order are nullable, while quantity, price, rates and amounts are plain doubles that
 * start at 0. Every rate and amount is stored independently, so any relation between a rate, its
 * amount and the line total exists only in the code that sets them.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// One service line of a pre-invoice (pre-nota) of services, with its tax rates and amounts.
    /// total is filled by the facade as qtde * unitario; nothing here recomputes it.
    /// </summary>
    [Serializable]
    public class PreNotaItensServicos
    {
        /// <summary>
        /// These four keys are nullable, so a line can be built with any of its pre-invoice,
        /// company, item number or service order left null.
        /// </summary>
        private int? _fk_id_pre_nota_serv;
        private int? _fk_cod_emp;
        private int? _item;
        private int? _fk_id_ord_serv;
        /// <summary>
        /// Worked case: qtde 2 and unitario 10.5 give a total of 21; if qtde later becomes 3, total
        /// still reads 21 until it is set again.
        /// </summary>
        private double _qtde;
        private double _unitario;
        private int _fk_id_servico;
        private string _desc_servico;
        /// <summary>
        /// Nullable, so a line may carry no budget or warranty date at all.
        /// </summary>
        private DateTime? _dt_orcamento;
        private DateTime? _dt_garantia;
        private string _sit_tribut_pis;
        private string _sit_tribut_cofins;
        private double _perc_pis;
        private double _vlr_pis;
        private double _perc_cofins;
        private double _vlr_cofins;
        private double _perc_iss;
        private double _vlr_iss;
        /// <summary>
        /// The *_ret fields follow the same pattern for retained taxes; a retained amount is not
        /// subtracted from total or from any other field here.
        /// </summary>
        private double _perc_pis_ret;
        private double _vlr_pis_ret;
        private double _perc_cofins_ret;
        private double _vlr_cofins_ret;
        private double _perc_csll_ret;
        private double _vlr_csll_ret;
        private double _perc_irpj_ret;
        private double _vlr_irpj_ret;
        private double _perc_iss_ret;
        private double _vlr_iss_ret;
        private double _perc_inss_ret;
        private double _vlr_inss_ret;
        /// <summary>
        /// Free text that may be null; no length or content limit is applied.
        /// </summary>
        private string _defeito_encontrado;
        private string _servico_executado;
        /// <summary>
        /// Nullable link to the service order item, kept apart from fk_id_ord_serv so the order and
        /// its item can be set separately.
        /// </summary>
        private int? _fk_item_ord_serv;
        /// <summary>
        /// A string code held alongside the int fk_id_servico; nothing keeps the two in agreement.
        /// </summary>
        private string _cod_servico;
        /// <summary>
        /// vlr_deducao and vlr_produtos are stored as given and are not folded into total here.
        /// </summary>
        private double _vlr_deducao;
        private double _vlr_produtos;
        private double _total;

        /// <summary>
        /// Does nothing, so a new line has null keys, dates and strings, and every double and
        /// fk_id_servico at 0.
        /// </summary>
        public PreNotaItensServicos()
        {
        }

        public int? fk_id_pre_nota_serv
        {
            get { return _fk_id_pre_nota_serv; }
            set { _fk_id_pre_nota_serv = value; }
        }

        public int? fk_cod_emp
        {
            get { return _fk_cod_emp; }
            set { _fk_cod_emp = value; }
        }

        public int? item
        {
            get { return _item; }
            set { _item = value; }
        }

        public int? fk_id_ord_serv
        {
            get { return _fk_id_ord_serv; }
            set { _fk_id_ord_serv = value; }
        }

        public double qtde
        {
            get { return _qtde; }
            set { _qtde = value; }
        }

        public double unitario
        {
            get { return _unitario; }
            set { _unitario = value; }
        }

        /// <summary>
        /// Not nullable, so a line with no service reads 0 here.
        /// </summary>
        public int fk_id_servico
        {
            get { return _fk_id_servico; }
            set { _fk_id_servico = value; }
        }

        public string desc_servico
        {
            get { return _desc_servico; }
            set { _desc_servico = value; }
        }

        public DateTime? dt_orcamento
        {
            get { return _dt_orcamento; }
            set { _dt_orcamento = value; }
        }

        public DateTime? dt_garantia
        {
            get { return _dt_garantia; }
            set { _dt_garantia = value; }
        }

        public string sit_tribut_pis
        {
            get { return _sit_tribut_pis; }
            set { _sit_tribut_pis = value; }
        }

        public string sit_tribut_cofins
        {
            get { return _sit_tribut_cofins; }
            set { _sit_tribut_cofins = value; }
        }

        /// <summary>
        /// No range is enforced, so a negative or very large rate is accepted unchanged.
        /// </summary>
        public double perc_pis
        {
            get { return _perc_pis; }
            set { _perc_pis = value; }
        }

        public double vlr_pis
        {
            get { return _vlr_pis; }
            set { _vlr_pis = value; }
        }

        public double perc_cofins
        {
            get { return _perc_cofins; }
            set { _perc_cofins = value; }
        }

        public double vlr_cofins
        {
            get { return _vlr_cofins; }
            set { _vlr_cofins = value; }
        }

        public double perc_iss
        {
            get { return _perc_iss; }
            set { _perc_iss = value; }
        }

        public double vlr_iss
        {
            get { return _vlr_iss; }
            set { _vlr_iss = value; }
        }

        public double perc_pis_ret
        {
            get { return _perc_pis_ret; }
            set { _perc_pis_ret = value; }
        }

        public double vlr_pis_ret
        {
            get { return _vlr_pis_ret; }
            set { _vlr_pis_ret = value; }
        }

        public double perc_cofins_ret
        {
            get { return _perc_cofins_ret; }
            set { _perc_cofins_ret = value; }
        }

        public double vlr_cofins_ret
        {
            get { return _vlr_cofins_ret; }
            set { _vlr_cofins_ret = value; }
        }

        public double perc_csll_ret
        {
            get { return _perc_csll_ret; }
            set { _perc_csll_ret = value; }
        }

        public double vlr_csll_ret
        {
            get { return _vlr_csll_ret; }
            set { _vlr_csll_ret = value; }
        }

        public double perc_irpj_ret
        {
            get { return _perc_irpj_ret; }
            set { _perc_irpj_ret = value; }
        }

        public double vlr_irpj_ret
        {
            get { return _vlr_irpj_ret; }
            set { _vlr_irpj_ret = value; }
        }

        public double perc_iss_ret
        {
            get { return _perc_iss_ret; }
            set { _perc_iss_ret = value; }
        }

        public double vlr_iss_ret
        {
            get { return _vlr_iss_ret; }
            set { _vlr_iss_ret = value; }
        }

        public double perc_inss_ret
        {
            get { return _perc_inss_ret; }
            set { _perc_inss_ret = value; }
        }

        public double vlr_inss_ret
        {
            get { return _vlr_inss_ret; }
            set { _vlr_inss_ret = value; }
        }

        public string defeito_encontrado
        {
            get { return _defeito_encontrado; }
            set { _defeito_encontrado = value; }
        }

        public string servico_executado
        {
            get { return _servico_executado; }
            set { _servico_executado = value; }
        }

        public int? fk_item_ord_serv
        {
            get { return _fk_item_ord_serv; }
            set { _fk_item_ord_serv = value; }
        }

        public string cod_servico
        {
            get { return _cod_servico; }
            set { _cod_servico = value; }
        }

        public double vlr_deducao
        {
            get { return _vlr_deducao; }
            set { _vlr_deducao = value; }
        }

        public double vlr_produtos
        {
            get { return _vlr_produtos; }
            set { _vlr_produtos = value; }
        }

        /// <summary>
        /// Any value can be assigned, including one that no longer matches qtde and unitario.
        /// </summary>
        public double total
        {
            get { return _total; }
            set { _total = value; }
        }
    }
}
