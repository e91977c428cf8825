/*
 * Collects the filters for the profitability report and opens it. The click handler first checks
 * that the start date is not after the end date, then copies the company code, the two dates (time
 * of day dropped) and the ordering choice into a NotaFiscal and hands it to
 * frmRelVendasLucratividade.
 */
using System;
using System.Windows.Forms;
using DrasaZa.business;

namespace VendaBalcao
{
    /// <summary>
    /// Filters of the product profitability report (period of issue, order); opens frmRelVendasLucratividade.
    /// </summary>
    public partial class frmConsultaRelVendasLucratividade : Form
    {
        private int _CodEmp;

        public frmConsultaRelVendasLucratividade(int iCodEmp)
        {
            InitializeComponent();
            _CodEmp = iCodEmp;
        }

        private void frmConsultaRelVendasLucratividade_Load(object sender, EventArgs e)
        {
            // Sets the start date to the first day of the current month, so any day in March gives
            // March 1; the end picker keeps its own default.
            dtpPeriodoIni.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }

        private void btnGerarRelatorio_Click(object sender, EventArgs e)
        {
            // Only the date parts are compared, so the same day on both pickers is allowed and
            // gives a one-day report.
            if (dtpPeriodoIni.Value.Date > dtpPeriodoFim.Value.Date)
            {
                MessageBox.Show("Data inicial não pode ser maior que a data final.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                NotaFiscal obj = new NotaFiscal();
                obj.fk_cod_emp = _CodEmp;
                obj.dt_emissao_ini = dtpPeriodoIni.Value.Date;
                obj.dt_emissao_fim = dtpPeriodoFim.Value.Date;
                obj.ordenar_lucratividade = rdbMenorLucratividade.Checked;
                // The report opens without blocking, as a child of the same MDI parent, so this
                // form stays open and each click opens another report window; any exception raised
                // here is shown by the catch below.
                new frmRelVendasLucratividade(obj) { MdiParent = this.MdiParent }.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
