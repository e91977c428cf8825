/*
 * Lists sales order items for weighing, lets the user type the weighed quantity and tick each item
 * as weighed, then saves the edits back and prints a report. Filtro turns the filter controls into
 * a PedidoItensVendas, and both the search and the print button use it, so they cover the same
 * orders. Saving reads every grid row, packs the values into four pipe-joined lists in matching
 * row order, sends them in one facade call, and then re-runs the search to reload the grid.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Weighing control of sales order items: lists the items of the orders in the filter, takes
    /// the weighed quantity (qtde_confronto) of each item, marks it as weighed and prints the
    /// weighing report.
    /// </summary>
    public partial class frmPedidoVendasControlePesagem : Form
    {
        private int _CodEmp;
        private string _Login;

        public frmPedidoVendasControlePesagem(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            // Column names are the keys btnSalvar_Click uses to read the cells, so renaming one
            // here breaks saving.
            dtgItens.Columns.Add("cod_pedido", "Pedido");
            dtgItens.Columns.Add("item_pedido", "Item");
            dtgItens.Columns.Add("nome_produto", "Produto");
            dtgItens.Columns.Add("qtde", "Qtde Pedido");
            dtgItens.Columns.Add("qtde_confronto", "Qtde Pesada");
            dtgItens.Columns.Add(new DataGridViewCheckBoxColumn() { Name = "controle_pesagem", HeaderText = "Pesado" });
            foreach (DataGridViewColumn col in dtgItens.Columns)
                col.ReadOnly = col.Name != "qtde_confronto" && col.Name != "controle_pesagem";
            dtgItens.Columns["nome_produto"].Width = 250;
            dtpDataIni.Value = DateTime.Today.AddDays(-7);
            dtpDataFim.Value = DateTime.Today;
        }

        private PedidoItensVendas Filtro()
        {
            PedidoItensVendas filtro = new PedidoItensVendas();
            filtro.fk_cod_emp = _CodEmp;
            int i;
            if (int.TryParse(txtCodPedido.Text.Trim(), out i)) filtro.cod_pedido = i;
            if (int.TryParse(txtCodCliente.Text.Trim(), out i)) filtro.fk_cod_clie = i;
            filtro.dt_emiss_ini = dtpDataIni.Value.Date;
            // The end date is moved to the last second of the chosen day, so orders issued later
            // that day are included; for example, a chosen day at 00:00:00 becomes that day at
            // 23:59:59.
            filtro.dt_emiss_fim = dtpDataFim.Value.Date.AddDays(1).AddSeconds(-1);
            // When unchecked, controle_pesagem is left unset instead of being set to "S".
            if (chkSomentePendentes.Checked) filtro.controle_pesagem = "N";
            return filtro;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is cleared first so repeated searches replace the rows instead of
                // adding to them.
                dtgItens.Rows.Clear();
                List<PedidoItensVendas> lista = PedidoItensVendasFacade.Instance.ListaItensPedido(Filtro());
                foreach (PedidoItensVendas item in lista)
                    dtgItens.Rows.Add(item.cod_pedido, item.item_pedido, item.nome_produto, item.qtde, item.qtde_confronto, item.controle_pesagem == "S");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar itens..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited; without this, the last value typed would not be
            // read.
            dtgItens.EndEdit();
            List<string> pedidos = new List<string>(), itens = new List<string>(), qtdes = new List<string>(), pesados = new List<string>();
            foreach (DataGridViewRow row in dtgItens.Rows)
            {
                double dQtde;
                // An empty cell becomes "" and fails to parse, and parsing uses the current
                // culture; the first bad row stops the save before anything is sent.
                if (!double.TryParse(Convert.ToString(row.Cells["qtde_confronto"].Value), out dQtde) || dQtde < 0)
                {
                    MessageBox.Show("Quantidade pesada inválida no pedido " + row.Cells["cod_pedido"].Value + ".", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                pedidos.Add(Convert.ToString(row.Cells["cod_pedido"].Value));
                itens.Add(Convert.ToString(row.Cells["item_pedido"].Value));
                // Sent with the invariant culture, so a typed 2,5 under a comma-decimal culture
                // goes out as "2.5".
                qtdes.Add(dQtde.ToString(CultureInfo.InvariantCulture));
                pesados.Add(Convert.ToBoolean(row.Cells["controle_pesagem"].Value) ? "S" : "N");
            }
            if (pedidos.Count == 0) return;
            try
            {
                PedidoItensVendas obj = new PedidoItensVendas();
                obj.fk_cod_emp = _CodEmp;
                // The four lists are parallel: position n of each one describes the same grid row.
                obj.relacao_pedido = string.Join("|", pedidos.ToArray());
                obj.relacao_item = string.Join("|", itens.ToArray());
                obj.relacao_qtde_confronto = string.Join("|", qtdes.ToArray());
                obj.relacao_controle_pesagem = string.Join("|", pesados.ToArray());
                PedidoItensVendasFacade.Instance.ControlePesagemSalvar(obj);
                MessageBox.Show("Pesagem salva com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloads the grid with the filter fields as they are now.
                btnPesquisar_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar pesagem..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // The report gets the same filter as the grid and opens as a non-modal child of the
            // same MDI parent.
            new frmRelControlePesagem(Filtro()) { MdiParent = this.MdiParent }.Show();
        }
    }
}
