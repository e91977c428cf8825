/*
 * Collects the filters for invoice labels, packs them into a NotaFiscal object and opens either
 * the per-product label report or the invoice label report. On load, an access check runs with the
 * company code and login. The customer filter comes only from the frmConsultaCliente dialog, whose
 * code and CPF/CNPJ are kept in fields. Blanking the customer text box drops them again. The
 * period check works as in the other report filters: each end is optional and they are compared
 * only when both are ticked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the invoice label report (invoice number, volumes, customer, period); opens
    /// frmRelEtiquetaNotaFiscal (labels per volume) or frmRelEtiquetaNotaFiscalProduto (labels per product).
    /// </summary>
    public partial class frmConsultaRelEtiquetaNotaFiscal : Form
    {
        private int _CodEmp;
        private string _Login;
        /// <summary>
        /// Customer code picked in the lookup dialog, where null means no customer filter. It is
        /// set by btnPesqClie_Click and reset when txtCliente becomes blank.
        /// </summary>
        private int? _CodClie = null;
        private string _CpfCnpjClie = null;

        public frmConsultaRelEtiquetaNotaFiscal(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmConsultaRelEtiquetaNotaFiscal_Load(object sender, EventArgs e)
        {
            try
            {
                // If the permission check throws, the message is shown and the form stays open.
                Utilitario.Instance.PermissaoAcesso(this, _CodEmp, _Login);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            if (dtpPeriodoIni.Checked && dtpPeriodoFim.Checked && dtpPeriodoIni.Value.Date > dtpPeriodoFim.Value.Date)
            {
                MessageBox.Show("Data inicial não pode ser maior que a data final.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                NotaFiscal obj = new NotaFiscal();
                obj.fk_cod_emp = _CodEmp;
                int n;
                // Blank or non-numeric text leaves the field unset instead of raising an error.
                // For example, "12a" gives no invoice filter. The same rule applies to volumes on
                // the next line.
                if (int.TryParse(txtNF.Text.Trim(), out n)) obj.nf = n;
                if (int.TryParse(txtVolume.Text.Trim(), out n)) obj.volume = n;
                // Only a code from the lookup filters by customer; a name typed by hand without
                // the dialog has no effect here.
                obj.fk_cod_clie = _CodClie;
                obj.dt_emissao_ini = dtpPeriodoIni.Checked ? dtpPeriodoIni.Value.Date : (DateTime?)null;
                obj.dt_emissao_fim = dtpPeriodoFim.Checked ? dtpPeriodoFim.Value.Date : (DateTime?)null;
                // chkVertical is read only for the invoice label report; the per-product report
                // receives just the filter object.
                if (rdbEtiquetaProduto.Checked)
                    new frmRelEtiquetaNotaFiscalProduto(obj) { MdiParent = this.MdiParent }.Show();
                else
                    new frmRelEtiquetaNotaFiscal(obj, chkVertical.Checked) { MdiParent = this.MdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPesqClie_Click(object sender, EventArgs e)
        {
            frmConsultaCliente frm = new frmConsultaCliente();
            // The current text seeds the dialog's search by name.
            frm._ret_nome_fant_clie = txtCliente.Text.Trim();
            frm.ShowDialog();
            // A code of 0 means nothing was chosen and clears the customer filter.
            if (frm._ret_cod_clie != 0)
            {
                _CodClie = Int32.Parse(frm._ret_cod_clie.ToString());
                _CpfCnpjClie = frm._ret_cpf_cnpj_clie;
                // Assigning Text raises TextChanged. If the returned name is blank and differs
                // from the current text, the code just stored is cleared again.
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
            // Only a fully blank box clears the customer. Partial edits keep the previously chosen
            // code as the filter.
            if (txtCliente.Text.Trim() == string.Empty) { _CodClie = null; _CpfCnpjClie = null; }
        }
    }
}
