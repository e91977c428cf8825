/*
 * Collects new seller and manager commission percentages and hands them back only after a login
 * and password that match an active master user of the company. The constructor shows the incoming
 * percentages and pre-parses them into the public fields. A caller that reads those fields after
 * Sair therefore gets the original values, with _aprovado still false. btnLiberar_Click checks the
 * percentages, then the login, then looks the user up through UsuarioFacade. It writes the fields
 * and closes only when every check passes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Releases a change of the commission percentages of a sale item: a master user of the company
    /// types login and password, and the new percentages go back to the caller in
    /// _percComissaoVendedor / _percComissaoGerente with _aprovado true. When the company pays no
    /// manager commission (_comissao_gerente "N") the manager percentage cannot be changed.
    /// </summary>
    public partial class frmComissaoLiberar : Form
    {
        private int _CodEmp;
        private string _comissao_gerente;

        public bool _aprovado = false;
        public double _percComissaoVendedor = 0;
        public double _percComissaoGerente = 0;

        public frmComissaoLiberar(int iCodEmp, string sComissaoGerente, string sPercComissaoGerente, string sPercComissaoVendedor)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _comissao_gerente = sComissaoGerente;
            txtPercComissaoGerente.Text = sPercComissaoGerente;
            txtPercComissaoVendedor.Text = sPercComissaoVendedor;
            // An incoming text that does not parse leaves the field at 0: for example "abc" gives
            // 0 while the box still shows "abc".
            double.TryParse(sPercComissaoGerente, out _percComissaoGerente);
            double.TryParse(sPercComissaoVendedor, out _percComissaoVendedor);
            // The box is disabled when the company pays no manager commission, but it keeps its
            // text and btnLiberar_Click still parses it.
            txtPercComissaoGerente.Enabled = _comissao_gerente != "N";
        }

        private void btnLiberar_Click(object sender, EventArgs e)
        {
            double dVendedor, dGerente;
            if (!double.TryParse(txtPercComissaoVendedor.Text.Trim(), out dVendedor) || dVendedor < 0)
            {
                MessageBox.Show("Informe o percentual de comissão do vendedor!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPercComissaoVendedor.Focus();
                return;
            }
            // A blank manager box counts as 0, while a negative or non-numeric value such as "-1"
            // is rejected; parsing follows the current culture's decimal separator.
            if (txtPercComissaoGerente.Text.Trim() == string.Empty)
                dGerente = 0;
            else if (!double.TryParse(txtPercComissaoGerente.Text.Trim(), out dGerente) || dGerente < 0)
            {
                MessageBox.Show("Informe o percentual de comissão do gerente!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPercComissaoGerente.Focus();
                return;
            }
            if (txtLogin.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Informe o login do usuário que libera a comissão!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtLogin.Focus();
                return;
            }

            try
            {
                Usuario filtro = new Usuario();
                filtro.login_user = txtLogin.Text.Trim();
                filtro.fk_cod_emp = _CodEmp;
                // The filter narrows the lookup by login and company, and only the first user
                // returned is checked.
                List<Usuario> lstUsuario = UsuarioFacade.Instance.ListUsuario(filtro);

                // Only an active master user of the company, with the right password, may release.
                if (lstUsuario.Count == 0 || lstUsuario[0].password_user != txtSenha.Text || lstUsuario[0].ativo == "N")
                {
                    MessageBox.Show("Usuário ou senha inválidos!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    txtSenha.Focus();
                    txtSenha.SelectAll();
                    return;
                }
                // A null or any other master flag is refused with its own message, which is
                // reached only after the password has been accepted.
                if (lstUsuario[0].master == null || lstUsuario[0].master.Trim() != "S")
                {
                    MessageBox.Show("O usuário não tem permissão para liberar a comissão!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                // The results are written only here, after every check, and no DialogResult is
                // set, so the caller tells a release by _aprovado.
                _percComissaoVendedor = dVendedor;
                _percComissaoGerente = dGerente;
                _aprovado = true;
                Close();
            }
            catch (Exception ex)
            {
                // On a lookup failure the form stays open and the public fields keep their
                // previous values.
                MessageBox.Show("Erro ao liberar a comissão..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
