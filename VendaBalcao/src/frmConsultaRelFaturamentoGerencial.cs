/*
 * Collects the issue period for the management billing report and opens the report form that
 * matches the chosen invoice kind. On load, the form, company and login given to the constructor
 * go to Utilitario.Instance.PermissaoAcesso, and then the start date is preset. The click handler
 * checks the range, packs the company and dates into a NotaFiscal and hands it to one of the two
 * report forms.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the management billing report (period of issue); opens frmRelFaturamentoGerencial, or
    /// frmRelFaturamentoGerencialCancelada for cancelled invoices.
    /// </summary>
    public partial class frmConsultaRelFaturamentoGerencial : Form
    {
        private int _CodEmp;
        private string _Login;

        public frmConsultaRelFaturamentoGerencial(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmConsultaRelFaturamentoGerencial_Load(object sender, EventArgs e)
        {
            try
            {
                Utilitario.Instance.PermissaoAcesso(this, _CodEmp, _Login);
                // Presets the first day of the current month, e.g. on the 17th the start becomes
                // day 1 of the same month; the end picker keeps its own default. If
                // PermissaoAcesso throws, this line is skipped and only the error message shows.
                dtpPeriodoIni.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            // Only the date parts are compared, so picks on the same day with different times
            // still pass.
            if (dtpPeriodoIni.Value.Date > dtpPeriodoFim.Value.Date)
            {
                MessageBox.Show("Data inicial não pode ser maior que a data final.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // The NotaFiscal carries the filters only: company code and the whole-day start
                // and end of the issue period.
                NotaFiscal obj = new NotaFiscal();
                obj.fk_cod_emp = _CodEmp;
                obj.dt_emissao_ini = dtpPeriodoIni.Value.Date;
                obj.dt_emissao_fim = dtpPeriodoFim.Value.Date;
                if (rdbCanceladas.Checked)
                {
                    // The cancelled invoices' report asks for that status; without one the issued invoices come.
                    obj.status = ((int)StatusNotaFiscal.Cancelada).ToString();
                    // Sharing this form's MdiParent opens the report inside the same MDI
                    // container, and this filter form stays open for another run.
                    new frmRelFaturamentoGerencialCancelada(obj) { MdiParent = this.MdiParent }.Show();
                }
                else
                    new frmRelFaturamentoGerencial(obj) { MdiParent = this.MdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
