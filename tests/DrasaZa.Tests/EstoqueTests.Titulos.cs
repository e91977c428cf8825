/*
 * Covers the installments of a goods receipt: editing them on a reopened receipt, and the payables
 * a finalised receipt creates. Those payables must not be duplicated when the finalised status is
 * sent again, and must go away on reversal. Both tests enter the receipt through
 * LancarRecebimento. They read its id from the form's private _IdRecebto and then query the
 * installment and payable facades directly.
 */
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
    // Estoque > Recebimento de Mercadorias: a goods receipt's installments and the payables a finalised one makes from them.
    public partial class EstoqueTests
    {
        /// <summary>The payables Financeiro > Contas a Pagar lists for an invoice number (its list call, by company and invoice).</summary>
        static List<ContasPagar> ContasPagarDaNota(string nf) =>
            ContasPagarFacade.Instance.ListContasPagar(new ContasPagar { fk_cod_emp = 1, fk_nf = nf });

        [Fact]
        public void GoodsReceiptReopenedSavesTheInstallmentsLeftAfterExcluirAndOneTypedIntoItsGrid()
        {
            var a = Dados.ProdutoEstoque(Dados.CodigoEstoque("PARCELA A "));
            int fornecedor = Dados.FornecedorEstoque(Dados.CodigoEstoque("FORN PARC "));
            string condicao = Dados.CondicaoPagamentoEstoque();
            var inv = System.Globalization.CultureInfo.InvariantCulture;
            int id;
            using (var tela = Tela.Abrir<VendaBalcao.frmRecebimentoMercadoriaPME_NewFinal>(1, "admin", 2))
            {
                // One item, 10 at 3,00, so the receipt totals 30,00, which the payment condition
                // splits into the two installments counted below.
                LancarRecebimento(tela, fornecedor, "4714", (a, "10", "3,00"));
                tela.Escolher("cboCondPagto", condicao);
                tela.Clicar("btnSalvar");
                // GetValue returns the boxed int?, and the (int) cast throws if the save left it
                // null, so a failed save stops the test here.
                id = (int)(int?)tela.Form.GetType().GetField("_IdRecebto", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tela.Form);
            }
            // Renders each saved installment as number, dd/MM/yyyy due date and value with a '.'
            // decimal point, using the invariant culture so the text does not depend on the
            // machine.
            List<string> parcelas() => RecebtoMercadoriasDuplicFacade.Instance.ListaRecebtoDuplicata(new RecebtoMercadoriasDuplic { fk_cod_emp = 1, fk_id_receb = id }).Tables[0]
                .Rows.Cast<DataRow>().Select(r => r["numr_dupl"] + " " + ((DateTime)r["dt_vencimento"]).ToString("dd/MM/yyyy", inv) + " " + Convert.ToDecimal(r["valor_pagar"]).ToString("0.00", inv)).ToList();
            var antes = parcelas();
            Assert.Equal(2, antes.Count);
            using (var tela = Tela.Abrir<VendaBalcao.frmRecebimentoMercadoriaPME_NewFinal>(1, "admin", 2))
            {
                // The receipt list dialog is answered with the saved id, which loads that receipt
                // back into the screen.
                tela.AoAbrirDialogo = f => { if (f is VendaBalcao.frmRecebimentoMercadoriaPMELista lista) lista._fk_id_receb = id; };
                tela.Clicar("btnPesqRecebto");
                Assert.Equal("30,00", tela.Campo<Label>("lblTotalDuplicatas").Text);
                // Excluir on the first installment, then a third typed into the grid's new row
                var g = tela.Campo<DataGridView>("dtgDuplicatas");
                // Column 0 of row 0 is the first installment's Excluir cell; removing it leaves
                // 15,00 of the 30,00.
                tela.Chamar("dtgDuplicatas_CellContentClick", g, new DataGridViewCellEventArgs(0, 0));
                Assert.Equal("15,00", tela.Campo<Label>("lblTotalDuplicatas").Text);
                int linha = g.NewRowIndex;
                tela.Executar(() =>
                {
                    foreach (var (coluna, texto) in new[] { ("numr_dupl", "4714"), ("dt_vencimento", "15/03/2030"), ("valor_pagar", "7,50") })
                    {
                        // Each cell goes through the grid's own edit cycle (begin, set the editing
                        // control's text, mark dirty, end), so the value is parsed and committed
                        // from typed text rather than assigned to the cell.
                        g.CurrentCell = g[coluna, linha];
                        g.BeginEdit(true);
                        g.EditingControl.Text = texto;
                        g.NotifyCurrentCellDirty(true);
                        g.EndEdit();
                    }
                });
                tela.Clicar("btnSalvar");
                Assert.Contains("Registro salvo com sucesso!", tela.Mensagens);
            }
            // Only the second original installment survives, followed by the typed one, whose 7,50
            // reads 7.50 in the invariant text.
            Assert.Equal(new[] { antes[1], "4714 15/03/2030 7.50" }, parcelas());
        }

        [Fact]
        public void GoodsReceiptFinalisedMakesItsInstallmentsPayablesOnceAndItsReversalTakesThemAway()
        {
            var a = Dados.ProdutoEstoque(Dados.CodigoEstoque("TITULO A "));
            var b = Dados.ProdutoEstoque(Dados.CodigoEstoque("TITULO B "));
            int fornecedor = Dados.FornecedorEstoque(Dados.CodigoEstoque("FORN TIT "));
            string condicao = Dados.CondicaoPagamentoEstoque();
            string nf = Dados.CodigoEstoque("9");
            int id;
            using (var tela = Tela.Abrir<VendaBalcao.frmRecebimentoMercadoriaPME_NewFinal>(1, "admin", 2))
            {
                // 10 × 3,00 + 4 × 5,00 = 50,00, which the condition splits into two installments
                // of 25 each.
                LancarRecebimento(tela, fornecedor, nf, (a, "10", "3,00"), (b, "4", "5,00"));
                tela.Escolher("cboCondPagto", condicao);
                tela.Clicar("btnSalvar");
                Assert.Contains("Registro salvo com sucesso!", tela.Mensagens);
                id = (int)(int?)tela.Form.GetType().GetField("_IdRecebto", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tela.Form);
                // Due dates are sorted ascending so they line up with the payables ordered by
                // cod_dupl below.
                var parcelas = RecebtoMercadoriasDuplicFacade.Instance.ListaRecebtoDuplicata(new RecebtoMercadoriasDuplic { fk_cod_emp = 1, fk_id_receb = id }).Tables[0]
                    .Rows.Cast<DataRow>().Select(r => (DateTime)r["dt_vencimento"]).OrderBy(d => d).ToList();

                // not finalised (the confirmation answered No): nothing to pay yet
                tela.Respostas.Enqueue(DialogResult.No);
                // Answering No leaves the receipt unfinalised. As the whole-list assertions here
                // expect, tela.Mensagens holds only the last click's messages.
                tela.Clicar("btnFinalizarRecebto");
                Assert.Equal(new[] { "Confirma a finalização do recebimento?" }, tela.Mensagens);
                Assert.DoesNotContain(ContasPagarDaNota(nf), t => t.fk_id_receb == id);

                tela.Respostas.Enqueue(DialogResult.Yes);
                tela.Clicar("btnFinalizarRecebto");
                Assert.Equal(new[] { "Confirma a finalização do recebimento?", "Registro salvo com sucesso" }, tela.Mensagens);
                var titulos = ContasPagarDaNota(nf).Where(t => t.fk_id_receb == id).OrderBy(t => t.cod_dupl).ToList();
                Assert.Equal(new[] { 1, 2 }, titulos.Select(t => (int)t.cod_dupl));
                // qtde_de/qtde_ate number each title within the two, giving 1/2 and 2/2.
                Assert.Equal(new[] { "1/2", "2/2" }, titulos.Select(t => t.qtde_de + "/" + t.qtde_ate));
                Assert.Equal(parcelas, titulos.Select(t => t.data_vencimento.Value));
                Assert.All(titulos, t =>
                {
                    Assert.Equal(25, t.valor_pagar);
                    Assert.Equal(fornecedor, t.fk_cod_forn);
                    Assert.Equal(nf, t.numr_dupl);
                    Assert.Equal("1", t.status);
                });
                // Both installments belong to one payable record and share its id_cta_pagar.
                Assert.Single(titulos.Select(t => t.id_cta_pagar).Distinct());

                // finalised again (the status sent once more), no second title
                RecebtoMercadoriaFacade.Instance.AlterarStatusRecebto(new RecebtoMercadoria
                {
                    id = id, fk_cod_emp = 1, fk_cod_forn = fornecedor, status = "2",
                    relacaoVenctos = string.Join(",", parcelas.Select(d => d.ToString("yyyyMMdd"))), relacaoValores = "25|25", relacaoFormaPagamento = "||",
                });
                // Sending the finalised status again, with the same due dates and 25|25 values,
                // must leave the count at two.
                Assert.Equal(2, ContasPagarDaNota(nf).Count(t => t.fk_id_receb == id));

                tela.Clicar("btnEstornarRecebto");
                // Reversal shows no message. Afterwards no payable of the note points at this
                // receipt.
                Assert.Empty(tela.Mensagens);
            }
            Assert.DoesNotContain(ContasPagarDaNota(nf), t => t.fk_id_receb == id);
        }
    }
}
