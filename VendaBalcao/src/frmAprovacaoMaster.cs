using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Asks a master user of the company for login and password. _liberado becomes true and the
    /// dialog answers OK only when they match.
    /// </summary>
    public partial class frmAprovacaoMaster : Form
    {
        public bool _liberado = false;

        private int _CodEmp;

        public frmAprovacaoMaster(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (txtUsuario.Text.Trim() == string.Empty || txtSenha.Text == string.Empty)
            {
                MessageBox.Show("Informe o usuário e a senha.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtUsuario.Focus();
                return;
            }
            try
            {
                string sLogin = txtUsuario.Text.Trim();
                List<Usuario> lstUsuario = UsuarioFacade.Instance.ListUsuario(new Usuario { login_user = sLogin, fk_cod_emp = _CodEmp });
                Usuario usuario = lstUsuario.FirstOrDefault(u => string.Equals((u.login_user ?? string.Empty).Trim(), sLogin, StringComparison.OrdinalIgnoreCase)
                                                               && u.password_user == txtSenha.Text
                                                               && u.master == "S");
                if (usuario == null)
                {
                    MessageBox.Show("Usuário ou senha inválidos, ou usuário sem permissão master.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtSenha.Text = string.Empty;
                    txtSenha.Focus();
                    return;
                }
                _liberado = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao validar a senha..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            _liberado = false;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
