using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using Xunit;

namespace DrasaZa.Tests
{
    // Financeiro: the finance menu's screens (receivables, planning, statement, cheques...).
    public class FinanceiroTests
    {
        [Fact]
        public void ReceivedInstallmentKeepsItsTitleData()
        {
            int cliente = Dados.Cliente(Dados.Fin("Cliente Recebe"));
            string numr = Dados.Fin("CR").Replace(" ", "");
            int id = Dados.TituloReceber(numr, cliente, null, new DateTime(2026, 11, 10), 150, 250);
            // the slip printing stamps the bank's number on the installment
            Assert.Null(ContasReceberFacade.Instance.SalvarContasReceber(new ContasReceber { numr_dupl = numr, cod_dupl = 1, fk_cod_emp = 1, numr_controle_banco = 77 }));

            // frmContasReceber opens the settlement of an open installment so
            using (var tela = Tela.Abrir<VendaBalcao.frmContasReceberBaixa>(1, numr, 1, "admin", (int?)id, (int?)null, 0.0, string.Empty))
            {
                tela.Digitar("txtDataPagamento", "12/11/2026");
                tela.Digitar("txtValorBaixa", "0");
                tela.Clicar("baixatButton");
                Assert.Contains("Valor a ser baixado não pode ser inferior a zero", tela.Mensagens);

                tela.Digitar("txtValorBaixa", "150,00");
                tela.Clicar("baixatButton");
                Assert.Contains("Baixa realizada com sucesso", tela.Mensagens);
            }

            var parcelas = ContasReceberFacade.Instance.ListContasReceber(new ContasReceber { fk_cod_emp = 1, id_cta_receber = id });
            var paga = parcelas.Single(p => p.cod_dupl == 1);
            Assert.Equal(((int)ContasReceber.StatusDuplicata.Baixado).ToString(), paga.status);
            Assert.Equal(150, paga.valor_baixa);
            Assert.Equal(new DateTime(2026, 11, 12), paga.data_pagamento);
            Assert.Equal(cliente, paga.fk_cod_clie);
            Assert.Equal(new DateTime(2026, 11, 10), paga.data_vencimento);
            Assert.Equal(new DateTime(2026, 10, 31), paga.data_emissao);
            Assert.Equal(150, paga.valor_receber);
            Assert.Equal(77, paga.numr_controle_banco);
            var aberta = parcelas.Single(p => p.cod_dupl == 2);
            Assert.Equal(((int)ContasReceber.StatusDuplicata.Aberto).ToString(), aberta.status);
            Assert.Equal(250, aberta.valor_receber);
        }

        [Fact]
        public void PlanItemsAreSavedAndReloadedWithThePlan()
        {
            int aluguel = Dados.TipoDocumento(Dados.Fin("Aluguel"), "2");
            int vendas = Dados.TipoDocumento(Dados.Fin("Vendas"), "1");
            string nome = Dados.Fin("Plano");
            using (var tela = Tela.Abrir<VendaBalcao.frmPlanejamentoFinanceiro>(1, "admin"))
            {
                var itens = tela.Campo<DataGridView>("dtgItens");
                tela.Digitar("txtNomePlanFin", nome);
                tela.Executar(() => itens.Rows.Add(aluguel, "01/2027", null));
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe o tipo de documento, o mês (MM/aaaa) e o valor de cada item.", tela.Mensagens);

                tela.Executar(() =>
                {
                    itens.Rows.Clear();
                    itens.Rows.Add(aluguel, "01/2027", "1.000,00");
                    itens.Rows.Add(aluguel, "02/2027", "1.100,00");
                    itens.Rows.Add(vendas, "01/2027", "5.000,00");
                });
                tela.Clicar("btnSalvar");
                Assert.Contains("Registro salvo com sucesso", tela.Mensagens);
                Assert.Equal(0, itens.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));

                var planos = (List<PlanejamentoFinanceiro>)tela.Campo<DataGridView>("dtgPlanejamento").DataSource;
                int linha = planos.FindIndex(p => p.nome_plan_fin == nome);
                tela.Chamar("dtgPlanejamento_CellDoubleClick", tela.Campo<DataGridView>("dtgPlanejamento"), new DataGridViewCellEventArgs(0, linha));
                var lidos = itens.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => r.Cells[0].Value + " " + r.Cells[1].Value + " " + r.Cells[2].Value).ToList();
                Assert.Equal(new[] { aluguel + " 01/2027 1.000,00", aluguel + " 02/2027 1.100,00", vendas + " 01/2027 5.000,00" }.OrderBy(x => x), lidos.OrderBy(x => x));

                // a type taken out of the grid leaves the plan
                tela.Executar(() => itens.Rows.RemoveAt(lidos.FindIndex(x => x.StartsWith(vendas + " "))));
                tela.Clicar("btnSalvar");
                var meses = PlanejamentoFinanceiroMesAMesFacade.Instance.ListPlanejamentoFinanceiroMesAMes(new PlanejamentoFinanceiroMesAMes(1, planos[linha].cod_plan_fin));
                Assert.Equal(new double?[] { 1000, 1100 }, meses.OrderBy(m => m.periodo).Select(m => m.valor_por_mes));
                Assert.All(meses, m => Assert.Equal(aluguel, m.cod_tipo_doc));
            }
        }
    }
}
