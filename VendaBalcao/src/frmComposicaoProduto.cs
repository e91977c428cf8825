/*
 * Kit registration screen. On opening it clears the editor and lists kits through
 * ComposicaoProdutoFacade, and double-clicking a row loads that kit and its component products
 * into the editor. The _editando flag ties the steps together: Editar sets it and locks the code,
 * Limpar clears it, Salvar sends it as flag_inclusao, and Excluir works only while it is set.
 * Salvar also sends the detail grid as four "|"-joined columns built by Relacao. A successful save
 * or delete always ends with Limpar, then Pesquisar.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Product kit registration through ComposicaoProdutoFacade: the kit code typed by the
    /// user, its description and value, and the products that make it up.
    /// </summary>
    public partial class frmComposicaoProduto : Form
    {
        /// <summary>
        /// Company code; the shown code uses it only to filter the kit's items in Editar.
        /// </summary>
        private int _CodEmp;
        private string _Login;
        // True while a record loaded from the grid is being changed; its code then stays fixed.
        private bool _editando = false;

        public frmComposicaoProduto(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmComposicaoProduto_Load(object sender, EventArgs e)
        {
            try
            {
                Limpar();
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao abrir a tela..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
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

        private void btnNovo_Click(object sender, EventArgs e)
        {
            Limpar();
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            Excluir();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dtgLista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is the column header, which has no bound record.
            if (e.RowIndex < 0)
                return;
            try
            {
                // The grid is bound to the list from Pesquisar, so each row's DataBoundItem is a
                // ComposicaoProduto; a failing cast is caught and shown below.
                Editar((ComposicaoProduto)dtgLista.Rows[e.RowIndex].DataBoundItem);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar o registro..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists the records through the facade; a blank filter lists them all.
        /// </summary>
        private void Pesquisar()
        {
            ComposicaoProduto filtro = new ComposicaoProduto();
            // With a blank filter dsc_kit stays unset, so the facade gets an empty filter object.
            if (txtFiltro.Text.Trim() != string.Empty)
                filtro.dsc_kit = txtFiltro.Text.Trim();
            // Only the columns defined on the grid are shown, not one per property of the bound
            // type.
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = ComposicaoProdutoFacade.Instance.ListComposicaoProduto(filtro);
        }

        private void Editar(ComposicaoProduto obj)
        {
            if (obj == null)
                return;
            _editando = true;
            txtCodKit.Text = Convert.ToString(obj.cod_kit);
            txtDscKit.Text = Convert.ToString(obj.dsc_kit);
            txtCodBarras.Text = Convert.ToString(obj.cod_barras);
            txtValorKit.Text = Convert.ToString(obj.valor_kit);
            // Only "S" checks the box; any other value, null included, leaves it unchecked.
            chkFlagValorCalculado.Checked = obj.flag_valor_calculado == "S";
            txtPercentComissao.Text = Convert.ToString(obj.percent_comissao);
            // Clearing first keeps items from a previously loaded kit out of this one.
            dtgDetalhe.Rows.Clear();
            ComposicaoItemProduto filtroItem = new ComposicaoItemProduto();
            filtroItem.fk_cod_kit = obj.cod_kit;
            filtroItem.fk_cod_emp = _CodEmp;
            foreach (ComposicaoItemProduto i in ComposicaoItemProdutoFacade.Instance.ListComposicaoItemProduto(filtroItem))
                dtgDetalhe.Rows.Add(i.cod_produto, i.qtde, i.preco_menor_venda, i.preco_venda);
            // The code is locked because the save treats this record as an update of that code.
            txtCodKit.ReadOnly = true;
        }

        private void Limpar()
        {
            // Resets to insert mode, so the next save creates a new kit and Excluir refuses to
            // run.
            _editando = false;
            txtCodKit.ReadOnly = false;
            txtCodKit.Text = string.Empty;
            txtDscKit.Text = string.Empty;
            txtCodBarras.Text = string.Empty;
            txtValorKit.Text = string.Empty;
            chkFlagValorCalculado.Checked = false;
            txtPercentComissao.Text = string.Empty;
            dtgDetalhe.Rows.Clear();
            txtCodKit.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            if (txtCodKit.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe código do kit!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodKit.Focus();
                return;
            }
            if (txtDscKit.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe descrição do kit!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDscKit.Focus();
                return;
            }
            // Relacao skips the grid's blank new-entry row, and this check treats a grid holding
            // only that one row as having no products.
            if (dtgDetalhe.Rows.Count <= 1)
            {
                MessageBox.Show("Informe os produtos do kit!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtgDetalhe.Focus();
                return;
            }
            try
            {
                ComposicaoProduto obj = new ComposicaoProduto();
                obj.cod_kit = txtCodKit.Text.Trim();
                obj.dsc_kit = txtDscKit.Text.Trim();
                obj.cod_barras = txtCodBarras.Text.Trim();
                // A blank value saves as 0. Other text goes through double.Parse with the current
                // culture, and text that is not a number throws into the catch below, so nothing
                // is sent.
                obj.valor_kit = txtValorKit.Text.Trim() == string.Empty ? 0 : double.Parse(txtValorKit.Text.Trim());
                obj.flag_valor_calculado = chkFlagValorCalculado.Checked ? "S" : "N";
                obj.percent_comissao = txtPercentComissao.Text.Trim() == string.Empty ? 0 : double.Parse(txtPercentComissao.Text.Trim());
                // "S" asks for an insert and "N" for an update of the loaded kit.
                obj.flag_inclusao = _editando ? "N" : "S";
                // All four lists walk the same rows in the same order, so the nth entry of each
                // belongs to the same product; for rows (P1, 2) and (P2, 1,5) the code and
                // quantity lists are "P1|P2" and "2|1.5".
                obj.relacao_cod_prod = Relacao("cod_produto", false);
                obj.relacao_qtde = Relacao("qtde", true);
                obj.relacao_vlr_menor = Relacao("preco_menor_venda", true);
                obj.relacao_vlr_venda = Relacao("preco_venda", true);
                string sRetorno = ComposicaoProdutoFacade.Instance.SalvarComposicaoProduto(obj);
                int iRetorno;
                // The save succeeds only when the reply is a number or the kit code itself. For
                // kit "K01", a reply of "K01" or "15" passes, while any other text is raised as
                // the error message, and a null reply shows "nenhum retorno do cadastro".
                if (sRetorno == null || !(int.TryParse(sRetorno, out iRetorno) || sRetorno == Convert.ToString(obj.cod_kit)))
                    throw new Exception(sRetorno ?? "nenhum retorno do cadastro");
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The editor is cleared before the list is refreshed, so the saved kit is not left
                // open in edit mode.
                Limpar();
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu a seguinte divergência: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Excluir()
        {
            // Deletion needs a kit loaded by double-click; a code typed into a cleared editor is
            // not enough.
            if (!_editando)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                ComposicaoProduto obj = new ComposicaoProduto();
                // The code comes from the locked text box, so it is the code of the kit loaded by
                // Editar.
                obj.cod_kit = txtCodKit.Text.Trim();
                string sRetorno = ComposicaoProdutoFacade.Instance.ExcluirComposicaoProduto(obj);
                int iRetorno;
                // Nothing back (or a number) means deleted; any other text is the reason it was not.
                if (sRetorno != null && sRetorno.Trim() != string.Empty && !int.TryParse(sRetorno, out iRetorno))
                    throw new Exception(sRetorno);
                MessageBox.Show("Registro excluído com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Limpar();
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao excluir..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Joins one column of the detail grid with "|", the layout the procedure reads;
        /// numbers go with a decimal point. No rows gives null.
        /// </summary>
        private string Relacao(string sColuna, bool bNumero)
        {
            List<string> valores = new List<string>();
            foreach (DataGridViewRow row in dtgDetalhe.Rows)
            {
                if (row.IsNewRow)
                    continue;
                // A null cell becomes an empty string, and any "|" is dropped so one value cannot
                // split into two entries; "A|B" is sent as "AB".
                string sValor = Convert.ToString(row.Cells[sColuna].Value).Trim().Replace("|", "");
                // Decimal commas become points, so "1,5" is sent as "1.5"; product codes are left
                // as typed.
                valores.Add(bNumero ? sValor.Replace(",", ".") : sValor);
            }
            return valores.Count == 0 ? null : string.Join("|", valores.ToArray());
        }
    }
}
