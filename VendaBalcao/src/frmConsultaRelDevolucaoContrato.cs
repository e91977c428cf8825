/*
 * Collects the cost centre and sub-centre filters for the contract-return report and opens the
 * report form with them. On load the access check runs first. Then the centre combo is filled,
 * then the sub-centre combo is filled from the centre now selected. Every later centre change
 * refills the sub-centres the same way. The chosen values go to frmRelDevolucaoContrato inside a
 * NotaFiscal object, together with the company code.
 */
using System;
using System.Windows.Forms;
using DrasaZa.business;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the contract-return report (cost centre and sub-centre); opens frmRelDevolucaoContrato.
    /// </summary>
    public partial class frmConsultaRelDevolucaoContrato : Form
    {
        private int _CodEmp;
        private string _Login;

        public frmConsultaRelDevolucaoContrato(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmConsultaRelDevolucaoContrato_Load(object sender, EventArgs e)
        {
            Utilitario.Instance.PermissaoAcesso(this, _CodEmp, _Login);
            Utilitario.Instance.CarregaComboBoxCentroCusto(cmbCentroCusto);
            // This must come after the centre load, because it reads the centre combo's selected
            // value.
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
        }

        private void cmbCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                NotaFiscal obj = new NotaFiscal();
                obj.fk_cod_emp = _CodEmp;
                // A missing or empty selection leaves the filter unset, so the report is not
                // narrowed by it.
                if (cmbCentroCusto.SelectedValue != null && cmbCentroCusto.SelectedValue.ToString() != string.Empty)
                    obj.fk_cod_cc = cmbCentroCusto.SelectedValue.ToString();
                if (cmbSubCentroCusto.SelectedValue != null && cmbSubCentroCusto.SelectedValue.ToString() != string.Empty)
                    obj.fk_sub_cod_cc = cmbSubCentroCusto.SelectedValue.ToString();
                new frmRelDevolucaoContrato(obj) { MdiParent = this.MdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
