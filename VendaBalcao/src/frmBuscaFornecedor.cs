/*
 * Lets the user find a supplier and hands it back through public fields. The constructor stores
 * the starting name and document filters, Load copies them into the text boxes and runs the first
 * search, and Enter or the search button repeats it. Pesquisar binds a List<Fornecedor> to the
 * grid, so Selecionar can cast the current row's bound item back to Fornecedor, copy its fields
 * out and close with DialogResult OK.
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
    /// Supplier search dialog. The name and CNPJ/CPF given to the constructor pre-fill the
    /// filters; the chosen supplier comes back in _CodForn (0 when closed without a choice),
    /// _NomeFantasia, _RazaoSocial, _CNPJ, _Uf and _CodPagto (its payment condition).
    /// </summary>
    public partial class frmBuscaFornecedor : Form
    {
        /// <summary>
        /// Only Selecionar overwrites these defaults, so the caller can test for 0 here or for
        /// DialogResult OK.
        /// </summary>
        public int? _CodForn = 0;
        public string _NomeFantasia = string.Empty;
        public string _RazaoSocial = string.Empty;
        public string _CNPJ = string.Empty;
        public string _Uf = string.Empty;
        public int? _CodPagto = null;

        private string _FiltroNome;
        private string _FiltroCnpj;

        public frmBuscaFornecedor(string sNomeFantasia, string sCnpj)
        {
            InitializeComponent();
            _FiltroNome = sNomeFantasia;
            _FiltroCnpj = sCnpj;
        }

        private void frmBuscaFornecedor_Load(object sender, EventArgs e)
        {
            // Null constructor arguments become empty text, which the search treats as no filter.
            txtNomeFantasia.Text = _FiltroNome ?? string.Empty;
            txtCnpj.Text = _FiltroCnpj ?? string.Empty;
            Pesquisar();
        }

        private void txtFiltro_KeyDown(object sender, KeyEventArgs e)
        {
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
            if (e.RowIndex >= 0)
                Selecionar();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private static string SoDigitos(string s)
        {
            // Drops punctuation and spaces but keeps letters and digits, so "12.345-6" becomes
            // "123456", and null gives an empty string.
            return new string((s ?? string.Empty).Where(char.IsLetterOrDigit).ToArray());
        }

        /// <summary>
        /// Lists the active suppliers and keeps those whose trade or company name holds the typed
        /// name and whose document starts with the typed digits.
        /// </summary>
        private void Pesquisar()
        {
            try
            {
                string sNome = txtNomeFantasia.Text.Trim().ToUpper();
                string sCnpj = SoDigitos(txtCnpj.Text);
                // Every supplier is fetched and filtered in memory. A desativado of "S" drops it,
                // and null passes. The uppercased name must occur in either name field. The
                // cleaned document must start with the typed one, so "123" matches "12.345-6". An
                // empty filter keeps every supplier.
                List<Fornecedor> lista = FornecedorFacade.Instance.ListFornecedor(new Fornecedor())
                    .Where(f => f.desativado != "S"
                             && (sNome == string.Empty || (f.nome_fant_forn ?? string.Empty).ToUpper().Contains(sNome)
                                                       || (f.razao_soc_forn ?? string.Empty).ToUpper().Contains(sNome))
                             && (sCnpj == string.Empty || SoDigitos(f.cnpj_forn).StartsWith(sCnpj)))
                    .OrderBy(f => f.nome_fant_forn)
                    .ToList();
                dtgLista.DataSource = lista;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar fornecedor..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Selecionar()
        {
            // On an empty result nothing is current, so the form stays open.
            if (dtgLista.CurrentRow == null)
                return;
            Fornecedor forn = (Fornecedor)dtgLista.CurrentRow.DataBoundItem;
            _CodForn = forn.cod_forn;
            _NomeFantasia = forn.nome_fant_forn;
            _RazaoSocial = forn.razao_soc_forn;
            _CNPJ = forn.cnpj_forn;
            _Uf = forn.uf;
            _CodPagto = forn.fk_cod_pgto;
            // Set before Close so that ShowDialog returns OK, while Voltar closes without it.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
