/*
 * Collects the filters for the invoice list report and opens that report as a window under the
 * same MDI parent. The period starts as the first of the current month through today. The customer
 * and cost-centre pickers are modal lookup dialogs whose results are copied back into this form.
 * The report reads all filters when its button is clicked, so clearing or picking again only
 * affects later reports.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the invoice list report (period, customer document, cost centre and
    /// sub-centre); opens frmRelNotaFiscalLista.
    /// </summary>
    public partial class frmConsultaNotaFiscal : Form
    {
        private int _CodEmp;
        /// <summary>
        /// Cost centre and sub-centre codes from the last lookup. Both stay null until one is
        /// picked, and btnLimpar_Click resets them together; null is what the report gets for no
        /// filter.
        /// </summary>
        private string _fk_cod_cc = null;
        private string _fk_sub_cod_cc = null;

        public frmConsultaNotaFiscal(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmConsultaNotaFiscal_Load(object sender, EventArgs e)
        {
            dtpInicio.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpFim.Value = DateTime.Today;
        }

        private void btnPesqCliente_Click(object sender, EventArgs e)
        {
            frmConsultaCliente frm = new frmConsultaCliente();
            // Preloads the lookup with the typed document. The boxes are only overwritten when the
            // dialog returns a customer code that is neither null nor zero.
            frm._ret_cpf_cnpj_clie = txtCPFCNPJ.Text.Trim();
            frm.ShowDialog();
            if (frm._ret_cod_clie != null && frm._ret_cod_clie != 0)
            {
                txtCPFCNPJ.Text = frm._ret_cpf_cnpj_clie;
                txtCliente.Text = frm._ret_nome_fant_clie;
            }
            frm.Dispose();
        }

        private void btnPesqCentroCusto_Click(object sender, EventArgs e)
        {
            frmConsultaSubCentroCusto frm = new frmConsultaSubCentroCusto();
            frm.ShowDialog();
            if (!string.IsNullOrEmpty(frm._sub_cod_cc))
            {
                _fk_cod_cc = frm._fk_cod_cc;
                _fk_sub_cod_cc = frm._sub_cod_cc;
                txtCentroCusto.Text = frm._centro_custo + " / " + frm._nome_cc;
            }
            frm.Dispose();
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            if (dtpFim.Value.Date < dtpInicio.Value.Date)
            {
                MessageBox.Show("A data final deve ser maior ou igual à data inicial.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtpFim.Focus();
                return;
            }
            // Keeps only letters and digits, so "12.345.678/0001-90" becomes "12345678000190". A
            // blank box is passed as null, not as an empty filter.
            string sCpfCnpj = new string(txtCPFCNPJ.Text.Where(char.IsLetterOrDigit).ToArray());
            frmRelNotaFiscalLista tela = new frmRelNotaFiscalLista(dtpInicio.Value.Date, dtpFim.Value.Date, _CodEmp,
                sCpfCnpj == string.Empty ? null : sCpfCnpj, _fk_cod_cc, _fk_sub_cod_cc);
            tela.MdiParent = this.MdiParent;
            tela.Show();
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            txtCPFCNPJ.Text = string.Empty;
            txtCliente.Text = string.Empty;
            txtCentroCusto.Text = string.Empty;
            _fk_cod_cc = null;
            _fk_sub_cod_cc = null;
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
