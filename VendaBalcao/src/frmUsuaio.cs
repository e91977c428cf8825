/*
 * Maintains the users of one company. The grid lists users read through UsuarioFacade for the
 * company code given to the constructor, a double-click on a row loads that user into the edit
 * fields, and the buttons clear, save or delete. The _editando flag ties the steps together:
 * Editar sets it and makes the login read-only, Limpar resets it, Salvar sends it as
 * flag_inclusao, and Excluir refuses to run without it. Salvar and Excluir judge success by the
 * string the facade returns, then clear the fields and reload the list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// User registration of the company through UsuarioFacade. Only a master user
    /// (_usuario_master "S") may make another user master.
    /// </summary>
    public partial class frmUsuaio : Form
    {
        private int _CodEmp;
        private string _Login;
        /// <summary>
        /// The caller's master setting, compared with S after trimming when the form loads.
        /// </summary>
        private string _usuario_master;
        // True while a record loaded from the grid is being changed; its code then stays fixed.
        private bool _editando = false;

        public frmUsuaio(int iCodEmp, string sLogin, string sUsuarioMaster)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            _usuario_master = sUsuarioMaster;
        }

        private void frmUsuaio_Load(object sender, EventArgs e)
        {
            try
            {
                // The ?? covers a null argument and Trim accepts padding, so " S" enables the box
                // while null or N disables it. A disabled box still shows and saves what Editar
                // loads, so editing a master user keeps the flag.
                chkMaster.Enabled = (_usuario_master ?? string.Empty).Trim() == "S";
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
            // Double-clicks on the header row give RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
                return;
            try
            {
                // The cast throws if the bound item is not a Usuario, and the catch below reports
                // it; a null item passes the cast and Editar ignores it.
                Editar((Usuario)dtgLista.Rows[e.RowIndex].DataBoundItem);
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
            // The company code is always set, so the list covers only this company. login_user is
            // added only when the filter box has text, and it is sent trimmed, with no wildcards.
            Usuario filtro = new Usuario();
            filtro.fk_cod_emp = _CodEmp;
            if (txtFiltro.Text.Trim() != string.Empty)
                filtro.login_user = txtFiltro.Text.Trim();
            // Keeps the grid to the three designer columns, bound by login_user, nome_user and
            // ativo.
            dtgLista.AutoGenerateColumns = false;
            // Facade exceptions are not caught here; every caller wraps this call in its own try.
            dtgLista.DataSource = UsuarioFacade.Instance.ListUsuario(filtro);
        }

        private void Editar(Usuario obj)
        {
            if (obj == null)
                return;
            _editando = true;
            txtLoginUser.Text = Convert.ToString(obj.login_user);
            txtNomeUser.Text = Convert.ToString(obj.nome_user);
            txtPasswordUser.Text = Convert.ToString(obj.password_user);
            txtEmail.Text = Convert.ToString(obj.email);
            // A flag is checked only when it is exactly S; N, null or any other text leaves the
            // box clear.
            chkCriacaoPedido.Checked = obj.criacao_pedido == "S";
            chkCriacaoCotacao.Checked = obj.criacao_cotacao == "S";
            chkCriacaoItemVenda.Checked = obj.criacao_item_venda == "S";
            chkMaster.Checked = obj.master == "S";
            chkAtivo.Checked = obj.ativo == "S";
            // The login is read-only rather than disabled, so it can still be selected while it
            // identifies the record being changed.
            txtLoginUser.ReadOnly = true;
        }

        private void Limpar()
        {
            _editando = false;
            txtLoginUser.ReadOnly = false;
            txtLoginUser.Text = string.Empty;
            txtNomeUser.Text = string.Empty;
            txtPasswordUser.Text = string.Empty;
            txtEmail.Text = string.Empty;
            // Defaults for a new user: the three creation permissions and Ativo are checked, and
            // master is cleared.
            chkCriacaoPedido.Checked = true;
            chkCriacaoCotacao.Checked = true;
            chkCriacaoItemVenda.Checked = true;
            chkMaster.Checked = false;
            chkAtivo.Checked = true;
            txtLoginUser.Focus();
        }

        /// <summary>
        /// Checks the required fields, then creates or updates the record through the facade.
        /// </summary>
        private void Salvar()
        {
            // The three required fields are checked trimmed in screen order, and focus goes to the
            // first empty one. E-mail may stay blank.
            if (txtLoginUser.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe login!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtLoginUser.Focus();
                return;
            }
            if (txtNomeUser.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe nome!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNomeUser.Focus();
                return;
            }
            if (txtPasswordUser.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe senha!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPasswordUser.Focus();
                return;
            }
            try
            {
                Usuario obj = new Usuario();
                obj.login_user = txtLoginUser.Text.Trim();
                obj.nome_user = txtNomeUser.Text.Trim();
                obj.password_user = txtPasswordUser.Text.Trim();
                obj.email = txtEmail.Text.Trim();
                obj.criacao_pedido = chkCriacaoPedido.Checked ? "S" : "N";
                obj.criacao_cotacao = chkCriacaoCotacao.Checked ? "S" : "N";
                obj.criacao_item_venda = chkCriacaoItemVenda.Checked ? "S" : "N";
                obj.master = chkMaster.Checked ? "S" : "N";
                obj.ativo = chkAtivo.Checked ? "S" : "N";
                obj.fk_cod_emp = _CodEmp;
                // A record loaded through Editar is sent as N; anything typed after Limpar is sent
                // as S.
                obj.flag_inclusao = _editando ? "N" : "S";
                // For example, with login ana, a return of null, blank, 1 or ana counts as saved,
                // while any other text is thrown and shown below as the error.
                string sRetorno = UsuarioFacade.Instance.SalvarUsuario(obj);
                int iRetorno;
                // Nothing back (or a number, or the code) means saved; any other text is the reason it was not.
                if (sRetorno != null && sRetorno.Trim() != string.Empty && !int.TryParse(sRetorno, out iRetorno) && sRetorno != Convert.ToString(obj.login_user))
                    throw new Exception(sRetorno);
                MessageBox.Show("Registro salvo com sucesso!", "Informação...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Limpar runs before Pesquisar, so the form is back in insert mode even if the
                // refresh fails and its error is shown.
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
            // Without a record loaded by double-click, the login box holds no fixed login to
            // delete.
            if (!_editando)
            {
                MessageBox.Show("Selecione na lista o registro a excluir (duplo clique).", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Confirma a exclusão?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                Usuario obj = new Usuario();
                obj.login_user = txtLoginUser.Text.Trim();
                obj.fk_cod_emp = _CodEmp;
                // Only the login and the company code are filled on the object sent to the facade.
                string sRetorno = UsuarioFacade.Instance.ExcluirUsuario(obj);
                // Unlike Salvar, a return equal to the login is not accepted here and is shown as
                // an error.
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
