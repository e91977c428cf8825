/*
 * Collects the filters of the production-order report and opens a report window under this form's
 * MDI parent. A typed order number takes precedence and opens the single-order report, ignoring
 * the period. Only an empty number sends the company and both dates to the list report.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the production-order report: one order by its number (frmRelOrdemProducao) or the list of
    /// orders created in a period (frmRelOrdemProducaoLista).
    /// </summary>
    public partial class frmConsultaRelOrdemProducao : Form
    {
        /// <summary>
        /// Company code taken at construction and passed unchanged to whichever report opens.
        /// </summary>
        private int _CodEmp;

        public frmConsultaRelOrdemProducao(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmConsultaRelOrdemProducao_Load(object sender, EventArgs e)
        {
            try
            {
                // Start date becomes the first day of the current month, e.g. any day in March
                // gives 1 March.
                dtpPeriodoIni.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            // Runs before the order-number branch, so an inverted period also blocks the
            // single-order report. Comparing .Date ignores the time of day.
            if (dtpPeriodoIni.Value.Date > dtpPeriodoFim.Value.Date)
            {
                MessageBox.Show("Data inicial não pode ser maior que a data final.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Text of only spaces trims to empty and falls through to the period list.
                if (txtNumrOp.Text.Trim() != string.Empty)
                    new frmRelOrdemProducao(txtNumrOp.Text.Trim(), _CodEmp) { MdiParent = this.MdiParent }.Show();
                else
                    new frmRelOrdemProducaoLista(_CodEmp, dtpPeriodoIni.Value.Date, dtpPeriodoFim.Value.Date) { MdiParent = this.MdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
