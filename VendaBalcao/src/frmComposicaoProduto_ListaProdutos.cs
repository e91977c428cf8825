/*
 * Product picker. It loads the company's products through ProdutoFacade and filters them in memory
 * by active flag, code prefix and name text. The grid allows several rows to be selected, and
 * Selecionar returns them in grid order through the public lstProduto with DialogResult OK. The
 * caller should read lstProduto only after the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Picks one or more of the company's products to add as components of a product's
    /// composition. The selected products come back in lstProduto (empty when closed without a
    /// choice).
    /// </summary>
    public partial class frmComposicaoProduto_ListaProdutos : Form
    {
        /// <summary>
        /// Replaced only by a selection of at least one product, so it stays empty when the form is
        /// closed with Voltar.
        /// </summary>
        public List<Produto> lstProduto = new List<Produto>();

        private int _CodEmp;

        public frmComposicaoProduto_ListaProdutos(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmComposicaoProduto_ListaProdutos_Load(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void txtFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            // Both filter boxes share this handler, so Enter in either one runs the search.
            if (e.KeyCode == Keys.Enter)
                Pesquisar();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void btnSelecionar_Click(object sender, EventArgs e)
        {
            Selecionar();
        }

        private void dtgLista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking the header (row index -1) selects nothing.
            if (e.RowIndex >= 0)
                Selecionar();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lists the company's active products and keeps those whose code starts with, and whose
        /// name holds, the typed text.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                // Both the filters and the product values are upper-cased, so the match ignores
                // case: typing "ab" finds code "AB12" but not "XAB".
                string sCod = txtCodProduto.Text.Trim().ToUpper();
                string sNome = txtNomeProduto.Text.Trim().ToUpper();
                // A null desativado counts as active, and null codes or names count as empty text.
                List<Produto> lista = ProdutoFacade.Instance.ListProduto(new Produto { fk_cod_emp = _CodEmp })
                    .Where(p => p.desativado != "S"
                             && (sCod == string.Empty || (p.cod_produto ?? string.Empty).Trim().ToUpper().StartsWith(sCod))
                             && (sNome == string.Empty || (p.nome_grupo ?? string.Empty).ToUpper().Contains(sNome)))
                    .OrderBy(p => p.cod_produto)
                    .ToList();
                dtgLista.DataSource = lista;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar produtos..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Selecionar()
        {
            // SelectedRows follows the order of selection clicks, so sorting by row index returns
            // the products in the grid's order.
            List<Produto> selecionados = dtgLista.SelectedRows.Cast<DataGridViewRow>()
                .OrderBy(r => r.Index)
                .Select(r => (Produto)r.DataBoundItem)
                .ToList();
            // With nothing selected the dialog stays open and lstProduto is left as it was.
            if (selecionados.Count == 0)
                return;
            lstProduto = selecionados;
            // Setting OK before Close lets ShowDialog return OK to the caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
