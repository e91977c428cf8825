/*
 * Implements the order actions of the purchase-order form, all working on the item grid
 * `dtgItens`, the document number in `txtDocumento`, and the company and supplier codes `_CodEmp`
 * and `_CodForn`. Cancelling and effectivating an order both go through `SalvarPedidoCompras` with
 * the new status. Deletion goes through `PedidoComprasFacade`. The purchase-suggestion dialog
 * receives the grid's product codes and feeds the chosen items back into the grid, which is then
 * recalculated. Other members print the two report models, fill the supplier-contact combo, and
 * colour grid rows by status.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using System.Drawing;
using System.Data.Sql;
using System.Data.SqlClient;

namespace VendaBalcao
{
    public partial class frmPedidoComprasNew : Form
    {
        #region Métodos
        /// <summary>
        /// Sums quantity times unit price over every grid row. A row whose cells are null or don't
        /// parse is skipped by the inner catch. For example, rows 2 × 10.5 and 3 × 4 give 33, and
        /// an empty grid gives 0.
        /// </summary>
        private double RetornaVlrTotalProdutos()
        {
            double vlrTotal = 0;
            try
            {
                foreach (DataGridViewRow prod in dtgItens.Rows)
                {
                    try
                    {
                        vlrTotal += double.Parse(prod.Cells["qtde"].Value.ToString()) * double.Parse(prod.Cells["unitario"].Value.ToString());
                    }
                    catch { }
                }
                return vlrTotal;
            }
            catch { return vlrTotal; }
        }        
        /// <summary>
        /// Runs the IPI, COFINS, PIS and ICMS calculations in that sequence, but only while the
        /// "calculate taxes" checkbox is checked; otherwise no tax value is touched.
        /// </summary>
        private void CalcularImpostos()
        {
            if (chkCalcularImpostos.Checked)
            {
                CalcularIPI();
                CalcularCofins();
                CalcularPis();
                CalcularICMS();
            }
        }
        /// <summary>
        /// Saves the order with status Cancelado only after the user answers Yes. Any exception
        /// from the save is reduced to a generic error message.
        /// </summary>
        private void CancelarPedido()
        {
            try
            {
                if (MessageBox.Show("Confirma o cancelamento do Pedido de Compras?", "Cancelamento", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    SalvarPedidoCompras(PedidoCompras.StatusCompra.Cancelado);
                }
            }
            catch
            {
                MessageBox.Show("Erro ao cancelar o Pedido de Compras!");
            }
        }
        /// <summary>
        /// Declining the prompt returns before anything changes. Item rows with no status or with
        /// Aberto are switched to Efetivado before saving; rows with any other status keep it.
        /// Statuses are stored as the enum's hash code rendered as a string.
        /// </summary>
        private void EfetivarPedido()
        {
            if (MessageBox.Show("Deseja realmente efetivar o Pedido de Compras", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            try
            {
                foreach (DataGridViewRow prod in dtgItens.Rows)
                {
                    if (prod.Cells["status"].Value == null)
                        prod.Cells["status"].Value = PedidoCompras.StatusCompra.Efetivado.GetHashCode().ToString();
                    else if (prod.Cells["status"].Value.ToString() == PedidoCompras.StatusCompra.Aberto.GetHashCode().ToString())
                        prod.Cells["status"].Value = PedidoCompras.StatusCompra.Efetivado.GetHashCode().ToString();
                }
                
                // Records the current user and the local time as who effectivated the order and
                // when.
                _efetivado_por = _CodUsuario;
                _dt_efetivacao = DateTime.Now;

                SalvarPedidoCompras(PedidoCompras.StatusCompra.Efetivado);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao efetivar pedido..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs whether the save succeeded or threw, so the status display is refreshed from
            // `_status_pedido` either way.
            CarregarStatus(_status_pedido);
        }
        /// <summary>
        /// Identifies the order by company plus the number typed in `txtDocumento`; `int.Parse`
        /// throws on empty or non-numeric text, and nothing here catches it.
        /// </summary>
        private void ExcluirPedido()
        {
            if (MessageBox.Show("Confirma exclusão deste Pedido de Compras?", "Exclusão", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                PedidoCompras pedidoCompras = new PedidoCompras();
                pedidoCompras.fk_cod_emp = _CodEmp;
                pedidoCompras.cod_pedido = int.Parse(txtDocumento.Text.Trim());

                string retorno = PedidoComprasFacade.Instance.ExcluirPedidoCompras(pedidoCompras);
                // The facade signals success with a null or empty string; any other text is an
                // error message and is shown to the user, leaving the screen as it is.
                if (retorno == null || retorno == string.Empty)
                {
                    LimparTela();
                    HabilitaCampos(false);
                }
                else
                {
                    MessageBox.Show(retorno, "Pedido de Compras");
                }
            }
        }
        private void PesquisarContato()
        {
        }
        #endregion

        #region Eventos
        #region Troca de combobox

        /// <summary>
        /// Reloads the sub-cost-centre combo so that it lists only entries belonging to the newly
        /// selected cost centre.
        /// </summary>
        private void cmbCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
        }
        
        #endregion
        /// <summary>
        /// Passes the suggestion form the pipe-joined product codes already in the grid, plus a
        /// flag that is true when `_UsuarioMaster` is "S" in any letter case. Any exception in the
        /// whole flow is silently swallowed.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                frmPedidoComprasNewSugestaoCompra frmSugCompra =
                    new frmPedidoComprasNewSugestaoCompra(_CodEmp, _CodForn,
                RelacaoProdutosInclusosNoGrid(), _UsuarioMaster.ToUpper().Equals("S"));
                // With nothing to suggest the suggestion closed (disposed) itself in its constructor: showing it
                // then left this window disabled under Mono.
                if (frmSugCompra.IsDisposed) return;
                frmSugCompra.ShowDialog();

                // Only when the user picked at least one item are those items added to the grid
                // and the totals recalculated.
                if (frmSugCompra.lstSelecionados.Count > 0)
                {
                    CarregarGridPedido(frmSugCompra.lstSelecionados);
                    ReCalcularItensGrid();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A call with null event args skips the work. Taxes are computed before the grid is
        /// recalculated.
        /// </summary>
        private void cboRespFrete_Leave(object sender, EventArgs e)
        {
            if (e != null)
            {
                CalcularImpostos();
                ReCalcularItensGrid();
            }
        }
        #endregion
        /// <summary>
        /// Opens the standard report model for the current document. It does nothing while the
        /// number is empty, and `int.Parse` throws if the text is not numeric.
        /// </summary>
        private void modeloPadrao_Click(object sender, EventArgs e)
        {
            if (!txtDocumento.Text.Equals(string.Empty))
            {
                frmRelPedidoCompras frmRel = new frmRelPedidoCompras(_CodEmp, int.Parse(txtDocumento.Text),
                    PedidoCompras.TipoRelPedidoCompras.Modelo_1_Padrao, false);
                frmRel.ShowDialog();
            }
        }

       
        /// <summary>
        /// Same flow as the standard model, differing only in the report type passed.
        /// </summary>
        private void modeloEspecificProd_Click(object sender, EventArgs e)
        {
            if (!txtDocumento.Text.Equals(string.Empty))
            {
                frmRelPedidoCompras frmRel = new frmRelPedidoCompras(_CodEmp, int.Parse(txtDocumento.Text),
                    PedidoCompras.TipoRelPedidoCompras.Modelo_2_EspecificProd, false);
                frmRel.ShowDialog();
            }
        }

        /// <summary>
        /// Any change to the freight value can alter item totals, so the grid is recalculated on
        /// leaving the field.
        /// </summary>
        private void txtValorFrete_Leave(object sender, EventArgs e)
        {
            ReCalcularItensGrid();
        }
        /// <summary>
        /// Joins each row's product code with "|". For example, codes 12, 40 and 7 give "12|40|7",
        /// and an empty grid gives an empty string. A row with a null code makes the whole method
        /// return null.
        /// </summary>
        private string RelacaoProdutosInclusosNoGrid()
        {
            string sRelacao = string.Empty;
            try
            {
                foreach (DataGridViewRow prod in dtgItens.Rows)
                {
                    sRelacao += sRelacao != string.Empty ? "|" + prod.Cells["fk_seq_cod_produto"].Value.ToString() : prod.Cells["fk_seq_cod_produto"].Value.ToString();
                }
                return sRelacao;
            }
            catch { return null; }
        }

        /// <summary>
        /// Row colours by status: none, empty or Aberto give white; Efetivado gives YellowGreen;
        /// Cancelado gives Gray; Encerrado gives SteelBlue. Any other value leaves the row's
        /// current colour unchanged.
        /// </summary>
        private void FormatarGrid()
        {
            foreach (DataGridViewRow prod in dtgItens.Rows)
            {
                try
                {
                    if (prod.Cells["status"].Value == null)
                        prod.DefaultCellStyle.BackColor = Color.White;

                    else if (prod.Cells["status"].Value.ToString() == "")                    
                        prod.DefaultCellStyle.BackColor = Color.White;
                    
                    else if (prod.Cells["status"].Value.ToString() == PedidoCompras.StatusCompra.Aberto.GetHashCode().ToString())
                        prod.DefaultCellStyle.BackColor = Color.White;
                    
                    else if (prod.Cells["status"].Value.ToString() == PedidoCompras.StatusCompra.Efetivado.GetHashCode().ToString())
                        prod.DefaultCellStyle.BackColor = Color.YellowGreen;
                    
                    else if (prod.Cells["status"].Value.ToString() == PedidoCompras.StatusCompra.Cancelado.GetHashCode().ToString())
                        prod.DefaultCellStyle.BackColor = Color.Gray;
                    
                    else if (prod.Cells["status"].Value.ToString() == PedidoCompras.StatusCompra.Aberto.GetHashCode().ToString())
                        prod.DefaultCellStyle.BackColor = Color.Salmon;

                    else if (prod.Cells["status"].Value.ToString() == PedidoCompras.StatusCompra.Encerrado.GetHashCode().ToString())
                        prod.DefaultCellStyle.BackColor = Color.SteelBlue;
                }
                catch
                {
                }
            }
        }



        /// <summary>
        /// Does nothing unless a supplier is set, meaning `_CodForn` is greater than 0. The list
        /// starts with a "..." placeholder whose code is null, so the combo can show "no contact",
        /// followed by the supplier's contacts filtered with `ativo` "S".
        /// </summary>
        public void CarregarContatos()
        {
            if (_CodForn > 0)
            {
                try
                {
                    FornecedorContatos forncontatos = new FornecedorContatos(_CodForn);
                    forncontatos.ativo = "S";
                    List<FornecedorContatos> lst = new List<FornecedorContatos>();
                    lst.Add(new FornecedorContatos() { cod_contato = null, nome_contato = "..." });
                    lst.AddRange(FornecedorContatosFacade.Instance.ListFornecedorContatos(forncontatos));
                    // DisplayMember and ValueMember are set before DataSource, so binding uses the
                    // contact name for display and `cod_contato` as the value.
                    cmbContato.DisplayMember = "nome_contato";
                    cmbContato.ValueMember = "cod_contato";
                    cmbContato.DataSource = lst;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao pesquisar contatos..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Releases the designer-created components container when disposing managed resources,
        /// then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
