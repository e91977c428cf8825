/*
 * Fills the department and employee combos at load, then turns the optional filters into arguments
 * for frmRelOrdemProducaoKardex, opened under this form's MDI parent. Every filter can be left
 * out. An empty order number becomes null, an unchecked picker becomes a null date, and a combo
 * without a positive value becomes no filter through ValorSelecionado.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the production-order kardex (order number, department, employee, period); opens
    /// frmRelOrdemProducaoKardex for the logged user.
    /// </summary>
    public partial class frmConsultaRelOrdemProducaoKardex : Form
    {
        private int _CodEmp;
        /// <summary>
        /// Login name handed through to the report unchanged.
        /// </summary>
        private string _NomeUsuario;

        public frmConsultaRelOrdemProducaoKardex(int iCodEmp, string sNomeUsuario)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _NomeUsuario = sNomeUsuario;
        }

        private void frmConsultaRelOrdemProducaoKardex_Load(object sender, EventArgs e)
        {
            try
            {
                Utilitario.Instance.CarregarComboBoxDepartamento(cboDepartamento);
                // The employee combo receives the company code given to this form.
                Utilitario.Instance.CarregarComboBoxFuncionario(cboFuncionario, _CodEmp);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar filtros..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            // The range is checked only when both pickers are ticked, so a one-sided period always
            // passes.
            if (dtpPeriodoIni.Checked && dtpPeriodoFim.Checked && dtpPeriodoIni.Value.Date > dtpPeriodoFim.Value.Date)
            {
                MessageBox.Show("Data inicial não pode ser maior que a data final.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Read once so the employee number and the name sent with it come from the same
                // choice. With no employee the report gets 0 and an empty name. Dates are passed
                // with their time of day, while the check above compares dates only.
                int? iFunc = ValorSelecionado(cboFuncionario);
                new frmRelOrdemProducaoKardex(txtNumrOp.Text.Trim() == string.Empty ? null : txtNumrOp.Text.Trim(), _CodEmp,
                    ValorSelecionado(cboDepartamento), iFunc ?? 0, iFunc != null ? cboFuncionario.Text : string.Empty,
                    dtpPeriodoIni.Checked ? dtpPeriodoIni.Value : (DateTime?)null, dtpPeriodoFim.Checked ? dtpPeriodoFim.Value : (DateTime?)null,
                    _NomeUsuario) { MdiParent = this.MdiParent }.Show();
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
            // SelectedValue "12" gives 12. "0", "-1", non-numeric text or a combo with nothing
            // selected give null.
            if (cbo.SelectedValue != null && int.TryParse(cbo.SelectedValue.ToString(), out n) && n > 0)
                return n;
            return null;
        }
    }
}
