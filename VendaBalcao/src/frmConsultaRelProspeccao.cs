/*
 * Checks the optional period, copies the prospect filters into a Prospeccao and opens
 * frmRelProspeccao with it. The report type is passed as "SINTETICO" when the synthetic radio is
 * checked, otherwise "ANALITICO". Loading only runs the access-permission call, with any error
 * shown in a message.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the prospect report (name, state, period, active); opens frmRelProspeccao, "SINTETICO" or
    /// "ANALITICO".
    /// </summary>
    public partial class frmConsultaRelProspeccao : Form
    {
        private int _CodEmp;
        private string _Login;

        public frmConsultaRelProspeccao(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmConsultaRelProspeccao_Load(object sender, EventArgs e)
        {
            try
            {
                Utilitario.Instance.PermissaoAcesso(this, _CodEmp, _Login);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            // Both pickers start unchecked, and the order check applies only when both are
            // checked, so a one-sided period passes. For example, a start of the 10th and an end
            // of the 2nd of the same month gives a warning and no report.
            if (dtpPeriodoIni.Checked && dtpPeriodoFim.Checked && dtpPeriodoIni.Value.Date > dtpPeriodoFim.Value.Date)
            {
                MessageBox.Show("Data inicial não pode ser maior que a data final.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Prospeccao obj = new Prospeccao();
                obj.FkCodEmp = _CodEmp;
                if (txtNome.Text.Trim() != string.Empty) obj.NomeProspeccao = txtNome.Text.Trim();
                // The state is upper-cased, so "sp" is sent as "SP".
                if (txtUf.Text.Trim() != string.Empty) obj.Uf = txtUf.Text.Trim().ToUpper();
                // An unchecked picker gives null for that bound, and .Date drops the time of day.
                obj.DtFiltroInicial = dtpPeriodoIni.Checked ? dtpPeriodoIni.Value.Date : (DateTime?)null;
                obj.DtFiltroFinal = dtpPeriodoFim.Checked ? dtpPeriodoFim.Value.Date : (DateTime?)null;
                // Only the checked case sets ativo; unchecked leaves it as constructed.
                if (chkAtivos.Checked) obj.ativo = "S";
                new frmRelProspeccao(obj, rdbSintetico.Checked ? "SINTETICO" : "ANALITICO") { MdiParent = this.MdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
