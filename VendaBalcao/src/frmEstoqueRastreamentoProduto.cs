/*
 * Collects the search fields into an Estoque filter, sends it to EstoqueFacade, and shows the
 * first returned table in the grid. The DataSet from the last search stays in dsRastreamento, and
 * printing hands it to frmRelRastreamentoEstoque with a caption text, so a search must run before
 * a print. Only the company code is always set on the filter; each blank field is left out of it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Tracks where a product's stock came from and went to (lot, supplier, customer, entry dates)
    /// and prints the result in the stock tracking report.
    /// </summary>
    public partial class frmEstoqueRastreamentoProduto : Form
    {
        private int _CodEmp;
        private string _Login;
        private int _CasasDecimais;
        /// <summary>
        /// Null until the first search; every search replaces it, and printing reads it.
        /// </summary>
        private DataSet dsRastreamento = null;

        public frmEstoqueRastreamentoProduto(int iCodEmp, string sLogin, int iCasasDecimais)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            _CasasDecimais = iCasasDecimais;
            // The period starts as the last 30 days up to today.
            dtpDataIni.Value = DateTime.Today.AddDays(-30);
            dtpDataFim.Value = DateTime.Today;
        }

        private Estoque MontarFiltro()
        {
            // MontarFiltro runs inside the search try block, so a FormatException from the
            // int.Parse calls below turns into the numbers-only warning.
            Estoque estoque = new Estoque();
            estoque.fk_cod_emp = _CodEmp;
            if (!string.IsNullOrEmpty(txtCodProduto.Text.Trim()))
                // The product's code, as the grid shows it; the movements keep its sequence number (-1, none, for an unknown code).
                estoque.fk_seq_cod_produto = ProdutoFacade.Instance.ListProduto(new Produto { fk_cod_emp = _CodEmp, cod_produto = txtCodProduto.Text.Trim() }).Find(p => p.cod_produto == txtCodProduto.Text.Trim())?.seq_cod_produto ?? -1;
            if (!string.IsNullOrEmpty(txtLote.Text.Trim()))
                estoque.lote = txtLote.Text.Trim();
            if (!string.IsNullOrEmpty(txtNF.Text.Trim()))
                estoque.nf_recebida = txtNF.Text.Trim();
            if (!string.IsNullOrEmpty(txtCodFornecedor.Text.Trim()))
                estoque.fk_cod_forn = int.Parse(txtCodFornecedor.Text.Trim());
            if (!string.IsNullOrEmpty(txtCodCliente.Text.Trim()))
                estoque.fk_cod_clie = int.Parse(txtCodCliente.Text.Trim());
            if (chkPeriodo.Checked)
            {
                estoque.dtEntradaIni = dtpDataIni.Value.Date;
                // Stretches the end to the last second of that day: an end of 10/03 gives 10/03
                // 23:59:59, so entries made during the end date still match.
                estoque.dtEntradaFim = dtpDataFim.Value.Date.AddDays(1).AddSeconds(-1);
            }
            return estoque;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                dsRastreamento = EstoqueFacade.Instance.ListaRastreamentoProduto(MontarFiltro());
                // A result with no tables leaves the grid empty and, through the null check below,
                // shows the no-records message.
                dtgRastreamento.DataSource = dsRastreamento.Tables.Count > 0 ? dsRastreamento.Tables[0] : null;
                if (dtgRastreamento.DataSource == null || dsRastreamento.Tables[0].Rows.Count == 0)
                    MessageBox.Show("Nenhum registro encontrado.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (FormatException)
            {
                MessageBox.Show("Informe somente números nos códigos.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar rastreamento..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Covers no search yet, a first search that threw, and an empty result.
            if (dsRastreamento == null || dsRastreamento.Tables.Count == 0 || dsRastreamento.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("Pesquise antes de imprimir.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The caption is built from the fields as they are now, not as they were when the
            // search ran.
            string sFiltro = "Produto: " + txtCodProduto.Text.Trim() + "  Lote: " + txtLote.Text.Trim();
            if (chkPeriodo.Checked)
                sFiltro += "  Período: " + dtpDataIni.Value.ToString("dd/MM/yyyy") + " a " + dtpDataFim.Value.ToString("dd/MM/yyyy");
            // Sharing this form's MdiParent opens the report inside the same MDI container.
            new frmRelRastreamentoEstoque(_CodEmp, _Login, dsRastreamento, sFiltro) { MdiParent = this.MdiParent }.Show();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
