/*
 * Collects the stock-requisition report filters into a RequisicaoEstoque object and opens
 * frmRelRequisicaoEstoque with it. Load applies the user's access permissions. The product filter
 * is held in fields that only the product lookup sets and that are cleared when the product box is
 * emptied.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the stock-requisition report (requisition, product, creation period, active products); opens
    /// frmRelRequisicaoEstoque.
    /// </summary>
    public partial class frmConsultaRelRequisicaoEstoque : Form
    {
        private int _CodEmp;
        private string _Login;
        /// <summary>
        /// Null means no product filter, and typed text alone never sets one.
        /// </summary>
        private int? _SeqProduto = null;
        private string _CodProduto = null;

        public frmConsultaRelRequisicaoEstoque(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmConsultaRelRequisicaoEstoque_Load(object sender, EventArgs e)
        {
            try
            {
                Utilitario.Instance.PermissaoAcesso(this, _CodEmp, _Login);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            // The check runs only when both pickers are checked, since an unchecked picker leaves
            // that end of the period open. Start 10th and end 5th is refused; start 10th with the
            // end unchecked passes.
            if (dtpPeriodoIni.Checked && dtpPeriodoFim.Checked && dtpPeriodoIni.Value.Date > dtpPeriodoFim.Value.Date)
            {
                MessageBox.Show("Data inicial não pode ser maior que a data final.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                RequisicaoEstoque obj = new RequisicaoEstoque();
                obj.fk_cod_emp = _CodEmp;
                int n;
                // Text that is not a whole number, such as an empty box or "12a", leaves
                // id_requisicao unset, so the report runs without that filter.
                if (int.TryParse(txtIdRequisicao.Text.Trim(), out n)) obj.id_requisicao = n;
                obj.fk_seq_cod_produto = _SeqProduto;
                obj.dt_criacao_ini = dtpPeriodoIni.Checked ? dtpPeriodoIni.Value.Date : (DateTime?)null;
                obj.dt_criacao_fim = dtpPeriodoFim.Checked ? dtpPeriodoFim.Value.Date : (DateTime?)null;
                // When unchecked, produto_desativado stays unset, so deactivated products are
                // included too.
                if (chkAtivos.Checked) obj.produto_desativado = "N";
                new frmRelRequisicaoEstoque(obj) { MdiParent = this.MdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPesqProd_Click(object sender, EventArgs e)
        {
            frmBuscarProduto frm = new frmBuscarProduto(GrupoSelecionado(), string.Empty, txtProduto.Text);
            frm.ShowDialog();
            // Closing the lookup without a pick keeps the previous product.
            if (frm.CodProd != null && frm.SeqProd != null)
            {
                _SeqProduto = frm.SeqProd;
                _CodProduto = frm.CodProd;
                txtProduto.Text = frm.NomeProd;
            }
        }

        private string GrupoSelecionado()
        {
            // This is always empty, so the lookup is never narrowed by group.
            return string.Empty;
        }

        private void txtProduto_TextChanged(object sender, EventArgs e)
        {
            // Only an empty or blank box clears the filter. Editing the text keeps the last picked
            // product.
            if (txtProduto.Text.Trim() == string.Empty) { _SeqProduto = null; _CodProduto = null; }
        }
    }
}
