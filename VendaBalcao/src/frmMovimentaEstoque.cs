/*
 * Posts manual stock entries and exits for one product of the company passed in, then shows that
 * product's stock rows again. Load fills the reason list, with a placeholder first, and the
 * cost-centre combos; choosing a cost centre reloads the sub-centres. Both buttons turn the typed
 * text into a product number through ProdutoInformado. Save then checks quantity, unit value and
 * reason, builds an Estoque tagged "MANUAL" with the login, inserts it through EstoqueFacade, and
 * refreshes the grid through ListarEstoque.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Manual stock movement: posts an entry or an exit of a product (quantity, unit value, lot,
    /// reason, cost centre) and shows the product's stock afterwards.
    /// </summary>
    public partial class frmMovimentaEstoque : Form
    {
        /// <summary>
        /// Company code set only in the constructor; it filters every product and stock query and
        /// is stamped on each inserted movement.
        /// </summary>
        private int _CodEmp;
        private string _Login;

        public frmMovimentaEstoque(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            // btnSalvar maps index 0 to "E" and any other index to "S", so reordering these items
            // flips the movement type.
            cboEntradaSaida.Items.AddRange(new object[] { "E - Entrada", "S - Saída" });
            cboEntradaSaida.SelectedIndex = 0;
        }

        private void frmMovimentaEstoque_Load(object sender, EventArgs e)
        {
            try
            {
                List<MotivoMovimentacaoEstoque> motivos = new List<MotivoMovimentacaoEstoque>();
                // The placeholder keeps index 0 as "no reason chosen"; btnSalvar rejects
                // SelectedIndex <= 0, so it must stay first.
                motivos.Add(new MotivoMovimentacaoEstoque() { descricao = "..." });
                motivos.AddRange(MotivoMovimentacaoEstoqueFacade.Instance.ListMotivoRequisicaoEstoque(new MotivoMovimentacaoEstoque()));
                cboMotivo.DisplayMember = "descricao";
                cboMotivo.ValueMember = "id";
                cboMotivo.DataSource = motivos;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar motivos..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // These calls sit outside the try, so a failure here is not caught by the message box
            // above.
            Utilitario.Instance.CarregaComboBoxCentroCusto(cmbCentroCusto);
            // SelectionChangeCommitted fires only on a user choice, not on programmatic selection,
            // so the sub-centres must be seeded here from the initial centre.
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
        }

        private void cmbCentroCusto_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
        }

        private void ListarEstoque(int iCodProd)
        {
            Estoque filtro = new Estoque();
            filtro.fk_cod_emp = _CodEmp;
            filtro.fk_seq_cod_produto = iCodProd;
            // AutoGenerateColumns is off, so only properties named in the columns'
            // DataPropertyName appear.
            dtgEstoque.DataSource = EstoqueFacade.Instance.ListEstoque(filtro);
        }

        /// <summary>
        /// The product typed in "Cód. Produto": its code (cod_produto), else its number (seq_cod_produto).
        /// </summary>
        private bool ProdutoInformado(out int iCodProd)
        {
            string sCodigo = txtCodProduto.Text.Trim();
            // Empty text skips the lookup: the list stays empty, Find returns null, and TryParse
            // of "" fails, giving false.
            List<Produto> lst = sCodigo == string.Empty ? new List<Produto>() : ProdutoFacade.Instance.ListProduto(new Produto() { cod_produto = sCodigo, fk_cod_emp = _CodEmp });
            // Only an exact cod_produto match counts, and it wins over the number fallback: typing
            // "12" uses the product coded "12" if one exists, else seq_cod_produto 12.
            Produto oProduto = lst.Find(delegate (Produto p) { return p.cod_produto == sCodigo; });
            if (oProduto != null && oProduto.seq_cod_produto != null) { iCodProd = (int)oProduto.seq_cod_produto; return true; }
            return int.TryParse(sCodigo, out iCodProd);
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            int iCodProd;
            if (!ProdutoInformado(out iCodProd))
            {
                MessageBox.Show("Informe o código do produto.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodProduto.Focus();
                return;
            }
            try
            {
                ListarEstoque(iCodProd);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar estoque..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            int iCodProd;
            double dQtde, dUnit = 0;
            if (!ProdutoInformado(out iCodProd))
            {
                MessageBox.Show("Informe o código do produto.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodProduto.Focus();
                return;
            }
            // Quantity must parse and be positive; direction comes from the type combo, so "-5" or
            // "0" is rejected. Parsing follows the current culture's decimal separator.
            if (!double.TryParse(txtQtde.Text.Trim(), out dQtde) || dQtde <= 0)
            {
                MessageBox.Show("Informe a quantidade.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtQtde.Focus();
                return;
            }
            // A blank unit value is allowed and leaves dUnit at 0.
            if (txtVlrUnitario.Text.Trim() != string.Empty && !double.TryParse(txtVlrUnitario.Text.Trim(), out dUnit))
            {
                MessageBox.Show("Valor unitário inválido.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtVlrUnitario.Focus();
                return;
            }
            if (cboMotivo.SelectedIndex <= 0)
            {
                MessageBox.Show("Informe o motivo da movimentação.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboMotivo.Focus();
                return;
            }
            try
            {
                Estoque estoque = new Estoque();
                estoque.fk_cod_emp = _CodEmp;
                estoque.fk_seq_cod_produto = iCodProd;
                estoque.tp_movimento = "MANUAL";
                estoque.entrada_saida = cboEntradaSaida.SelectedIndex == 0 ? "E" : "S";
                estoque.qtde = dQtde;
                estoque.vlr_unitario = dUnit;
                // A blank lot is stored as null rather than an empty string.
                estoque.lote = txtLote.Text.Trim() == string.Empty ? null : txtLote.Text.Trim();
                // The cast holds because the combo's DataSource is a
                // List<MotivoMovimentacaoEstoque>.
                estoque.fk_id_motivo_moviment_estoque = ((MotivoMovimentacaoEstoque)cboMotivo.SelectedItem).id;
                // The first item of either cost-centre combo is never stored; the field is then
                // left unset.
                if (cmbCentroCusto.SelectedIndex > 0) estoque.fk_cod_centro_custo = cmbCentroCusto.SelectedValue.ToString();
                if (cmbSubCentroCusto.SelectedIndex > 0) estoque.fk_cod_sub_centro_custo = cmbSubCentroCusto.SelectedValue.ToString();
                estoque.criado_por = _Login;
                EstoqueFacade.Instance.SalvarEstoqueInserir(estoque);
                MessageBox.Show("Movimentação registrada com sucesso", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Only the quantity is cleared, so product, type, lot and reason stay for the next
                // posting.
                txtQtde.Text = string.Empty;
                // This refresh is inside the same try, so if it throws after a successful insert,
                // the exit error message appears even though the movement was saved.
                ListarEstoque(iCodProd);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao movimentar estoque..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
