/*
 * Lets the user pick an issue period and opens the tax-assessment report for that period and the
 * company, as a window under the same MDI parent.
 */
using System;
using System.Windows.Forms;
using DrasaZa.business;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the tax-assessment report (period of issue) for the company; opens frmRelApuracaoImpostos.
    /// </summary>
    public partial class frmConsultaRelApuracaoImpostos : Form
    {
        private int _CodEmp;
        private string _Login;

        public frmConsultaRelApuracaoImpostos(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmConsultaRelApuracaoImpostos_Load(object sender, EventArgs e)
        {
            // Access permission is applied for the login before the period is defaulted. Only the
            // start date is set, to the first of the current month.
            Utilitario.Instance.PermissaoAcesso(this, _CodEmp, _Login);
            dtpPeriodoIni.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            // Equal dates pass and give a one-day report; times are dropped, so only calendar days
            // are compared and passed on.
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
                // Any exception while building or showing the report window is caught below and
                // shown as an error message.
                new frmRelApuracaoImpostos(obj) { MdiParent = this.MdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
