/*
 * Maintains cost lists, each with a name, an update target (price list or product), an optional
 * price list and medium and maximum sale percentages, all through ListaCustoFacade.
 * _cod_lista_custo holds the form's mode. Limpar sets it to null, so Salvar creates a record. A
 * grid double-click runs Editar, which sets it to the row's key, so Salvar updates that record and
 * Excluir can delete it. After a save or delete that works, Limpar and then Pesquisar run, which
 * returns the form to create mode and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Cost list registration through ListaCustoFacade: name, the sale margins and
    /// whether a cost update changes the price list or the product.
    /// </summary>
    public partial class frmListaCusto : Form
    {
        private int _CodEmp;
        private string _Login;
        // Key of the record being changed; null means the next save creates a new one.
        private int? _cod_lista_custo = null;

        public frmListaCusto(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmListaCusto_Load(object sender, EventArgs e)
        {
            try
            {
                cboAtualizarCadastro.DisplayMember = "Value";
                cboAtualizarCadastro.ValueMember = "Key";
                // Each key is the ListaCusto.AtualizaCadastro member's number written as text.
                // Salvar stores that text in atualizar_cadastro, and Editar selects it back by the
                // same string.
                cboAtualizarCadastro.DataSource = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>(((int)ListaCusto.AtualizaCadastro.ListaPreco).ToString(), "Lista de Preço"), new KeyValuePair<string, string>(((int)ListaCusto.AtualizaCadastro.Produto).ToString(), "Produto") };
                cboFkIdListaPreco.DisplayMember = "dsc_lista";
                cboFkIdListaPreco.ValueMember = "id";
                // The price list combo is bound to all price lists returned for an empty
                // ListaPreco filter. Its value is the list's id.
                cboFkIdListaPreco.DataSource = ListaPrecoFacade.Instance.ListListaPreco(new ListaPreco());
                // Limpar runs only after both combos are bound, so that resetting SelectedIndex to
                // -1 acts on the loaded lists.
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
            // A double-click on the column header gives row index -1, so it is ignored.
            if (e.RowIndex < 0)
                return;
            try
            {
                // Each grid row is bound to a ListaCusto from Pesquisar, so the row's
                // DataBoundItem is the record to load.
                Editar((ListaCusto)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            ListaCusto filtro = new ListaCusto();
            if (txtFiltro.Text.Trim() != string.Empty)
                filtro.nome_lista_custo = txtFiltro.Text.Trim();
            // Column generation is off, so only the grid's own columns show, not one per
            // ListaCusto property.
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = ListaCustoFacade.Instance.ListListaCusto(filtro);
        }

        private void Editar(ListaCusto obj)
        {
            if (obj == null)
                return;
            // Keeping the key switches the form to update mode. The next Salvar sends it, and
            // Excluir may now delete it.
            _cod_lista_custo = obj.cod_lista_custo;
            txtNomeListaCusto.Text = Convert.ToString(obj.nome_lista_custo);
            // A null stored value leaves the combo blank, which Salvar then rejects until a choice
            // is made.
            if (obj.atualizar_cadastro == null) cboAtualizarCadastro.SelectedIndex = -1; else cboAtualizarCadastro.SelectedValue = obj.atualizar_cadastro;
            if (obj.fk_id_lista_preco == null) cboFkIdListaPreco.SelectedIndex = -1; else cboFkIdListaPreco.SelectedValue = obj.fk_id_lista_preco.Value;
            txtPercVendaMed.Text = Convert.ToString(obj.perc_venda_med);
            txtPercVendaMax.Text = Convert.ToString(obj.perc_venda_max);
        }

        private void Limpar()
        {
            // Clearing the key puts the form back in create mode and turns Excluir into a warning.
            _cod_lista_custo = null;
            txtNomeListaCusto.Text = string.Empty;
            cboAtualizarCadastro.SelectedIndex = -1;
            cboFkIdListaPreco.SelectedIndex = -1;
            txtPercVendaMed.Text = string.Empty;
            txtPercVendaMax.Text = string.Empty;
            txtNomeListaCusto.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            if (txtNomeListaCusto.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe nome da lista de custo!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNomeListaCusto.Focus();
                return;
            }
            // Choosing a price list is optional, but the update target is required.
            if (cboAtualizarCadastro.SelectedIndex < 0)
            {
                MessageBox.Show("Informe atualizar!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboAtualizarCadastro.Focus();
                return;
            }
            try
            {
                ListaCusto obj = new ListaCusto();
                obj.cod_lista_custo = _cod_lista_custo;
                obj.nome_lista_custo = txtNomeListaCusto.Text.Trim();
                // The stored value is the combo key text built in the Load handler, not the
                // display text.
                obj.atualizar_cadastro = cboAtualizarCadastro.SelectedValue == null ? null : cboAtualizarCadastro.SelectedValue.ToString();
                // With nothing selected, SelectedValue is null and the record is saved without a
                // price list.
                obj.fk_id_lista_preco = cboFkIdListaPreco.SelectedValue == null ? (int?)null : Convert.ToInt32(cboFkIdListaPreco.SelectedValue);
                // double.Parse reads the percentage in the current culture. Text it cannot read
                // throws a FormatException, which reaches the catch below and is shown as an error
                // message.
                obj.perc_venda_med = txtPercVendaMed.Text.Trim() == string.Empty ? (double?)null : double.Parse(txtPercVendaMed.Text.Trim());
                obj.perc_venda_max = txtPercVendaMax.Text.Trim() == string.Empty ? (double?)null : double.Parse(txtPercVendaMax.Text.Trim());
                // Both audit fields get the current login, whether the record is new or changed.
                obj.criado_por = _Login;
                obj.alterado_por = _Login;
                string sRetorno = ListaCustoFacade.Instance.SalvarListaCusto(obj);
                int iRetorno;
                // A reply counts as success if it is a whole number, or if it equals the current
                // key as text. On a new record the key is null, Convert.ToString gives an empty
                // string, and so an empty reply also counts as success. Any other text is treated
                // as the error message.
                if (sRetorno == null || !(int.TryParse(sRetorno, out iRetorno) || sRetorno == Convert.ToString(obj.cod_lista_custo)))
                    throw new Exception(sRetorno ?? "nenhum retorno do cadastro");
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Saved changes leave update mode and the list is reloaded, so the new or changed
                // row appears.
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
            // A record must first be loaded by a grid double-click, because that is the only path
            // that sets the key.
            if (_cod_lista_custo == null)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                ListaCusto obj = new ListaCusto();
                obj.cod_lista_custo = _cod_lista_custo;
                string sRetorno = ListaCustoFacade.Instance.ExcluirListaCusto(obj);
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
    }
}
