/*
 * Registers prospects for one company on a single WinForms screen, with the grid list on one side
 * and the edit fields on the other, all reads and writes going through ProspeccaoFacade. On load
 * the type and UF combos are filled, the fields are cleared and the list is fetched.
 * Double-clicking a row copies that record into the fields and keeps its key in _CodProspeccao.
 * That shared key is what Salvar, Excluir and Limpar turn on: it decides insert versus update and
 * whether a delete is allowed. Every successful save or delete ends with Limpar then Pesquisar, so
 * the screen returns to insert mode and the list is refreshed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Prospect registration through ProspeccaoFacade: the people or firms a salesperson
    /// is working on before they become clients.
    /// </summary>
    public partial class frmProspeccao : Form
    {
        /// <summary>
        /// Company key sent as FkCodEmp in both the list filter and every saved record.
        /// </summary>
        private int _CodEmp;
        /// <summary>
        /// User login written as both CriadoPor and AlteradoPor on every save, inserts and updates
        /// alike.
        /// </summary>
        private string _Login;
        private string _cnpj_emp;
        // Key of the record being changed; null means the next save creates a new one.
        private int? _CodProspeccao = null;

        public frmProspeccao(int iCodEmp, string sLogin, string sCnpjEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            _cnpj_emp = sCnpjEmp;
        }

        /// <summary>
        /// Limpar runs before Pesquisar so the screen opens in insert mode with the list already
        /// shown; an error at any step is only reported and leaves the form open.
        /// </summary>
        private void frmProspeccao_Load(object sender, EventArgs e)
        {
            try
            {
                // DisplayMember and ValueMember are set before DataSource, so SelectedValue
                // returns the Key ("F" or "J") while the user sees the Value.
                cboTipoProspeccao.DisplayMember = "Value";
                cboTipoProspeccao.ValueMember = "Key";
                cboTipoProspeccao.DataSource = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("F", "Física"), new KeyValuePair<string, string>("J", "Jurídica") };
                cboUf.DisplayMember = "Value";
                cboUf.ValueMember = "Key";
                // Key and Value are the same text here, so the Uf saved and matched in Editar is
                // exactly the abbreviation shown.
                cboUf.DataSource = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("AC", "AC"), new KeyValuePair<string, string>("AL", "AL"), new KeyValuePair<string, string>("AM", "AM"), new KeyValuePair<string, string>("AP", "AP"), new KeyValuePair<string, string>("BA", "BA"), new KeyValuePair<string, string>("CE", "CE"), new KeyValuePair<string, string>("DF", "DF"), new KeyValuePair<string, string>("ES", "ES"), new KeyValuePair<string, string>("GO", "GO"), new KeyValuePair<string, string>("MA", "MA"), new KeyValuePair<string, string>("MG", "MG"), new KeyValuePair<string, string>("MS", "MS"), new KeyValuePair<string, string>("MT", "MT"), new KeyValuePair<string, string>("PA", "PA"), new KeyValuePair<string, string>("PB", "PB"), new KeyValuePair<string, string>("PE", "PE"), new KeyValuePair<string, string>("PI", "PI"), new KeyValuePair<string, string>("PR", "PR"), new KeyValuePair<string, string>("RJ", "RJ"), new KeyValuePair<string, string>("RN", "RN"), new KeyValuePair<string, string>("RO", "RO"), new KeyValuePair<string, string>("RR", "RR"), new KeyValuePair<string, string>("RS", "RS"), new KeyValuePair<string, string>("SC", "SC"), new KeyValuePair<string, string>("SE", "SE"), new KeyValuePair<string, string>("SP", "SP"), new KeyValuePair<string, string>("TO", "TO"), new KeyValuePair<string, string>("EX", "EX") };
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
            // A double-click on the column header arrives with RowIndex -1 and has no bound
            // record.
            if (e.RowIndex < 0)
                return;
            try
            {
                // The grid is bound to the facade's list in Pesquisar, so each row's DataBoundItem
                // is the Prospeccao it shows.
                Editar((Prospeccao)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            // The filter carries only the company and, when typed, the text; every other property
            // is left at its default.
            Prospeccao filtro = new Prospeccao();
            filtro.FkCodEmp = _CodEmp;
            // The typed text filters by RazaoSocialProspeccao, not by NomeProspeccao; blank or
            // spaces-only text sends no name filter.
            if (txtFiltro.Text.Trim() != string.Empty)
                filtro.RazaoSocialProspeccao = txtFiltro.Text.Trim();
            // Columns come only from the designer, so properties without a column stay hidden.
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = ProspeccaoFacade.Instance.ListProspeccao(filtro);
        }

        private void Editar(Prospeccao obj)
        {
            if (obj == null)
                return;
            // Keeping the key switches Salvar to update (FlagInclusao "N") and lets Excluir act on
            // this record.
            _CodProspeccao = obj.CodProspeccao;
            txtNomeProspeccao.Text = Convert.ToString(obj.NomeProspeccao);
            txtRazaoSocialProspeccao.Text = Convert.ToString(obj.RazaoSocialProspeccao);
            // A null type clears the selection with index -1 rather than assigning null to
            // SelectedValue.
            if (obj.TipoProspeccao == null) cboTipoProspeccao.SelectedIndex = -1; else cboTipoProspeccao.SelectedValue = obj.TipoProspeccao;
            txtCpfCnpjProspeccao.Text = Convert.ToString(obj.CpfCnpjProspeccao);
            txtRgIeProspeccao.Text = Convert.ToString(obj.RgIeProspeccao);
            txtContatoProspeccao.Text = Convert.ToString(obj.ContatoProspeccao);
            txtEndereco.Text = Convert.ToString(obj.Endereco);
            txtNumero.Text = Convert.ToString(obj.Numero);
            txtBairro.Text = Convert.ToString(obj.Bairro);
            txtCep.Text = Convert.ToString(obj.Cep);
            txtFkCodCidade.Text = Convert.ToString(obj.FkCodCidade);
            if (obj.Uf == null) cboUf.SelectedIndex = -1; else cboUf.SelectedValue = obj.Uf;
            txtDdd1.Text = Convert.ToString(obj.Ddd1);
            txtTelefone1.Text = Convert.ToString(obj.Telefone1);
            txtEmail.Text = Convert.ToString(obj.Email);
            txtObservacao.Text = Convert.ToString(obj.Observacao);
            // Only "S" checks the box; "N", null or any other value leaves it unchecked.
            chkAtivo.Checked = obj.ativo == "S";
        }

        private void Limpar()
        {
            // Dropping the key puts the form back in insert mode, so the next save creates a new
            // record and Excluir refuses.
            _CodProspeccao = null;
            txtNomeProspeccao.Text = string.Empty;
            txtRazaoSocialProspeccao.Text = string.Empty;
            cboTipoProspeccao.SelectedIndex = -1;
            txtCpfCnpjProspeccao.Text = string.Empty;
            txtRgIeProspeccao.Text = string.Empty;
            txtContatoProspeccao.Text = string.Empty;
            txtEndereco.Text = string.Empty;
            txtNumero.Text = string.Empty;
            txtBairro.Text = string.Empty;
            txtCep.Text = string.Empty;
            txtFkCodCidade.Text = string.Empty;
            cboUf.SelectedIndex = -1;
            txtDdd1.Text = string.Empty;
            txtTelefone1.Text = string.Empty;
            txtEmail.Text = string.Empty;
            txtObservacao.Text = string.Empty;
            // New records start active; Salvar turns the box into "S" or "N".
            chkAtivo.Checked = true;
            txtNomeProspeccao.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            // The name is the only field checked here; a name of only spaces counts as empty.
            if (txtNomeProspeccao.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe nome!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNomeProspeccao.Focus();
                return;
            }
            try
            {
                Prospeccao obj = new Prospeccao();
                // Null for a new record, or the key kept by Editar for an update.
                obj.CodProspeccao = _CodProspeccao;
                obj.NomeProspeccao = txtNomeProspeccao.Text.Trim();
                obj.RazaoSocialProspeccao = txtRazaoSocialProspeccao.Text.Trim();
                // With no selection SelectedValue is null and the type is saved as null, matching
                // how Editar reads it back.
                obj.TipoProspeccao = cboTipoProspeccao.SelectedValue == null ? null : cboTipoProspeccao.SelectedValue.ToString();
                obj.CpfCnpjProspeccao = txtCpfCnpjProspeccao.Text.Trim();
                obj.RgIeProspeccao = txtRgIeProspeccao.Text.Trim();
                obj.ContatoProspeccao = txtContatoProspeccao.Text.Trim();
                obj.Endereco = txtEndereco.Text.Trim();
                obj.Numero = txtNumero.Text.Trim();
                obj.Bairro = txtBairro.Text.Trim();
                obj.Cep = txtCep.Text.Trim();
                obj.FkCodCidade = txtFkCodCidade.Text.Trim();
                obj.Uf = cboUf.SelectedValue == null ? null : cboUf.SelectedValue.ToString();
                obj.Ddd1 = txtDdd1.Text.Trim();
                obj.Telefone1 = txtTelefone1.Text.Trim();
                obj.Email = txtEmail.Text.Trim();
                obj.Observacao = txtObservacao.Text.Trim();
                obj.ativo = chkAtivo.Checked ? "S" : "N";
                obj.FkCodEmp = _CodEmp;
                obj.CriadoPor = _Login;
                obj.AlteradoPor = _Login;
                // "S" asks the facade to insert and "N" to update, both derived from whether a key
                // was loaded.
                obj.FlagInclusao = _CodProspeccao == null ? "S" : "N";
                string sRetorno = ProspeccaoFacade.Instance.SalvarProspeccao(obj);
                int iRetorno;
                // A reply that parses as an integer, or that equals this record's key as text,
                // counts as success; null or any other text is raised and shown by the catch as
                // the reason.
                if (sRetorno == null || !(int.TryParse(sRetorno, out iRetorno) || sRetorno == Convert.ToString(obj.CodProspeccao)))
                    throw new Exception(sRetorno ?? "nenhum retorno do cadastro");
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The fields are cleared first and the list is reloaded afterwards, so the saved
                // record shows up and the form is not left pointing at it.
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
            // A key exists only after a double-click in the list has loaded a record.
            if (_CodProspeccao == null)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Prospeccao obj = new Prospeccao();
                obj.CodProspeccao = _CodProspeccao;
                // Only the key is set on the object sent for deletion.
                string sRetorno = ProspeccaoFacade.Instance.ExcluirProspeccao(obj);
                int iRetorno;
                // Nothing back (or a number) means deleted; any other text is the reason it was not.
                if (sRetorno != null && sRetorno.Trim() != string.Empty && !int.TryParse(sRetorno, out iRetorno))
                    throw new Exception(sRetorno);
                MessageBox.Show("Registro excluído com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After deletion the key is cleared, so a second click on Excluir asks for a new
                // selection instead of deleting again.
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
