/*
 * Lists companies in a grid filtered by part of the name, and opens the company screen modally for
 * a new or a selected company, reloading the grid each time that screen closes. Deletion asks for
 * confirmation and refuses the company whose code this form was opened with. Search, edit and
 * delete all refill the grid through CarregarGrid, so the list always follows the current name
 * filter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Companies: lists the stored companies and opens the company screen to create or edit one.
    /// </summary>
    public partial class frmConsultaEmpresa : Form
    {
        /// <summary>
        /// Code of the company in use; compared in btnExcluir_Click so that company cannot be
        /// deleted.
        /// </summary>
        private int _CodEmp;
        /// <summary>
        /// Passed on unchanged to every frmEmpresa opened from here.
        /// </summary>
        private string _login;

        public frmConsultaEmpresa(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _login = sLogin;
        }

        private void frmConsultaEmpresa_Load(object sender, EventArgs e)
        {
            CarregarGrid();
        }

        private void CarregarGrid()
        {
            try
            {
                Empresa oEmpresa = new Empresa();
                // A blank box leaves nome_emp unset so the whole list is requested; otherwise the
                // text is wrapped in % on both sides, e.g. 'abc' becomes '%abc%', to match it
                // anywhere in the name.
                if (txtNome.Text.Trim() != string.Empty)
                    oEmpresa.nome_emp = "%" + txtNome.Text.Trim() + "%";
                List<Empresa> lstEmpresa = EmpresaFacade.Instance.ListEmpresa(oEmpresa);
                // Only the designer's three columns are shown, bound by DataPropertyName to
                // cod_emp, nome_emp and cnpj_emp.
                dgvEmpresa.AutoGenerateColumns = false;
                dgvEmpresa.DataSource = lstEmpresa;
            }
            catch (Exception ex)
            {
                // On failure the grid keeps whatever it showed before.
                MessageBox.Show("Ocorreu o seguinte problema: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns null when no row is current or the bound item is not an Empresa.
        /// </summary>
        private Empresa EmpresaSelecionada()
        {
            if (dgvEmpresa.CurrentRow == null)
                return null;
            return dgvEmpresa.CurrentRow.DataBoundItem as Empresa;
        }

        /// <summary>
        /// A code of 0 opens the screen for a new company; the grid is reloaded after the dialog
        /// closes, whatever the user did in it.
        /// </summary>
        private void AbrirEmpresa(int iCodEmp)
        {
            frmEmpresa oFrm = new frmEmpresa(iCodEmp, _login);
            oFrm.ShowDialog();
            CarregarGrid();
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            CarregarGrid();
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            AbrirEmpresa(0);
        }

        private void btnAlterar_Click(object sender, EventArgs e)
        {
            Empresa oEmpresa = EmpresaSelecionada();
            if (oEmpresa == null || oEmpresa.cod_emp == null)
            {
                MessageBox.Show("Selecione uma empresa.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            AbrirEmpresa(oEmpresa.cod_emp.Value);
        }

        private void dgvEmpresa_DoubleClick(object sender, EventArgs e)
        {
            // A double-click goes through the same selection check as the Alterar button.
            btnAlterar_Click(sender, e);
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            Empresa oEmpresa = EmpresaSelecionada();
            if (oEmpresa == null || oEmpresa.cod_emp == null)
            {
                MessageBox.Show("Selecione uma empresa.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (oEmpresa.cod_emp.Value == _CodEmp)
            {
                MessageBox.Show("A empresa em uso não pode ser excluída.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("Excluir a empresa " + oEmpresa.nome_emp + "?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                // Only the code and CNPJ of the selected row are sent to ExcluirEmpresa.
                Empresa oExcluir = new Empresa();
                oExcluir.cod_emp = oEmpresa.cod_emp;
                oExcluir.cnpj_emp = oEmpresa.cnpj_emp;
                EmpresaFacade.Instance.ExcluirEmpresa(oExcluir);
                CarregarGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu o seguinte problema: " + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
