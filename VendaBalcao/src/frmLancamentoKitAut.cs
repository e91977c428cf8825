/*
 * The caller supplies the company, the user, the order and an optional invoice, and Load fills the
 * grid with every item of that order already ticked. On Lançar, the ticked rows are validated and
 * packed, in grid order, into three pipe-separated lists on one ProdutoComposicao, which is saved
 * in a single call. The form closes with DialogResult.OK only when the save returns an empty
 * string or an integer. Any other returned text is shown to the user and the form stays open, so
 * the user can correct the selection and try again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Automatic kit stock posting for an order (or invoice): lists the items of the order, the
    /// user ticks the ones to post and may change the quantities, and the posting is saved as one
    /// movement of type "S" through ProdutoComposicaoFacade.SalvarKitProdutoAut (the reversal of
    /// the order screen uses type "E").
    /// </summary>
    public partial class frmLancamentoKitAut : Form
    {
        private int _CodEmp;
        private string _CodUsuario;
        private int _CodPedido;
        private int? _FkNf;

        public frmLancamentoKitAut(int iCodEmp, string sCodUsuario, int iCodPedido, int? iFkNf)
        {
            InitializeComponent();

            _CodEmp = iCodEmp;
            _CodUsuario = sCodUsuario;
            _CodPedido = iCodPedido;
            _FkNf = iFkNf;

            // For example, order 150 with invoice 3021 shows "Pedido: 150   Nota Fiscal: 3021".
            // Without an invoice, only the order part is shown.
            lblPedido.Text = "Pedido: " + iCodPedido + (iFkNf == null ? string.Empty : "   Nota Fiscal: " + iFkNf);
        }

        private void frmLancamentoKitAut_Load(object sender, EventArgs e)
        {
            try
            {
                // Items are looked up by company and order only. The invoice number is used only
                // when saving.
                DataSet ds = PedidoItensVendasFacade.Instance.ListItensPedido(new PedidoItensVendas() { fk_cod_emp = _CodEmp, cod_pedido = _CodPedido });
                if (ds.Tables.Count == 0) return;

                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    // Values must follow the designer's column order: lancar, cod_produto,
                    // nome_produto, qtde, fk_seq_cod_produto, item_pedido. The "0.###" format
                    // drops trailing zeros, so 3 shows as "3" and 2.5 shows with the current
                    // culture's decimal separator.
                    dtgItens.Rows.Add(true,
                        Convert.ToString(r["cod_produto"]),
                        Convert.ToString(r["nome_produto"]),
                        Convert.ToDouble(r["qtde"]).ToString("0.###"),
                        Convert.ToString(r["fk_seq_cod_produto"]),
                        Convert.ToString(r["item_pedido"]));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar os itens do pedido..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnLancar_Click(object sender, EventArgs e)
        {
            // Commits a checkbox or quantity cell still being edited, so its latest value is in
            // Value when the rows are read below.
            dtgItens.EndEdit();

            ProdutoComposicao prod = new ProdutoComposicao();
            prod.fk_cod_emp = _CodEmp;
            prod.tp_movimento = "S";
            prod.fk_cod_pedido = _CodPedido;
            prod.fk_nf = _FkNf;
            prod.criado_por = _CodUsuario;

            foreach (DataGridViewRow row in dtgItens.Rows)
            {
                // Convert.ToBoolean(null) is false, so a row whose checkbox has no value is
                // skipped.
                if (!Convert.ToBoolean(row.Cells["lancar"].Value)) continue;

                double dQtde;
                // The quantity is parsed in the current culture. A zero, negative or unparseable
                // value aborts the whole posting before anything is saved.
                if (!double.TryParse(Convert.ToString(row.Cells["qtde"].Value), out dQtde) || dQtde <= 0)
                {
                    MessageBox.Show("Quantidade inválida para o produto " + row.Cells["cod_produto"].Value + "!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The three lists grow in step, so the nth entry of each describes the same row.
                // The separator is added only after the first entry, because each field starts
                // null. For example, rows (seq 7, qty 2.5, item 1) and (seq 9, qty 1, item 2) give
                // "7|9", "2.5|1" and "1|2". The Replace turns a comma decimal separator into a
                // dot.
                prod.relacao_seq_produto += (prod.relacao_seq_produto == null ? string.Empty : "|") + row.Cells["fk_seq_cod_produto"].Value;
                prod.relacao_qtde_produto += (prod.relacao_qtde_produto == null ? string.Empty : "|") + dQtde.ToString().Replace(",", ".");
                prod.relacao_item_produto += (prod.relacao_item_produto == null ? string.Empty : "|") + row.Cells["item_pedido"].Value;
            }

            // Still null here means no row was ticked.
            if (prod.relacao_seq_produto == null)
            {
                MessageBox.Show("Selecione ao menos um item!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                string sRetorno = ProdutoComposicaoFacade.Instance.SalvarKitProdutoAut(prod);
                int iRet;
                // An empty or integer return counts as success. Any other text is treated as a
                // message to show the user.
                if (!string.IsNullOrEmpty(sRetorno) && !int.TryParse(sRetorno, out iRet))
                {
                    MessageBox.Show(sRetorno, "Lançamento de Kits");
                    return;
                }
                MessageBox.Show("Lançamento efetuado com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting OK lets the caller tell a saved posting apart from Cancelar, which
                // closes without setting a result.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
