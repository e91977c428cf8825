/*
 * Collects the filters for the ICMS assessment report and opens the report as a window under the
 * same MDI parent. The period runs by default from the first day of the current month to today,
 * and an end date before the start date is refused. The customer fields can be filled through the
 * customer search dialog. Only the letters and digits of the document number are passed on.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the ICMS assessment report (period and, optionally, a customer); opens frmRelApuracaoIcms.
    /// </summary>
    public partial class frmConsultaApuracaoICMS : Form
    {
        private int _CodEmp;

        public frmConsultaApuracaoICMS(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmConsultaApuracaoICMS_Load(object sender, EventArgs e)
        {
            // On the 17th of a month, the period starts on the 1st of that month and ends on the
            // 17th.
            dtpInicio.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpFim.Value = DateTime.Today;
        }

        private void btnPesqCliente_Click(object sender, EventArgs e)
        {
            frmConsultaCliente frm = new frmConsultaCliente();
            // What is already typed is handed to the search dialog as its starting values.
            frm._ret_nome_fant_clie = txtCliente.Text.Trim();
            frm._ret_cpf_cnpj_clie = txtCPFCNPJ.Text.Trim();
            frm.ShowDialog();
            // The fields are overwritten only when a customer with a non-zero code was chosen.
            // Closing the dialog without a choice leaves the typed text in place.
            if (frm._ret_cod_clie != null && frm._ret_cod_clie != 0)
            {
                txtCliente.Text = frm._ret_nome_fant_clie;
                txtCPFCNPJ.Text = frm._ret_cpf_cnpj_clie;
            }
            // A form shown modally is not disposed when it closes, so it is disposed here.
            frm.Dispose();
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            // Only the dates are compared, so a one-day period is accepted.
            if (dtpFim.Value.Date < dtpInicio.Value.Date)
            {
                MessageBox.Show("A data final deve ser maior ou igual à data inicial.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtpFim.Focus();
                return;
            }
            // The document goes only with its digits; an empty name is sent as null so the report
            // does not filter on it.
            string sCNPJ = new string(txtCPFCNPJ.Text.Where(char.IsLetterOrDigit).ToArray());
            string sCliente = txtCliente.Text.Trim() == string.Empty ? null : txtCliente.Text.Trim();

            // The report form is not modal, so several reports with different filters can be open
            // at once.
            frmRelApuracaoIcms tela = new frmRelApuracaoIcms(dtpInicio.Value.Date, dtpFim.Value.Date, _CodEmp, sCNPJ, sCliente);
            tela.MdiParent = this.MdiParent;
            tela.Show();
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            txtCliente.Text = string.Empty;
            txtCPFCNPJ.Text = string.Empty;
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
