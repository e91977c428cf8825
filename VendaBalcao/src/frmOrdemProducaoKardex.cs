/*
 * Drives production entry for one production order. A search loads the order's items into
 * dtgItens, and each change of the current item reloads that item's entries into dtgApontamentos.
 * Recording an entry saves it through ApontamentoProducaoFacade, then reloads the items with the
 * same item reselected so the produced and remaining figures refresh. _Itens holds the last loaded
 * list, and the grid's current row is the only record of which item is chosen. The print button
 * only gathers filters and opens frmRelOrdemProducaoKardex under the same MDI parent.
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
    /// The production steps of a production order: its items with what was produced and what is left, the production
    /// entries of the item chosen (ApontamentoProducaoFacade) and a new entry (quantity made, lot, employee: the product
    /// enters stock and its composition's components leave it); and the filters of the kardex report (order, employee,
    /// period), which fetches its own rows.
    /// </summary>
    public partial class frmOrdemProducaoKardex : Form
    {
        /// <summary>
        /// Company code used by every query and by each new entry; _CasasDecimais sets how many
        /// decimals the quantity made is rounded to.
        /// </summary>
        private int _CodEmp;
        private string _Login;
        private int _CasasDecimais;
        private List<OrdemProducaoItens> _Itens = new List<OrdemProducaoItens>();

        public frmOrdemProducaoKardex(int iCodEmp, string sLogin, int iCasasDecimais)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            _CasasDecimais = iCasasDecimais;
            // The report period starts as the last 30 days, but it only applies when chkPeriodo is
            // checked.
            dtpDataIni.Value = DateTime.Today.AddDays(-30);
            dtpDataFim.Value = DateTime.Today;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            // Spaces alone count as empty, so no lookup runs without an order number.
            if (txtNumrOp.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe o número da Ordem de Produção.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNumrOp.Focus();
                return;
            }
            CarregarItens(txtNumrOp.Text.Trim(), null);
        }

        /// <summary>Lists the order's items (produced and left to produce) and selects the item given, else the first.</summary>
        private void CarregarItens(string sNumrOp, int? iItemOp)
        {
            try
            {
                _Itens = OrdemProducaoItensFacade.Instance.ListOrdemProducaoItens(new OrdemProducaoItens() { fk_cod_emp = _CodEmp, numr_op = sNumrOp });
                if (_Itens.Count == 0)
                    MessageBox.Show("Ordem de Produção não encontrada.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing DataSource first makes the grid drop the old rows before the new list
                // is bound. An empty result is still bound, so an order that is not found leaves
                // the grid empty.
                dtgItens.DataSource = null;
                dtgItens.DataSource = _Itens;
                // Only a non-null iItemOp moves the cursor. Setting CurrentCell can raise
                // SelectionChanged, which already lists that row's entries, and the call below
                // lists them again for whichever row ends up current.
                foreach (DataGridViewRow row in dtgItens.Rows)
                    if (iItemOp != null && ((OrdemProducaoItens)row.DataBoundItem).item_op == iItemOp)
                        dtgItens.CurrentCell = row.Cells[0];
                ListarApontamentos();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar Ordem de Produção..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private OrdemProducaoItens ItemSelecionado()
        {
            // Returns null when the grid has no current row or its bound object is not an
            // OrdemProducaoItens, and every caller treats that as no item chosen.
            if (dtgItens.CurrentRow == null) return null;
            return dtgItens.CurrentRow.DataBoundItem as OrdemProducaoItens;
        }

        private void dtgItens_SelectionChanged(object sender, EventArgs e)
        {
            ListarApontamentos();
        }

        /// <summary>The production entries of the chosen item.</summary>
        private void ListarApontamentos()
        {
            OrdemProducaoItens item = ItemSelecionado();
            // With no item, the entries grid is emptied rather than left showing another item's
            // rows.
            if (item == null)
            {
                dtgApontamentos.DataSource = null;
                return;
            }
            try
            {
                // The filter carries company, order and item, so only entries of this one item are
                // listed.
                ApontamentoProducao filtro = new ApontamentoProducao(_CodEmp, item.numr_op);
                filtro.fk_item_op = item.item_op;
                dtgApontamentos.DataSource = ApontamentoProducaoFacade.Instance.ListApontamentoProducao(filtro);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao listar apontamentos..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// An empty box is allowed and yields 0, meaning no employee; only text that is not a whole
        /// number stops the caller, which then gets false after the warning.
        /// </summary>
        private bool CodigoFuncionario(out int iCodFunc)
        {
            iCodFunc = 0;
            if (!string.IsNullOrEmpty(txtCodFunc.Text.Trim()) && !int.TryParse(txtCodFunc.Text.Trim(), out iCodFunc))
            {
                MessageBox.Show("Código do funcionário inválido.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodFunc.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Records the quantity made of the chosen item: the entry gets the item's next production batch number, and the
        /// components of the product's composition go with it (quantity per unit times the quantity made).
        /// </summary>
        private void btnApontar_Click(object sender, EventArgs e)
        {
            OrdemProducaoItens item = ItemSelecionado();
            if (item == null)
            {
                MessageBox.Show("Selecione o item da Ordem de Produção.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            double dQtde;
            // Parsing follows the current culture, and zero or negative amounts are refused as
            // well as text that is not a number.
            if (!double.TryParse(txtQtde.Text.Trim(), out dQtde) || dQtde <= 0)
            {
                MessageBox.Show("Informe a quantidade produzida.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtQtde.Focus();
                return;
            }
            int iCodFunc;
            if (!CodigoFuncionario(out iCodFunc)) return;
            try
            {
                ApontamentoProducao apontamento = new ApontamentoProducao(_CodEmp, item.numr_op);
                apontamento.fk_item_op = item.item_op;
                apontamento.fk_seq_cod_produto = item.fk_seq_cod_produto;
                apontamento.prod_pai = item.fk_seq_cod_produto;
                // For example, with _CasasDecimais 2 a typed 3.14159 is stored as 3.14, and the
                // component quantities below are computed from this rounded value.
                apontamento.qtde_produzido = Math.Round(dQtde, _CasasDecimais);
                apontamento.tp_movimento = "PRODUCAO";
                // A blank lot box falls back to the order item's lot.
                apontamento.lote = txtLote.Text.Trim() == string.Empty ? item.lote : txtLote.Text.Trim();
                // The next batch number is the last one recorded for this order and item plus one,
                // so a query returning 0 gives 1; an item without item_op is queried as item 0.
                apontamento.numr_lote_op = ApontamentoProducaoFacade.Instance.ObterUltimoNumeroLoteProducao(_CodEmp, item.numr_op, item.item_op ?? 0) + 1;
                // The 0 from CodigoFuncionario becomes null, so the entry carries no employee.
                apontamento.fk_cod_func = iCodFunc == 0 ? (int?)null : iCodFunc;
                apontamento.criado_por = _Login;
                foreach (ProdutoComposicao componente in ProdutoComposicaoFacade.Instance.ListProdutoComposicao(new ProdutoComposicao() { prod_pai = item.fk_seq_cod_produto }))
                {
                    // The three relation strings are parallel lists split by '|'. The separator is
                    // added only once relacao_prod_filho already holds text, and appending to a
                    // null string yields just the appended text. For example, components with qtde
                    // 2 and 0.5 and 3 units made give quantities "6|1.5" and reserved "0|0".
                    if (apontamento.relacao_prod_filho != null)
                    {
                        apontamento.relacao_prod_filho += "|";
                        apontamento.relacao_prod_filho_qtde += "|";
                        apontamento.relacao_prod_filho_qtde_reservada += "|";
                    }
                    apontamento.relacao_prod_filho += componente.prod_filho.ToString();
                    // InvariantCulture keeps a point as the decimal separator whatever the
                    // machine's culture, e.g. 1.5 rather than 1,5; a component with no qtde
                    // contributes 0.
                    apontamento.relacao_prod_filho_qtde += ((componente.qtde ?? 0) * apontamento.qtde_produzido).ToString(CultureInfo.InvariantCulture);
                    apontamento.relacao_prod_filho_qtde_reservada += "0";
                }
                // A product with no composition saves the entry with the relation fields left as
                // they were.
                ApontamentoProducaoFacade.Instance.SalvarApontamentoProducao(apontamento);
                MessageBox.Show("Apontamento registrado com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtQtde.Text = string.Empty;
                // Reloading with the same item_op reselects the item and refreshes its produced
                // and remaining figures and its entries.
                CarregarItens(item.numr_op, item.item_op);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao registrar apontamento..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            int iCodFunc;
            // Uses the same employee check as for entries, but here an empty box passes 0 on to
            // the report instead of null.
            if (!CodigoFuncionario(out iCodFunc)) return;
            // A blank order number goes to the report as null.
            string sNumrOp = txtNumrOp.Text.Trim() == string.Empty ? null : txtNumrOp.Text.Trim();
            DateTime? dhInicio = null, dhFim = null;
            if (chkPeriodo.Checked)
            {
                dhInicio = dtpDataIni.Value.Date;
                // The end is pushed to the last second of the chosen day: a picked end day D gives
                // D at 23:59:59, so entries made during that day fall inside the period.
                dhFim = dtpDataFim.Value.Date.AddDays(1).AddSeconds(-1);
            }
            // The report receives only the filters, and it opens modeless under the same MDI
            // parent.
            new frmRelOrdemProducaoKardex(sNumrOp, _CodEmp, null, iCodFunc, string.Empty, dhInicio, dhFim, _Login) { MdiParent = this.MdiParent }.Show();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
