/*
 * Gathers the company, the issue period and optional cost-centre filters into a NotaFiscal and
 * hands it to one of two report forms, chosen by a radio button. The constructor stores the
 * company code and login, which Load then uses to apply access permissions before it fills the
 * filters. The sub-centre combo is always reloaded from the current cost-centre selection, both at
 * Load and on every cost-centre change, so the pair stays consistent.
 */
using System;
using System.Windows.Forms;
using DrasaZa.business;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the rental report (period of issue, cost centre); opens frmRelLocacao or frmRelLocacaoSintetico.
    /// </summary>
    public partial class frmConsultaRelLocacao : Form
    {
        private int _CodEmp;
        private string _Login;

        public frmConsultaRelLocacao(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmConsultaRelLocacao_Load(object sender, EventArgs e)
        {
            Utilitario.Instance.PermissaoAcesso(this, _CodEmp, _Login);
            Utilitario.Instance.CarregaComboBoxCentroCusto(cmbCentroCusto);
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
            // Only the start date is moved, to day 1 of the current month, so a run on day 15
            // covers the first 15 days by default.
            dtpPeriodoIni.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }

        private void cmbCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            // Comparing the .Date parts ignores the time of day on the pickers, so a start and end
            // on the same day always pass.
            if (dtpPeriodoIni.Value.Date > dtpPeriodoFim.Value.Date)
            {
                MessageBox.Show("Data inicial não pode ser maior que a data final.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                NotaFiscal obj = new NotaFiscal();
                obj.fk_cod_emp = _CodEmp;
                obj.dt_emissao_ini = dtpPeriodoIni.Value.Date;
                obj.dt_emissao_fim = dtpPeriodoFim.Value.Date;
                // A null or empty selection leaves fk_cod_cc unset, so no cost-centre filter is
                // sent; the sub-centre check below works the same way.
                if (cmbCentroCusto.SelectedValue != null && cmbCentroCusto.SelectedValue.ToString() != string.Empty)
                    obj.fk_cod_cc = cmbCentroCusto.SelectedValue.ToString();
                if (cmbSubCentroCusto.SelectedValue != null && cmbSubCentroCusto.SelectedValue.ToString() != string.Empty)
                    obj.fk_sub_cod_cc = cmbSubCentroCusto.SelectedValue.ToString();
                // The report opens as a child of this form's MDI parent, and this filter form
                // stays open for another run.
                if (rdbSintetico.Checked)
                    new frmRelLocacaoSintetico(obj) { MdiParent = this.MdiParent }.Show();
                else
                    new frmRelLocacao(obj) { MdiParent = this.MdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
