/*
 * Stores a set of monetary values and identifiers for one key and one period in mutable
 * properties, with no logic beyond storage. None of the totals, balances or amounts to pay is
 * derived from the others here. Whatever produces an instance must compute and assign each one,
 * and whatever reads it must not assume they agree. Unset doubles read as 0 and unset DateTimes as
 * DateTime.MinValue.
 */
using System;

namespace DrasaZa.business
{
    public class ApuracaoICMS
    {
        private int _fk_cod_emp;
        /// <summary>
        /// Kept as a string beside _dt_inicio and _dt_fim, and nothing checks that the string and
        /// the two dates describe the same period or that _dt_inicio is not after _dt_fim.
        /// </summary>
        private string _competencia;
        private DateTime _dt_inicio;
        private DateTime _dt_fim;

        /// <summary>
        /// Every amount is a double, so sums built from these values use binary floating point and
        /// may differ from exact decimal results in the last digits. Rounding for display or
        /// comparison is left to callers.
        /// </summary>
        private double _vl_tot_debitos;
        private double _vl_aj_debitos;
        private double _vl_tot_aj_debitos;
        private double _vl_estornos_cred;
        private double _vl_tot_creditos;
        private double _vl_aj_creditos;
        private double _vl_tot_aj_creditos;
        private double _vl_estornos_deb;
        private double _vl_sld_credor_ant;
        /// <summary>
        /// Stored, not calculated: assigning the debit and credit totals above does not update this
        /// or _vl_icms_recolher or _vl_sld_credor_transportar.
        /// </summary>
        private double _vl_sld_apurado;
        private double _vl_tot_ded;

        private double _vl_icms_recolher;
        private double _vl_sld_credor_transportar;
        private double _deb_esp;
        private string _cod_or;
        private double _vl_or;
        /// <summary>
        /// Non-nullable, so a record with no date set carries DateTime.MinValue here.
        /// </summary>
        private DateTime _dt_vcto;
        private string _cod_rec;
        private string _num_proc;
        private string _ind_proc;
        private double _proc;
        private double _txt_compl;
        private double _mes_ref;
        /// <summary>
        /// The _st members from here on form a second group of amounts parallel to the first block.
        /// They are equally independent, and none is updated when another changes.
        /// </summary>
        private string _ind_mov_st;

        private double _vl_sld_cred_ant_st;
        private double _vl_devol_st;
        private double _vl_ressarc_st;
        private double _vl_out_cred_st;
        private double _vl_aj_creditos_st;
        private double _vl_retencao_st;
        private double _vl_out_deb_st;
        private double _vl_aj_debitos_st;
        private double _vl_sld_dev_ant_st;
        private double _vl_deducoes_st;
        private double _vl_icms_recol_st;
        /// <summary>
        /// Like _vl_sld_credor_transportar, this carried-forward amount must be assigned
        /// explicitly; it is never taken from the balances above.
        /// </summary>
        private double _vl_sld_cred_st_transportar;
        private double _deb_esp_st;

        /// <summary>
        /// Two further plain amounts, held separately from the totals above. Nothing here sums them
        /// into _vl_tot_creditos or _vl_tot_debitos.
        /// </summary>
        private double _vl_entrada_credito;
        private double _vl_saida_debito;

        /// <summary>
        /// Assigns nothing, leaving all amounts at 0 and both period dates at DateTime.MinValue
        /// until set.
        /// </summary>
        public ApuracaoICMS()
        {

        }

        public int fk_cod_emp { get => _fk_cod_emp; set => _fk_cod_emp = value; }
        public string competencia { get => _competencia; set => _competencia = value; }
        public DateTime dt_inicio { get => _dt_inicio; set => _dt_inicio = value; }
        public DateTime dt_fim { get => _dt_fim; set => _dt_fim = value; }
        public double vl_tot_debitos { get => _vl_tot_debitos; set => _vl_tot_debitos = value; }
        public double vl_aj_debitos { get => _vl_aj_debitos; set => _vl_aj_debitos = value; }
        public double vl_tot_aj_debitos { get => _vl_tot_aj_debitos; set => _vl_tot_aj_debitos = value; }
        public double vl_estornos_cred { get => _vl_estornos_cred; set => _vl_estornos_cred = value; }
        public double vl_tot_creditos { get => _vl_tot_creditos; set => _vl_tot_creditos = value; }
        public double vl_aj_creditos { get => _vl_aj_creditos; set => _vl_aj_creditos = value; }
        public double vl_tot_aj_creditos { get => _vl_tot_aj_creditos; set => _vl_tot_aj_creditos = value; }
        public double vl_estornos_deb { get => _vl_estornos_deb; set => _vl_estornos_deb = value; }
        public double vl_sld_credor_ant { get => _vl_sld_credor_ant; set => _vl_sld_credor_ant = value; }
        public double vl_sld_apurado { get => _vl_sld_apurado; set => _vl_sld_apurado = value; }
        public double vl_tot_ded { get => _vl_tot_ded; set => _vl_tot_ded = value; }
        public double vl_icms_recolher { get => _vl_icms_recolher; set => _vl_icms_recolher = value; }
        public double vl_sld_credor_transportar { get => _vl_sld_credor_transportar; set => _vl_sld_credor_transportar = value; }
        public double deb_esp { get => _deb_esp; set => _deb_esp = value; }
        public string cod_or { get => _cod_or; set => _cod_or = value; }
        public double vl_or { get => _vl_or; set => _vl_or = value; }
        public DateTime dt_vcto { get => _dt_vcto; set => _dt_vcto = value; }
        public string cod_rec { get => _cod_rec; set => _cod_rec = value; }
        public string num_proc { get => _num_proc; set => _num_proc = value; }
        public string ind_proc { get => _ind_proc; set => _ind_proc = value; }
        public double proc { get => _proc; set => _proc = value; }
        public double txt_compl { get => _txt_compl; set => _txt_compl = value; }
        public double mes_ref { get => _mes_ref; set => _mes_ref = value; }
        public string ind_mov_st { get => _ind_mov_st; set => _ind_mov_st = value; }
        public double vl_sld_cred_ant_st { get => _vl_sld_cred_ant_st; set => _vl_sld_cred_ant_st = value; }
        public double vl_devol_st { get => _vl_devol_st; set => _vl_devol_st = value; }
        public double vl_ressarc_st { get => _vl_ressarc_st; set => _vl_ressarc_st = value; }
        public double vl_out_cred_st { get => _vl_out_cred_st; set => _vl_out_cred_st = value; }
        public double vl_aj_creditos_st { get => _vl_aj_creditos_st; set => _vl_aj_creditos_st = value; }
        public double vl_retencao_st { get => _vl_retencao_st; set => _vl_retencao_st = value; }
        public double vl_out_deb_st { get => _vl_out_deb_st; set => _vl_out_deb_st = value; }
        public double vl_aj_debitos_st { get => _vl_aj_debitos_st; set => _vl_aj_debitos_st = value; }
        public double vl_sld_dev_ant_st { get => _vl_sld_dev_ant_st; set => _vl_sld_dev_ant_st = value; }
        public double vl_deducoes_st { get => _vl_deducoes_st; set => _vl_deducoes_st = value; }
        public double vl_icms_recol_st { get => _vl_icms_recol_st; set => _vl_icms_recol_st = value; }
        public double vl_sld_cred_st_transportar { get => _vl_sld_cred_st_transportar; set => _vl_sld_cred_st_transportar = value; }
        public double deb_esp_st { get => _deb_esp_st; set => _deb_esp_st = value; }
        public double vl_entrada_credito { get => _vl_entrada_credito; set => _vl_entrada_credito = value; }
        public double vl_saida_debito { get => _vl_saida_debito; set => _vl_saida_debito = value; }
    }
}
