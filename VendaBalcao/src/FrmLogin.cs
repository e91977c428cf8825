/*
 * Shows a modal logon dialog that fills the company list on Load and checks the typed user,
 * password and chosen company when Entrar is clicked. A valid logon copies the user and company
 * settings, plus the allowed invoice count, into the public fields and sets UsuarioCurrent. It
 * then opens frmBackup if requested and closes with DialogResult.OK. Every refusal returns early
 * and leaves the dialog open with _login empty, so the session fields only mean something after an
 * OK result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Logon: user, password and company. On a valid logon the public fields carry the session
    /// that FrmPrincipal.Login copies; when cancelled or refused _login stays empty.
    /// </summary>
    public partial class FrmLogin : Form
    {
        // Set by the caller before ShowDialog.
        public int _empresaLogada = 0;
        public string _versao = string.Empty;

        // Session filled by a valid logon.
        public string _login = string.Empty;
        public string _cod_emp = string.Empty;
        public string _usuario_master = string.Empty;
        public string _nome_usuario = string.Empty;
        /// <summary>
        /// Stays 2 until a valid logon overwrites it with the company's casas_decimais.
        /// </summary>
        public int _CasasDecimais = 2;
        public string _comissao_gerente = string.Empty;
        public string _cnpj_emp = string.Empty;
        public string _nome_emp = string.Empty;
        /// <summary>
        /// Copied from the company's fk_adm_cli on logon, so it stays null until then.
        /// </summary>
        public int? _id_emp = null;
        public string _controle_pesagem = string.Empty;
        public string _controle_limite_credito = string.Empty;
        public int _qtde_nf_permitida = 0;

        /// <summary>
        /// Fixed when the form is built. It decides whether a successful logon opens
        /// frmBackup(true) before the dialog closes.
        /// </summary>
        private bool _backupAutomatico;

        public FrmLogin(bool backupAutomatico)
        {
            InitializeComponent();
            _backupAutomatico = backupAutomatico;
        }

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            lblVersao.Text = "Versão: " + _versao;
            try
            {
                List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(new Empresa());
                // DisplayMember and ValueMember are set before DataSource, so the binding uses
                // them at once and SelectedValue is matched against cod_emp.
                cboEmpresa.DisplayMember = "nome_emp";
                cboEmpresa.ValueMember = "cod_emp";
                cboEmpresa.DataSource = lstEmpresa;
                // A re-logon starts on the company already in use.
                if (_empresaLogada != 0)
                    cboEmpresa.SelectedValue = (int?)_empresaLogada;
            }
            catch (Exception err)
            {
                // When loading fails the combo stays empty, so a later Entrar stops at the
                // "Selecione a empresa" check.
                MessageBox.Show("Erro ao carregar as empresas..." + err.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            txtUsuario.Focus();
        }

        private void btnEntrar_Click(object sender, EventArgs e)
        {
            // Cleared first, so any early return below leaves no session marker from an earlier
            // attempt.
            _login = string.Empty;

            if (txtUsuario.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe o usuário.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtUsuario.Focus();
                return;
            }
            // The password is not trimmed, unlike the user name, so leading or trailing spaces are
            // part of it.
            if (txtSenha.Text == string.Empty)
            {
                MessageBox.Show("Informe a senha.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtSenha.Focus();
                return;
            }
            Empresa oEmpresaSel = cboEmpresa.SelectedItem as Empresa;
            // A company item whose cod_emp is null counts as no selection, since it could not be
            // used as the user filter below.
            if (oEmpresaSel == null || oEmpresaSel.cod_emp == null)
            {
                MessageBox.Show("Selecione a empresa.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cboEmpresa.Focus();
                return;
            }

            try
            {
                Usuario oUsuario = new Usuario();
                oUsuario.login_user = txtUsuario.Text.Trim();
                oUsuario.fk_cod_emp = oEmpresaSel.cod_emp;
                List<Usuario> lstUsuario = UsuarioFacade.Instance.ListUsuario(oUsuario);

                Usuario oUsuarioLogado = lstUsuario.Find(delegate(Usuario u)
                {
                    // The login match is trimmed and case-insensitive, and the password match is
                    // exact. For example, a stored login " Ana " matches a typed "ana", but
                    // "Senha" does not match "senha". Find returns the first user that matches.
                    return u.login_user != null && u.login_user.Trim().ToUpper() == txtUsuario.Text.Trim().ToUpper()
                        && u.password_user == txtSenha.Text;
                });
                if (oUsuarioLogado == null)
                {
                    MessageBox.Show("Usuário ou senha inválidos para a empresa selecionada.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtSenha.Clear();
                    txtSenha.Focus();
                    return;
                }
                // Only "N", in any case, blocks the logon. A null value or any other value lets it
                // through.
                if (oUsuarioLogado.ativo != null && oUsuarioLogado.ativo.ToUpper() == "N")
                {
                    MessageBox.Show("Usuário inativo.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Empresa oEmpresa = new Empresa();
                oEmpresa.cod_emp = oEmpresaSel.cod_emp;
                List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(oEmpresa);
                if (lstEmpresa.Count == 0)
                {
                    MessageBox.Show("Empresa não encontrada.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                oEmpresa = lstEmpresa[0];

                // Number of invoices allowed, from the local access restriction of the company
                // (none stored: 0).
                int iQtdeNf = 0;
                RestricaoAcessoLocal oRestricao = new RestricaoAcessoLocal();
                oRestricao.fk_cod_emp = oEmpresa.cod_emp;
                List<RestricaoAcessoLocal> lstRestricao = RestricaoAcessoLocalFacade.Instance.ListRestricaoAcessoLocal(oRestricao);
                // Only the first restriction row is read. With no rows the count stays 0.
                if (lstRestricao.Count > 0)
                    iQtdeNf = lstRestricao[0].qtde_nf_permitida;

                _cod_emp = oEmpresa.cod_emp.ToString();
                _usuario_master = oUsuarioLogado.master;
                _nome_usuario = oUsuarioLogado.nome_user;
                _CasasDecimais = oEmpresa.casas_decimais;
                _comissao_gerente = oEmpresa.comissao_gerente;
                _cnpj_emp = oEmpresa.cnpj_emp;
                _nome_emp = oEmpresa.nome_emp;
                _id_emp = oEmpresa.fk_adm_cli;
                _controle_pesagem = oEmpresa.controle_pesagem;
                _controle_limite_credito = oEmpresa.controla_limite_credito;
                _qtde_nf_permitida = iQtdeNf;
                // _login is set after the other session fields, so its non-empty value marks a
                // logon whose fields are already filled.
                _login = oUsuarioLogado.login_user.Trim();
                UsuarioCurrent.Instance.Usuario = oUsuarioLogado;
            }
            catch (Exception err)
            {
                // An exception part way through the copying may leave some session fields changed,
                // so _login is cleared to mark the attempt as failed.
                _login = string.Empty;
                MessageBox.Show("Erro ao validar o usuário..." + err.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The backup runs after the session is set and before the dialog closes, so the caller
            // waits for it.
            if (_backupAutomatico)
            {
                frmBackup oBackup = new frmBackup(true);
                oBackup.ShowDialog();
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            _login = string.Empty;
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
