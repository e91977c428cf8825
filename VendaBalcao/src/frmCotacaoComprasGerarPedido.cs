/*
 * Loads the approved quotation items into dtgItens, lets the user tick rows, and turns the ticked
 * rows into one request per supplier that is passed to GerarPedidoCompras. Pesquisar runs on load,
 * on the Atualizar button and after a successful generation, so the grid is rebuilt from the
 * facade each time. btnGerarPedido_Click reads only the grid cells and never the list that
 * Pesquisar fetched.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Lists the quotation items whose chosen supplier was approved (Aguardando_Geracao_PC) and makes a
    /// purchase order per supplier from the checked ones through CotacaoComprasFacade.GerarPedidoCompras.
    /// _gerou_pedido_compras tells the caller an order was made.
    /// </summary>
    public partial class frmCotacaoComprasGerarPedido : Form
    {
        private int _CodEmp;
        private string _Login;
        /// <summary>
        /// Set to true as soon as one GerarPedidoCompras call returns, even if a later call throws.
        /// </summary>
        public bool _gerou_pedido_compras = false;

        public frmCotacaoComprasGerarPedido(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmCotacaoComprasGerarPedido_Load(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void Pesquisar()
        {
            try
            {
                // Rows are cleared first so that a refresh never duplicates lines, which also
                // discards any ticks the user has not yet used.
                dtgItens.Rows.Clear();
                // The status is the enum's integer value as a string, because GetHashCode on an
                // int-backed enum returns its underlying value.
                List<CotacaoItensFornecedorCompras> lista = CotacaoItensFornecedorComprasFacade.Instance.ListCotacaoItensFornecedorCompras(new CotacaoItensFornecedorCompras()
                {
                    fk_cod_emp = _CodEmp,
                    check_forn = "S",
                    status = CotacaoCompras.StatusCompra.Aguardando_Geracao_PC.GetHashCode().ToString()
                });
                foreach (CotacaoItensFornecedorCompras item in lista)
                {
                    // The same filter is checked again on each item, so any row the list call
                    // returns outside it is skipped.
                    if (item.check_forn != "S" || item.status != CotacaoCompras.StatusCompra.Aguardando_Geracao_PC.GetHashCode().ToString())
                        continue;
                    // Values go in column order: the leading false fills the unticked check
                    // column, and the seven read-only text columns follow.
                    dtgItens.Rows.Add(false, item.cod_cotacao, item.cod_item_compras, item.fk_cod_forn, item.nome_fant_forn, item.cod_produto, item.qtde, item.vlr_unit);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao listar itens aprovados..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            Pesquisar();
        }

        private void btnGerarPedido_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a pending check-box edit so that a tick the user has just clicked is
                // seen by the loop below.
                dtgItens.EndEdit();
                // One order per supplier: the checked items are grouped by fk_cod_forn.
                Dictionary<int, CotacaoItensFornecedorCompras> porFornecedor = new Dictionary<int, CotacaoItensFornecedorCompras>();
                foreach (DataGridViewRow row in dtgItens.Rows)
                {
                    // Convert.ToBoolean turns a null cell value into false, so unticked rows are
                    // skipped.
                    if (!Convert.ToBoolean(row.Cells["check"].Value))
                        continue;
                    int iCodForn = Convert.ToInt32(row.Cells["fk_cod_forn"].Value);
                    CotacaoItensFornecedorCompras oPedido;
                    if (!porFornecedor.TryGetValue(iCodForn, out oPedido))
                    {
                        oPedido = new CotacaoItensFornecedorCompras() { fk_cod_emp = _CodEmp, fk_cod_forn = iCodForn, criado_por = _Login };
                        porFornecedor.Add(iCodForn, oPedido);
                    }
                    // The separator is empty for a supplier's first row because
                    // relacao_cod_cotacao starts null, which keeps both lists aligned by position;
                    // for example, items 5 and 7 of quotation 3 give "3|3" and "5|7".
                    string sep = oPedido.relacao_cod_cotacao == null ? "" : "|";
                    oPedido.relacao_cod_cotacao += sep + Convert.ToString(row.Cells["cod_cotacao"].Value);
                    oPedido.relacao_cod_item_compras += sep + Convert.ToString(row.Cells["cod_item_compras"].Value);
                }
                if (porFornecedor.Count == 0)
                {
                    MessageBox.Show("Nenhum item selecionado", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Count is the number of suppliers, which is the number of orders that will be
                // requested.
                if (MessageBox.Show("Deseja gerar " + porFornecedor.Count + " pedido(s) de compras com os itens selecionados?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                string sPedidos = string.Empty;
                foreach (CotacaoItensFornecedorCompras oPedido in porFornecedor.Values)
                {
                    // Each supplier is sent separately; if one call throws, the catch shows the
                    // error, earlier calls are not undone here, and the grid is not refreshed.
                    string sRetorno = CotacaoComprasFacade.Instance.GerarPedidoCompras(oPedido);
                    _gerou_pedido_compras = true;
                    // An empty return is left out of the list; for example, returns "10" and "11"
                    // give "10, 11".
                    if (!string.IsNullOrEmpty(sRetorno))
                        sPedidos += (sPedidos == string.Empty ? "" : ", ") + sRetorno;
                }
                MessageBox.Show("Pedido(s) de compras gerado(s)" + (sPedidos == string.Empty ? "" : ": " + sPedidos), "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar pedido de compras..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
