/*
 * Collects the filters for the sales-quotation report and opens either the summary list or the
 * analytic list with them. On load it fills the salesperson, cost-centre and sub-cost-centre
 * combos. The sub list is built from the cost centre selected at the time, and every change of
 * cost centre rebuilds it. The customer code comes from the search dialog. btnGerarRelatorio_Click
 * checks the period, turns each control into a field of an Orcamento_Vendas and shows the chosen
 * report under this form's MDI parent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the sales-quotation report (quotation, customer, salesperson, period, cost centre); opens
    /// frmRelOrcamentoVendasLista (summary) or frmRelOrcamentoVendasListaAnalitico.
    /// </summary>
    public partial class frmConsultaRelOrcamentoVendas : Form
    {
        private int _CodEmp;
        /// <summary>
        /// Null means no customer filter; the search sets it, and an emptied customer box or a
        /// search that returns 0 clears it.
        /// </summary>
        private int? _CodClie = null;
        private string _CpfCnpjClie = null;

        public frmConsultaRelOrcamentoVendas(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmConsultaRelOrcamentoVendas_Load(object sender, EventArgs e)
        {
            try
            {
                Utilitario.Instance.CarregaComboBoxVendedor(cboVendedor);
                // The cost centres must be loaded first, because the next call builds the sub list
                // from cmbCentroCusto.SelectedValue.
                Utilitario.Instance.CarregaComboBoxCentroCusto(cmbCentroCusto);
                Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
            }
            catch (Exception ex)
            {
                // A failure in any loader shows one message; combos filled before the failure keep
                // their items.
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            // The order is checked only when both pickers are ticked, and only dates are compared,
            // so 10/05 to 09/05 shows the warning and opens nothing.
            if (dtpPeriodoIni.Checked && dtpPeriodoFim.Checked && dtpPeriodoIni.Value.Date > dtpPeriodoFim.Value.Date)
            {
                MessageBox.Show("Data inicial não pode ser maior que a data final.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Orcamento_Vendas obj = new Orcamento_Vendas();
                obj.fk_cod_emp = _CodEmp;
                int n;
                // "15" becomes 15; a blank or non-numeric entry such as "15a" leaves cod_orcamento
                // untouched without an error.
                if (int.TryParse(txtCodOrcamento.Text.Trim(), out n)) obj.cod_orcamento = n;
                obj.fk_cod_clie = _CodClie;
                obj.fk_cod_vendedor = ValorSelecionado(cboVendedor);
                // The salesperson's name is taken from the combo's visible text only when a real
                // salesperson is chosen, so placeholder text is never sent.
                if (obj.fk_cod_vendedor != null) obj.nome_vendedor = cboVendedor.Text;
                // An unticked picker gives null, which leaves that end of the period open.
                obj.dt_criacao_ini = dtpPeriodoIni.Checked ? dtpPeriodoIni.Value.Date : (DateTime?)null;
                obj.dt_criacao_fim = dtpPeriodoFim.Checked ? dtpPeriodoFim.Value.Date : (DateTime?)null;
                // Cost-centre codes travel as strings, and null means no filter.
                obj.fk_cod_cc = CentroCusto();
                obj.fk_sub_cod_cc = SubCentroCusto();
                // Sintético is ticked by default, so the summary list opens unless Analítico is
                // chosen.
                if (rdbAnalitico.Checked)
                    new frmRelOrcamentoVendasListaAnalitico(obj) { MdiParent = this.MdiParent }.Show();
                else
                    new frmRelOrcamentoVendasLista(obj) { MdiParent = this.MdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The combo's value as a number when one above zero is chosen; the "..." entry gives null.</summary>
        private static int? ValorSelecionado(ComboBox cbo)
        {
            int n;
            // A SelectedValue of "7" gives 7; "0", "abc" or no selection give null.
            if (cbo.SelectedValue != null && int.TryParse(cbo.SelectedValue.ToString(), out n) && n > 0)
                return n;
            return null;
        }

        private void btnPesqClie_Click(object sender, EventArgs e)
        {
            frmConsultaCliente frm = new frmConsultaCliente();
            // The current text seeds the search; ShowDialog blocks until the dialog closes, and
            // only then are its return fields read.
            frm._ret_nome_fant_clie = txtCliente.Text.Trim();
            frm.ShowDialog();
            // A code of 0 means nothing was chosen and clears the customer filter.
            if (frm._ret_cod_clie != 0)
            {
                _CodClie = Int32.Parse(frm._ret_cod_clie.ToString());
                _CpfCnpjClie = frm._ret_cpf_cnpj_clie;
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
            // Only an empty or all-blank box clears the stored customer; other edits keep the code
            // picked earlier.
            if (txtCliente.Text.Trim() == string.Empty) { _CodClie = null; _CpfCnpjClie = null; }
        }

        private void cmbCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the sub list so its entries always belong to the cost centre now shown.
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
        }

        private string CentroCusto()
        {
            // A null or empty-string value gives null, so no cost-centre filter is applied.
            return cmbCentroCusto.SelectedValue != null && cmbCentroCusto.SelectedValue.ToString() != string.Empty ? cmbCentroCusto.SelectedValue.ToString() : null;
        }

        private string SubCentroCusto()
        {
            // Works like CentroCusto: no selection or an empty value means no sub-cost-centre
            // filter.
            return cmbSubCentroCusto.SelectedValue != null && cmbSubCentroCusto.SelectedValue.ToString() != string.Empty ? cmbSubCentroCusto.SelectedValue.ToString() : null;
        }
    }
}
