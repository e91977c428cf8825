using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using Xunit;

namespace DrasaZa.Tests
{
    // Relatórios > Financeiro: the finance reports, each from its own data in a month of its own.
    public partial class RelatoriosTests
    {
        /// <summary>A month's cash movements of the company: a receivable open (due on the 5th, 100) and one paid on the
        /// 6th through the bank (70), a payable open (due on the 5th, 40), current-account entries on the bank (in 30 on
        /// the 6th, out 20 on the 7th); the incomes of one document type, the expenses of another.</summary>
        sealed class Movimento
        {
            public int Banco, Receita, Despesa, ReceitaN1, DespesaN1;
            public string NomeBanco, CR, CRPago, CP;
            public DateTime Dia(int d) => new DateTime(Ano, Mes, d);
            public int Ano, Mes;

            public Movimento(int ano, int mes)
            {
                Ano = ano; Mes = mes;
                NomeBanco = Dados.Fin("Banco Fluxo");
                Banco = Dados.Banco(NomeBanco, "77" + mes, "88" + mes);
                ReceitaN1 = Dados.TipoDocumento(Dados.Fin("Receitas"), "1");
                Receita = Dados.TipoDocumento(Dados.Fin("Servicos"), "1", ReceitaN1);
                DespesaN1 = Dados.TipoDocumento(Dados.Fin("Despesas"), "2");
                Despesa = Dados.TipoDocumento(Dados.Fin("Energia"), "2", DespesaN1);
                int cliente = Dados.Cliente(Dados.Fin("Cliente Fluxo"));
                CR = Dados.Fin("FCR").Replace(" ", "");
                Dados.TituloReceber(CR, cliente, Receita, Dia(5), 100);
                CRPago = Dados.Fin("FCRP").Replace(" ", "");
                int id = Dados.TituloReceber(CRPago, cliente, Receita, Dia(2), 70);
                Dados.Receber(CRPago, id, 1, 70, Dia(6), Banco);
                CP = Dados.Fin("FCP").Replace(" ", "");
                Dados.TituloPagar(CP, Dados.Fornecedor(Dados.Fin("Fornecedor Fluxo")), Despesa, Dia(5), 40);
                Dados.Lancamento(Banco, Dia(6), "E", 30, Receita, Dados.Fin("Deposito"));
                Dados.Lancamento(Banco, Dia(7), "S", 20, Despesa, Dados.Fin("Tarifa"));
            }
        }

        static List<DataRow> Linhas(Tela tela) => Tela.Relatorio(tela.JanelaDeRelatorio()).Values.Single().Rows.Cast<DataRow>().ToList();

        static double D(object v) => v == DBNull.Value ? 0 : Convert.ToDouble(v);

        [Fact]
        public void FluxoDeCaixaShowsEachDaysInflowsAndOutflows()
        {
            var m = new Movimento(2040, 1);
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelFluxoCaixa>(1))
            {
                tela.Executar(() => { tela.Campo<DateTimePicker>("dtpPeriodoIni").Value = m.Dia(1); tela.Campo<DateTimePicker>("dtpPeriodoFim").Value = m.Dia(31); });
                tela.Clicar("btnGerarRelatorio");
                var dias = Linhas(tela).ToDictionary(r => Convert.ToDateTime(r["data_vencimento"]).Day, r => D(r["valor_entrada"]) + "/" + D(r["valor_saida"]));
                Assert.Equal("100/40", dias[5]);
                Assert.Equal("100/0", dias[6]);
                Assert.Equal("0/20", dias[7]);

                // the bank as filter keeps its movements only
                tela.Escolher("cboBanco", m.NomeBanco);
                tela.Clicar("btnGerarRelatorio");
                dias = Linhas(tela).ToDictionary(r => Convert.ToDateTime(r["data_vencimento"]).Day, r => D(r["valor_entrada"]) + "/" + D(r["valor_saida"]));
                Assert.Equal(new[] { 6, 7 }, dias.Keys.OrderBy(d => d));
                Assert.Equal("100/0", dias[6]);

                tela.Executar(() => tela.Campo<RadioButton>("rdbAnalitico").Checked = true);
                tela.Clicar("btnGerarRelatorio");
                var movimentos = Linhas(tela);
                Assert.Equal(new[] { CRPagoDoc(m), "Conta Corrente", "Conta Corrente" }, movimentos.Select(r => (string)r["origem"] == "Conta Corrente" ? "Conta Corrente" : (string)r["documento"]));
                Assert.Equal(80, D(movimentos.Last()["saldo"]));
            }
        }

        static string CRPagoDoc(Movimento m) => m.CRPago + "/1";
    }
}
