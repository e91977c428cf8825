/*
 * Holds one service line of a service order as plain settable properties with no logic. The
 * properties cover quantity, unit price and total, tax rates paired with tax amounts, dates, and
 * texts about the service and the defect. Client fields sit alongside the order's own status.
 */
using System;

namespace DrasaZa.business
{
    public class OrdemItemServicos
    {
        public Nullable<int> fk_id_ord_serv { get; set; }
        public int fk_cod_emp { get; set; }
        public Nullable<int> item { get; set; }
        public double qtde { get; set; }
        public double unitario { get; set; }
        /// <summary>
        /// total is stored as assigned; nothing in this class derives it from qtde and unitario, so
        /// callers must keep the three values consistent.
        /// </summary>
        public double total { get; set; }
        public string status { get; set; }
        public Nullable<int> fk_id_servico { get; set; }
        public string fk_cod_cc { get; set; }
        public string fk_sub_cod_cc { get; set; }
        public Nullable<DateTime> dt_orcamento { get; set; }
        public Nullable<DateTime> dt_garantia { get; set; }
        /// <summary>
        /// Unlike dt_orcamento and dt_garantia, these two are not nullable, so an unset value reads
        /// as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime dt_inicio { get; set; }
        public DateTime dt_fim { get; set; }
        public string sit_tribut_pis { get; set; }
        public string sit_tribut_cofins { get; set; }
        public double perc_iss { get; set; }
        public double perc_pis { get; set; }
        public double perc_cofins { get; set; }
        public double perc_pis_ret { get; set; }
        public double perc_cofins_ret { get; set; }
        public double perc_csll_ret { get; set; }
        public double perc_irpj_ret { get; set; }
        public double perc_iss_ret { get; set; }
        public double perc_inss_ret { get; set; }
        public string desc_servico { get; set; }
        public string cod_servico { get; set; }
        public string fk_id_lista_servico { get; set; }
        public string defeito_encontrado { get; set; }
        public string servico_executado { get; set; }
        /// <summary>
        /// Each vlr_ amount sits beside a perc_ rate with the same suffix, but no code here
        /// computes one from the other; both keep whatever value was assigned.
        /// </summary>
        public double vlr_iss { get; set; }
        public double vlr_pis { get; set; }
        public double vlr_cofins { get; set; }
        public double vlr_pis_ret { get; set; }
        public double vlr_cofins_ret { get; set; }
        public double vlr_csll_ret { get; set; }
        public double vlr_irpj_ret { get; set; }
        public double vlr_iss_ret { get; set; }
        public double vlr_inss_ret { get; set; }
        public string status_OS { get; set; }
        public Nullable<int> fk_cod_clie { get; set; }
        public string nome_fant_clie { get; set; }
        public double qtde_disponivel { get; set; }
        public string desc_completa_servico { get; set; }
        public string gerar_pre_nota { get; set; }        
        public double vlr_deducao { get; set; }
        public string deduzir_prod { get; set; }
    }
}
