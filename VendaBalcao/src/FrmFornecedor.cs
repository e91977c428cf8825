/*
 * Lists one company's suppliers in a grid and edits one record at a time: double-clicking a row
 * loads it into the fields, Salvar sends the fields to FornecedorFacade and Excluir deletes the
 * loaded record. The nullable key _cod_forn is the state they share: Limpar sets it to null,
 * Editar sets it from the clicked row, and Salvar and Excluir read it to choose insert or update
 * and to allow deletion. After every successful save or delete the fields are cleared and the
 * search runs again, so the grid matches the store.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Supplier registration through FornecedorFacade: names, CNPJ, address and contact.
    /// </summary>
    public partial class FrmFornecedor : Form
    {
        /// <summary>
        /// Company code, set on every search filter and every saved record, so the form only sees
        /// and writes this company's suppliers.
        /// </summary>
        private int _CodEmp;
        private string _comissao_gerente;
        /// <summary>
        /// Written as both creator and last modifier on every save.
        /// </summary>
        private string _Login;
        private int _CasasDecimais;
        // Key of the record being changed; null means the next save creates a new one.
        private int? _cod_forn = null;

        public FrmFornecedor(int iCodEmp, string sComissaoGerente, string sLogin, int iCasasDecimais)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _comissao_gerente = sComissaoGerente;
            _Login = sLogin;
            _CasasDecimais = iCasasDecimais;
        }

        /// <summary>
        /// Both steps share one try, so a failing search shows a single message and leaves the form
        /// open with its fields already cleared.
        /// </summary>
        private void FrmFornecedor_Load(object sender, EventArgs e)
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

        /// <summary>
        /// Only clears the fields and the key; the grid keeps its rows, and the next save inserts.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            Limpar();
        }

        /// <summary>
        /// Salvar and Excluir catch and report their own errors, so these handlers need no try.
        /// </summary>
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
            // A double-click on the column header gives a negative row index and must not reach
            // the Rows indexer.
            if (e.RowIndex < 0)
                return;
            try
            {
                // DataBoundItem is an element of the list bound in Pesquisar; Editar ignores a
                // null item.
                Editar((Fornecedor)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            // The company code is always set, while the name is only set when the trimmed filter
            // has text; for example "  Acme " filters on "Acme", and a blank filter lists every
            // supplier of the company.
            Fornecedor filtro = new Fornecedor();
            filtro.fk_cod_emp = _CodEmp;
            if (txtFiltro.Text.Trim() != string.Empty)
                filtro.nome_fant_forn = txtFiltro.Text.Trim();
            // Turning off generated columns keeps only the three designer columns, which bind
            // through DataPropertyName to cod_forn, nome_fant_forn and cnpj_forn.
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = FornecedorFacade.Instance.ListFornecedor(filtro);
        }

        private void Editar(Fornecedor obj)
        {
            if (obj == null)
                return;
            // From here on a save updates this key instead of inserting.
            _cod_forn = obj.cod_forn;
            txtRazaoSocForn.Text = Convert.ToString(obj.razao_soc_forn);
            txtNomeFantForn.Text = Convert.ToString(obj.nome_fant_forn);
            txtCnpjForn.Text = Convert.ToString(obj.cnpj_forn);
            txtIeForn.Text = Convert.ToString(obj.ie_forn);
            txtEndereco.Text = Convert.ToString(obj.endereco);
            txtNumero.Text = Convert.ToString(obj.numero);
            txtComplemento.Text = Convert.ToString(obj.complemento);
            txtBairro.Text = Convert.ToString(obj.bairro);
            txtCep.Text = Convert.ToString(obj.cep);
            txtFkCodCida.Text = Convert.ToString(obj.fk_cod_cida);
            txtDdd.Text = Convert.ToString(obj.ddd);
            txtTelefone.Text = Convert.ToString(obj.telefone);
            txtEmail.Text = Convert.ToString(obj.email);
            txtContato.Text = Convert.ToString(obj.contato);
            txtSite.Text = Convert.ToString(obj.site);
            txtObs.Text = Convert.ToString(obj.obs);
            // Only the exact value "S" checks a box; "N", null or a lowercase "s" leave it
            // unchecked.
            chkOptanteSimples.Checked = obj.optante_simples == "S";
            chkDesativado.Checked = obj.desativado == "S";
        }

        private void Limpar()
        {
            // Dropping the key makes the next Salvar an insert and makes Excluir refuse.
            _cod_forn = null;
            txtRazaoSocForn.Text = string.Empty;
            txtNomeFantForn.Text = string.Empty;
            txtCnpjForn.Text = string.Empty;
            txtIeForn.Text = string.Empty;
            txtEndereco.Text = string.Empty;
            txtNumero.Text = string.Empty;
            txtComplemento.Text = string.Empty;
            txtBairro.Text = string.Empty;
            txtCep.Text = string.Empty;
            txtFkCodCida.Text = string.Empty;
            txtDdd.Text = string.Empty;
            txtTelefone.Text = string.Empty;
            txtEmail.Text = string.Empty;
            txtContato.Text = string.Empty;
            txtSite.Text = string.Empty;
            txtObs.Text = string.Empty;
            chkOptanteSimples.Checked = false;
            chkDesativado.Checked = false;
            txtRazaoSocForn.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            // Fields are checked in form order and only the first empty one is reported and
            // focused; Trim makes a field holding only spaces count as empty.
            if (txtRazaoSocForn.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe razão social!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtRazaoSocForn.Focus();
                return;
            }
            if (txtNomeFantForn.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe nome fantasia!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNomeFantForn.Focus();
                return;
            }
            if (txtCnpjForn.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe cnpj / cpf!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCnpjForn.Focus();
                return;
            }
            try
            {
                Fornecedor obj = new Fornecedor();
                // Stays null for a new record, which the flag below reports as an insert.
                obj.cod_forn = _cod_forn;
                obj.razao_soc_forn = txtRazaoSocForn.Text.Trim();
                obj.nome_fant_forn = txtNomeFantForn.Text.Trim();
                obj.cnpj_forn = txtCnpjForn.Text.Trim();
                obj.ie_forn = txtIeForn.Text.Trim();
                obj.endereco = txtEndereco.Text.Trim();
                obj.numero = txtNumero.Text.Trim();
                obj.complemento = txtComplemento.Text.Trim();
                obj.bairro = txtBairro.Text.Trim();
                obj.cep = txtCep.Text.Trim();
                obj.fk_cod_cida = txtFkCodCida.Text.Trim();
                obj.ddd = txtDdd.Text.Trim();
                obj.telefone = txtTelefone.Text.Trim();
                obj.email = txtEmail.Text.Trim();
                obj.contato = txtContato.Text.Trim();
                obj.site = txtSite.Text.Trim();
                obj.obs = txtObs.Text.Trim();
                obj.optante_simples = chkOptanteSimples.Checked ? "S" : "N";
                obj.desativado = chkDesativado.Checked ? "S" : "N";
                obj.fk_cod_emp = _CodEmp;
                obj.criado_por = _Login;
                obj.alterado_por = _Login;
                // "S" when no record was loaded, "N" when editing an existing key.
                obj.flag_inclusao = _cod_forn == null ? "S" : "N";
                string sRetorno = FornecedorFacade.Instance.SalvarFornecedor(obj);
                int iRetorno;
                // The save counts as done only when the reply is not null and either parses as an
                // integer or equals the key text; a reply of "57" passes, while any other text
                // becomes the error message shown below.
                if (sRetorno == null || !(int.TryParse(sRetorno, out iRetorno) || sRetorno == Convert.ToString(obj.cod_forn)))
                    throw new Exception(sRetorno ?? "nenhum retorno do cadastro");
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Limpar runs first so the key is reset; the search then reuses the filter text,
                // which Limpar leaves untouched.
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
            // The key only comes from a double-clicked row, so nothing can be deleted right after
            // Novo or a save.
            if (_cod_forn == null)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Closing the question box counts as No and aborts.
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // Only the key is filled in; every other field keeps its default.
                Fornecedor obj = new Fornecedor();
                obj.cod_forn = _cod_forn;
                // A false return is turned into an exception so it reaches the same error message
                // as a failure thrown by the facade.
                if (!FornecedorFacade.Instance.ExcluirFornecedor(obj))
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
