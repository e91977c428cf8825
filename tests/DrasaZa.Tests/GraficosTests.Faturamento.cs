/*
 * Creates customers, a product and invoices through the billing data helpers, then picks one
 * customer on a chart screen the way a user does. It checks the rows of the single table that the
 * report window gets. The shared helpers read that table and type the customer's tax id. Each test
 * then narrows by customer or by period and proves that the other customer's or other months'
 * invoices stay out.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using VendaBalcao;
using Xunit;

namespace DrasaZa.Tests
{
    // Gráficos > Faturamento: the sales charts (evolution month by month, best-selling products) drawn from the invoices.
    public partial class GraficosTests
    {
        /// <summary>
        /// Single throws unless the report window holds exactly one table, so a report with extra
        /// datasets fails here.
        /// </summary>
        static DataTable Grafico(Tela tela) => Tela.Relatorio(tela.JanelaDeRelatorio()).Values.Single();

        /// <summary>The customer typed by its tax id in the chart screen's box (Enter), as a user picks one.</summary>
        static void ClienteDoGrafico(Tela tela, Cliente c)
        {
            tela.Digitar("cnpjClienteTextBox", c.cpf_cnpj_clie);
            // Raising the handler with Return makes the screen look up the typed tax id and fill
            // in the customer's name, which the first test checks.
            tela.Chamar("cnpjClienteTextBox_KeyDown", null, new KeyEventArgs(Keys.Return));
        }

        [Fact]
        public void EvolucaoDasVendasGivesEachMonthsSalesAndTheCustomerKeepsHisOwn()
        {
            var a = Dados.ClienteFat(Dados.CodigoFat("FAT EVOL ALFA "));
            var b = Dados.ClienteFat(Dados.CodigoFat("FAT EVOL BETA "));
            var p = Dados.ProdutoFat("FAT EVOL LONA", 70);
            Dados.NotaFat(a, null, (p, 2, 70));
            Dados.NotaFat(a, null, (p, 1, 70));
            Dados.NotaFat(a, null, "3", (p, 10, 70));
            Dados.NotaFat(b, null, (p, 5, 70));
            using (var tela = Tela.Abrir<frmConsultaRelGrafEvolucaoVendas>(1))
            {
                ClienteDoGrafico(tela, a);
                Assert.Equal(a.nome_fant_clie, tela.Campo<TextBox>("clienteTextBox").Text);
                tela.Clicar("btnGerarRelatorio");
                // the customer's month: two invoices, the cancelled one left out
                var mes = Assert.Single(Grafico(tela).Rows.Cast<DataRow>());
                // Customer a's month is 2×70 + 1×70 = 210. B's 5×70 = 350 and the 10×70 invoice
                // must not be added.
                Assert.Equal((DateTime.Today.Year, DateTime.Today.Month, 210.0), (Convert.ToInt32(mes["ano"]), Convert.ToInt32(mes["mes"]), Convert.ToDouble(mes["total"])));

                // a period of earlier months leaves this one out
                tela.Campo<DateTimePicker>("dptDtEmissaoIni").Value = DateTime.Today.AddMonths(-6);
                tela.Campo<DateTimePicker>("dptDtEmissaoFim").Value = DateTime.Today.AddMonths(-2);
                tela.Clicar("btnGerarRelatorio");
                Assert.Empty(Grafico(tela).Rows);
            }
        }

        [Fact]
        public void ProdutosMaisVendidosRanksTheProductsByTheQuantitySold()
        {
            var a = Dados.ClienteFat(Dados.CodigoFat("FAT MAIS ALFA "));
            var b = Dados.ClienteFat(Dados.CodigoFat("FAT MAIS BETA "));
            var p1 = Dados.ProdutoFat("FAT MAIS BROCA", 9);
            var p2 = Dados.ProdutoFat("FAT MAIS SERRA", 45);
            var p3 = Dados.ProdutoFat("FAT MAIS LIMA", 14);
            Dados.NotaFat(a, null, (p1, 3, 9), (p2, 8, 45));
            Dados.NotaFat(a, null, (p1, 2, 9), (p3, 6, 14));
            Dados.NotaFat(b, null, (p1, 50, 9));
            using (var tela = Tela.Abrir<frmConsultaRelGrafProdutosMaisVendidos>(1))
            {
                ClienteDoGrafico(tela, a);
                tela.Clicar("btnGerarRelatorio");
                // Customer a only: SERRA 8 (8×45 = 360), LIMA 6 (6×14 = 84), BROCA 3+2 = 5 (5×9 =
                // 45). B's 50 BROCAs would put BROCA first if the customer filter failed.
                Assert.Equal(new[] { (1, p2.cod_produto, 8.0, 360.0), (2, p3.cod_produto, 6.0, 84.0), (3, p1.cod_produto, 5.0, 45.0) },
                    Grafico(tela).Rows.Cast<DataRow>().Select(r => (Convert.ToInt32(r["posicao"]), Convert.ToString(r["cod_produto"]), Convert.ToDouble(r["qtde"]), Convert.ToDouble(r["total"]))));
            }
        }
    }
}
