/*
 * Gathers quotation filters into a CotacaoItensFornecedorCompras and opens frmRelCotacaoCompras
 * with it as a child of the same MDI parent. Supplier and product are never typed keys: the lookup
 * dialogs set _CodForn and _SeqProduto, clearing a text box resets them, and any other edit keeps
 * the last chosen id. The cost-centre combo drives the sub-centre combo, which is reloaded on load
 * and on every change. Filters that are empty or unchecked are sent as null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the purchase-quotation report (quotation, period, supplier, product, cost centre);
    /// opens frmRelCotacaoCompras.
    /// </summary>
    public partial class frmConsultaRelCotacaoCompras : Form
    {
        private int _CodEmp;
        private string _Login;
        /// <summary>
        /// Ids chosen in the lookup dialogs. Null means no filter for that field.
        /// </summary>
        private int? _CodForn = null;
        private int? _SeqProduto = null;
        private string _CodProduto = null;

        public frmConsultaRelCotacaoCompras(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmConsultaRelCotacaoCompras_Load(object sender, EventArgs e)
        {
            try
            {
                Utilitario.Instance.PermissaoAcesso(this, _CodEmp, _Login);
                // The centre combo is filled first so that its SelectedValue exists when the
                // sub-centre combo is loaded for it.
                Utilitario.Instance.CarregaComboBoxCentroCusto(cmbCentroCusto);
                Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            // The range check runs only when both ends are checked. A start one day after the end
            // is refused, but a checked start with an unchecked end is accepted as an open range.
            if (dtpPeriodoIni.Checked && dtpPeriodoFim.Checked && dtpPeriodoIni.Value.Date > dtpPeriodoFim.Value.Date)
            {
                MessageBox.Show("Data inicial não pode ser maior que a data final.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                CotacaoItensFornecedorCompras obj = new CotacaoItensFornecedorCompras();
                obj.fk_cod_emp = _CodEmp;
                int iCotacao;
                // Non-numeric or blank text leaves cod_cotacao unset, so "abc" is quietly treated
                // as no quotation filter.
                if (int.TryParse(txtCodCotacao.Text.Trim(), out iCotacao)) obj.cod_cotacao = iCotacao;
                // .Date drops the time of day the picker carries, so the filter works on whole
                // days.
                obj.dtFiltroInicial = dtpPeriodoIni.Checked ? dtpPeriodoIni.Value.Date : (DateTime?)null;
                obj.dtFiltroFinal = dtpPeriodoFim.Checked ? dtpPeriodoFim.Value.Date : (DateTime?)null;
                obj.fk_cod_forn = _CodForn;
                obj.fk_seq_cod_produto = _SeqProduto;
                obj.fk_cod_cc = CentroCusto();
                obj.fk_sub_cod_cc = SubCentroCusto();
                // The report form is shown modeless under the same MDI parent, so this filter form
                // stays usable and several reports can be open at once.
                new frmRelCotacaoCompras(obj) { MdiParent = this.MdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPesqForn_Click(object sender, EventArgs e)
        {
            frmBuscaFornecedor frm = new frmBuscaFornecedor(txtFornecedor.Text, "");
            frm.ShowDialog();
            // Closing the lookup without a choice keeps the previous supplier.
            if (frm._CodForn != null && frm._CodForn != 0)
            {
                _CodForn = frm._CodForn;
                txtFornecedor.Text = frm._NomeFantasia;
            }
        }

        private void btnPesqProd_Click(object sender, EventArgs e)
        {
            // GrupoSelecionado always returns empty here, so the product lookup is not narrowed by
            // group.
            frmBuscarProduto frm = new frmBuscarProduto(GrupoSelecionado(), string.Empty, txtProduto.Text);
            frm.ShowDialog();
            // Both the code and the sequence must come back. A cancelled lookup keeps the previous
            // product.
            if (frm.CodProd != null && frm.SeqProd != null)
            {
                _SeqProduto = frm.SeqProd;
                _CodProduto = frm.CodProd;
                txtProduto.Text = frm.NomeProd;
            }
        }

        private string GrupoSelecionado()
        {
            return string.Empty;
        }

        private void cmbCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
        }

        private string CentroCusto()
        {
            // A null or empty-string value both become null, so an unselected combo sends no
            // cost-centre filter.
            return cmbCentroCusto.SelectedValue != null && cmbCentroCusto.SelectedValue.ToString() != string.Empty ? cmbCentroCusto.SelectedValue.ToString() : null;
        }

        private string SubCentroCusto()
        {
            return cmbSubCentroCusto.SelectedValue != null && cmbSubCentroCusto.SelectedValue.ToString() != string.Empty ? cmbSubCentroCusto.SelectedValue.ToString() : null;
        }

        private void txtFornecedor_TextChanged(object sender, EventArgs e)
        {
            // Typing over a chosen name keeps the old id. Only an empty or whitespace-only box
            // drops it.
            if (txtFornecedor.Text.Trim() == string.Empty) _CodForn = null;
        }

        private void txtProduto_TextChanged(object sender, EventArgs e)
        {
            if (txtProduto.Text.Trim() == string.Empty) { _SeqProduto = null; _CodProduto = null; }
        }
    }
}
