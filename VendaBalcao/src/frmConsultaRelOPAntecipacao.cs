/*
 * Collects the filters for the production-order advance report and opens the report window with
 * them. The chosen customer lives in _CodClie: btnPesqClie_Click sets it from the search dialog,
 * and emptying the customer box clears it. btnGerarRelatorio_Click checks the period, copies every
 * filter into an OrdemProducao and shows frmRelOPAntecipacao under the same MDI parent as this
 * form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the production-order advance report (order number, customer, creation period); opens
    /// frmRelOPAntecipacao, analytic ("A") or by inputs.
    /// </summary>
    public partial class frmConsultaRelOPAntecipacao : Form
    {
        /// <summary>
        /// Company code from the constructor; it is always copied into the filter, so the report
        /// only covers that company.
        /// </summary>
        private int _CodEmp;
        /// <summary>
        /// Null means no customer filter; only the search dialog gives it a value.
        /// </summary>
        private int? _CodClie = null;
        private string _CpfCnpjClie = null;

        public frmConsultaRelOPAntecipacao(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmConsultaRelOPAntecipacao_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            // Both pickers start unticked, so an open period is the default. The order of the two
            // ends is checked only when both are ticked, and only dates are compared: a start of
            // 10/05 with an end of 09/05 shows the warning and opens nothing.
            if (dtpPeriodoIni.Checked && dtpPeriodoFim.Checked && dtpPeriodoIni.Value.Date > dtpPeriodoFim.Value.Date)
            {
                MessageBox.Show("Data inicial não pode ser maior que a data final.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                OrdemProducao obj = new OrdemProducao();
                obj.fk_cod_emp = _CodEmp;
                // A blank number leaves numr_op at its default, so the report isn't narrowed to
                // one order.
                if (txtNumrOp.Text.Trim() != string.Empty) obj.numr_op = txtNumrOp.Text.Trim();
                obj.fk_cod_clie = _CodClie;
                // An unticked picker gives null, which leaves that end of the period open.
                obj.dt_criacao_ini = dtpPeriodoIni.Checked ? dtpPeriodoIni.Value.Date : (DateTime?)null;
                obj.dt_criacao_fim = dtpPeriodoFim.Checked ? dtpPeriodoFim.Value.Date : (DateTime?)null;
                // Passes "A" when Analítico is chosen and "S" for Insumos; this filter form stays
                // open beside the report.
                new frmRelOPAntecipacao(obj, rdbAnalitico.Checked ? "A" : "S") { MdiParent = this.MdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPesqClie_Click(object sender, EventArgs e)
        {
            frmConsultaCliente frm = new frmConsultaCliente();
            // The current text seeds the search; ShowDialog blocks until the dialog closes, and
            // only then are its return fields read.
            frm._ret_nome_fant_clie = txtCliente.Text.Trim();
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

        private void txtCliente_TextChanged(object sender, EventArgs e)
        {
            // Only an empty or all-blank box clears the stored customer; changing the name to
            // other text keeps the code picked earlier.
            if (txtCliente.Text.Trim() == string.Empty) { _CodClie = null; _CpfCnpjClie = null; }
        }
    }
}
