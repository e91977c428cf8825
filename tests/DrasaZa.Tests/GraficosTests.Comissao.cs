/*
 * Sells a product to two salesmen through the point-of-sale helper, then opens the best-salesmen
 * chart screen and reads the data table that its report window receives. Each salesman's rows are
 * summed by name and compared with his coupons' totals. An earlier period is then set, and the
 * first salesman's rows must drop out.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using Xunit;

namespace DrasaZa.Tests
{
    // Gráficos > Comissão > Melhores vendedores: the salesmen's sales of the period charted from their coupons.
    public partial class GraficosTests
    {
        [Fact]
        public void MelhoresVendedoresChartsEachSalesmansSalesOfThePeriod()
        {
            var p = Dados.NfeProduto("GRAFV Ventilador", 120);
            var pagto = Dados.NfeFormaPagto("GRAFV Dinheiro");
            var v1 = Dados.NfeVendedor("GRAFV Vendedor A", 3);
            var v2 = Dados.NfeVendedor("GRAFV Vendedor B", 4);
            // Three units at 120 for A and one for B, so the chart should total 360 and 120.
            PdvTests.Vender(false, pagto, null, v1, (p, 3));
            PdvTests.Vender(false, pagto, null, v2, (p, 1));
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelGrafMelhoresVendedores>(1))
            {
                tela.Clicar("btnGerarRelatorio");
                // Other tests' salesmen share the report, so only these two codes are kept.
                // Ordering by name puts A before B, as in the expected array.
                var vendas = Tela.Relatorio(tela.JanelaDeRelatorio())["ds_RelComissaoCupom_PR_REL_COMISSAO_CUPOM_FISCAL"].Rows.Cast<DataRow>()
                    .Where(r => r["cod_vendedor"] != DBNull.Value && (Convert.ToInt32(r["cod_vendedor"]) == v1.cod_vendedor || Convert.ToInt32(r["cod_vendedor"]) == v2.cod_vendedor))
                    .GroupBy(r => (string)r["nome_vendedor"]).Select(g => (g.Key, g.Sum(r => Convert.ToDouble(r["total"])))).OrderBy(x => x.Key).ToArray();
                Assert.Equal(new[] { (v1.nome_vendedor, 360.0), (v2.nome_vendedor, 120.0) }, vendas);

                // a period before the sales leaves them out
                tela.Campo<DateTimePicker>("dptDataIni").Value = DateTime.Today.AddMonths(-3);
                tela.Campo<DateTimePicker>("dptDataFim").Value = DateTime.Today.AddMonths(-2);
                tela.Clicar("btnGerarRelatorio");
                Assert.DoesNotContain(Tela.Relatorio(tela.JanelaDeRelatorio())["ds_RelComissaoCupom_PR_REL_COMISSAO_CUPOM_FISCAL"].Rows.Cast<DataRow>(),
                    r => r["cod_vendedor"] != DBNull.Value && Convert.ToInt32(r["cod_vendedor"]) == v1.cod_vendedor);
            }
        }
    }
}
