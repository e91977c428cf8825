/*
 * Builds a bank, a receivable, a payable and a bank entry in a far-future November, plus a
 * receivable on the first of December. It then generates the cash-flow chart for November, first
 * over all banks and then over the new bank alone. Each time it reads the one table of the report
 * window.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DrasaZa.Tests
{
    // Gráficos > Financeiro: the cash-flow chart.
    public partial class GraficosTests
    {
        [Fact]
        public void FluxoDeCaixaChartHasEachDaysInflowsAndOutflowsOfTheMonth()
        {
            // The clock's seconds modulo 5000 give a year from 2100 to 7099, so other runs' titles
            // rarely share this month.
            int ano = 2100 + (int)(DateTime.Now.Ticks / TimeSpan.TicksPerSecond % 5000);
            string nomeBanco = Dados.Fin("Banco Grafico");
            int banco = Dados.Banco(nomeBanco, "55", "66");
            int cliente = Dados.Cliente(Dados.Fin("Cliente Grafico"));
            Dados.TituloReceber(Dados.Fin("GCR").Replace(" ", ""), cliente, null, new DateTime(ano, 11, 3), 90);
            Dados.TituloPagar(Dados.Fin("GCP").Replace(" ", ""), Dados.Fornecedor(Dados.Fin("Fornecedor Grafico")), null, new DateTime(ano, 11, 4), 35);
            Dados.Lancamento(banco, new DateTime(ano, 11, 4), "E", 15, null, Dados.Fin("Deposito"));
            Dados.TituloReceber(Dados.Fin("GCRD").Replace(" ", ""), cliente, null, new DateTime(ano, 12, 1), 1000);
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelGrafFluxoCaixa>(1))
            {
                tela.Executar(() => tela.Campo<DateTimePicker>("dptDtEmissao").Value = new DateTime(ano, 11, 20));
                tela.Clicar("gerarRelatorioButton");
                var dias = Tela.Relatorio(tela.JanelaDeRelatorio()).Values.Single().Rows.Cast<DataRow>()
                    .ToDictionary(r => Convert.ToDateTime(r["data_vencimento"]).Day, r => Convert.ToDouble(r["valor_entrada"]) + "/" + Convert.ToDouble(r["valor_saida"]));
                Assert.Equal(new[] { 3, 4 }, dias.Keys.OrderBy(d => d));
                Assert.Equal("90/0", dias[3]);
                // Day 4 adds the 15 deposit as inflow and the 35 payable as outflow. The December
                // title falls outside the month.
                Assert.Equal("15/35", dias[4]);

                tela.Escolher("cboBanco", nomeBanco);
                tela.Clicar("gerarRelatorioButton");
                Assert.Equal(new[] { 4 }, Tela.Relatorio(tela.JanelaDeRelatorio()).Values.Single().Rows.Cast<DataRow>().Select(r => Convert.ToDateTime(r["data_vencimento"]).Day));
            }
        }
    }
}
