/*
 * Collects a month range and an optional client, then opens frmRelGrafEvolucaoVendas with them and
 * the company code from the constructor. On load the range defaults to one year back up to today.
 * The client can be found in two ways: typing a CPF/CNPJ and pressing Enter, which looks it up
 * through ClienteFacade, or opening the frmConsultaCliente search dialog. Both paths fill _CodClie
 * and the two text boxes together, or clear all three when nothing is found. The report button
 * checks the month order before opening the report.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VendaBalcao.Properties;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmConsultaRelGrafEvolucaoVendas : Form
    {
        private int _CodEmp;
        /// <summary>
        /// Holds null until a client is found and again after a failed lookup; the report receives
        /// it as is.
        /// </summary>
        private int? _CodClie;
        private enum DptAlterado
        {
            dptDtEmissaoIni = 0,
            dptDtEmissaoFim = 1
        };

        public frmConsultaRelGrafEvolucaoVendas(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmConsultaRelGrafEvolucaoVendas_Load(object sender, EventArgs e)
        {
            // The start picker is set after the end picker, so the default range runs from one
            // year ago to now.
            dptDtEmissaoFim.Value = System.DateTime.Now;
            dptDtEmissaoIni.Value = System.DateTime.Now.AddYears(-1);
        }
        private void dptDtEmissaoIni_ValueChanged(object sender, EventArgs e)
        {
        }
        private void dptDtEmissaoFim_ValueChanged(object sender, EventArgs e)
        {
        }
        private void cnpjClienteTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // Dots, slashes and dashes are removed before searching, so "1.2/3-4" is sent
                    // as "1234".
                    List<Cliente> CliList = ClienteFacade.Instance.ListCliente(new Cliente() { cpf_cnpj_clie = cnpjClienteTextBox.Text.Replace(".", "").Replace("/", "").Replace("-", "").Trim() });
                    // Only the first match is used; an empty result clears the client code and
                    // both boxes, so no stale client stays selected.
                    if (CliList.Count > 0)
                    {
                        _CodClie = CliList[0].cod_clie;
                        cnpjClienteTextBox.Text = CliList[0].cpf_cnpj_clie;
                        clienteTextBox.Text = CliList[0].nome_fant_clie;
                    }
                    else
                    {
                        _CodClie = null;
                        cnpjClienteTextBox.Text = string.Empty;
                        clienteTextBox.Text = string.Empty;
                    }
                }
                catch { }
            }
        }
        private void clienteTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the name box runs the search button's handler; it passes null sender and
            // arguments, which that handler does not read.
            if (e.KeyCode == Keys.Return)
                pesquisarClienteButton_Click(null, null);
        }
        private void pesquisarClienteButton_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaCliente oPesq = new frmConsultaCliente();
                // The typed name is handed to the dialog before it opens; afterwards the dialog's
                // _ret_ fields are read back.
                oPesq._ret_nome_fant_clie = clienteTextBox.Text.Trim();
                oPesq.ShowDialog();

                // A returned code of zero is treated as no selection and clears the client fields.
                if (oPesq._ret_cod_clie != 0)
                {
                    _CodClie = oPesq._ret_cod_clie;
                    cnpjClienteTextBox.Text = oPesq._ret_cpf_cnpj_clie;
                    clienteTextBox.Text = oPesq._ret_nome_fant_clie;
                }
                else
                {
                    _CodClie = null;
                    cnpjClienteTextBox.Text = string.Empty;
                    clienteTextBox.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar cliente..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                // Each date is rebuilt with its day set to 01, so only month and year are
                // compared; a start of 20/03 and an end of 05/03 in the same year pass.
                if (DateTime.Parse((dptDtEmissaoIni.Value.ToString("01/MM/yyyy"))) > DateTime.Parse((dptDtEmissaoFim.Value.ToString("01/MM/yyyy"))))
                {
                    MessageBox.Show("Período inicial não pode ser superior ao período final", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The full picker values, with their day and time, are what the report receives.
                DateTime? DtIni = (DateTime?)dptDtEmissaoIni.Value;
                DateTime? DtFim = (DateTime?)dptDtEmissaoFim.Value;

                // The report opens as a non-modal sibling under the same MDI parent, and this form
                // stays open.
                new frmRelGrafEvolucaoVendas(_CodEmp, _CodClie, DtIni, DtFim) { MdiParent = this.MdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void CalcularData(DptAlterado dpt)
        {
            DateTime DtIni = DateTime.Parse(dptDtEmissaoIni.Value.ToString("01/MM/yyyy"));
            DateTime DtFim = DateTime.Parse(dptDtEmissaoFim.Value.ToString("01/MM/yyyy"));

            try
            {
                if (dpt == DptAlterado.dptDtEmissaoIni)
                {
                    if (DtIni.AddMonths(12) < DtFim)
                        DtFim = DtIni.AddMonths(12);
                }
                else if (dpt == DptAlterado.dptDtEmissaoFim)
                {
                    if (DtFim.AddMonths(-12) > DtIni)
                        DtIni = DtFim.AddMonths(-12);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao calcular Período..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
