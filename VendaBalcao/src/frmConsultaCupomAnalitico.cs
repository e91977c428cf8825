/*
 * Collects the filters for the analytic coupon report and opens frmRelCupomFiscalAnalitico under
 * the same MDI parent. On load, the period defaults to the first day of the current month through
 * today. The payment combo gets an all-forms entry with code 0, followed by the facade's list.
 * Each click on generate validates the dates and the coupon number, then opens a new report window
 * while this form stays open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the analytic coupon report (period, coupon number, form of payment and coupon
    /// type); opens frmRelCupomFiscalAnalitico.
    /// </summary>
    public partial class frmConsultaCupomAnalitico : Form
    {
        private int _CodEmp;

        public frmConsultaCupomAnalitico(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmConsultaCupomAnalitico_Load(object sender, EventArgs e)
        {
            // Only the day is moved, so on the 17th the start becomes the 1st of that month.
            dtpInicio.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpFim.Value = DateTime.Today;
            try
            {
                // The first entry (code 0) means every form of payment.
                List<TipoPagamento> lista = new List<TipoPagamento>();
                lista.Add(new TipoPagamento { cod_tipo_pagto = 0, descr = "(Todas)" });
                lista.AddRange(TipoPagamentoFacade.Instance.ListTipoPagamento(new TipoPagamento()));
                cboFormaPagto.DisplayMember = "descr";
                cboFormaPagto.ValueMember = "cod_tipo_pagto";
                // DataSource is set after DisplayMember and ValueMember, so SelectedValue gives
                // cod_tipo_pagto. If the facade throws, nothing is bound and the combo stays
                // empty.
                cboFormaPagto.DataSource = lista;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar formas de pagamento..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            // Only dates are compared, so the same day passes whatever the time.
            if (dtpFim.Value.Date < dtpInicio.Value.Date)
            {
                MessageBox.Show("A data final deve ser maior ou igual à data inicial.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dtpFim.Focus();
                return;
            }
            int iCupom;
            // An empty number is allowed. Only text that is not an integer is rejected, so "12a"
            // fails while "" and "12" pass.
            if (txtCodCupom.Text.Trim() != string.Empty && !int.TryParse(txtCodCupom.Text.Trim(), out iCupom))
            {
                MessageBox.Show("O número do cupom deve ser numérico.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCodCupom.Focus();
                return;
            }
            // A null SelectedValue, as when the combo is empty, becomes 0, the same as the
            // all-forms entry.
            int iFormaPagto = cboFormaPagto.SelectedValue == null ? 0 : Convert.ToInt32(cboFormaPagto.SelectedValue);
            // An empty coupon type goes as null, so the report does not filter on it.
            string sTipoCupom = txtTipoCupom.Text.Trim() == string.Empty ? null : txtTipoCupom.Text.Trim();

            frmRelCupomFiscalAnalitico tela = new frmRelCupomFiscalAnalitico(dtpInicio.Value.Date, dtpFim.Value.Date, _CodEmp, txtCodCupom.Text.Trim(), iFormaPagto, sTipoCupom);
            // The report window is opened non-modally.
            tela.MdiParent = this.MdiParent;
            tela.Show();
        }

        private void btnVoltar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
