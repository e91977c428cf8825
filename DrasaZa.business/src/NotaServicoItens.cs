/*
 * Holds one line of a service invoice: its keys, quantity and unit price, the rates and amounts of
 * the taxes it bears and of the withholdings, and a total. Every property only stores and returns
 * its field, so total and each vlr_ value are whatever the caller set, not results worked out from
 * qtde, unitario or the rates. Only the two dates are nullable; every number reads 0 when never
 * set.
 */
using System;

namespace DrasaZa.business
{
    /// <summary>
    /// An item of a service invoice with its taxes and withholdings.
    /// </summary>
    [Serializable()]
    public class NotaServicoItens
    {
        /// <summary>
        /// The keys are plain ints, so a new instance has 0 in fk_id_nf_serv, fk_cod_emp and item
        /// until set, and 0 cannot be told from a real key of 0.
        /// </summary>
        private int _fk_id_nf_serv;
        private int _fk_cod_emp;
        private int _item;
        private double _qtde;
        private string _status;
        private int _fk_id_servico;
        private double _unitario;
        /// <summary>
        /// dt_orcamento and dt_garantia are the only nullable members, so null here means no date,
        /// unlike the non-nullable DateTime fields of the goods invoice item.
        /// </summary>
        private DateTime? _dt_orcamento;
        private DateTime? _dt_garantia;
        private string _sit_tribut_pis;
        private string _sit_tribut_cofins;
        /// <summary>
        /// Each perc_ rate has a matching vlr_ amount below; they are not linked, so with qtde 2
        /// and unitario 50, setting perc_iss to 5 leaves vlr_iss at its prior value rather than 5.
        /// </summary>
        private double _perc_iss;
        private double _perc_pis;
        private double _perc_cofins;
        /// <summary>
        /// The _ret fields keep withheld rates apart from the ordinary PIS and COFINS rates above,
        /// so one tax can carry both a charged and a withheld figure on the same line.
        /// </summary>
        private double _perc_pis_ret;
        private double _perc_cofins_ret;
        private double _perc_csll_ret;
        private double _perc_irpj_ret;
        private double _perc_iss_ret;
        private double _perc_inss_ret;
        private string _desc_servico;
        private string _cod_servico;
        private string _fk_id_lista_servico;
        /// <summary>
        /// calculo_manual is a free string; nothing in this class reads it.
        /// </summary>
        private string _calculo_manual;
        /// <summary>
        /// total is stored as given and is a double, so sums over many lines can pick up
        /// floating-point drift; round before comparing it with another total.
        /// </summary>
        private double _total;
        private int _fk_item_ord_serv;
        private double _vlr_iss;
        private double _vlr_pis;
        private double _vlr_cofins;
        private double _vlr_pis_ret;
        private double _vlr_cofins_ret;
        private double _vlr_csll_ret;
        private double _vlr_irpj_ret;
        private double _vlr_iss_ret;
        private double _vlr_inss_ret;

        public int fk_id_nf_serv { get { return _fk_id_nf_serv; } set { _fk_id_nf_serv = value; } }
        public int fk_cod_emp { get { return _fk_cod_emp; } set { _fk_cod_emp = value; } }
        public int item { get { return _item; } set { _item = value; } }
        public double qtde { get { return _qtde; } set { _qtde = value; } }
        public string status { get { return _status; } set { _status = value; } }
        public int fk_id_servico { get { return _fk_id_servico; } set { _fk_id_servico = value; } }
        public double unitario { get { return _unitario; } set { _unitario = value; } }
        public DateTime? dt_orcamento { get { return _dt_orcamento; } set { _dt_orcamento = value; } }
        public DateTime? dt_garantia { get { return _dt_garantia; } set { _dt_garantia = value; } }
        public string sit_tribut_pis { get { return _sit_tribut_pis; } set { _sit_tribut_pis = value; } }
        public string sit_tribut_cofins { get { return _sit_tribut_cofins; } set { _sit_tribut_cofins = value; } }
        public double perc_iss { get { return _perc_iss; } set { _perc_iss = value; } }
        public double perc_pis { get { return _perc_pis; } set { _perc_pis = value; } }
        public double perc_cofins { get { return _perc_cofins; } set { _perc_cofins = value; } }
        public double perc_pis_ret { get { return _perc_pis_ret; } set { _perc_pis_ret = value; } }
        public double perc_cofins_ret { get { return _perc_cofins_ret; } set { _perc_cofins_ret = value; } }
        public double perc_csll_ret { get { return _perc_csll_ret; } set { _perc_csll_ret = value; } }
        public double perc_irpj_ret { get { return _perc_irpj_ret; } set { _perc_irpj_ret = value; } }
        public double perc_iss_ret { get { return _perc_iss_ret; } set { _perc_iss_ret = value; } }
        public double perc_inss_ret { get { return _perc_inss_ret; } set { _perc_inss_ret = value; } }
        public string desc_servico { get { return _desc_servico; } set { _desc_servico = value; } }
        public string cod_servico { get { return _cod_servico; } set { _cod_servico = value; } }
        public string fk_id_lista_servico { get { return _fk_id_lista_servico; } set { _fk_id_lista_servico = value; } }
        public string calculo_manual { get { return _calculo_manual; } set { _calculo_manual = value; } }
        public double total { get { return _total; } set { _total = value; } }
        public int fk_item_ord_serv { get { return _fk_item_ord_serv; } set { _fk_item_ord_serv = value; } }
        public double vlr_iss { get { return _vlr_iss; } set { _vlr_iss = value; } }
        public double vlr_pis { get { return _vlr_pis; } set { _vlr_pis = value; } }
        public double vlr_cofins { get { return _vlr_cofins; } set { _vlr_cofins = value; } }
        public double vlr_pis_ret { get { return _vlr_pis_ret; } set { _vlr_pis_ret = value; } }
        public double vlr_cofins_ret { get { return _vlr_cofins_ret; } set { _vlr_cofins_ret = value; } }
        public double vlr_csll_ret { get { return _vlr_csll_ret; } set { _vlr_csll_ret = value; } }
        public double vlr_irpj_ret { get { return _vlr_irpj_ret; } set { _vlr_irpj_ret = value; } }
        public double vlr_iss_ret { get { return _vlr_iss_ret; } set { _vlr_iss_ret = value; } }
        public double vlr_inss_ret { get { return _vlr_inss_ret; } set { _vlr_inss_ret = value; } }
    }
}
