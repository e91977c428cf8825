/*
 * Collects report filters (company, banks, payment method, period and report type) into a
 * LancamentosDiarios object and opens the matching report form as a child of this form's MDI
 * parent. Load fills the company combo, bank list and payment combo. The checkbox handlers keep
 * the report-type choices consistent with each other. The consolidated checkbox switches _modelo
 * to Modelo_3 and later restores it from _modeloInicial. The generate button reads all of this
 * state, checks it, and picks which report form to open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    public partial class frmConsultaRelContaCorrente : Form
    {
        #region Enum

        /// <summary>
        /// Modelo_2 changes the window title, Modelo_3 makes the report button send consolida_emp
        /// "S", and the value is passed on to the report forms.
        /// </summary>
        public enum Modelo
        {
            Modelo_1 = 1,
            Modelo_2 = 2,
            Modelo_3 = 3,
        }

        #endregion

        #region Declarações

        /// <summary>
        /// The constructor's int parameter is the only value assigned here, so this always has a
        /// value once the form is built.
        /// </summary>
        private int? _codigoEmpresa = null;
        private Modelo _modelo;
        /// <summary>
        /// Keeps the constructor's model so that unchecking the consolidated option can put _modelo
        /// back after it was forced to Modelo_3.
        /// </summary>
        private Modelo _modeloInicial;

        #endregion

        #region Construtor

        public frmConsultaRelContaCorrente(int pCodEmp, Modelo pModelo)
        {
            InitializeComponent();
            _codigoEmpresa = pCodEmp;
            _modelo = pModelo;
            _modeloInicial = pModelo;

            if (_modelo == Modelo.Modelo_2)
            {
                this.Text = "Relatório de Conta Corrente - Modelo II";
            }
        }

        #endregion

        #region Eventos

        private void frmConsultaRelContaCorrente_Load(object sender, EventArgs e)
        {
            // The combo must be filled before SelectedValue is set, or the company code has no
            // matching item to select.
            Utilitario.Instance.CarregaComboBoxEmpresa(empresaComboBox);
            if (_codigoEmpresa.HasValue)
            {
                empresaComboBox.SelectedValue = _codigoEmpresa;
            }
            // Loads the bank list for the constructor's company, not for whatever the combo ended
            // up selecting.
            Utilitario.Instance.CarregarListViewBanco(lsvBanco, int.Parse(_codigoEmpresa.ToString()));

            // Checking this raises chkAnalitico_CheckedChanged, which clears the synthetic and
            // consolidated boxes and enables the limit-balance box, so the form opens in analytic
            // mode.
            chkAnalitico.Checked = true;

            // Carregar tipo de pagamento
            CarregarFormaPagamento();
        }

        /// <summary>
        /// Keeps the two pickers' checkboxes in step, so a period is either fully given or not at
        /// all; the comparison means a write happens only on a mismatch.
        /// </summary>
        private void dtpPeriodoIni_ValueChanged(object sender, EventArgs e)
        {
            if (dtpPeriodoFim.Checked != dtpPeriodoIni.Checked)
                dtpPeriodoFim.Checked = dtpPeriodoIni.Checked;
        }

        private void dtpPeriodoFim_ValueChanged(object sender, EventArgs e)
        {
            if (dtpPeriodoIni.Checked != dtpPeriodoFim.Checked)
                dtpPeriodoIni.Checked = dtpPeriodoFim.Checked;
        }

        /// <summary>
        /// The limit-balance option only works with the analytic report (its own handler forces
        /// analytic on), so unchecking analytic clears it.
        /// </summary>
        private void chkAnalitico_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                chkSintetico.Checked = false;
                chkSaldoLimite.Enabled = true;
                chkConsolidado.Checked = false;
            }
            else
            {
                chkSaldoLimite.Checked = false;
            }
        }

        private void chkSintetico_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                chkAnalitico.Checked = false;
                chkSaldoLimite.Checked = false;
                chkSaldoLimite.Enabled = false;
                chkConsolidado.Checked = false;
            }
        }

        /// <summary>
        /// Choosing the limit balance implies the analytic report.
        /// </summary>
        private void chkSaldoLimite_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                chkSintetico.Checked = false;
                chkAnalitico.Checked = true;
                chkConsolidado.Checked = false;
            }
        }

        private void gerarRelatorioButton_Click(object sender, EventArgs e)
        {
            LancamentosDiarios objFiltro = new LancamentosDiarios();

            try
            {
                if (!chkConsolidado.Checked)
                {
                    // Index 0 counts as no company chosen. In consolidated mode this check is
                    // skipped and fk_cod_emp is left unset.
                    if (empresaComboBox.SelectedIndex == 0)
                    {
                        MessageBox.Show("Informe a empresa");
                        return;
                    }
                    else
                    {
                        objFiltro.fk_cod_emp = int.Parse(empresaComboBox.SelectedValue.ToString());
                    }
                }

                frmRelContaCorrente relContaCorrente;

                // Only the start picker is tested because the ValueChanged handlers keep the end
                // picker's checkbox equal to it.
                if (dtpPeriodoIni.Checked)
                {
                    objFiltro.data_entrada_ini = dtpPeriodoIni.Value;
                    objFiltro.data_entrada_fim = dtpPeriodoFim.Value;
                    
                    // The thrown message is shown by the outer catch, and no report opens.
                    if (objFiltro.data_entrada_ini > objFiltro.data_entrada_fim)
                        throw new Exception("Período Inicial não pode ser maior do que o Período Final");
                }

                // A report needs a checked bank, or titles without a bank, or the cash option.
                if (lsvBanco.CheckedItems.Count <= 0 && !chkSemBanco.Checked && !chkCaixa.Checked)
                {
                    MessageBox.Show("Deve ser selecionado ao menos um banco!");
                    lsvBanco.Focus();
                    return;
                }

                // Builds a comma-separated list of item names; for checked items named "1" and "4"
                // the result is "1,4", with the comma added only once the string is non-empty.
                foreach (ListViewItem item in lsvBanco.CheckedItems)
                {
                    if (!string.IsNullOrEmpty(objFiltro.relacao_banco))
                    {
                        objFiltro.relacao_banco += ",";
                    }

                    objFiltro.relacao_banco += item.Name;
                }


                // Checking the "without bank" box sends "N" here; leaving it unchecked sends "S".
                objFiltro.contempla_banco = chkSemBanco.Checked ? "N" : "S";

                objFiltro.caixa = chkCaixa.Checked ? "S" : "N";

                // _modelo is Modelo_3 either from the constructor or because the consolidated box
                // is checked.
                if (_modelo == Modelo.Modelo_3)
                    objFiltro.consolida_emp = "S";
                else
                    objFiltro.consolida_emp = "N";

                try
                {
                    // For the "..." placeholder row the selected value is null, so ToString throws
                    // and the empty catch leaves forma_pagamento_codigo unset.
                    if (cboFormaPagamento.SelectedValue.ToString() == "")
                        objFiltro.forma_pagamento_codigo = null;
                    else
                        objFiltro.forma_pagamento_codigo = Convert.ToInt32(cboFormaPagamento.SelectedValue.ToString());
                }
                catch { }

                if (chkSintetico.Checked)
                {
                    frmRelContaCorrenteSintetico frmSintetico = new frmRelContaCorrenteSintetico(objFiltro, _modelo);
                    frmSintetico.MdiParent = this.MdiParent;
                    frmSintetico.Show();
                }
                else
                {
                    // The limit-balance report always opens as Modelo_2, whatever model this form
                    // was given.
                    if (chkSaldoLimite.Checked)
                    {
                        relContaCorrente = new frmRelContaCorrente(objFiltro, Modelo.Modelo_2);
                        relContaCorrente.MdiParent = this.MdiParent;
                        relContaCorrente.Show();
                    }
                    else
                    {
                        relContaCorrente = new frmRelContaCorrente(objFiltro, _modelo);
                        relContaCorrente.MdiParent = this.MdiParent;
                        relContaCorrente.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void chkConsolidado_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                chkSintetico.Checked = false;
                chkAnalitico.Checked = false;
                chkSaldoLimite.Checked = false;
                chkConsolidado.Checked = true;

                // Index 0 is ignored by empresaComboBox_SelectedIndexChanged, so the bank list is
                // not reloaded for a company here.
                empresaComboBox.SelectedIndex = 0;

                empresaComboBox.Enabled = false;

                // Passing null loads the banks for every company, and all of them are then checked
                // and locked.
                Utilitario.Instance.CarregarListViewBanco(lsvBanco, null);

                for (int i = 0; i < lsvBanco.Items.Count; i++)
                    lsvBanco.Items[i].Checked = true;

                lsvBanco.Enabled = false;
                chkSemBanco.Checked = true;
                chkSemBanco.Enabled = false;

                // Consolidated mode is carried by _modelo; the report button turns Modelo_3 into
                // consolida_emp "S". Unchecking restores the model the constructor received.
                _modelo = Modelo.Modelo_3;
            }
            else
            {
                // Going back to a single company restores the analytic report and selects index 1,
                // the first entry after index 0.
                chkSintetico.Checked = false;
                chkAnalitico.Checked = true;
                chkSaldoLimite.Checked = false;
                chkConsolidado.Checked = false;
                chkSemBanco.Checked = false;
                chkSemBanco.Enabled = true;

                empresaComboBox.Enabled = true;

                empresaComboBox.SelectedIndex = 1;

                // Reloads the banks for the newly selected company, replacing the all-company list
                // loaded in consolidated mode.
                Utilitario.Instance.CarregarListViewBanco(lsvBanco, int.Parse(empresaComboBox.SelectedValue.ToString()));
                lsvBanco.Enabled = true;

                _modelo = _modeloInicial;
            }
        }

        #endregion

        private void empresaComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means no company chosen, so the bank list is left as it is.
            if (empresaComboBox.SelectedIndex > 0)
                Utilitario.Instance.CarregarListViewBanco(lsvBanco, int.Parse(empresaComboBox.SelectedValue.ToString()));
        }

        private void CarregarFormaPagamento()
        {
            // The facade is called with an empty TipoPagamento as its filter argument.
            List<TipoPagamento> listTipo = TipoPagamentoFacade.Instance.ListTipoPagamento(new TipoPagamento());

            List<TipoPagamento> listCbo = new List<TipoPagamento>();

            // The placeholder row goes first with a null code, so the combo opens on "..." and the
            // report button treats it as no payment filter.
            listCbo.Add(new TipoPagamento { cod_tipo_pagto = null, descr = "..." });

            foreach (TipoPagamento item in listTipo)
            {
                listCbo.Add(item);
            }

            // ValueMember and DisplayMember are set before DataSource so that binding uses them
            // when the list is attached.
            cboFormaPagamento.ValueMember = "cod_tipo_pagto";
            cboFormaPagamento.DisplayMember = "descr";

            cboFormaPagamento.DataSource = listCbo;
        }
    }
}
