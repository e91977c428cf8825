/*
 * Gathers an optional emission date range and an optional customer, then opens the top-selling
 * products chart with them. A customer is found in one of two ways: pressing Enter in the CPF/CNPJ
 * box queries ClienteFacade directly, while pressing Enter in the name box or clicking the search
 * button opens the frmConsultaCliente dialog. Both paths either set _CodClie and fill both text
 * boxes, or clear all three. The paired date pickers keep their checkboxes in step, so a single
 * Checked test covers the whole range.
 */
using DrasaZa.business;
using DrasaZa.controller;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VendaBalcao
{
    public partial class frmConsultaRelGrafProdutosMaisVendidos : Form
    {
        int _CodEmp;
        /// <summary>
        /// Selected customer code. It is null until a lookup succeeds or after a lookup finds
        /// nothing, and it is passed as is to the chart.
        /// </summary>
        int? _CodClie = null;

        public frmConsultaRelGrafProdutosMaisVendidos(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        /// <summary>
        /// Checkbox toggles raise ValueChanged. The mirrored assignment re-enters the other
        /// handler, which sees equal states and stops.
        /// </summary>
        private void dptDtEmissaoIni_ValueChanged(object sender, EventArgs e)
        {
            if (dptDtEmissaoIni.Checked != dptDtEmissaoFim.Checked)
                dptDtEmissaoFim.Checked = dptDtEmissaoIni.Checked;
        }

        private void dptDtEmissaoFim_ValueChanged(object sender, EventArgs e)
        {
            if (dptDtEmissaoFim.Checked != dptDtEmissaoIni.Checked)
                dptDtEmissaoIni.Checked = dptDtEmissaoFim.Checked;
        }

        private void cnpjClienteTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Any lookup error is swallowed, which leaves the previous customer code and text
                // untouched.
                try
                {
                    // Strips '.', '/' and '-' and trims, so "12.345/6-7" is sent as "1234567".
                    // Only the first returned match is used.
                    List<Cliente> _lst = ClienteFacade.Instance.ListCliente(new Cliente { cpf_cnpj_clie = cnpjClienteTextBox.Text.Replace(".", "").Replace("/", "").Replace("-", "").Trim() });

                    if (_lst.Count > 0)
                    {
                        _CodClie = _lst[0].cod_clie;
                        cnpjClienteTextBox.Text = _lst[0].cpf_cnpj_clie;
                        clienteTextBox.Text = _lst[0].nome_fant_clie;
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
            // Reuses the search-dialog path. That handler never reads sender or its arguments, so
            // passing null is harmless.
            if (e.KeyCode == Keys.Return) { pesquisarClienteButton_Click(null, null); }
        }

        private void pesquisarClienteButton_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaCliente _frmConCliente = new frmConsultaCliente();
                // Prefills the dialog's name filter with the typed text. ShowDialog blocks until
                // the dialog closes, and only then are its _ret_ fields read.
                _frmConCliente._ret_nome_fant_clie = clienteTextBox.Text.Trim();
                _frmConCliente.ShowDialog();
                // A returned code of 0 counts as no selection and clears the customer and both
                // boxes.
                if (_frmConCliente._ret_cod_clie != 0)
                {
                    _CodClie = _frmConCliente._ret_cod_clie;
                    cnpjClienteTextBox.Text = _frmConCliente._ret_cpf_cnpj_clie;
                    clienteTextBox.Text = _frmConCliente._ret_nome_fant_clie;
                }
                else
                {
                    _CodClie = null;
                    cnpjClienteTextBox.Text = string.Empty;
                    clienteTextBox.Text = string.Empty;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao pesquisar cliente..." + erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime? _data_ini = null;
                DateTime? _data_fim = null;

                // Only the start checkbox is tested, because the handlers keep the end checkbox
                // equal to it. When it is unchecked, both dates go to the chart as null.
                if (dptDtEmissaoIni.Checked)
                {
                    _data_ini = dptDtEmissaoIni.Value;
                    _data_fim = dptDtEmissaoFim.Value;
                }

                frmRelGrafProdutosMaisVendidos _frmRel = new frmRelGrafProdutosMaisVendidos(_CodEmp, _CodClie, _data_ini, _data_fim);
                _frmRel.MdiParent = this.MdiParent;
                _frmRel.Show();
            }
            catch (Exception erro)
            {
                MessageBox.Show("Erro ao gerar gráfico..." + erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
