/*
 * Maintains the company's service records in one window. The grid lists them through
 * ServicosFacade. A double click copies a row into the edit fields and sets _id, and Salvar or
 * Excluir then act on that record. _id is the shared state that decides between update and
 * creation. Limpar resets it to null, so after every successful save or delete the form drops back
 * to new-record mode and Pesquisar reloads the grid. The service list combo is loaded once, on
 * Load, from ListaServicoFacade for the same company.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Service registration through ServicosFacade: code, description, unit price,
    /// service list item and the tax percentages.
    /// </summary>
    public partial class frmServico : Form
    {
        /// <summary>
        /// Company code given by the caller; it filters both the grid and the combo, and is stamped
        /// on every saved record.
        /// </summary>
        private int _CodEmp;
        /// <summary>
        /// Login of the user, written to both criado_por and alterado_por on every save.
        /// </summary>
        private string _Login;
        // Key of the record being changed; null means the next save creates a new one.
        private int? _id = null;

        public frmServico(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        /// <summary>
        /// The combo is bound before Limpar runs, because binding leaves its first item selected
        /// and Limpar then sets SelectedIndex to -1 so a new record starts with no list item.
        /// </summary>
        private void frmServico_Load(object sender, EventArgs e)
        {
            try
            {
                ListaServico filtroLista = new ListaServico();
                filtroLista.fk_cod_emp = _CodEmp;
                cboFkIdListaServico.DisplayMember = "descricao";
                cboFkIdListaServico.ValueMember = "id";
                cboFkIdListaServico.DataSource = ListaServicoFacade.Instance.ListListaServico(filtroLista);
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
            // RowIndex is -1 for the column header, which has no bound item to edit.
            if (e.RowIndex < 0)
                return;
            try
            {
                // The grid is bound to the list returned by ListServicos, so each row's
                // DataBoundItem is the Servicos instance itself.
                Editar((Servicos)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            // The company filter is always set, while the description is added only when the box
            // holds more than blanks. Exceptions are not caught here: Load, the search button,
            // Salvar and Excluir each show their own message.
            Servicos filtro = new Servicos();
            filtro.fk_cod_emp = _CodEmp;
            if (txtFiltro.Text.Trim() != string.Empty)
                filtro.descricao = txtFiltro.Text.Trim();
            // With column generation off, only the columns defined on the grid are shown, whatever
            // properties Servicos has.
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = ServicosFacade.Instance.ListServicos(filtro);
        }

        /// <summary>
        /// Loads a record into the fields and keeps its id in _id, so the next Salvar updates it
        /// and Excluir can delete it.
        /// </summary>
        private void Editar(Servicos obj)
        {
            if (obj == null)
                return;
            _id = obj.id;
            txtCodServico.Text = Convert.ToString(obj.cod_servico);
            txtDescricao.Text = Convert.ToString(obj.descricao);
            txtUnitario.Text = Convert.ToString(obj.unitario);
            // A null list item clears the combo; otherwise the combo looks up that value among the
            // bound ids.
            if (obj.fk_id_lista_servico == null) cboFkIdListaServico.SelectedIndex = -1; else cboFkIdListaServico.SelectedValue = obj.fk_id_lista_servico;
            txtCodTributMunicip.Text = Convert.ToString(obj.cod_tribut_municip);
            txtPercIss.Text = Convert.ToString(obj.perc_iss);
            txtPercPis.Text = Convert.ToString(obj.perc_pis);
            txtPercCofins.Text = Convert.ToString(obj.perc_cofins);
            txtPercIssRet.Text = Convert.ToString(obj.perc_iss_ret);
            txtPercPisRet.Text = Convert.ToString(obj.perc_pis_ret);
            txtPercCofinsRet.Text = Convert.ToString(obj.perc_cofins_ret);
            txtPercCsllRet.Text = Convert.ToString(obj.perc_csll_ret);
            txtPercIrpjRet.Text = Convert.ToString(obj.perc_irpj_ret);
            txtPercInssRet.Text = Convert.ToString(obj.perc_inss_ret);
        }

        /// <summary>
        /// Returns the form to new-record mode with _id null, every field blank and no list item,
        /// leaving the cursor on the code field.
        /// </summary>
        private void Limpar()
        {
            _id = null;
            txtCodServico.Text = string.Empty;
            txtDescricao.Text = string.Empty;
            txtUnitario.Text = string.Empty;
            cboFkIdListaServico.SelectedIndex = -1;
            txtCodTributMunicip.Text = string.Empty;
            txtPercIss.Text = string.Empty;
            txtPercPis.Text = string.Empty;
            txtPercCofins.Text = string.Empty;
            txtPercIssRet.Text = string.Empty;
            txtPercPisRet.Text = string.Empty;
            txtPercCofinsRet.Text = string.Empty;
            txtPercCsllRet.Text = string.Empty;
            txtPercIrpjRet.Text = string.Empty;
            txtPercInssRet.Text = string.Empty;
            txtCodServico.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            // Only code and description are required. Each failed check shows a warning, focuses
            // the field and returns before anything reaches the facade.
            if (txtCodServico.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe código do serviço!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodServico.Focus();
                return;
            }
            if (txtDescricao.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe descrição!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDescricao.Focus();
                return;
            }
            try
            {
                Servicos obj = new Servicos();
                obj.id = _id;
                obj.cod_servico = txtCodServico.Text.Trim();
                obj.descricao = txtDescricao.Text.Trim();
                // Blank numeric fields are saved as 0, so an empty unit price gives unitario 0.
                // Any other text goes through double.Parse with the current culture. Text that
                // does not parse throws, the catch below reports it, and nothing is saved.
                obj.unitario = txtUnitario.Text.Trim() == string.Empty ? 0 : double.Parse(txtUnitario.Text.Trim());
                // SelectedValue is null when no item is chosen (index -1), which saves no list
                // item; otherwise the chosen id is stored as text.
                obj.fk_id_lista_servico = cboFkIdListaServico.SelectedValue == null ? null : cboFkIdListaServico.SelectedValue.ToString();
                obj.cod_tribut_municip = txtCodTributMunicip.Text.Trim();
                obj.perc_iss = txtPercIss.Text.Trim() == string.Empty ? 0 : double.Parse(txtPercIss.Text.Trim());
                obj.perc_pis = txtPercPis.Text.Trim() == string.Empty ? 0 : double.Parse(txtPercPis.Text.Trim());
                obj.perc_cofins = txtPercCofins.Text.Trim() == string.Empty ? 0 : double.Parse(txtPercCofins.Text.Trim());
                obj.perc_iss_ret = txtPercIssRet.Text.Trim() == string.Empty ? 0 : double.Parse(txtPercIssRet.Text.Trim());
                obj.perc_pis_ret = txtPercPisRet.Text.Trim() == string.Empty ? 0 : double.Parse(txtPercPisRet.Text.Trim());
                obj.perc_cofins_ret = txtPercCofinsRet.Text.Trim() == string.Empty ? 0 : double.Parse(txtPercCofinsRet.Text.Trim());
                obj.perc_csll_ret = txtPercCsllRet.Text.Trim() == string.Empty ? 0 : double.Parse(txtPercCsllRet.Text.Trim());
                obj.perc_irpj_ret = txtPercIrpjRet.Text.Trim() == string.Empty ? 0 : double.Parse(txtPercIrpjRet.Text.Trim());
                obj.perc_inss_ret = txtPercInssRet.Text.Trim() == string.Empty ? 0 : double.Parse(txtPercInssRet.Text.Trim());
                obj.fk_cod_emp = _CodEmp;
                obj.criado_por = _Login;
                // Both audit fields get the current login whether the record is new or existing.
                obj.alterado_por = _Login;
                string sRetorno = ServicosFacade.Instance.SalvarServicos(obj);
                int iRetorno;
                // The facade answers with text, and the save counts as done only when that text is
                // an integer or equals the record's id as text. For example "57" passes, while
                // null or any other message is raised, so the catch shows it as the reason.
                if (sRetorno == null || !(int.TryParse(sRetorno, out iRetorno) || sRetorno == Convert.ToString(obj.id)))
                    throw new Exception(sRetorno ?? "nenhum retorno do cadastro");
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing before reloading leaves _id null, so pressing save again creates a new
                // record instead of repeating the update.
                Limpar();
                Pesquisar();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu a seguinte divergência: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Needs a record loaded by a double click. The user must confirm, and only the id is sent
        /// to the facade.
        /// </summary>
        private void Excluir()
        {
            if (_id == null)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Servicos obj = new Servicos();
                obj.id = _id;
                // A false return is turned into an exception so it reaches the same error message
                // as a failed call.
                if (!ServicosFacade.Instance.ExcluirServicos(obj))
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
