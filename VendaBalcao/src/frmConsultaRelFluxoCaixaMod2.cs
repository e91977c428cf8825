/*
 * Collects the filters of the cash-flow report and opens one of two report forms with them. Load
 * runs the access check, sets the start date to the first day of the current month and fills the
 * bank, cost-centre and sub-cost-centre combos. The sub combo is refilled whenever the cost centre
 * changes. The click handler checks the date range, copies every choice into one SaldoFluxoCaixa
 * and passes it to the analytic or the summary form. The helpers turn empty or placeholder
 * selections into null, so they reach the report as absent filters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the cash-flow report, model 2 (period, bank, cost centre); opens frmRelFluxoCaixaMod2
    /// (summary) or frmRelFluxoCaixaAnaliticoMod2, by bank or consolidated.
    /// </summary>
    public partial class frmConsultaRelFluxoCaixaMod2 : Form
    {
        /// <summary>
        /// Company code given by the caller; used for the access check and the bank list, and
        /// written into the report filter.
        /// </summary>
        private int _CodEmp;
        private string _Login;

        public frmConsultaRelFluxoCaixaMod2(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmConsultaRelFluxoCaixaMod2_Load(object sender, EventArgs e)
        {
            try
            {
                Utilitario.Instance.PermissaoAcesso(this, _CodEmp, _Login);
                // Only the start picker is set here, to day 1 of the current month; the end picker
                // is left as it is.
                dtpPeriodoIni.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                Utilitario.Instance.CarregaComboBoxBanco(cboBanco, _CodEmp);
                Utilitario.Instance.CarregaComboBoxCentroCusto(cmbCentroCusto);
                // Runs after the cost-centre combo is filled, because it reads that combo's
                // selected value.
                Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            // Compares dates only, so different times on the same day still pass.
            if (dtpPeriodoIni.Value.Date > dtpPeriodoFim.Value.Date)
            {
                MessageBox.Show("Data inicial não pode ser maior que a data final.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                SaldoFluxoCaixa obj = new SaldoFluxoCaixa();
                obj.fk_cod_emp = _CodEmp;
                obj.data_entrada_ini = dtpPeriodoIni.Value.Date;
                obj.data_entrada_fim = dtpPeriodoFim.Value.Date;
                // A bank value that is not a positive number becomes null, so no bank is sent.
                obj.seq_banco = ValorSelecionado(cboBanco);
                obj.fk_cod_cc = CentroCusto();
                obj.fk_sub_cod_cc = SubCentroCusto();
                if (rdbAnalitico.Checked)
                {
                    // Only the analytic form gets tipo_lista; the consolidated check box has no
                    // effect on the summary.
                    obj.tipo_lista = chkConsolidado.Checked ? "CONSOLIDADO" : null;
                    // Shown without a dialog and with this form's MdiParent, so it opens in the
                    // same container and this form stays open for another run.
                    new frmRelFluxoCaixaAnaliticoMod2(obj) { MdiParent = this.MdiParent }.Show();
                }
                else
                    new frmRelFluxoCaixaMod2(obj) { MdiParent = this.MdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The combo's value as a number when one above zero is chosen; the "..." entry gives null.</summary>
        private static int? ValorSelecionado(ComboBox cbo)
        {
            int n;
            // Example: "3" gives 3, while "0", "-1", "abc" or a null value give null.
            if (cbo.SelectedValue != null && int.TryParse(cbo.SelectedValue.ToString(), out n) && n > 0)
                return n;
            return null;
        }

        private void cmbCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
        }

        private string CentroCusto()
        {
            // A null or empty value gives null, so no cost centre is sent; the value is passed as
            // text and is not parsed.
            return cmbCentroCusto.SelectedValue != null && cmbCentroCusto.SelectedValue.ToString() != string.Empty ? cmbCentroCusto.SelectedValue.ToString() : null;
        }

        private string SubCentroCusto()
        {
            return cmbSubCentroCusto.SelectedValue != null && cmbSubCentroCusto.SelectedValue.ToString() != string.Empty ? cmbSubCentroCusto.SelectedValue.ToString() : null;
        }
    }
}
