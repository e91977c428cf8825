/*
 * Loads every product cost of the company through CustoProdutoFacade, filters it in memory by the
 * typed text and fills a grid whose last two columns are the only editable ones. Load and the
 * search button both go through Pesquisar, showing any failure in a message box. Salvar validates
 * the edited rows, builds three parallel "|"-joined lists in row order, hands one CustoProduto to
 * the facade and then reloads the grid, which clears the typed values. Limpar only blanks the
 * new-price cells and never touches stored data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Purchase price of the products: lists the products with their current purchase and sale
    /// prices (CustoProdutoFacade) and records the new prices typed in the grid, sent as
    /// "|"-joined lists of product, purchase price and sale price.
    /// </summary>
    public partial class frmPrecoCompraProduto : Form
    {
        private int _CodEmp;
        private string _Login;
        /// <summary>
        /// Decimal places used to build the display format of the current-price columns; the
        /// new-price columns keep no format.
        /// </summary>
        private int _CasasDecimais;

        public frmPrecoCompraProduto(int iCodEmp, string sLogin, int iCasasDecimais)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            _CasasDecimais = iCasasDecimais;
        }

        private void frmPrecoCompraProduto_Load(object sender, EventArgs e)
        {
            // For 2 this gives "N2", so 12.5 is shown as 12.50 with the current culture's
            // separators.
            string sFormato = "N" + _CasasDecimais.ToString();
            vlr_compra.DefaultCellStyle.Format = sFormato;
            vlr_venda.DefaultCellStyle.Format = sFormato;
            try
            {
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dtgLista.Rows)
            {
                row.Cells["vlr_compra_novo"].Value = null;
                row.Cells["vlr_venda_novo"].Value = null;
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Lists the products of the company; the filter keeps those whose code or name contains
        /// the typed text.
        /// </summary>
        private void Pesquisar()
        {
            // The whole company list is fetched first and the text filter is applied afterwards,
            // client-side.
            List<CustoProduto> lista = CustoProdutoFacade.Instance.ListCustoProduto(new CustoProduto(_CodEmp, CustoProduto.FlagTipoPesq.PesqNoCustoProduto));
            string sFiltro = txtFiltro.Text.Trim().ToUpper();
            dtgLista.Rows.Clear();
            foreach (CustoProduto c in lista)
            {
                // An empty filter keeps every row; a null code or name is compared as empty text.
                // For example, " ab " becomes "AB" and matches the name "Cabo".
                if (sFiltro != string.Empty && !(c.cod_produto ?? string.Empty).ToUpper().Contains(sFiltro) && !(c.nome_produto ?? string.Empty).ToUpper().Contains(sFiltro))
                    continue;
                dtgLista.Rows.Add(c.fk_seq_cod_produto, c.cod_produto, c.nome_produto, c.vlr_compra, c.vlr_venda, null, null);
            }
        }

        /// <summary>
        /// Every row with a new purchase price is recorded; a row without a new sale price keeps
        /// its current one. At least one new purchase price is required.
        /// </summary>
        private void Salvar()
        {
            // Commits the cell still being edited; without this its typed text would be missing
            // from Value.
            dtgLista.EndEdit();
            List<string> produtos = new List<string>();
            List<string> compras = new List<string>();
            List<string> vendas = new List<string>();
            foreach (DataGridViewRow row in dtgLista.Rows)
            {
                // Convert.ToString turns a null cell into an empty string, so untouched rows are
                // skipped.
                string sCompra = Convert.ToString(row.Cells["vlr_compra_novo"].Value).Trim();
                if (sCompra == string.Empty)
                    continue;
                double dCompra, dVenda;
                // Parsing uses the current culture and rejects zero or negative prices. The first
                // bad row stops the save before anything is sent.
                if (!double.TryParse(sCompra, out dCompra) || dCompra <= 0)
                {
                    MessageBox.Show("Preço de compra inválido para o produto " + row.Cells["cod_produto"].Value + "!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dtgLista.CurrentCell = row.Cells["vlr_compra_novo"];
                    return;
                }
                string sVenda = Convert.ToString(row.Cells["vlr_venda_novo"].Value).Trim();
                if (sVenda == string.Empty)
                    dVenda = row.Cells["vlr_venda"].Value == null ? 0 : Convert.ToDouble(row.Cells["vlr_venda"].Value);
                else if (!double.TryParse(sVenda, out dVenda) || dVenda <= 0)
                {
                    MessageBox.Show("Preço de venda inválido para o produto " + row.Cells["cod_produto"].Value + "!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dtgLista.CurrentCell = row.Cells["vlr_venda_novo"];
                    return;
                }
                // The three lists always grow together, so position i in each joined string refers
                // to the same row.
                produtos.Add(Convert.ToString(row.Cells["fk_seq_cod_produto"].Value));
                // A comma decimal separator becomes a point, so 12,5 in a comma culture is sent as
                // "12.5".
                compras.Add(dCompra.ToString().Replace(",", "."));
                vendas.Add(dVenda.ToString().Replace(",", "."));
            }
            if (produtos.Count == 0)
            {
                MessageBox.Show("Informe o novo preço de compra de ao menos um produto!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtgLista.Focus();
                return;
            }

            try
            {
                CustoProduto custo = new CustoProduto(_CodEmp);
                custo.criado_por = _Login;
                // Prices typed here update the product registration and are recorded as a manual entry.
                custo.flag_cadastro = "S";
                custo.tipo_lancto = "M";
                custo.relacao_fk_seq_cod_produto = string.Join("|", produtos.ToArray());
                custo.relacao_vlr_compra = string.Join("|", compras.ToArray());
                custo.relacao_vlr_venda = string.Join("|", vendas.ToArray());
                CustoProdutoFacade.Instance.SalvarCustoProduto(custo);

                MessageBox.Show("Preços salvos com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading shows the stored prices and empties the new-price columns.
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu a seguinte divergência: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
