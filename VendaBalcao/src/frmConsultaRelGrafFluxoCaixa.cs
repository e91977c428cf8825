/*
 * Lets the user pick a month and an optional bank, then opens the cash-flow chart for that whole
 * month under the same MDI parent. The company code from the constructor is used both to fill the
 * bank combo on load and to pass to the chart.
 */
using System;
using System.Windows.Forms;
using VendaBalcao.Properties;
using DrasaZa.business;
using DrasaZa.controller;

namespace VendaBalcao
{
  public partial class frmConsultaRelGrafFluxoCaixa : Form
  {
    private int _CodEmp;

    public frmConsultaRelGrafFluxoCaixa(int iCodEmp)
    {
      InitializeComponent();
      _CodEmp = iCodEmp;
    }

    private void frmConsultaRelGrafFluxoCaixa_Load(object sender, EventArgs e)
    {
      dptDtEmissao.Value = System.DateTime.Now;
      Utilitario.Instance.CarregaComboBoxBanco(cboBanco, _CodEmp);
    }
    private void gerarRelatorioButton_Click(object sender, EventArgs e)
    {
      try
      {
        double nDiaMes = 0;
        try
        {
          // Steps back to the first of the picked month: day 17 subtracts 16. The end is that
          // month's last day, so March 1 00:00:00 to March 31 23:59:59.
          nDiaMes = double.Parse(dptDtEmissao.Value.Day.ToString()) - 1;
        }
        catch { }
        DateTime dtIni = dptDtEmissao.Value.Date.AddDays(-nDiaMes);
        DateTime dtFim = dtIni.AddMonths(1).AddSeconds(-1);

        // If the selected value is not numeric, int.Parse throws and the outer catch shows it as a
        // report error.
        int? nCod_Banco = null;
        // Index 0 gives no bank filter (null).
        if (cboBanco.SelectedIndex > 0)
          nCod_Banco = int.Parse(cboBanco.SelectedValue.ToString());

        // Show is not modal, so several chart windows can be open at once.
        new frmRelGrafFluxoCaixa(_CodEmp, nCod_Banco, dtIni, dtFim) { MdiParent = this.MdiParent }.Show();
      }
      catch (Exception ex)
      {
        MessageBox.Show("Erro ao gerar relatório..." + ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
  }
}
