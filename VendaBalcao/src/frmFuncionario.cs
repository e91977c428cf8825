/*
 * Maintains a company's employee records on one form. The grid is filled from FuncionarioFacade,
 * limited to the company passed in. A double-click copies a row into the fields and keeps its key
 * in _cod_func, which moves the form from create to update mode. Save and delete send a
 * Funcionario to the facade and read its text reply as success or as an error message. After
 * either one succeeds, Limpar clears the key and Pesquisar reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Employee registration of the company through FuncionarioFacade.
    /// </summary>
    public partial class frmFuncionario : Form
    {
        /// <summary>
        /// Company key. It is stamped on the search filter, on every saved record and on deletes,
        /// so the form only reads and writes this company's employees.
        /// </summary>
        private int _CodEmp;
        /// <summary>
        /// User login, written to both criado_por and alterado_por on every save.
        /// </summary>
        private string _Login;
        // Key of the record being changed; null means the next save creates a new one.
        private int? _cod_func = null;

        public frmFuncionario(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmFuncionario_Load(object sender, EventArgs e)
        {
            try
            {
                // Limpar runs first so the form opens in create mode with no key held and Ativo
                // checked.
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
            // A negative row index means the header row was clicked, which has no bound item to
            // load.
            if (e.RowIndex < 0)
                return;
            try
            {
                // DataBoundItem is a Funcionario because Pesquisar binds the grid to the facade's
                // list of them.
                Editar((Funcionario)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            // nome_func stays unset when the filter box is blank, so only the company key narrows
            // the list.
            Funcionario filtro = new Funcionario();
            filtro.fk_cod_emp = _CodEmp;
            if (txtFiltro.Text.Trim() != string.Empty)
                filtro.nome_func = txtFiltro.Text.Trim();
            // Automatic columns are turned off so the grid shows only the columns defined in the
            // designer, whatever properties Funcionario has.
            dtgLista.AutoGenerateColumns = false;
            dtgLista.DataSource = FuncionarioFacade.Instance.ListFuncionario(filtro);
        }

        private void Editar(Funcionario obj)
        {
            if (obj == null)
                return;
            // Keeping the key makes the next Salvar an update of this record and allows Excluir to
            // act on it.
            _cod_func = obj.cod_func;
            // Convert.ToString turns a null field into an empty string, so empty database columns
            // show as blank boxes.
            txtNomeFunc.Text = Convert.ToString(obj.nome_func);
            txtCpfCnpjFunc.Text = Convert.ToString(obj.cpf_cnpj_func);
            txtRgFunc.Text = Convert.ToString(obj.rg_func);
            txtOrgaoEmissor.Text = Convert.ToString(obj.orgao_emissor);
            txtProfissao.Text = Convert.ToString(obj.profissao);
            txtEndereco.Text = Convert.ToString(obj.endereco);
            txtNumero.Text = Convert.ToString(obj.numero);
            txtComplemento.Text = Convert.ToString(obj.complemento);
            txtBairro.Text = Convert.ToString(obj.bairro);
            txtCep.Text = Convert.ToString(obj.cep);
            txtFkCodCida.Text = Convert.ToString(obj.fk_cod_cida);
            txtDddTelefone.Text = Convert.ToString(obj.ddd_telefone);
            txtTelefone.Text = Convert.ToString(obj.telefone);
            txtDddCelular.Text = Convert.ToString(obj.ddd_celular);
            txtCelular.Text = Convert.ToString(obj.celular);
            txtEmail.Text = Convert.ToString(obj.email);
            // Only "S" checks the box; any other value, including null, leaves it unchecked.
            chkAtivo.Checked = obj.ativo == "S";
        }

        private void Limpar()
        {
            _cod_func = null;
            txtNomeFunc.Text = string.Empty;
            txtCpfCnpjFunc.Text = string.Empty;
            txtRgFunc.Text = string.Empty;
            txtOrgaoEmissor.Text = string.Empty;
            txtProfissao.Text = string.Empty;
            txtEndereco.Text = string.Empty;
            txtNumero.Text = string.Empty;
            txtComplemento.Text = string.Empty;
            txtBairro.Text = string.Empty;
            txtCep.Text = string.Empty;
            txtFkCodCida.Text = string.Empty;
            txtDddTelefone.Text = string.Empty;
            txtTelefone.Text = string.Empty;
            txtDddCelular.Text = string.Empty;
            txtCelular.Text = string.Empty;
            txtEmail.Text = string.Empty;
            // New records default to active.
            chkAtivo.Checked = true;
            txtNomeFunc.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            // Only name and CPF/CNPJ are required, and they are checked in that order; the first
            // blank one gets focus and the save stops.
            if (txtNomeFunc.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe nome!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNomeFunc.Focus();
                return;
            }
            if (txtCpfCnpjFunc.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe cpf!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCpfCnpjFunc.Focus();
                return;
            }
            try
            {
                Funcionario obj = new Funcionario();
                // When the key is null the facade receives a record with no key; otherwise the
                // loaded record's key is sent with it.
                obj.cod_func = _cod_func;
                obj.nome_func = txtNomeFunc.Text.Trim();
                obj.cpf_cnpj_func = txtCpfCnpjFunc.Text.Trim();
                obj.rg_func = txtRgFunc.Text.Trim();
                obj.orgao_emissor = txtOrgaoEmissor.Text.Trim();
                obj.profissao = txtProfissao.Text.Trim();
                obj.endereco = txtEndereco.Text.Trim();
                obj.numero = txtNumero.Text.Trim();
                obj.complemento = txtComplemento.Text.Trim();
                obj.bairro = txtBairro.Text.Trim();
                obj.cep = txtCep.Text.Trim();
                obj.fk_cod_cida = txtFkCodCida.Text.Trim();
                obj.ddd_telefone = txtDddTelefone.Text.Trim();
                obj.telefone = txtTelefone.Text.Trim();
                obj.ddd_celular = txtDddCelular.Text.Trim();
                obj.celular = txtCelular.Text.Trim();
                obj.email = txtEmail.Text.Trim();
                obj.ativo = chkAtivo.Checked ? "S" : "N";
                obj.fk_cod_emp = _CodEmp;
                obj.criado_por = _Login;
                obj.alterado_por = _Login;
                string sRetorno = FuncionarioFacade.Instance.SalvarFuncionario(obj);
                int iRetorno;
                // A reply that parses as an integer, or that equals the current key, counts as
                // success. For example, "57" is success. Any other text, such as a validation
                // message, becomes the exception message. A null reply becomes "nenhum retorno do
                // cadastro".
                if (sRetorno == null || !(int.TryParse(sRetorno, out iRetorno) || sRetorno == Convert.ToString(obj.cod_func)))
                    throw new Exception(sRetorno ?? "nenhum retorno do cadastro");
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Limpar clears the key before the reload, so another save creates a new record
                // instead of overwriting this one.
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
            // The key only exists after a grid row has been double-clicked and loaded through
            // Editar.
            if (_cod_func == null)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Funcionario obj = new Funcionario();
                obj.cod_func = _cod_func;
                obj.fk_cod_emp = _CodEmp;
                string sRetorno = FuncionarioFacade.Instance.ExcluirFuncionario(obj);
                int iRetorno;
                // Nothing back (or a number) means deleted; any other text is the reason it was not.
                if (sRetorno != null && sRetorno.Trim() != string.Empty && !int.TryParse(sRetorno, out iRetorno))
                    throw new Exception(sRetorno);
                MessageBox.Show("Registro excluído com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing the key stops a second Excluir from resending the key of the record
                // just removed.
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
