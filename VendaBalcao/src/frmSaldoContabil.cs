/*
 * Shows one company's accumulated accounting balance per account over a period, optionally limited
 * to one reduced account, with totals under the grid. The constructor defaults the period to 1
 * January of the current year through today. The search checks the range, builds a Contabilizacao
 * filter with the accumulated-balance flag, binds the facade's list and then sums its debits and
 * credits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
    /// <summary>
    /// Accumulated accounting balance of the chart of accounts (or of one reduced account) over a
    /// period, with debit, credit and balance totals.
    /// </summary>
    public partial class frmSaldoContabil : Form
    {
        private int _CodEmp;
        private string _Login;

        public frmSaldoContabil(int iCodEmp, string sLogin)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
            _Login = sLogin;
            dtpDataIni.Value = new DateTime(DateTime.Today.Year, 1, 1);
            dtpDataFim.Value = DateTime.Today;
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            // Only the dates are compared, so a single-day period is accepted.
            if (dtpDataFim.Value.Date < dtpDataIni.Value.Date)
            {
                MessageBox.Show("Período inválido.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Contabilizacao filtro = new Contabilizacao();
                filtro.fk_cod_emp = _CodEmp;
                // The SaldoAcumulado flag travels as the text of its GetHashCode value.
                filtro.flag_tipo_pesquisa = Contabilizacao.FlagTipoPesquisa.SaldoAcumulado.GetHashCode().ToString();
                filtro.periodo_ini = dtpDataIni.Value.Date;
                // Moves the end to 23:59:59 of the last day, so 31/03 becomes 31/03 23:59:59 and
                // that day's entries are included.
                filtro.periodo_fim = dtpDataFim.Value.Date.AddDays(1).AddSeconds(-1);
                if (txtContaReduzida.Text.Trim() != string.Empty)
                    filtro.cta_cont_reduzida = txtContaReduzida.Text.Trim();
                List<Contabilizacao> lista = ContabilizacaoFacade.Instance.ListContabilizacao(filtro);
                dtgSaldos.DataSource = lista;

                double dDebito = 0, dCredito = 0;
                foreach (Contabilizacao c in lista)
                {
                    dDebito += c.valor_debito;
                    dCredito += c.valor_credito;
                }
                // The balance is debits minus credits: 1,500.00 and 400.00 give 1,100.00. An empty
                // list shows zeros.
                lblTotais.Text = "Débitos: " + dDebito.ToString("N2") + "   Créditos: " + dCredito.ToString("N2") + "   Saldo: " + (dDebito - dCredito).ToString("N2");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao pesquisar saldo contábil..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
