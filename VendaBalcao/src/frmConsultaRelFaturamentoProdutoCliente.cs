/*
 * Collects a period and optional customer and product filters for the billing by product and
 * customer report. The customer and product are chosen through search dialogs. Each pick is stored
 * in private fields, and the matching text box shows its name. Clearing a text box drops that
 * filter. The click handler checks the dates and opens frmRelFaturamentoProdutoCliente with the
 * stored codes, using null for any filter that is unset.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the billing by product and customer report (period, customer, product); opens
    /// frmRelFaturamentoProdutoCliente.
    /// </summary>
    public partial class frmConsultaRelFaturamentoProdutoCliente : Form
    {
        private int _CodEmp;
        /// <summary>
        /// A null value in any of these fields means that filter is not set. Each one is set only
        /// by a search dialog and cleared by an empty text box.
        /// </summary>
        private int? _CodClie = null;
        private string _CpfCnpjClie = null;
        private int? _SeqProduto = null;
        private string _CodProduto = null;

        public frmConsultaRelFaturamentoProdutoCliente(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmConsultaRelFaturamentoProdutoCliente_Load(object sender, EventArgs e)
        {
            try
            {
                dtpPeriodoIni.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            if (dtpPeriodoIni.Value.Date > dtpPeriodoFim.Value.Date)
            {
                MessageBox.Show("Data inicial não pode ser maior que a data final.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Only the customer code and the product code are passed on, together with the
                // period and the company.
                new frmRelFaturamentoProdutoCliente(dtpPeriodoIni.Value.Date, dtpPeriodoFim.Value.Date, _CodEmp, _CodClie, _CodProduto) { MdiParent = this.MdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPesqClie_Click(object sender, EventArgs e)
        {
            frmConsultaCliente frm = new frmConsultaCliente();
            // The typed text seeds the customer search. ShowDialog blocks until that dialog
            // closes, so its return fields can be read on the next lines.
            frm._ret_nome_fant_clie = txtCliente.Text.Trim();
            frm.ShowDialog();
            // A code of 0 means nothing was chosen and clears the customer filter.
            if (frm._ret_cod_clie != 0)
            {
                _CodClie = Int32.Parse(frm._ret_cod_clie.ToString());
                _CpfCnpjClie = frm._ret_cpf_cnpj_clie;
                // Setting Text fires txtCliente_TextChanged. If the returned name were blank, that
                // handler would null the code that was just stored.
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
            // Only an empty box clears the filter. Typing other text keeps the last picked
            // customer code, which is still sent with the report.
            if (txtCliente.Text.Trim() == string.Empty) { _CodClie = null; _CpfCnpjClie = null; }
        }

        private void btnPesqProd_Click(object sender, EventArgs e)
        {
            frmBuscarProduto frm = new frmBuscarProduto(GrupoSelecionado(), string.Empty, txtProduto.Text);
            frm.ShowDialog();
            // Both codes must come back non-null. Otherwise the previous product selection and the
            // box text are left as they were, whereas the customer search clears its filter.
            if (frm.CodProd != null && frm.SeqProd != null)
            {
                _SeqProduto = frm.SeqProd;
                _CodProduto = frm.CodProd;
                txtProduto.Text = frm.NomeProd;
            }
        }

        private string GrupoSelecionado()
        {
            // Always returns an empty string, so the product search always gets an empty group
            // argument.
            return string.Empty;
        }

        private void txtProduto_TextChanged(object sender, EventArgs e)
        {
            // As with the customer box, only blanking the text removes the product filter.
            if (txtProduto.Text.Trim() == string.Empty) { _SeqProduto = null; _CodProduto = null; }
        }
    }
}
