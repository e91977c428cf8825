/*
 * Gathers waste-transport slip data and opens frmRelResiduos with it. Choosing a carrier reloads
 * the vehicle combo. The supplier and the control number come from lookup dialogs and are held in
 * fields, and the supplier is cleared when its box is emptied. On generate, a control number
 * picked from the list and left unchanged skips the carrier and supplier check. Otherwise both are
 * required, and in every case the control number must parse as an integer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the waste-transport slip (carrier, vehicle, driver, supplier, control number, destination
    /// date); opens frmRelResiduos, which stores a new slip before printing it.
    /// </summary>
    public partial class frmConsultaRelResiduos : Form
    {
        private int _CodEmp;
        private string _Login;
        /// <summary>
        /// Null means no supplier has been chosen through the lookup.
        /// </summary>
        private int? _CodForn = null;
        /// <summary>
        /// This is compared with the text box, so a hand-edited number counts as a new slip.
        /// </summary>
        private int? _NumrControle = null;

        public frmConsultaRelResiduos(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
        }

        private void frmConsultaRelResiduos_Load(object sender, EventArgs e)
        {
            try
            {
                Utilitario.Instance.PermissaoAcesso(this, _CodEmp, _Login);
                Utilitario.Instance.CarregarComboBoxTransportadora(cboTransportadora);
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
                // Example: picking slip 42 puts "42" in the box, and generating then needs no
                // carrier. Typing "43" makes the carrier and supplier required again.
                int? iTransp = ValorSelecionado(cboTransportadora);
                // A stored slip picked with "..." prints as it was stored; a new one needs the carrier and the supplier.
                if ((_NumrControle == null || txtNumrControle.Text.Trim() != _NumrControle.ToString()) && (iTransp == null || _CodForn == null))
                {
                    MessageBox.Show("Informe a transportadora e o fornecedor.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                int iNumrControle;
                // A new slip still needs a typed number, and empty or non-integer text stops here.
                if (!int.TryParse(txtNumrControle.Text.Trim(), out iNumrControle))
                {
                    MessageBox.Show("Informe o número de controle.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // GetValueOrDefault sends 0 for a missing carrier or supplier, which can only
                // happen on the stored-slip path. The vehicle stays nullable, and the destination
                // date drops its time part.
                new frmRelResiduos(_CodEmp, _Login, iTransp.GetValueOrDefault(), iNumrControle, ValorSelecionado(cboVeiculo), txtMotorista.Text.Trim(),
                    _CodForn.GetValueOrDefault(), dtpDestinacao.Value.Date) { MdiParent = this.MdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The combo's value as a number when one above zero is chosen; the "..." entry gives null.</summary>
        private static int? ValorSelecionado(ComboBox cbo)
        {
            int n;
            // Zero, negative and non-numeric values also give null.
            if (cbo.SelectedValue != null && int.TryParse(cbo.SelectedValue.ToString(), out n) && n > 0)
                return n;
            return null;
        }

        private void btnPesqForn_Click(object sender, EventArgs e)
        {
            frmBuscaFornecedor frm = new frmBuscaFornecedor(txtFornecedor.Text, "");
            frm.ShowDialog();
            // Closing the lookup without a choice keeps the previous supplier.
            if (frm._CodForn != null && frm._CodForn != 0)
            {
                _CodForn = frm._CodForn;
                txtFornecedor.Text = frm._NomeFantasia;
            }
        }

        private void txtFornecedor_TextChanged(object sender, EventArgs e)
        {
            // Only emptying the box clears the supplier. Editing the text keeps the last looked-up
            // code.
            if (txtFornecedor.Text.Trim() == string.Empty) _CodForn = null;
        }

        private void cboTransportadora_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every carrier change reloads the vehicles, so cboVeiculo always follows the current
            // carrier.
            Utilitario.Instance.CarregarComboBoxTransportadoraVeiculos(cboVeiculo, cboTransportadora.SelectedValue);
        }

        private void btnPesqControle_Click(object sender, EventArgs e)
        {
            // Picks an existing slip to print again.
            frmConsultaRelResiduosLista frm = new frmConsultaRelResiduosLista(_CodEmp);
            frm.ShowDialog();
            // A null result keeps the previous number and text.
            if (frm._numr_controle != null)
            {
                _NumrControle = frm._numr_controle;
                txtNumrControle.Text = frm._numr_controle.ToString();
            }
        }
    }
}
