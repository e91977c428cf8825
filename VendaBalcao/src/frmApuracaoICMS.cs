/*
 * Loads, recalculates and saves one company's ICMS assessment for the month chosen in the picker.
 * Loading looks the month up through the facade and fills the eight input boxes; when the month
 * has no record, it seeds the prior-credit box from the previous month's carried credit. Calcular
 * then derives the three result boxes from the inputs, both after a load and whenever an input box
 * is left. Saving runs Calcular again, copies every box into the object kept in _apuracao and
 * hands it to the facade, so the record being saved is whichever one the last load produced.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Monthly ICMS assessment: debits, credits, adjustments and reversals of the month, the
    /// creditor balance carried from the previous month and deductions give the balance owed or
    /// the credit to carry forward; the assessment is kept per month through its facade.
    /// </summary>
    public partial class frmApuracaoICMS : Form
    {
        private int _CodEmp;
        /// <summary>
        /// Replaced on every load, either by the record found or by a fresh object, and filled in
        /// place by btnSalvar_Click.
        /// </summary>
        private ApuracaoICMS _apuracao = new ApuracaoICMS();

        public frmApuracaoICMS(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            dtpCompetencia.Format = DateTimePickerFormat.Custom;
            dtpCompetencia.CustomFormat = "MM/yyyy";
            // Preselects the first day of the previous month: a run in March shows February, and
            // in January AddMonths rolls back to December of the year before.
            dtpCompetencia.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
        }

        /// <summary>
        /// The same key is used to filter in Buscar and to save in btnSalvar_Click, so both sides
        /// always agree on the format; February gives "02/" followed by the four-digit year.
        /// </summary>
        private static string Competencia(DateTime d)
        {
            return d.ToString("MM/yyyy");
        }

        /// <summary>
        /// Gives the first record for this company and month, or null when the facade returns an
        /// empty list.
        /// </summary>
        private ApuracaoICMS Buscar(DateTime dMes)
        {
            ApuracaoICMS filtro = new ApuracaoICMS();
            filtro.fk_cod_emp = _CodEmp;
            filtro.competencia = Competencia(dMes);
            List<ApuracaoICMS> lista = ApuracaoICMSFacade.Instance.ListApuracaoICMS(filtro);
            return lista.Count > 0 ? lista[0] : null;
        }

        private TextBox[] Entradas()
        {
            // These are the eight inputs that Calcular reads; the three result boxes are left out
            // because they are always derived.
            return new TextBox[] { txtTotDebitos, txtAjDebitos, txtEstornosCred, txtTotCreditos, txtAjCreditos, txtEstornosDeb, txtSldCredorAnt, txtTotDed };
        }

        private void btnCarregar_Click(object sender, EventArgs e)
        {
            try
            {
                ApuracaoICMS ap = Buscar(dtpCompetencia.Value);
                // Resets the inputs first, so values from the month shown before never survive
                // into a month that has no record.
                foreach (TextBox txt in Entradas()) txt.Text = "0";
                if (ap != null)
                {
                    _apuracao = ap;
                    txtTotDebitos.Text = ap.vl_tot_debitos.ToString();
                    txtAjDebitos.Text = ap.vl_aj_debitos.ToString();
                    txtEstornosCred.Text = ap.vl_estornos_cred.ToString();
                    txtTotCreditos.Text = ap.vl_tot_creditos.ToString();
                    txtAjCreditos.Text = ap.vl_aj_creditos.ToString();
                    txtEstornosDeb.Text = ap.vl_estornos_deb.ToString();
                    txtSldCredorAnt.Text = ap.vl_sld_credor_ant.ToString();
                    txtTotDed.Text = ap.vl_tot_ded.ToString();
                }
                else
                {
                    // A new month starts from the credit the previous month carried forward.
                    _apuracao = new ApuracaoICMS();
                    // Looks up the month before by the same key, so 03 finds 02. If that month has
                    // no record either, the box keeps the 0 set above.
                    ApuracaoICMS anterior = Buscar(dtpCompetencia.Value.AddMonths(-1));
                    if (anterior != null)
                        txtSldCredorAnt.Text = anterior.vl_sld_credor_transportar.ToString();
                }
                // Stored result fields are never displayed directly; they are recomputed from the
                // inputs just loaded.
                Calcular();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar apuração de ICMS..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A blank box counts as 0. Text that will not parse throws a FormatException named after
        /// the box, which Calcular catches. Parsing follows the current culture.
        /// </summary>
        private static double Valor(TextBox txt)
        {
            double d;
            if (txt.Text.Trim() == string.Empty) return 0;
            if (!double.TryParse(txt.Text.Trim(), out d)) throw new FormatException(txt.Name);
            return d;
        }

        private bool Calcular()
        {
            try
            {
                double dDebitos = Valor(txtTotDebitos) + Valor(txtAjDebitos) + Valor(txtEstornosCred);
                double dCreditos = Valor(txtTotCreditos) + Valor(txtAjCreditos) + Valor(txtEstornosDeb) + Valor(txtSldCredorAnt);
                double dSaldo = Math.Round(dDebitos - dCreditos, 2);
                // With debits 1000, credits 600 and prior credit 300, the balance is 100.
                // Deductions of 30 leave 70 to pay. Deductions above the balance are clamped to 0
                // rather than going negative.
                double dRecolher = dSaldo > 0 ? Math.Max(0, dSaldo - Valor(txtTotDed)) : 0;
                // If the credits come to 1200 instead, the balance is -200, so the balance and the
                // amount to pay show 0 and 200 is carried forward.
                double dTransportar = dSaldo < 0 ? -dSaldo : 0;
                // N2 may insert group separators. btnSalvar_Click reads these boxes back through
                // Valor, and double.TryParse accepts those separators by default.
                txtSldApurado.Text = (dSaldo > 0 ? dSaldo : 0).ToString("N2");
                txtIcmsRecolher.Text = dRecolher.ToString("N2");
                txtSldCredorTransportar.Text = dTransportar.ToString("N2");
                return true;
            }
            catch (FormatException)
            {
                MessageBox.Show("Verifique os valores informados.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        private void txtValor_Leave(object sender, EventArgs e)
        {
            Calcular();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Stops the save when any input fails to parse, because Calcular has then already
            // warned and returned false. It also makes the saved results match the inputs.
            if (!Calcular()) return;
            try
            {
                ApuracaoICMS ap = _apuracao;
                ap.fk_cod_emp = _CodEmp;
                ap.competencia = Competencia(dtpCompetencia.Value);
                ap.dt_inicio = new DateTime(dtpCompetencia.Value.Year, dtpCompetencia.Value.Month, 1);
                // Last day of the month, e.g. 28 or 29 for February.
                ap.dt_fim = ap.dt_inicio.AddMonths(1).AddDays(-1);
                ap.vl_tot_debitos = Valor(txtTotDebitos);
                ap.vl_aj_debitos = Valor(txtAjDebitos);
                ap.vl_estornos_cred = Valor(txtEstornosCred);
                ap.vl_tot_creditos = Valor(txtTotCreditos);
                ap.vl_aj_creditos = Valor(txtAjCreditos);
                ap.vl_estornos_deb = Valor(txtEstornosDeb);
                ap.vl_sld_credor_ant = Valor(txtSldCredorAnt);
                ap.vl_tot_ded = Valor(txtTotDed);
                ap.vl_sld_apurado = Valor(txtSldApurado);
                ap.vl_icms_recolher = Valor(txtIcmsRecolher);
                ap.vl_sld_credor_transportar = Valor(txtSldCredorTransportar);
                // These two fields take the raw totals only, without adjustments or reversals.
                ap.vl_saida_debito = ap.vl_tot_debitos;
                ap.vl_entrada_credito = ap.vl_tot_creditos;
                ApuracaoICMSFacade.Instance.SalvarApuracaoICMS(ap);
                MessageBox.Show("Apuração de ICMS de " + ap.competencia + " salva com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar apuração de ICMS..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmApuracaoICMS_Load(object sender, EventArgs e)
        {
            // Passes null arguments, which the handler never reads, so the form opens on the
            // preselected month.
            btnCarregar_Click(null, null);
        }
    }
}
