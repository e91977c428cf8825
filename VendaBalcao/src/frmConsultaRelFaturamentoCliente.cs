/*
 * Collects the period and optional customer for the billing-by-customer report and opens the
 * analytic or synthetic version under this form's MDI parent. Both dates are always required, and
 * on load the start date is set to the first day of the current month. The customer comes from the
 * frmConsultaCliente dialog, and its code is kept in a field. When a code is held, the CPF/CNPJ
 * and the displayed name are passed to the report; otherwise both go as empty strings. Blanking
 * the customer box drops the chosen code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the billing-by-customer report (period, customer); opens frmRelFaturamentoCliente
    /// (analytic) or frmRelFaturamentoSintetico.
    /// </summary>
    public partial class frmConsultaRelFaturamentoCliente : Form
    {
        private int _CodEmp;
        /// <summary>
        /// Whether this is null decides if the customer's CPF/CNPJ and name are sent to the report.
        /// </summary>
        private int? _CodClie = null;
        private string _CpfCnpjClie = null;

        public frmConsultaRelFaturamentoCliente(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmConsultaRelFaturamentoCliente_Load(object sender, EventArgs e)
        {
            try
            {
                // For example, if today is 17 March, the start becomes 1 March. The end picker
                // keeps its default value.
                dtpPeriodoIni.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            // These pickers have no checkbox, so the dates are always compared. Equal dates pass
            // and give a one-day period.
            if (dtpPeriodoIni.Value.Date > dtpPeriodoFim.Value.Date)
            {
                MessageBox.Show("Data inicial não pode ser maior que a data final.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Without a lookup code, both values become empty strings, so a name typed by hand
                // is ignored.
                string sCnpj = _CodClie != null ? _CpfCnpjClie : string.Empty;
                string sCliente = _CodClie != null ? txtCliente.Text.Trim() : string.Empty;
                // Analítico is checked by default, so the analytic report opens unless Sintético
                // is chosen.
                if (rdbSintetico.Checked)
                    new frmRelFaturamentoSintetico(dtpPeriodoIni.Value.Date, dtpPeriodoFim.Value.Date, _CodEmp, sCnpj, sCliente) { MdiParent = this.MdiParent }.Show();
                else
                    new frmRelFaturamentoCliente(dtpPeriodoIni.Value.Date, dtpPeriodoFim.Value.Date, _CodEmp, sCnpj, sCliente) { MdiParent = this.MdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPesqClie_Click(object sender, EventArgs e)
        {
            frmConsultaCliente frm = new frmConsultaCliente();
            frm._ret_nome_fant_clie = txtCliente.Text.Trim();
            // The dialog is modal, so its return fields are read only after it closes.
            frm.ShowDialog();
            // A code of 0 means nothing was chosen and clears the customer filter.
            if (frm._ret_cod_clie != 0)
            {
                _CodClie = Int32.Parse(frm._ret_cod_clie.ToString());
                _CpfCnpjClie = frm._ret_cpf_cnpj_clie;
                txtCliente.Text = frm._ret_nome_fant_clie;
            }
            else
            {
                _CodClie = null;
                _CpfCnpjClie = null;
                txtCliente.Text = string.Empty;
            }
        }

        /// <summary>
        /// Only a fully blank box clears the customer; partial edits keep the earlier code and
        /// CPF/CNPJ.
        /// </summary>
        private void txtCliente_TextChanged(object sender, EventArgs e)
        {
            if (txtCliente.Text.Trim() == string.Empty) { _CodClie = null; _CpfCnpjClie = null; }
        }
    }
}
