/*
 * Collects the filters for the fiscal-receipt report and opens the matching report form under the
 * same MDI parent as this one. Load fills the defaults. The button validates the period and turns
 * the receipt-type combo into a code. The checked radio button decides which report form receives
 * the filters.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the fiscal-receipt report (period, receipt, payment type, receipt type); opens
    /// frmRelCupomFiscalAnalitico, or frmRelCupomFiscal_SemFormaPagto for receipts without payment type.
    /// </summary>
    public partial class FrmConsulta_RelCupomFiscal : Form
    {
        private int _CodEmp;

        public FrmConsulta_RelCupomFiscal(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void FrmConsulta_RelCupomFiscal_Load(object sender, EventArgs e)
        {
            try
            {
                // The period starts on the 1st of the current month; the end picker keeps its own
                // default.
                dtpPeriodoIni.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                Utilitario.Instance.CarregarComboBoxFormaPagto(cboFormaPagto, true);
                // Item order matters: the click handler maps index 1 to "V" and index 2 to "D",
                // and index 0 leaves the type null.
                cboTipoCupom.Items.AddRange(new object[] { "Todos", "Venda", "Devolução" });
                cboTipoCupom.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            if (dtpPeriodoIni.Value.Date > dtpPeriodoFim.Value.Date)
            {
                MessageBox.Show("Data inicial não pode ser maior que a data final.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                string sTipoCupom = null;
                if (cboTipoCupom.SelectedIndex == 1) sTipoCupom = "V";
                if (cboTipoCupom.SelectedIndex == 2) sTipoCupom = "D";
                // The without-payment-type report takes only the period, company and receipt type;
                // the receipt-number and payment-type filters are not passed to it.
                if (rdbSemFormaPagto.Checked)
                {
                    new frmRelCupomFiscal_SemFormaPagto(dtpPeriodoIni.Value.Date, dtpPeriodoFim.Value.Date, _CodEmp, sTipoCupom) { MdiParent = this.MdiParent }.Show();
                }
                else
                {
                    // When no payment type above zero is selected, 0 is passed.
                    int iFormaPagto = ValorSelecionado(cboFormaPagto) ?? 0;
                    new frmRelCupomFiscalAnalitico(dtpPeriodoIni.Value.Date, dtpPeriodoFim.Value.Date, _CodEmp, txtCodCupom.Text.Trim(), iFormaPagto, sTipoCupom) { MdiParent = this.MdiParent }.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>The combo's value as a number when one above zero is chosen; the "..." entry gives null.</summary>
        private static int? ValorSelecionado(ComboBox cbo)
        {
            // For example, a SelectedValue of "3" gives 3, while "0", a non-numeric value or no
            // selection gives null.
            int n;
            if (cbo.SelectedValue != null && int.TryParse(cbo.SelectedValue.ToString(), out n) && n > 0)
                return n;
            return null;
        }

        /// <summary>
        /// Control characters are let through so that Backspace still edits the field.
        /// </summary>
        private void txtCodCupom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits go into the receipt number.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) e.Handled = true;
        }
    }
}
