using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VendaBalcao;
using Xunit;
using D = DrasaZa.Tests.Dados;

namespace DrasaZa.Tests
{
    // Relatórios > Cadastros and Relatórios > Customizados: each report screen made as FrmPrincipal's handler makes it,
    // its report built from data made for it; the report window's data sources (or parameters) hold that data's rows and
    // a filter that must exclude rows excludes them.
    public partial class RelatoriosTests
    {
        static readonly string C = D.Marca;

        // Picks a supplier in the supplier lookup dialog (frmBuscaFornecedor) the action opens.
        static Action<Form> EscolherFornecedor(string nome) => f =>
        {
            ((TextBox)f.Controls.Find("txtNomeFantasia", true).Single()).Text = nome;
            ((Button)f.Controls.Find("btnPesquisar", true).Single()).PerformClick();
            var grade = (DataGridView)f.Controls.Find("dtgLista", true).Single();
            grade.CurrentCell = grade.Rows[0].Cells[1];
            ((Button)f.Controls.Find("btnSelecionar", true).Single()).PerformClick();
        };

        [Fact]
        public void ControleDeTransporteDeResiduos()
        {
            D.FornecedorComEndereco("Reciclagem " + C, D.Cnpj("41" + C + "00001"), "Rua do Lixo", "10", "Mooca");
            D.FornecedorComEndereco("Sucata " + C, D.Cnpj("42" + C + "00001"), "Av. do Ferro", "99", "Lapa");
            D.TransportadoraComVeiculos("Coleta " + C, D.Cnpj("43" + C + "00001"), "Rua da Coleta", "ABC1D" + C.Substring(3) + "|XYZ9K" + C.Substring(3));
            int numero1 = int.Parse(C) * 10 + 1, numero2 = numero1 + 1;
            using (var tela = Tela.Abrir<frmConsultaRelResiduos>(1, "admin"))
            {
                tela.Clicar("btnGerarRelatorio");
                Assert.Contains("Informe a transportadora e o fornecedor.", tela.Mensagens);
                var slips = new List<Dictionary<string, string>>();
                foreach (var (fornecedor, numero) in new[] { ("Reciclagem " + C, numero1), ("Sucata " + C, numero2) })
                {
                    tela.Escolher("cboTransportadora", "Coleta " + C);
                    tela.Escolher("cboVeiculo", "XYZ9K" + C.Substring(3));
                    tela.AoAbrirDialogo = EscolherFornecedor(fornecedor);
                    tela.Clicar("btnPesqForn");
                    tela.Digitar("txtMotorista", "Jose " + C);
                    tela.Digitar("txtNumrControle", numero.ToString());
                    tela.Executar(() => tela.Campo<DateTimePicker>("dtpDestinacao").Value = new DateTime(2024, 5, 20));
                    tela.Clicar("btnGerarRelatorio");
                    Assert.Empty(tela.Mensagens);
                    slips.Add(Tela.Parametros(tela.JanelaDeRelatorio()));
                }
                var p = slips[0];
                Assert.Equal(numero1.ToString().PadLeft(6, '0'), p["numr_controle"]);
                Assert.Equal("Reciclagem " + C, p["nome_fant_forn"]);
                Assert.Equal("Rua do Lixo, 10", p["endereco_forn"]);
                Assert.Equal("Mooca", p["bairro_forn"]);
                Assert.Equal("SAO PAULO - SP", p["nome_uf_cida_forn"]);
                Assert.Equal("Coleta " + C, p["nome_transp"]);
                Assert.Equal("Rua da Coleta, 50", p["endereco_transp"]);
                Assert.Equal("SAO PAULO", p["nome_cida_transp"]);
                Assert.Equal("XYZ9K" + C.Substring(3), p["placa"]);
                Assert.Equal("Jose " + C, p["motorista_transp"]);
                Assert.Equal("20/05/2024", p["dt_destinacao"]);
                Assert.Equal("Sucata " + C, slips[1]["nome_fant_forn"]);
                Assert.Equal("Av. do Ferro, 99", slips[1]["endereco_forn"]);

                // the stored slips are listed to print again; the first number prints its own supplier
                var numeros = new List<int>();
                tela.AoAbrirDialogo = f => numeros.AddRange(((DataGridView)f.Controls.Find("dtgControleTransporteResiduos", true).Single())
                    .Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["numr_controle"].Value)));
                tela.Clicar("btnPesqControle");
                Assert.Contains(numero1, numeros);
                Assert.Contains(numero2, numeros);
                tela.AoAbrirDialogo = EscolherFornecedor("Sucata " + C);
                tela.Clicar("btnPesqForn");
                tela.Digitar("txtNumrControle", numero1.ToString());
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal("Reciclagem " + C, Tela.Parametros(tela.JanelaDeRelatorio())["nome_fant_forn"]);
            }
        }
    }
}
