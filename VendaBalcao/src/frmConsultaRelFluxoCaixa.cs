/*
 * Collects the filters for the cash-flow report: entry period, bank, cost centre and sub cost
 * centre. Then it opens either the summary form or the detailed form. Load fills the combos
 * through Utilitario, and changing the cost centre reloads the sub-centre list. The click handler
 * turns each selection into a typed value or null and packs everything into a SaldoFluxoCaixa for
 * the chosen report form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the cash-flow report (period, bank, cost centre); opens frmRelFluxoCaixa (summary) or
    /// frmRelFluxoCaixaAnalitico.
    /// </summary>
    public partial class frmConsultaRelFluxoCaixa : Form
    {
        private int _CodEmp;

        public frmConsultaRelFluxoCaixa(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmConsultaRelFluxoCaixa_Load(object sender, EventArgs e)
        {
            try
            {
                dtpPeriodoIni.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                Utilitario.Instance.CarregaComboBoxBanco(cboBanco, _CodEmp);
                // The centre combo must be filled before the next line, because the sub-centre
                // list is loaded from the centre's SelectedValue.
                Utilitario.Instance.CarregaComboBoxCentroCusto(cmbCentroCusto);
                Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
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
                SaldoFluxoCaixa obj = new SaldoFluxoCaixa();
                obj.fk_cod_emp = _CodEmp;
                obj.data_entrada_ini = dtpPeriodoIni.Value.Date;
                obj.data_entrada_fim = dtpPeriodoFim.Value.Date;
                // The bank becomes null unless its value parses to a number above zero. For
                // example, "3" gives 3, while "0" or non-numeric text gives null.
                obj.seq_banco = ValorSelecionado(cboBanco);
                obj.fk_cod_cc = CentroCusto();
                obj.fk_sub_cod_cc = SubCentroCusto();
                // The summary button starts out checked, so the detailed form opens only when the
                // user picks it.
                if (rdbAnalitico.Checked)
                    new frmRelFluxoCaixaAnalitico(obj) { MdiParent = this.MdiParent }.Show();
                else
                    new frmRelFluxoCaixa(obj) { MdiParent = this.MdiParent }.Show();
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
            if (cbo.SelectedValue != null && int.TryParse(cbo.SelectedValue.ToString(), out n) && n > 0)
                return n;
            return null;
        }

        private void cmbCentroCusto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the sub-centres every time the centre changes, so the sub-centre list always
            // follows the current centre.
            Utilitario.Instance.CarregaComboBoxSubCentroCusto(cmbSubCentroCusto, cmbCentroCusto.SelectedValue);
        }

        private string CentroCusto()
        {
            // The value is kept as text and not parsed, so any non-empty value is passed on
            // unchanged, "0" included. Only null or empty gives null.
            return cmbCentroCusto.SelectedValue != null && cmbCentroCusto.SelectedValue.ToString() != string.Empty ? cmbCentroCusto.SelectedValue.ToString() : null;
        }

        private string SubCentroCusto()
        {
            // Follows the same rule as CentroCusto, applied to the sub-centre combo.
            return cmbSubCentroCusto.SelectedValue != null && cmbSubCentroCusto.SelectedValue.ToString() != string.Empty ? cmbSubCentroCusto.SelectedValue.ToString() : null;
        }
    }
}
