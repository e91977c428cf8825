/*
 * Maintains product types: lists them in a grid through TipoProdutoFacade, loads a double-clicked
 * row into the description field, and saves or deletes that record. The key _cod_tp_produto is set
 * by Editar and cleared by Limpar. It chooses between create and update in Salvar, and it gates
 * Excluir. Saving checks a string reply, while deleting checks a boolean. After either succeeds,
 * the fields are cleared and then the grid is searched again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Product type registration through TipoProdutoFacade.
    /// </summary>
    public partial class frmTipoProduto : Form
    {
        /// <summary>
        /// Company code supplied by the caller when the form is created.
        /// </summary>
        private int _CodEmp;
        // Key of the record being changed; null means the next save creates a new one.
        private int? _cod_tp_produto = null;

        public frmTipoProduto(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        /// <summary>
        /// Starts in create mode with the full list loaded; a facade failure here shows a message
        /// box, and the form stays open.
        /// </summary>
        private void frmTipoProduto_Load(object sender, EventArgs e)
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
            // A header double-click gives row index -1, which has no bound record.
            if (e.RowIndex < 0)
                return;
            try
            {
                // The bound object is the TipoProduto the facade list returned; any other type
                // makes the cast throw, and the catch reports it.
                Editar((TipoProduto)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            // Only dsc_tp_produto is set, and only for non-blank filter text.
            TipoProduto filtro = new TipoProduto();
            if (txtFiltro.Text.Trim() != string.Empty)
                filtro.dsc_tp_produto = txtFiltro.Text.Trim();
            // Keeps the grid to the two designer columns, bound by DataPropertyName.
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = TipoProdutoFacade.Instance.ListTipoProduto(filtro);
        }

        private void Editar(TipoProduto obj)
        {
            if (obj == null)
                return;
            // Switches Salvar to update this key and enables Excluir.
            _cod_tp_produto = obj.cod_tp_produto;
            txtDscTpProduto.Text = Convert.ToString(obj.dsc_tp_produto);
        }

        private void Limpar()
        {
            // A null key puts the form back in create mode.
            _cod_tp_produto = null;
            txtDscTpProduto.Text = string.Empty;
            txtDscTpProduto.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            // The description is the only field, so a blank one stops the save before the facade
            // is called.
            if (txtDscTpProduto.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe descrição do tipo!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDscTpProduto.Focus();
                return;
            }
            try
            {
                TipoProduto obj = new TipoProduto();
                // A null key asks for a create; a set key asks for an update.
                obj.cod_tp_produto = _cod_tp_produto;
                obj.dsc_tp_produto = txtDscTpProduto.Text.Trim();
                string sRetorno = TipoProdutoFacade.Instance.SalvarTipoProduto(obj);
                int iRetorno;
                // Success means the reply parses as an integer or equals the saved key; other text
                // becomes the error message. On create the null key converts to an empty string,
                // so an empty reply also passes.
                if (sRetorno == null || !(int.TryParse(sRetorno, out iRetorno) || sRetorno == Convert.ToString(obj.cod_tp_produto)))
                    throw new Exception(sRetorno ?? "nenhum retorno do cadastro");
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The key is cleared before the search, so the next save does not overwrite the
                // same record.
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
            // Deleting needs a key loaded by a double-click.
            if (_cod_tp_produto == null)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                TipoProduto obj = new TipoProduto();
                obj.cod_tp_produto = _cod_tp_produto;
                // Deletion reports success as a boolean; false becomes an exception, so the user
                // sees the same error box as for a facade failure.
                if (!TipoProdutoFacade.Instance.ExcluirTipoProduto(obj))
                    throw new Exception("o registro não foi excluído");
                MessageBox.Show("Registro excluído com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Limpar();
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao excluir..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
