/*
 * Passes the carrier-report filters to frmRelTransportadora as trimmed strings and opens it inside
 * this form's MDI parent. Empty boxes are passed as empty strings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the carrier report (name, CNPJ, state, city); opens frmRelTransportadora.
    /// </summary>
    public partial class frmConsultaRelTransportadora : Form
    {
        private int _CodEmp;

        public frmConsultaRelTransportadora(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmConsultaRelTransportadora_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                // The CNPJ has its dots, slash and dash stripped, so "12.345.678/0001-95" becomes
                // "12345678000195". The UF is uppercased, so "sp" becomes "SP".
                new frmRelTransportadora(_CodEmp, txtNome.Text.Trim(), txtCnpj.Text.Trim().Replace(".", "").Replace("/", "").Replace("-", ""),
                    txtUf.Text.Trim().ToUpper(), txtCidade.Text.Trim(), null) { MdiParent = this.MdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
