/*
 * Picks a customer by CPF/CNPJ or by name search and opens the credit limit report inside the same
 * MDI container. Pressing Enter in the CPF/CNPJ box queries ClienteFacade. Pressing Enter in the
 * name box or clicking the search button opens frmConsultaCliente. The report receives the trimmed
 * CPF/CNPJ text, so whatever either path leaves in that box is the report's input.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmConsultaRelLimiteCredito : Form
    {
        int _CodEmp;
        /// <summary>
        /// Customer code set by a successful lookup on either path and reset to null when a lookup
        /// finds nothing.
        /// </summary>
        int? _fk_cod_clie = null;

        public frmConsultaRelLimiteCredito(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void txtCPFCNPJ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Lookup errors are swallowed, which leaves the earlier code and text in place.
                try
                {
                    // Dots, slashes and hyphens are removed before the query, and the first match
                    // wins.
                    List<Cliente> _lst = ClienteFacade.Instance.ListCliente(new Cliente { cpf_cnpj_clie = txtCPFCNPJ.Text.Replace(".", "").Replace("/", "").Replace("-", "").Trim() });

                    if (_lst.Count > 0)
                    {
                        _fk_cod_clie = _lst[0].cod_clie;
                        txtCPFCNPJ.Text = _lst[0].cpf_cnpj_clie;
                        txtCliente.Text = _lst[0].nome_fant_clie;
                    }
                    else
                    {
                        // On a miss only the name box is cleared. The CPF/CNPJ box keeps the typed
                        // text, and that text still reaches the report.
                        _fk_cod_clie = null;
                        txtCliente.Text = string.Empty;
                    }
                }
                catch { }
            }
        }

        private void txtCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { btnPesqClie_Click(null, null); }
        }

        private void btnPesqClie_Click(object sender, EventArgs e)
        {
            frmConsultaCliente _frmConCliente = new frmConsultaCliente();
            _frmConCliente._ret_nome_fant_clie = txtCliente.Text.ToString().Trim();
            _frmConCliente.ShowDialog();
            // A code of 0 means the dialog closed without a choice. The code and both boxes are
            // cleared, so a report generated next receives an empty string.
            if (_frmConCliente._ret_cod_clie != 0)
            {
                _fk_cod_clie = Int32.Parse(_frmConCliente._ret_cod_clie.ToString());
                txtCPFCNPJ.Text = _frmConCliente._ret_cpf_cnpj_clie;
                txtCliente.Text = _frmConCliente._ret_nome_fant_clie;
            }
            else
            {
                _fk_cod_clie = null;
                txtCPFCNPJ.Text = string.Empty;
                txtCliente.Text = string.Empty;
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the trimmed CPF/CNPJ text rather than the stored customer code.
                frmRelLimiteCredito frm = new frmRelLimiteCredito(_CodEmp, txtCPFCNPJ.Text.Trim());
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao gerar relatório..." + erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
