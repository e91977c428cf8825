/*
 * Takes a CNPJ filter and a supplier name filter, trims both, and opens frmRelFornecedor with them
 * and the company code from the constructor, under this form's MDI parent.
 */
using System;
using System.Windows.Forms;
using VendaBalcao.Properties;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmConsultaRelFornecedor : Form
    {
        private int _CodEmp;

        public frmConsultaRelFornecedor(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void gerarRelatorioButton_Click(object sender, EventArgs e)
        {
            new frmRelFornecedor(_CodEmp, txtCNPJFiltro.Text.Trim(), txtNomeFiltro.Text.Trim()) { MdiParent = this.MdiParent }.Show();
        }

    }
}
