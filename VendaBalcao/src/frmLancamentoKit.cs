/*
 * The user types an order number, an invoice number or both, and Documento turns them into a
 * ProdutoComposicao filter for the company, which both searching and posting start from. Searching
 * binds the first table returned by ListaKitProdutoAutDS to the grid. Posting asks for
 * confirmation, stamps the movement type and login, saves through SalvarKitProdutoAut and then
 * reruns the search so the grid shows the result. Errors from the facade appear in a message box
 * and leave the grid unchanged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Kit postings of a sales order or an invoice: shows the kit items posted for it, posts the
    /// kit components out of stock ("S") or reverses the posting ("E").
    /// </summary>
    public partial class frmLancamentoKit : Form
    {
        private int _CodEmp;
        private string _Login;

        public frmLancamentoKit(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private ProdutoComposicao Documento()
        {
            int iPedido, iNF;
            ProdutoComposicao prod = new ProdutoComposicao();
            prod.fk_cod_emp = _CodEmp;
            // A field that does not parse as an int, such as a blank or "12a", leaves its key null
            // rather than zero. If both keys stay null the method warns and returns null, and
            // every caller treats null as a reason to stop.
            if (int.TryParse(txtPedido.Text.Trim(), out iPedido)) prod.fk_cod_pedido = iPedido;
            if (int.TryParse(txtNF.Text.Trim(), out iNF)) prod.fk_nf = iNF;
            if (prod.fk_cod_pedido == null && prod.fk_nf == null)
            {
                MessageBox.Show("Informe o número do pedido ou da nota fiscal.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPedido.Focus();
                return null;
            }
            return prod;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            ProdutoComposicao prod = Documento();
            if (prod == null) return;
            try
            {
                DataSet ds = ProdutoComposicaoFacade.Instance.ListaKitProdutoAutDS(prod);
                // A DataSet with no tables clears the grid instead of failing on Tables[0].
                dtgKits.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar lançamentos de kit..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Callers pass "S" to post or "E" to reverse, along with the matching confirmation
        /// question.
        /// </summary>
        private void Lancar(string sTipoMovimento, string sPergunta)
        {
            ProdutoComposicao prod = Documento();
            if (prod == null) return;
            if (MessageBox.Show(sPergunta, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                prod.tp_movimento = sTipoMovimento;
                prod.criado_por = _Login;
                string retorno = ProdutoComposicaoFacade.Instance.SalvarKitProdutoAut(prod);
                // Any non-empty return from the facade is appended in parentheses. For example,
                // "12" gives "Lançamento realizado com sucesso (12)".
                MessageBox.Show("Lançamento realizado com sucesso" + (string.IsNullOrEmpty(retorno) ? "" : " (" + retorno + ")"), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloads the grid through the search handler, which ignores its null arguments
                // and rebuilds the filter from the text boxes.
                btnPesquisar_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnLancar_Click(object sender, EventArgs e)
        {
            Lancar("S", "Confirma a baixa dos kits do documento?");
        }

        private void btnEstornar_Click(object sender, EventArgs e)
        {
            Lancar("E", "Confirma o estorno dos kits do documento?");
        }
    }
}
