/*
 * Drives the finance screens of VendaBalcao end to end under xUnit. Each test seeds records
 * through the Dados helpers or the business facades, opens a form with Tela.Abrir, types, picks
 * and clicks on its controls by name, and then checks both the messages the screen raised and what
 * the facades read back from storage. A dialog a screen opens is answered by a handler put on
 * tela.AoAbrirDialogo just before the click and set back to null right after, so it cannot act on
 * a later dialog. Private event handlers are reached by name through tela.Chamar or reflection,
 * and the static helpers at the bottom build contracts, pick plans, settle dialogs and flatten the
 * statement tree.
 */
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
        /// <summary>
        /// Taking the clock ticks modulo 100000 keeps the seed in 0..99999 and varies it between
        /// runs; being static, it lives across the separate instances xUnit creates for each test,
        /// and each use post-increments it.
        /// </summary>
        static int _fin = (int)(DateTime.Now.Ticks % 100000);

        /// <summary>
        /// Settling one installment must change only its payment fields and leave the rest of the
        /// title, and its other installment, as they were.
        /// </summary>
        [Fact]
        public void ReceivedInstallmentKeepsItsTitleData()
        {
            // Seeds a customer and a receivable whose installment 1 is 150 and installment 2 is
            // 250, as the later checks on cod_dupl 1 and 2 read them back.
            int cliente = Dados.Cliente(Dados.Fin("Cliente Recebe"));
            // Spaces are stripped from the generated name so it can serve as the duplicate number
            // numr_dupl, which the later lookups match exactly.
            string numr = Dados.Fin("CR").Replace(" ", "");
            int id = Dados.TituloReceber(numr, cliente, null, new DateTime(2026, 11, 10), 150, 250);
            // the slip printing stamps the bank's number on the installment
            Assert.Null(ContasReceberFacade.Instance.SalvarContasReceber(new ContasReceber { numr_dupl = numr, cod_dupl = 1, fk_cod_emp = 1, numr_controle_banco = 77 }));

            // frmContasReceber opens the settlement of an open installment so
            using (var tela = Tela.Abrir<VendaBalcao.frmContasReceberBaixa>(1, numr, 1, "admin", (int?)id, (int?)null, 0.0, string.Empty))
            {
                // A zero amount is tried first, and the screen must answer with the message below
                // before the real amount is typed.
                tela.Digitar("txtDataPagamento", "12/11/2026");
                tela.Digitar("txtValorBaixa", "0");
                tela.Clicar("baixatButton");
                Assert.Contains("Valor a ser baixado não pode ser inferior a zero", tela.Mensagens);

                // Typed with the comma decimal the screens use, 150,00 settles installment 1 in
                // full.
                tela.Digitar("txtValorBaixa", "150,00");
                tela.Clicar("baixatButton");
                Assert.Contains("Baixa realizada com sucesso", tela.Mensagens);
            }

            // Reading back by id_cta_receber returns the installments of the title; each is picked
            // by cod_dupl with Single, which also fails if one of them came back twice.
            var parcelas = ContasReceberFacade.Instance.ListContasReceber(new ContasReceber { fk_cod_emp = 1, id_cta_receber = id });
            var paga = parcelas.Single(p => p.cod_dupl == 1);
            // Status is stored as the enum's number in text, so the expected value is the
            // StatusDuplicata member cast to int and turned into a string.
            Assert.Equal(((int)ContasReceber.StatusDuplicata.Baixado).ToString(), paga.status);
            Assert.Equal(150, paga.valor_baixa);
            // The date typed as 12/11/2026 must be stored as 12 November, day first; the following
            // checks show the customer, due date, issue date, value and bank number 77 survived
            // the settlement.
            Assert.Equal(new DateTime(2026, 11, 12), paga.data_pagamento);
            Assert.Equal(cliente, paga.fk_cod_clie);
            Assert.Equal(new DateTime(2026, 11, 10), paga.data_vencimento);
            Assert.Equal(new DateTime(2026, 10, 31), paga.data_emissao);
            Assert.Equal(150, paga.valor_receber);
            Assert.Equal(77, paga.numr_controle_banco);
            // The second installment of 250 must still be open and keep its value.
            var aberta = parcelas.Single(p => p.cod_dupl == 2);
            Assert.Equal(((int)ContasReceber.StatusDuplicata.Aberto).ToString(), aberta.status);
            Assert.Equal(250, aberta.valor_receber);
        }

        /// <summary>
        /// Items typed in the plan grid must be saved, reloaded by double click and, once a row is
        /// removed, dropped from storage.
        /// </summary>
        [Fact]
        public void PlanItemsAreSavedAndReloadedWithThePlan()
        {
            // Two document types are seeded, the rent with flag "2" and sales with flag "1"; only
            // the rent's code is kept, for the final check.
            string aluguel = Dados.Fin("Aluguel"), vendas = Dados.Fin("Vendas");
            int codAluguel = Dados.TipoDocumento(aluguel, "2");
            Dados.TipoDocumento(vendas, "1");
            string nome = Dados.Fin("Plano");
            using (var tela = Tela.Abrir<VendaBalcao.frmPlanejamentoFinanceiro>(1, "admin"))
            {
                var itens = tela.Campo<DataGridView>("dtgItens");
                tela.Digitar("txtNomePlanFin", nome);
                // Each item row holds the document type name, the month as MM/yyyy and the value
                // text; a null value in the third cell must block the save.
                tela.Executar(() => itens.Rows.Add(aluguel, "01/2027", null));
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe o tipo de documento, o mês (MM/aaaa) e o valor de cada item.", tela.Mensagens);

                // Values carry thousands dots and decimal commas, so 1.000,00 is one thousand and
                // 5.000,00 five thousand.
                tela.Executar(() =>
                {
                    itens.Rows.Clear();
                    itens.Rows.Add(aluguel, "01/2027", "1.000,00");
                    itens.Rows.Add(aluguel, "02/2027", "1.100,00");
                    itens.Rows.Add(vendas, "01/2027", "5.000,00");
                });
                tela.Clicar("btnSalvar");
                Assert.Contains("Registro salvo com sucesso", tela.Mensagens);
                // After a successful save the item grid is left with only its new-row placeholder,
                // so counting the other rows gives 0.
                Assert.Equal(0, itens.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));

                // The plan list's DataSource is a List<PlanejamentoFinanceiro>; the new plan's
                // index in it is used as the grid row to double-click, which reloads its items
                // into dtgItens.
                var planos = (List<PlanejamentoFinanceiro>)tela.Campo<DataGridView>("dtgPlanejamento").DataSource;
                int linha = planos.FindIndex(p => p.nome_plan_fin == nome);
                tela.Chamar("dtgPlanejamento_CellDoubleClick", tela.Campo<DataGridView>("dtgPlanejamento"), new DataGridViewCellEventArgs(0, linha));
                // Each reloaded row is rendered as 'type month value'; both sides are sorted
                // before comparing, so the reload order does not matter.
                var lidos = itens.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => r.Cells[0].Value + " " + r.Cells[1].Value + " " + r.Cells[2].Value).ToList();
                Assert.Equal(new[] { aluguel + " 01/2027 1.000,00", aluguel + " 02/2027 1.100,00", vendas + " 01/2027 5.000,00" }.OrderBy(x => x), lidos.OrderBy(x => x));

                // a type taken out of the grid leaves the plan
                tela.Executar(() => itens.Rows.RemoveAt(lidos.FindIndex(x => x.StartsWith(vendas + " "))));
                // The removed row is found by its index in lidos, read from the grid's own rows;
                // matching the sales name plus a space keeps a longer name starting with it from
                // matching.
                tela.Clicar("btnSalvar");
                // The month rows are read straight from the facade with the plan code from the
                // list loaded earlier; sorted by periodo only the rent's 1000 and 1100 remain, all
                // under the rent's document type.
                var meses = PlanejamentoFinanceiroMesAMesFacade.Instance.ListPlanejamentoFinanceiroMesAMes(new PlanejamentoFinanceiroMesAMes(1, planos[linha].cod_plan_fin));
                Assert.Equal(new double?[] { 1000, 1100 }, meses.OrderBy(m => m.periodo).Select(m => m.valor_por_mes));
                Assert.All(meses, m => Assert.Equal(codAluguel, m.cod_tipo_doc));
            }
        }
            /// <summary>
            /// The statement must set each type's planned months beside the titles paid in them,
            /// roll children up into their parent and honour a document type filter.
            /// </summary>
            [Fact]
        public void StatementShowsThePlanAgainstThePaidTitles()
        {
            // Builds two branches of document types, sales under income (flag "1") and rent under
            // expenses (flag "2"), each child given its parent's code; the report's N1 and N2
            // columns later match them this way.
            int receitas = Dados.TipoDocumento(Dados.Fin("Receitas"), "1");
            int vendas = Dados.TipoDocumento(Dados.Fin("Vendas"), "1", receitas);
            int despesas = Dados.TipoDocumento(Dados.Fin("Despesas"), "2");
            int aluguel = Dados.TipoDocumento(Dados.Fin("Aluguel"), "2", despesas);
            string plano = Dados.Fin("Plano Demonstrativo");
            // SalvarPlanejamentoFinanceiro returns the new plan code as text, parsed here; the
            // items are saved straight through the facade, where a null return means success.
            int codPlano = int.Parse(PlanejamentoFinanceiroFacade.Instance.SalvarPlanejamentoFinanceiro(new PlanejamentoFinanceiro(1, null) { nome_plan_fin = plano, criado_por = "admin" }));
            // Each item carries parallel pipe-separated lists, periods as yyyyMMdd and values with
            // a dot decimal: sales plans 5000 for January 2027 and 4000 for February, rent 1000
            // for January only.
            foreach (var item in new[] { Tuple.Create(vendas, "20270101|20270201", "5000.00|4000.00"), Tuple.Create(aluguel, "20270101", "1000.00") })
                Assert.Null(PlanejamentoFinanceiroItensFacade.Instance.SalvarPlanejamentoFinanceiroItens(new PlanejamentoFinanceiroItens(1, codPlano, item.Item1)
                { tipo_frequencia = 1, relacao_periodo = item.Item2, relacao_valor_por_mes = item.Item3, alterado_por = "admin" }));

            // realised: a sale received in January, another one still open; the rent paid in January
            int cliente = Dados.Cliente(Dados.Fin("Cliente Demonstrativo"));
            string numrCR = Dados.Fin("DCR").Replace(" ", "");
            // The 4500 sales title is settled on 15/01/2027 while the 700 one due 20/01 stays
            // open, so realised January sales are 4500, not 5200.
            int idCR = Dados.TituloReceber(numrCR, cliente, vendas, new DateTime(2027, 1, 10), 4500);
            Dados.TituloReceber(Dados.Fin("DCR2").Replace(" ", ""), cliente, vendas, new DateTime(2027, 1, 20), 700);
            Assert.Null(ContasReceberFacade.Instance.BaixarContasReceber(new ContasReceber
            { numr_dupl = numrCR, cod_dupl = 1, id_cta_receber = idCR, fk_cod_emp = 1, data_pagamento = new DateTime(2027, 1, 15), valor_baixa = 4500 }));
            string numrCP = Dados.Fin("DCP").Replace(" ", "");
            // The rent payable of 1000 is settled in full on 20/01/2027 with liquidar_titulo "N";
            // a null return from the facade means success.
            int idCP = Dados.TituloPagar(numrCP, Dados.Fornecedor(Dados.Fin("Locador")), aluguel, new DateTime(2027, 1, 5), 1000);
            Assert.Null(ContasPagarFacade.Instance.BaixarContasPagarFixas(new ContasPagar
            { numr_dupl = numrCP, cod_dupl = 1, id_cta_pagar = idCP, fk_cod_emp = 1, valor_pago = 1000, data_pagamento = new DateTime(2027, 1, 20), liquidar_titulo = "N" }));

            // The plan is picked through its dialog and the period start set to January 2027
            // before calculating; no message may appear at either step.
            using (var tela = Tela.Abrir<VendaBalcao.frmDemonstrativoFinanceiro>(1, "admin"))
            {
                EscolherPlano(tela, codPlano);
                Assert.Empty(tela.Mensagens);
                tela.Executar(() => tela.Campo<DateTimePicker>("dtpPeriodoIni").Value = new DateTime(2027, 1, 1));
                tela.Clicar("btnPeriodoCalcular");
                Assert.Empty(tela.Mensagens);
                // Nodes of the income tree are flattened and keyed by their text; grouping first
                // and keeping each group's first node stops ToDictionary from throwing when two
                // nodes share a name.
                var arvore = tela.Campo<WinControls.ListView.TreeListView>("tlvReceita");
                var nos = Todos(arvore.Nodes).GroupBy(n => n.ToString()).ToDictionary(g => g.Key, g => g.First());
                // January planned / realised, February planned
                Assert.Equal(new[] { "5.000,00", "4.500,00", "4.000,00", "0,00" }, Meses(nos[Nome(vendas)]));
                // Expenses show as negative values: rent planned 1000 and paid 1000 in January
                // reads -1.000,00 in both columns, with zero in February.
                Assert.Equal(new[] { "-1.000,00", "-1.000,00", "0,00", "0,00" }, Meses(nos[Nome(aluguel)]));
                // The income parent has sales as its only seeded child, so its row equals the
                // sales row.
                Assert.Equal(new[] { "5.000,00", "4.500,00", "4.000,00", "0,00" }, Meses(nos[Nome(receitas)]));

                // the sales type's months, detailed
                tela.Executar(() => typeof(WinControls.ListView.ContainerListView).GetField("_selected", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(arvore, nos[Nome(vendas)]));
                // The sales node is made the tree's selection through its non-public _selected
                // field, so Detalhar works on it; the handler below reads the detail label and the
                // month values of the dialog's grid while it is open.
                string detalhe = null;
                tela.AoAbrirDialogo = f =>
                {
                    var grade = (DataGridView)f.Controls.Find("dtgDetalhe", true).Single();
                    detalhe = f.Controls.Find("lblDocumento", true).Single().Text + ": " + string.Join(", ", ((List<PlanejamentoFinanceiroMesAMes>)grade.DataSource).Select(m => m.valor_por_mes));
                };
                tela.Clicar("btnDetalhar");
                tela.AoAbrirDialogo = null;
                // The values are joined with the default double formatting, which writes 5000 with
                // no group separator, so the expected text is the type name, a colon and 5000,
                // 4000.
                Assert.Equal(Nome(vendas) + ": 5000, 4000", detalhe);

                // Printing leaves a report window whose single data table is read through
                // Tela.Relatorio; only rows whose level-1 type is one of the two seeded parents
                // are kept.
                tela.Clicar("btnImprimir");
                // (the store's other titles paid in those months are there too)
                var linhas = Tela.Relatorio(tela.JanelaDeRelatorio()).Values.Single().Rows.Cast<System.Data.DataRow>()
                    .Where(r => new[] { receitas, despesas }.Contains(Convert.ToInt32(r["cod_tipo_doc_N1"]))).ToList();
                // There must be exactly one level-2 row for rent and one for sales, and the sales
                // row's first realised month holds the 4500 received.
                Assert.Equal(new[] { aluguel, vendas }.OrderBy(x => x), linhas.Select(r => Convert.ToInt32(r["cod_tipo_doc_N2"])).OrderBy(x => x));
                Assert.Equal(4500, Convert.ToDouble(linhas.Single(r => Convert.ToInt32(r["cod_tipo_doc_N2"]) == vendas)["valor_realizado_N2_01"]));

                // the income type as filter leaves the rent out
                tela.AoAbrirDialogo = f => f.GetType().GetField("_cod_tipo_doc").SetValue(f, (int?)receitas);
                // The type search dialog is answered by setting its _cod_tipo_doc field to the
                // income type; GetField with no binding flags only finds a public field.
                // Recalculating keeps the income branch and drops rent, which sits under expenses.
                tela.Clicar("btnPesqTipoDoc");
                tela.AoAbrirDialogo = null;
                tela.Clicar("btnPeriodoCalcular");
                nos = Todos(arvore.Nodes).GroupBy(n => n.ToString()).ToDictionary(g => g.Key, g => g.First());
                Assert.True(nos.ContainsKey(Nome(vendas)));
                Assert.False(nos.ContainsKey(Nome(aluguel)));
            }

            // a plan with nothing in the period: the report says so, and the screen goes on
            int vazio = int.Parse(PlanejamentoFinanceiroFacade.Instance.SalvarPlanejamentoFinanceiro(new PlanejamentoFinanceiro(1, null) { nome_plan_fin = Dados.Fin("Plano Vazio"), criado_por = "admin" }));
            // The second plan has no items, so printing for January of the current year must raise
            // exactly the one message below.
            using (var tela = Tela.Abrir<VendaBalcao.frmDemonstrativoFinanceiro>(1, "admin"))
            {
                EscolherPlano(tela, vazio);
                tela.Executar(() => tela.Campo<DateTimePicker>("dtpPeriodoIni").Value = new DateTime(DateTime.Now.Year, 1, 1));
                tela.Clicar("btnImprimir");
                Assert.Equal(new[] { "Demonstrativo Financeiro não encontrado" }, tela.Mensagens);
            }
        }

        /// <summary>
        /// Cheques added on the screen must be stored and, through the settlements opened from the
        /// same screen, tied to the titles they paid.
        /// </summary>
        [Fact]
        public void ChequesReceivedAndPaidAreRecordedAndLinkedToTheirTitles()
        {
            // Seeds a bank with agency and account, a 300 receivable due 20/12/2026 and a 400
            // payable due 22/12/2026, each with the single installment the final Single checks
            // expect.
            string banco = Dados.Fin("Banco Cheque");
            Dados.Banco(banco, "1234", "5678");
            int cliente = Dados.Cliente(Dados.Fin("Cliente Cheque"));
            string numrCR = Dados.Fin("CHR").Replace(" ", "");
            int idCR = Dados.TituloReceber(numrCR, cliente, null, new DateTime(2026, 12, 20), 300);
            string numrCP = Dados.Fin("CHP").Replace(" ", "");
            int idCP = Dados.TituloPagar(numrCP, Dados.Fornecedor(Dados.Fin("Fornecedor Cheque")), null, new DateTime(2026, 12, 22), 400);
            // Builds a six-digit cheque number from the shared counter: the remainder modulo
            // 900000 plus 100000 lies in 100000..999999, e.g. _fin = 4321 gives 104321, and the
            // post-increment leaves 4322 for the next use. The issued cheque uses this number plus
            // 1.
            string numCheque = (_fin++ % 900000 + 100000).ToString();

            using (var tela = Tela.Abrir<VendaBalcao.frmCheques>(1, "admin", 2))
            {
                Assert.Empty(tela.Mensagens);
                tela.Clicar("btnNovo");
                Assert.Empty(tela.Mensagens);
                tela.Escolher("cboEmpresa", "EMPRESA EXEMPLO");
                tela.Escolher("cboTipoCheque", "Recebido");
                Assert.Empty(tela.Mensagens);
                tela.Digitar("txtNumCheque", numCheque);
                tela.Digitar("txtValor", "300,00");
                tela.Digitar("txtTitular", "Titular Recebido");
                tela.Escolher("cboTipo", "Física");
                tela.Digitar("txtDocumento", "52998224725");
                // Only the digits of the field's text are compared, so any formatting the field
                // adds to the document does not count.
                Assert.Equal("52998224725", new string(tela.Campo<Control>("txtDocumento").Text.Where(char.IsDigit).ToArray()));
                tela.Escolher("cboBanco", banco);
                tela.Digitar("txtAgencia", "1234");
                tela.Digitar("txtConta", "5678");
                tela.Clicar("btnAdicionarCheque");
                // Leaving out the account digit must raise exactly this one message; the Empty
                // check after the digit is typed shows tela.Mensagens only holds the latest
                // action's messages.
                Assert.Equal(new[] { "O campo 'Dígito da Conta' não foi informado!" }, tela.Mensagens);
                tela.Digitar("txtContaDigito", "9");
                tela.Clicar("btnAdicionarCheque");
                Assert.Empty(tela.Mensagens);
                // The added cheque must be the only item of the inclusion grid's List<Cheque>,
                // carrying the number typed.
                var cheques = (List<Cheque>)tela.Campo<DataGridView>("dtGrdInclusaoCheques").DataSource;
                Assert.Equal(numCheque, Assert.Single(cheques).num_cheque);

                // the receivable it pays: its settlement opens from the receivables tab
                var abas = tela.Campo<TabControl>("tabControleCheques");
                // In the receivables tab the title is searched by number, and exactly one row must
                // come back, so row 0 is this title.
                tela.Executar(() => abas.SelectedTab = tela.Campo<TabPage>("tabContasReceber"));
                tela.Escolher("cboEmpContasReceber", "EMPRESA EXEMPLO");
                tela.Digitar("txtTituloReceber", numrCR);
                tela.Clicar("btnPesqRec");
                Assert.Empty(tela.Mensagens);
                var receber = tela.Campo<DataGridView>("dtGrdContasReceber");
                Assert.Equal(1, receber.Rows.Count);
                // Clicking cell (1, 0) opens the settlement dialog, which Baixar fills with the
                // payment date and confirms; the handler is cleared at once so no later dialog is
                // touched.
                tela.AoAbrirDialogo = f => Baixar(f, "20/12/2026");
                tela.Chamar("dtGrdContasReceber_CellContentClick", receber, new DataGridViewCellEventArgs(1, 0));
                tela.AoAbrirDialogo = null;
                Assert.Equal(new[] { "Baixa realizada com sucesso" }, tela.Mensagens);

                // a cheque issued from the company's account pays the payable
                tela.Executar(() => abas.SelectedTab = tela.Campo<TabPage>("tabDadosCheque"));
                // Clearing the form and choosing Emitido fills the holder with the company's name,
                // so no holder or document is typed for this cheque.
                tela.Clicar("btnLimpar");
                tela.Escolher("cboEmpresa", "EMPRESA EXEMPLO");
                tela.Escolher("cboTipoCheque", "Emitido");
                Assert.Empty(tela.Mensagens);
                Assert.Equal("EMPRESA EXEMPLO LTDA", tela.Campo<Control>("txtTitular").Text);
                tela.Digitar("txtNumCheque", (int.Parse(numCheque) + 1).ToString());
                tela.Digitar("txtValor", "400,00");
                tela.Escolher("cboBanco", banco);
                tela.Digitar("txtAgencia", "1234");
                tela.Digitar("txtConta", "5678");
                tela.Digitar("txtContaDigito", "9");
                tela.Clicar("btnAdicionarCheque");
                Assert.Empty(tela.Mensagens);
                // After Limpar the inclusion list holds only the new cheque of 400.
                Assert.Equal(400, Assert.Single((List<Cheque>)tela.Campo<DataGridView>("dtGrdInclusaoCheques").DataSource).valor);

                tela.Executar(() => abas.SelectedTab = tela.Campo<TabPage>("tabContasPagar"));
                tela.Escolher("cboEmpContasPagar", "EMPRESA EXEMPLO");
                tela.Digitar("txtNFPagarFiltro", numrCP);
                tela.Clicar("btnPesqContasPagar");
                Assert.Empty(tela.Mensagens);
                var pagar = tela.Campo<DataGridView>("dtGrdPesqLancto");
                Assert.Equal(1, pagar.Rows.Count);
                // The payable is settled the same way through dtGrdPesqLancto, dated on its due
                // day 22/12/2026.
                tela.AoAbrirDialogo = f => Baixar(f, "22/12/2026");
                tela.Chamar("dtGrdPesqLancto_CellContentClick", pagar, new DataGridViewCellEventArgs(1, 0));
                tela.AoAbrirDialogo = null;
                Assert.Equal(new[] { "Baixa realizada com sucesso" }, tela.Mensagens);
            }

            // each cheque is in a group tied to the title it settled, and the titles are paid
            var recebido = Assert.Single(ChequeFacade.Instance.ListCheque(new Cheque { num_cheque = numCheque }));
            // Stored cheques are found by number; the received one is expected with type 2 and the
            // issued one with type 1, and each cheque's group must link exactly one title, the
            // receivable or the payable.
            Assert.Equal(2, recebido.tipoCheque);
            var vinculoCR = Assert.Single(ChequeGrupoTituloFacade.Instance.ListCheque(new ChequeGrupoTitulo { fk_cheque_grupo = recebido.fk_cheque_grupo }));
            Assert.Equal(idCR, vinculoCR.id_cta_receber);
            var emitido = Assert.Single(ChequeFacade.Instance.ListCheque(new Cheque { num_cheque = (int.Parse(numCheque) + 1).ToString() }));
            Assert.Equal(1, emitido.tipoCheque);
            Assert.Equal(400, emitido.valor);
            var vinculoCP = Assert.Single(ChequeGrupoTituloFacade.Instance.ListCheque(new ChequeGrupoTitulo { fk_cheque_grupo = emitido.fk_cheque_grupo }));
            Assert.Equal(idCP, vinculoCP.id_cta_pagar);
            // Both titles must carry status "2" after being settled through the screen.
            Assert.Equal("2", Assert.Single(ContasReceberFacade.Instance.ListContasReceber(new ContasReceber { fk_cod_emp = 1, id_cta_receber = idCR })).status);
            Assert.Equal("2", Assert.Single(ContasPagarFacade.Instance.ListContasPagar(new ContasPagar { fk_cod_emp = 1, id_cta_pagar = idCP })).status);
        }

        [Fact]
        public void ChequeLinkKeepsTheCentsOfTheAmountReversed()
        {
            // Desvincular Cheque x Título saves the link again, by its id, with the amount reversed
            int grupo = int.Parse(ChequeGrupoFacade.Instance.SalvarBanco(new ChequeGrupo { valorChequeGrupo = 150.75, saldoChequeGrupo = 0 }));
            // A cheque group of 150.75 is saved and its id parsed from the returned text; the
            // receivable and its link use the same amount so the cents can be checked.
            int id = Dados.TituloReceber(Dados.Fin("EST").Replace(" ", ""), Dados.Cliente(Dados.Fin("Cliente Estorno")), null, new DateTime(2040, 10, 1), 150.75);
            int vinculo = int.Parse(ChequeGrupoTituloFacade.Instance.SalvarBanco(new ChequeGrupoTitulo { fk_cheque_grupo = grupo, fk_cod_emp = 1, id_cta_receber = id, cod_dupl_rec = 1 }));
            // Saving again with the link's id set must update that row with valorEstorno 150.75:
            // Single below shows no second link was inserted, and the equality that the cents are
            // kept.
            ChequeGrupoTituloFacade.Instance.SalvarBanco(new ChequeGrupoTitulo { id = vinculo, fk_cheque_grupo = grupo, fk_cod_emp = 1, id_cta_receber = id, cod_dupl_rec = 1, valorEstorno = 150.75 });
            Assert.Equal(150.75, Assert.Single(ChequeGrupoTituloFacade.Instance.ListCheque(new ChequeGrupoTitulo { fk_cheque_grupo = grupo })).valorEstorno);
        }

        [Fact]
        public void ChequeBalanceIsNotLoadedForTheInvoiceFilterAlone()
        {
            // Only the company and an invoice number are set, with no supplier, employee or
            // document, before Usar Saldo is ticked.
            using (var tela = Tela.Abrir<VendaBalcao.frmCheques>(1, "admin", 2))
            {
                tela.Executar(() => tela.Campo<TabControl>("tabControleCheques").SelectedTab = tela.Campo<TabPage>("tabContasPagar"));
                tela.Escolher("cboEmpContasPagar", "EMPRESA EXEMPLO");
                tela.Digitar("txtNFPagarFiltro", "4711");
                // the balance query takes no invoice number: it would load the whole company's balances
                tela.Executar(() => tela.Campo<CheckBox>("chkUsarSaldo").Checked = true);
                Assert.Equal(new[] { "Favor selecionar o Fornecedor, Funcionário ou Documento!" }, tela.Mensagens);
                // The refusal unticks the box and leaves lstCGSaldo empty; tela.Campo without a
                // type argument returns the field as object, hence the cast.
                Assert.False(tela.Campo<CheckBox>("chkUsarSaldo").Checked);
                Assert.Empty((List<ChequeGrupo>)tela.Campo("lstCGSaldo"));
            }
        }

        [Fact]
        public void ReceivableSavedOnTheScreenIsListedAndItsBankSlipPrints()
        {
            string nome = Dados.Fin("Cliente Boleto");
            // The out parameter also gives the customer's CPF, typed later to find the customer on
            // the screen.
            Dados.Cliente(nome, out string cpf);
            string numr = Dados.Fin("CRB").Replace(" ", "");
            using (var tela = Tela.Abrir<VendaBalcao.frmContasReceber>(1, "admin", 2, "S"))
            {
                tela.Clicar("btnNovoLcto");
                tela.Escolher("cmbEmpLancto", "EMPRESA EXEMPLO");
                tela.Digitar("txtTitLancto", numr);
                tela.Digitar("txtVlrTitulo", "150,00");
                tela.Digitar("txtQtdeParcelasVencto", "2");
                tela.Digitar("txtDtVenctoLancto", "15/01/2027");
                tela.Escolher("cmbBcoLancto", "BANCO DO BRASIL");
                // A title value of 150,00 with two installments and first due 15/01/2027 makes two
                // grid rows; the search later shows each at 150, so the value typed is repeated
                // per installment, not split.
                tela.Clicar("gerarParcelasButton");
                Assert.Equal(2, tela.Campo<DataGridView>("dtGridParcelas").Rows.Count);
                tela.Clicar("btnSalvaLancto");
                Assert.Contains("Deve ser informado o Cliente e/ou Documento", tela.Mensagens);

                tela.Digitar("txtCnpjFornLancto", cpf);
                // Pressing Return in the document field is played by calling its KeyDown handler,
                // which must fill in the customer's name.
                tela.Chamar("txtCnpjFornLancto_KeyDown", tela.Campo<Control>("txtCnpjFornLancto"), new KeyEventArgs(Keys.Return));
                Assert.Equal(nome, tela.Campo<Control>("txtNomeFornLancto").Text);
                tela.Clicar("btnSalvaLancto");
                Assert.Contains("Registro salvo com sucesso", tela.Mensagens);

                tela.Digitar("txtTitConsulta", numr);
                tela.Clicar("btnPesquisaLancto");
                // The search by title number lists both installments, due 15/01 and 15/02/2027, a
                // month apart.
                var lista = (List<ContasReceber>)tela.Campo<DataGridView>("dtGrdPesqLancto").DataSource;
                Assert.Equal(new double?[] { 150, 150 }, lista.Select(p => p.valor_receber));
                Assert.Equal(new DateTime?[] { new DateTime(2027, 1, 15), new DateTime(2027, 2, 15) }, lista.Select(p => p.data_vencimento));

                // the slip of the first installment, through the bank's (seeded) wallet
                tela.AoAbrirDialogo = f =>
                {
                    if (f is VendaBalcao.frmConsultaBancoCarteira)
                        ((Button)f.Controls.Find("btnSelecionar", true).Single()).PerformClick();
                };
                // Clicking column 9 of the first row starts the slip of installment 1; the wallet
                // search dialog is answered by pressing its Selecionar, and any other dialog is
                // left alone.
                tela.Chamar("dtGrdPesqLancto_CellContentClick", tela.Campo<DataGridView>("dtGrdPesqLancto"), new DataGridViewCellEventArgs(9, 0));
                tela.AoAbrirDialogo = null;
                Assert.DoesNotContain(tela.Mensagens, m => m.StartsWith("Erro"));
                Assert.Contains(tela.Abertas, f => f is VendaBalcao.frmImpressaoBoleto);
            }
            // The slip is written in a Boletos folder under the current directory, in a file named
            // with the title number; Single fails on none or more than one.
            string arquivo = System.IO.Directory.GetFiles(System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "Boletos"))
                .Single(a => a.Contains(numr));
            Assert.Contains("150,00", System.IO.File.ReadAllText(arquivo));
            // Installment 1 keeps its due date after printing and now carries wallet 17 and a bank
            // control number.
            var parcela = ContasReceberFacade.Instance.ListContasReceber(new ContasReceber { fk_cod_emp = 1, numr_dupl = numr, cod_dupl = 1 }).Single();
            Assert.Equal("17", parcela.carteira);
            Assert.NotNull(parcela.numr_controle_banco);
            Assert.Equal(new DateTime(2027, 1, 15), parcela.data_vencimento);
        }

        [Fact]
        public void ReceivableReopenedKeepsItsOwnInstallmentsAndTheirPaymentForm()
        {
            int cliente = Dados.Cliente(Dados.Fin("Cliente Reabre"));
            string numr = Dados.Fin("CRR").Replace(" ", "");
            // A payment form is created and its code kept, to compare with the cell value after
            // the reopen.
            var forma = Dados.NfeFormaPagto(Dados.Fin("Cheque"));
            int pagto = forma.cod_tipo_pagto.Value;
            // Two titles share one number: the 100 one, kept by id, is reopened, while the other,
            // with installments 50 and 60, must neither show up in its grid nor change.
            int id = Dados.TituloReceber(numr, cliente, null, new DateTime(2027, 3, 10), 100);
            Dados.TituloReceber(numr, cliente, null, new DateTime(2027, 3, 10), 50, 60);
            using (var tela = Tela.Abrir<VendaBalcao.frmContasReceber>(1, "admin", 2, "S"))
            {
                var parcelas = tela.Campo<DataGridView>("dtGridParcelas");
                // reabrir searches the number and clicks column 7 of the row whose id is the 100
                // title, found in the DataSource since both titles are listed.
                Action reabrir = () =>
                {
                    tela.Digitar("txtTitConsulta", numr);
                    tela.Clicar("btnPesquisaLancto");
                    var grade = tela.Campo<DataGridView>("dtGrdPesqLancto");
                    tela.Chamar("dtGrdPesqLancto_CellContentClick", grade, new DataGridViewCellEventArgs(7, ((List<ContasReceber>)grade.DataSource).FindIndex(p => p.id_cta_receber == id)));
                };
                // the title of 100,00 reopened from the search shows its own installment, given a form of payment picked in its cell and a cheque
                reabrir();
                Assert.Single(parcelas.Rows);
                tela.EditarCelula("dtGridParcelas", "fk_id_tipo_pagto", 0, forma.descr);
                tela.Executar(() => parcelas.Rows[0].Cells["num_cheque"].Value = "778899");
                tela.Clicar("btnSalvaLancto");
                // reopened again it shows them, and is saved unchanged
                reabrir();
                // The payment-form cell must hold the form's code, not its description, and the
                // cheque cell the number set before the first save.
                Assert.Equal(new object[] { pagto, "778899" }, new[] { parcelas.Rows[0].Cells["fk_id_tipo_pagto"].Value, parcelas.Rows[0].Cells["num_cheque"].Value });
                tela.Clicar("btnSalvaLancto");
                Assert.Contains("Registro salvo com sucesso", tela.Mensagens);
            }
            // Ordering by id != id puts the reopened title first, false sorting before true, then
            // by installment; Trim drops the trailing spaces left when form and cheque are null,
            // giving "50" and "60".
            var titulos = ContasReceberFacade.Instance.ListContasReceber(new ContasReceber { fk_cod_emp = 1, numr_dupl = numr }).OrderBy(p => p.id_cta_receber != id).ThenBy(p => p.cod_dupl);
            Assert.Equal(new[] { "100 " + pagto + " 778899", "50", "60" }, titulos.Select(p => (p.valor_receber + " " + p.fk_id_tipo_pagto + " " + p.num_cheque).Trim()));
        }

        [Fact]
        public void CancelMarkedCancelsTheInstallmentsTickedByMarkAllAndByHand()
        {
            int cliente = Dados.Cliente(Dados.Fin("Cliente Cancela"));
            string numr = Dados.Fin("CRC").Replace(" ", "");
            // Three open installments of 40, 60 and 80 are seeded and listed in the settlement
            // grid by the title filter.
            int id = Dados.TituloReceber(numr, cliente, null, new DateTime(2027, 5, 10), 40, 60, 80);
            int? mantida;
            using (var tela = Tela.Abrir<VendaBalcao.frmContasReceber>(1, "admin", 2, "S"))
            {
                tela.Digitar("TituloFiltroBaixaTextBox", numr);
                tela.Chamar("PesquisarBaixa");
                // the button's first press clears every tick (its caption becomes Marcar Todos), the second ticks them all;
                // the first row's tick is then cleared by hand
                tela.Chamar("btnSelecionar_Click", null, EventArgs.Empty);
                tela.Chamar("btnSelecionar_Click", null, EventArgs.Empty);
                // EditarCelula toggles the Selecionar cell of row 0, and that row's cod_dupl is
                // kept as the installment expected to stay open.
                tela.EditarCelula("BaixaDataGrid", "Selecionar", 0);
                mantida = ((List<ContasReceber>)tela.Campo<DataGridView>("BaixaDataGrid").DataSource)[0].cod_dupl;
                tela.Chamar("btnCancelarMarcados_Click", null, EventArgs.Empty);
                Assert.Contains("Cancelamento realizado com sucesso", tela.Mensagens);
            }
            var parcelas = ContasReceberFacade.Instance.ListContasReceber(new ContasReceber { fk_cod_emp = 1, id_cta_receber = id });
            // All three installments remain as rows numbered 1 to 3; only the unticked one is
            // Aberto and the others Cancelado.
            Assert.Equal(new[] { 1, 2, 3 }, parcelas.Select(p => p.cod_dupl ?? 0).OrderBy(c => c));
            foreach (var p in parcelas)
                Assert.Equal(((int)(p.cod_dupl == mantida ? ContasReceber.StatusDuplicata.Aberto : ContasReceber.StatusDuplicata.Cancelado)).ToString(), p.status);
        }

        [Fact]
        public void PayableSavedOnTheScreenIsListedByItsTitle()
        {
            string fornecedor = Dados.Fin("Fornecedor Tela");
            int codForn = Dados.Fornecedor(fornecedor);
            string numr = Dados.Fin("CPT").Replace(" ", "");
            using (var tela = Tela.Abrir<VendaBalcao.frmContasPagar>(1, "admin", 2))
            {
                tela.Clicar("btnNovoLcto");
                tela.Escolher("cmbEmpLancto", "EMPRESA EXEMPLO");
                tela.Digitar("txtTitLancto", numr);
                tela.Digitar("txtVlrTitulo", "200,00");
                tela.Digitar("txtDtEmisLancto", "01/03/2027");
                tela.Digitar("txtDtPrimVencto", "10/03/2027");
                tela.Digitar("txtQtdeParcelas", "2");
                tela.Escolher("cmbBcoLancto", "BANCO DO BRASIL");
                // Processing makes two installments from 200,00 and a first due date of
                // 10/03/2027; saving without a supplier is refused.
                tela.Clicar("btnProcessaParcelas");
                tela.Clicar("btnSalvaLancto");
                Assert.Contains("Deve ser informado o fornecedor e/ou documento, ou o funcionário e/ou documento!", tela.Mensagens);

                // the supplier picked in its search
                tela.AoAbrirDialogo = f =>
                {
                    // The supplier search dialog is answered by setting its public code, fantasy
                    // name and CNPJ fields; the successful save and the listed nome_fant_forn show
                    // the screen took them.
                    var busca = (VendaBalcao.frmBuscaFornecedor)f;
                    busca._CodForn = codForn;
                    busca._NomeFantasia = fornecedor;
                    busca._CNPJ = "11222333000181";
                };
                tela.Clicar("btnFornLancto");
                tela.AoAbrirDialogo = null;
                tela.Clicar("btnSalvaLancto");
                Assert.Contains("Registro salvo com sucesso!", tela.Mensagens);

                // the search by the title lists its installments, and not the others
                var lista = (List<ContasPagar>)tela.Campo<DataGridView>("dtGrdPesqLancto").DataSource;
                // After saving, the search grid lists only this title's two installments at 200
                // each, due a month apart.
                Assert.Equal(new double?[] { 200, 200 }, lista.Select(p => p.valor_pagar));
                Assert.All(lista, p => Assert.Equal(numr, p.numr_dupl));
                Assert.All(lista, p => Assert.Equal(fornecedor, p.nome_fant_forn));
                Assert.Equal(new DateTime?[] { new DateTime(2027, 3, 10), new DateTime(2027, 4, 10) }, lista.Select(p => p.data_vencimento));

                // the settlement tab lists them open, totalling both once
                tela.Executar(() => tela.Campo<TabControl>("tbcContasPagar").SelectedTab = tela.Campo<TabPage>("tabBaixas"));
                // The settlement tab totals the two open installments once, 200 + 200, so R$
                // 400,00 is to pay and R$ 0,00 paid.
                tela.Digitar("txtTitBx", numr);
                tela.Clicar("btnPesquisaBx");
                Assert.Empty(tela.Mensagens);
                Assert.Equal(2, ((List<ContasPagar>)tela.Campo<DataGridView>("dtGrdPesqBx").DataSource).Count);
                Assert.Equal("R$ 400,00", tela.Campo<TextBox>("txtTotalPagar").Text);
                Assert.Equal("R$ 0,00", tela.Campo<TextBox>("txtTotalPago").Text);
            }
        }

        [Fact]
        public void PayableChangedOnTheHistoryScreenKeepsItsFormerValues()
        {
            string fornecedor = Dados.Fin("Fornecedor Historico");
            int codForn = Dados.Fornecedor(fornecedor);
            string numr = Dados.Fin("CPH").Replace(" ", "");
            // Two payment forms are created so each installment can be given a different one.
            var pix = Dados.NfeFormaPagto(Dados.Fin("Pix")); var boleto = Dados.NfeFormaPagto(Dados.Fin("Boleto"));
            using (var tela = Tela.Abrir<VendaBalcao.frmContasPagar2>(1, "admin", 2))
            {
                var abas = tela.Campo<TabControl>("tbcContasPagar");
                tela.Executar(() => abas.SelectedTab = tela.Campo<TabPage>("tabLancamento"));
                tela.Clicar("btnNovoLancamento");
                tela.Escolher("cmbEmpresaLancamento", "EMPRESA EXEMPLO");
                tela.Digitar("txtDtEmissao", "01/05/2027");
                tela.Digitar("txtTitulo", numr);
                tela.Digitar("txtValorTitulo", "100,00");
                tela.Digitar("txtDtPrimeiroVencto", "10/05/2027");
                tela.Digitar("txtQtdeParcelas", "2");
                tela.Clicar("btnGeraParcelas");
                // each installment paid by the form picked in its Tipo de pagamento cell
                tela.EditarCelula("dtgParcelas", "fk_id_tipo_pagto", 0, pix.descr);
                tela.EditarCelula("dtgParcelas", "fk_id_tipo_pagto", 1, boleto.descr);
                tela.Clicar("btnSalvaLancamento");
                Assert.Contains("Deve ser informado o fornecedor e/ou documento, ou o funcionário e/ou documento!", tela.Mensagens);
                tela.AoAbrirDialogo = f =>
                {
                    var busca = (VendaBalcao.frmBuscaFornecedor)f;
                    busca._CodForn = codForn;
                    busca._NomeFantasia = fornecedor;
                    busca._CNPJ = "11222333000181";
                };
                tela.Clicar("btnPesqFornecedor");
                tela.AoAbrirDialogo = null;
                tela.Clicar("btnSalvaLancamento");
                Assert.Contains("Registro salvo com sucesso!", tela.Mensagens);

                // the title reopened from the search shows their forms, its first installment raised to 120
                tela.Executar(() => abas.SelectedTab = tela.Campo<TabPage>("tabConsulta"));
                tela.Escolher("cmbEmpresaConsulta", "EMPRESA EXEMPLO");
                tela.Digitar("txtTituloConsulta", numr);
                tela.Clicar("btnPesquisarConsulta");
                // Clicking the first result row reloads the title into the launch tab, where the
                // forms picked show by description through FormattedValue.
                tela.Chamar("dtgConsultaLancamento_CellClick", tela.Campo<DataGridView>("dtgConsultaLancamento"), new DataGridViewCellEventArgs(0, 0));
                var parcelas = tela.Campo<DataGridView>("dtgParcelas");
                Assert.Equal(new[] { pix.descr, boleto.descr }, parcelas.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["fk_id_tipo_pagto"].FormattedValue));
                // The first installment's value is set straight on the cell as the double 120
                // before saving.
                tela.Executar(() => parcelas.Rows[0].Cells["valor_pagar_bx"].Value = 120.0);
                tela.Clicar("btnSalvaLancamento");
                Assert.Contains("Registro salvo com sucesso!", tela.Mensagens);

                tela.Clicar("btnPesquisarConsulta");
                tela.Chamar("dtgConsultaLancamento_CellClick", tela.Campo<DataGridView>("dtgConsultaLancamento"), new DataGridViewCellEventArgs(0, 0));
                List<ContasPagarHistorico> historico = null;
                // The history dialog's grid is read while it is open; each former value goes
                // through double and back to text so 100 and 100.0 compare alike, and every entry
                // must name admin.
                tela.AoAbrirDialogo = f => historico = (List<ContasPagarHistorico>)((DataGridView)f.Controls.Find("dtgHistorico", true).Single()).DataSource;
                tela.Clicar("btnHistorico");
                tela.AoAbrirDialogo = null;
                Assert.Equal(new[] { "100", "100" }, historico.Select(h => Convert.ToDouble(h.valor_anterior).ToString()));
                Assert.All(historico, h => Assert.Equal("admin", h.usuario_historico));
            }
            // Storage ends with 120 for installment 1 and 100 for installment 2.
            Assert.Equal(new double?[] { 120, 100 }, ContasPagarFacade.Instance.ListContasPagar(new ContasPagar { fk_cod_emp = 1, numr_dupl = numr }).OrderBy(p => p.cod_dupl).Select(p => p.valor_pagar));
        }

        [Fact]
        public void PayablePaidInPartKeepsEachInstallmentsNumberAndPaymentWhenSavedAgain()
        {
            string numr = Dados.Fin("CPN").Replace(" ", ""), fornecedor = Dados.Fin("Fornecedor Parcelas");
            int codForn = Dados.Fornecedor(fornecedor);
            // Three installments of 100 due from 10/05/2027; paying 40 of installment 2 with
            // novo_vencto 10/08/2027 and liquidar_titulo "N" adds the balance as a fourth
            // installment, as the 1/4..4/4 check shows.
            int id = Dados.TituloPagar(numr, codForn, null, new DateTime(2027, 5, 10), 100, 100, 100);
            // the second installment paid in part: its balance is a fourth one, due later
            Assert.Null(ContasPagarFacade.Instance.BaixarContasPagarFixas(new ContasPagar
            { numr_dupl = numr, cod_dupl = 2, id_cta_pagar = id, fk_cod_emp = 1, valor_pago = 40, data_pagamento = new DateTime(2027, 6, 12), novo_vencto = new DateTime(2027, 8, 10), liquidar_titulo = "N" }));
            using (var tela = Tela.Abrir<VendaBalcao.frmContasPagar2>(1, "admin", 2))
            {
                tela.Escolher("cmbEmpresaConsulta", "EMPRESA EXEMPLO");
                tela.Digitar("txtTituloConsulta", numr);
                tela.Clicar("btnPesquisarConsulta");
                tela.Chamar("dtgConsultaLancamento_CellClick", tela.Campo<DataGridView>("dtgConsultaLancamento"), new DataGridViewCellEventArgs(0, 0));
                // The title is saved unchanged on the second payables screen, then its first
                // installment on the other one; neither save may renumber the installments or drop
                // installment 2's payment.
                tela.Clicar("btnSalvaLancamento");
                Assert.Contains("Registro salvo com sucesso!", tela.Mensagens);
            }
            // Contas a Pagar edits the first installment alone
            using (var tela = Tela.Abrir<VendaBalcao.frmContasPagar>(1, "admin", 2))
            {
                tela.Digitar("txtTitConsulta", numr);
                tela.Clicar("btnPesquisaLancto");
                tela.Chamar("dtGrdPesqLancto_CellDoubleClick", tela.Campo<DataGridView>("dtGrdPesqLancto"), new DataGridViewCellEventArgs(0, 0));
                tela.Clicar("btnSalvaLancto");
                Assert.Contains("Registro salvo com sucesso!", tela.Mensagens);
            }
            var parcelas = ContasPagarFacade.Instance.ListContasPagar(new ContasPagar { fk_cod_emp = 1, id_cta_pagar = id }).OrderBy(p => p.cod_dupl).ToList();
            // parcela holds installment number over count, so the four rows must read 1/4 to 4/4,
            // and installment 2 keeps its payment of 40 on 12/06/2027.
            Assert.Equal(new[] { "1/4", "2/4", "3/4", "4/4" }, parcelas.Select(p => p.parcela));
            Assert.Equal(new DateTime(2027, 6, 12), parcelas[1].data_pagamento);
            Assert.Equal(40, parcelas[1].valor_pago);
        }

        [Fact]
        public void PayableOfARentReceiptReopenedAndSavedKeepsItsSupplierAndReceipt()
        {
            int fornecedor = Dados.Fornecedor(Dados.Fin("Locador Reaberto"));
            // A CP rent receipt with one installment due 20271010 is saved through the facade,
            // which returns its id as text; its payable is then found by fk_id_recibo_aluguel, and
            // Single requires exactly one.
            int recibo = int.Parse(ReciboAluguelFacade.Instance.SalvarReciboAluguel(new ReciboAluguel
            {
                fk_cod_emp = 1, movimentacao = "CP", fk_cod_forn = fornecedor, descricao = Dados.Fin("Aluguel galpao"), fk_cod_pgto = 1, vlr_recibo = 700,
                vlr_liq_recibo = 700, status = "1", competencia = new DateTime(2027, 10, 1), dt_criacao = DateTime.Now, criado_por = "admin", relacaoDuplicatas = "1", relacaoVenctos = "20271010"
            }));
            var titulo = new ContasPagar { fk_cod_emp = 1, fk_id_recibo_aluguel = recibo };
            int? id = ContasPagarFacade.Instance.ListContasPagar(titulo).Single().id_cta_pagar;
            // its installment opened from the Lanctos list and saved unchanged
            using (var tela = Tela.Abrir<VendaBalcao.frmContasPagar>(1, "admin", 2))
            {
                // The search text is the receipt id followed by /RA, and the row to double-click
                // is located by the payable's id.
                tela.Digitar("txtTitConsulta", recibo + "/RA");
                tela.Clicar("btnPesquisaLancto");
                var grade = tela.Campo<DataGridView>("dtGrdPesqLancto");
                tela.Chamar("dtGrdPesqLancto_CellDoubleClick", grade, new DataGridViewCellEventArgs(0, ((List<ContasPagar>)grade.DataSource).FindIndex(p => p.id_cta_pagar == id)));
                tela.Clicar("btnSalvaLancto");
                Assert.Contains("Registro salvo com sucesso!", tela.Mensagens);
            }
            var parcela = Assert.Single(ContasPagarFacade.Instance.ListContasPagar(titulo));
            // After the save the receipt still has a single payable, with the same id and
            // supplier.
            Assert.Equal(new int?[] { id, fornecedor }, new int?[] { parcela.id_cta_pagar, parcela.fk_cod_forn });
        }

        [Fact]
        public void CurrentAccountEntriesSavedOnTheScreenAreListedOnTheirBank()
        {
            // Seeds a bank and one income and one expense type; Dados.Banco returns the bank's
            // sequence, compared later with each entry's fk_seq_banco.
            string banco = Dados.Fin("Banco Conta Corrente");
            int seqBanco = Dados.Banco(banco, "321", "654");
            int receita = Dados.TipoDocumento(Dados.Fin("Rendimentos"), "1");
            int despesa = Dados.TipoDocumento(Dados.Fin("Tarifas"), "2");
            var pix = Dados.NfeFormaPagto(Dados.Fin("Pix"));
            using (var tela = Tela.Abrir<VendaBalcao.frmContaCorrente>(1, "admin", 2))
            {
                var abas = tela.Campo<TabControl>("contaCorrenteTabPage");
                tela.Executar(() => abas.SelectedTab = tela.Campo<TabPage>("lancamentoTabControl"));
                var grade = tela.Campo<DataGridView>("lancamentoDataGrid");
                tela.Escolher("bancoLancamentoComboBox", banco);
                // an income entry given an expense type is refused
                tela.Executar(() => grade.Rows.Add(null, "05/06/2027", "Entrada", 250.0, "x", null, "Aplicacao", null, null, null, null, null, despesa.ToString()));
                // Rows are added cell by cell in column order with the document type code as text
                // in the last cell; an Entrada given an expense type must be refused with the
                // message that begins as below.
                tela.Clicar("salvarLancamentoButton");
                Assert.Contains(tela.Mensagens, m => m.StartsWith("Evento de \"Entrada\" somente pode ser selecionado com documento de Receita"));

                tela.Executar(() =>
                {
                    grade.Rows.Clear();
                    grade.Rows.Add(null, "05/06/2027", "Entrada", 250.0, "x", null, "Aplicacao", null, null, null, null, null, receita.ToString());
                    grade.Rows.Add(null, "07/06/2027", "Saída", 12.5, "x", null, "Tarifa", null, null, null, null, null, despesa.ToString());
                });
                // the first one paid by the form picked in its Forma Pagamento cell
                tela.EditarCelula("lancamentoDataGrid", "forma_pagamento", 0, pix.descr);
                tela.Clicar("salvarLancamentoButton");
                Assert.Contains("Salvo com sucesso!", tela.Mensagens);

                tela.Executar(() => abas.SelectedTab = tela.Campo<TabPage>("consultaTabControl"));
                tela.Escolher("bancoConsultaComboBox", banco);
                tela.Digitar("periodoDeConsultaTextBox", "01/06/2027");
                tela.Digitar("periodoAteConsultaTextBox", "30/06/2027");
                tela.Clicar("pesquisarConsultaButton");
                var lista = (List<LancamentosDiarios>)tela.Campo<DataGridView>("consultaDataGrid").DataSource;
                // The June search lists both entries as E 250 and S 12.5; values are printed with
                // the invariant culture so 12.5 keeps its dot.
                Assert.Equal(new[] { "E 250", "S 12.5" }, lista.Select(l => l.evento + " " + Convert.ToDouble(l.valor).ToString(System.Globalization.CultureInfo.InvariantCulture)));
                // Only the first entry was given a form, and its code must be the Pix form's.
                Assert.Equal(pix.cod_tipo_pagto, lista[0].forma_pagamento_codigo);
                Assert.All(lista, l => Assert.Equal(seqBanco, l.fk_seq_banco));

                // a period without them lists none of them
                tela.Digitar("periodoDeConsultaTextBox", "08/06/2027");
                // Starting the period on 08/06 leaves out both entries, dated 05/06 and 07/06, so
                // the list is empty.
                tela.Clicar("pesquisarConsultaButton");
                Assert.Empty((List<LancamentosDiarios>)tela.Campo<DataGridView>("consultaDataGrid").DataSource);
            }
        }

        [Fact]
        public void CurrentAccountEntryEditedKeepsItsPaymentAndDocumentType()
        {
            string banco = Dados.Fin("Banco Editar"), descricao = Dados.Fin("Resgate");
            int seqBanco = Dados.Banco(banco, "322", "655");
            int tipo = Dados.TipoDocumento(Dados.Fin("Aplicacoes"), "1");
            int pagto = Dados.NfeFormaPagto(Dados.Fin("Pix")).cod_tipo_pagto.Value;
            // An Entrada of 80 on 05/07/2027 with a payment form and document type is seeded; the
            // edit dialog opened from the search must show that form and is saved unchanged.
            Dados.Lancamento(seqBanco, new DateTime(2027, 7, 5), "E", 80, tipo, descricao, pagto);
            object mostrada = null;
            using (var tela = Tela.Abrir<VendaBalcao.frmContaCorrente>(1, "admin", 2))
            {
                tela.Escolher("bancoConsultaComboBox", banco);
                tela.Digitar("periodoDeConsultaTextBox", "01/07/2027");
                tela.Digitar("periodoAteConsultaTextBox", "31/07/2027");
                tela.Clicar("pesquisarConsultaButton");
                tela.AoAbrirDialogo = f =>
                {
                    // SelectedValue is read before Salvar is pressed, so it reflects what the
                    // dialog loaded rather than what it saved.
                    mostrada = ((ComboBox)f.Controls.Find("cmbFormaPagamento", true).Single()).SelectedValue;
                    ((Button)f.Controls.Find("btnSalvar", true).Single()).PerformClick();
                };
                tela.Chamar("consultaDataGrid_CellClick", tela.Campo<DataGridView>("consultaDataGrid"), new DataGridViewCellEventArgs(0, 0));
            }
            Assert.Equal(pagto, mostrada);
            // The entry is read back as a DataSet by bank and description; its single row must
            // keep the same form and document type codes.
            var linha = LancamentosDiariosFacade.Instance.ListaLancamentosDiarios(new LancamentosDiarios { fk_cod_emp = 1, relacao_banco = seqBanco.ToString(), dsc_lancamento = descricao }).Tables[0].Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(new object[] { pagto, tipo }, new object[] { Convert.ToInt32(linha["forma_pagamento_codigo"]), Convert.ToInt32(linha["cod_documento"]) });
        }

        [Fact]
        public void CurrentAccountSearchShowsAndFiltersTheDocumentType()
        {
            string banco = Dados.Fin("Banco Documento"), vendas = Dados.Fin("Vendas"), juros = Dados.Fin("Juros");
            int seqBanco = Dados.Banco(banco, "323", "656");
            int tipoVendas = Dados.TipoDocumento(vendas, "1"), tipoJuros = Dados.TipoDocumento(juros, "1");
            var pix = Dados.NfeFormaPagto(Dados.Fin("Pix")); var boleto = Dados.NfeFormaPagto(Dados.Fin("Boleto"));
            Dados.Lancamento(seqBanco, new DateTime(2027, 8, 3), "E", 300, tipoVendas, "Venda", pix.cod_tipo_pagto);
            Dados.Lancamento(seqBanco, new DateTime(2027, 8, 4), "E", 40, tipoJuros, "Juros", boleto.cod_tipo_pagto);
            using (var tela = Tela.Abrir<VendaBalcao.frmContaCorrente>(1, "admin", 2))
            {
                tela.Escolher("bancoConsultaComboBox", banco);
                tela.Digitar("periodoDeConsultaTextBox", "01/08/2027");
                tela.Digitar("periodoAteConsultaTextBox", "31/08/2027");
                // The type search dialog is answered with the sales type, so only the 300 sales
                // entry remains, its row showing the sales name and Pix.
                tela.AoAbrirDialogo = f => f.GetType().GetField("_cod_tipo_doc").SetValue(f, (int?)tipoVendas);
                tela.Clicar("btnPesqTipoDoc");
                tela.Clicar("pesquisarConsultaButton");
                var linhas = tela.Campo<DataGridView>("consultaDataGrid").Rows.Cast<DataGridViewRow>();
                Assert.Equal(new[] { vendas + " / " + pix.descr }, linhas.Select(r => r.Cells["documentoConsulta"].Value + " / " + r.Cells["forma_pgto"].Value));
            }
        }

        [Fact]
        public void RentReceiptSavedIsListedAndPrinted()
        {
            string nome = Dados.Fin("Inquilino");
            int cliente = Dados.Cliente(nome);
            string descricao = Dados.Fin("Aluguel sala 2");
            using (var tela = Tela.Abrir<VendaBalcao.frmReciboAluguel>(1, "admin", 2))
            {
                // Customer code, payment code 1 and value are typed but no description, whose
                // message must be the only one raised.
                tela.Digitar("txtCodClieForn", cliente.ToString());
                tela.Digitar("txtCodPgto", "1");
                tela.Digitar("txtValor", "1000,00");
                tela.Clicar("btnSalvar");
                Assert.Equal(new[] { "Informe a descrição do recibo." }, tela.Mensagens);

                tela.Digitar("txtDescricao", descricao);
                tela.Executar(() => tela.Campo<CheckBox>("chkReterImpostos").Checked = true);
                // With taxes withheld at 1,5, the receipt of 1000 keeps vlr_recibo 1000, vlr_irrf
                // 1000 × 1.5 / 100 = 15 and net 1000 − 15 = 985.
                tela.Digitar("txtAliqIrrf", "1,5");
                tela.Clicar("btnSalvar");
                Assert.Contains(tela.Mensagens, m => m.EndsWith("salvo com sucesso"));
                var recibo = ((List<ReciboAluguel>)tela.Campo<DataGridView>("dtgRecibos").DataSource).Single(r => r.descricao == descricao);
                Assert.Equal(1000, recibo.vlr_recibo);
                Assert.Equal(15, recibo.vlr_irrf);
                Assert.Equal(985, recibo.vlr_liq_recibo);

                // The printed report has one table with one row, carrying the description, the
                // customer's name and the net 985.
                tela.Clicar("btnImprimir");
                var linha = Tela.Relatorio(tela.JanelaDeRelatorio()).Values.Single().Rows.Cast<System.Data.DataRow>().Single();
                Assert.Equal(descricao, linha["descricao"]);
                Assert.Equal(nome, linha["nome_fant_clie"]);
                Assert.Equal(985, Convert.ToDouble(linha["vlr_liq_recibo"]));
            }
        }

        [Fact]
        public void RentReceiptMakesItsReceivableOrPayable()
        {
            int cliente = Dados.Cliente(Dados.Fin("Inquilino Titulo"));
            int fornecedor = Dados.Fornecedor(Dados.Fin("Locador Titulo"));
            using (var tela = Tela.Abrir<VendaBalcao.frmReciboAluguel>(1, "admin", 2))
            {
                // received from a tenant
                tela.Digitar("txtCodClieForn", cliente.ToString());
                // The default movement makes a receivable of 800 due 05/09/2027, with no tax
                // ticked.
                tela.Digitar("txtDescricao", Dados.Fin("Aluguel loja"));
                tela.Digitar("txtCodPgto", "1");
                tela.Digitar("txtValor", "800,00");
                tela.Executar(() => tela.Campo<DateTimePicker>("dtpVencimento").Value = new DateTime(2027, 9, 5));
                tela.Clicar("btnSalvar");
                Assert.Contains(tela.Mensagens, m => m.EndsWith("salvo com sucesso"));

                // paid to a landlord, its income tax withheld
                tela.Clicar("btnNovo");
                // Choosing the CP entry moves to the payable side, so the code typed is the
                // supplier's; with 1,5% IRRF on 1000 the payable is the net 985, as a single 1/1
                // installment due 10/09/2027.
                tela.Escolher("cboMovimentacao", "CP - ");
                tela.Digitar("txtCodClieForn", fornecedor.ToString());
                tela.Digitar("txtDescricao", Dados.Fin("Aluguel deposito"));
                tela.Digitar("txtCodPgto", "1");
                tela.Digitar("txtValor", "1000,00");
                tela.Executar(() => tela.Campo<CheckBox>("chkReterImpostos").Checked = true);
                tela.Digitar("txtAliqIrrf", "1,5");
                tela.Executar(() => tela.Campo<DateTimePicker>("dtpVencimento").Value = new DateTime(2027, 9, 10));
                tela.Clicar("btnSalvar");
                Assert.Contains(tela.Mensagens, m => m.EndsWith("salvo com sucesso"));
            }
            // Each party must get exactly one title with status "1": the receivable carries the
            // full 800, the payable the net value.
            var receber = Assert.Single(ContasReceberFacade.Instance.ListContasReceber(new ContasReceber { fk_cod_emp = 1, fk_cod_clie = cliente }));
            Assert.Equal(new object[] { 800.0, new DateTime(2027, 9, 5), "1" }, new object[] { receber.valor_receber, receber.data_vencimento, receber.status });
            var pagar = Assert.Single(ContasPagarFacade.Instance.ListContasPagar(new ContasPagar { fk_cod_emp = 1, fk_cod_forn = fornecedor }));
            Assert.Equal(new object[] { 985.0, new DateTime(2027, 9, 10), "1", "1/1" }, new object[] { pagar.valor_pagar, pagar.data_vencimento, pagar.status, pagar.parcela });
        }

        [Fact]
        public void RentReceiptReopenedAndSavedKeepsItsDueDateAndCreationDate()
        {
            int cliente = Dados.Cliente(Dados.Fin("Inquilino Reaberto"));
            string descricao = Dados.Fin("Aluguel casa");
            using (var tela = Tela.Abrir<VendaBalcao.frmReciboAluguel>(1, "admin", 2))
            {
                tela.Digitar("txtCodClieForn", cliente.ToString());
                tela.Digitar("txtDescricao", descricao);
                tela.Digitar("txtCodPgto", "1");
                tela.Digitar("txtValor", "600,00");
                tela.Executar(() => tela.Campo<DateTimePicker>("dtpVencimento").Value = new DateTime(2027, 11, 5));
                tela.Clicar("btnSalvar");
                Assert.Contains(tela.Mensagens, m => m.EndsWith("salvo com sucesso"));
                // reopened from the list and saved unchanged, it keeps its creation date
                var grade = tela.Campo<DataGridView>("dtgRecibos");
                // The creation date is read from the list before the receipt is reopened by double
                // click and saved again; it must be equal afterwards, and the receivable must
                // still fall due on 05/11/2027.
                var criado = ((List<ReciboAluguel>)grade.DataSource).Single(r => r.descricao == descricao).dt_criacao;
                tela.Chamar("dtgRecibos_CellDoubleClick", grade, new DataGridViewCellEventArgs(0, ((List<ReciboAluguel>)grade.DataSource).FindIndex(r => r.descricao == descricao)));
                tela.Clicar("btnSalvar");
                Assert.Contains(tela.Mensagens, m => m.EndsWith("salvo com sucesso"));
                Assert.Equal(criado, ((List<ReciboAluguel>)grade.DataSource).Single(r => r.descricao == descricao).dt_criacao);
            }
            var receber = Assert.Single(ContasReceberFacade.Instance.ListContasReceber(new ContasReceber { fk_cod_emp = 1, fk_cod_clie = cliente }));
            Assert.Equal(new DateTime(2027, 11, 5), receber.data_vencimento);
        }

        /// <summary>Settles in a settlement dialog (frmContasReceberBaixa / frmContasPagarBaixa) the value it shows, paid on the day given.</summary>
        static void Baixar(Form baixa, string data)
        {
            // Controls are searched recursively by name; baixatButton is tried first and btnBaixar
            // otherwise, with Single throwing if neither exists. The amount the dialog shows is
            // left as it is.
            baixa.Controls.Find("txtDataPagamento", true).Single().Text = data;
            var botao = (Button)(baixa.Controls.Find("baixatButton", true).FirstOrDefault() ?? baixa.Controls.Find("btnBaixar", true).Single());
            botao.PerformClick();
        }

        [Fact]
        public void ReceivableTakesAnIncomeDocumentType()
        {
            // A child of the sales type must appear in the launch screen's document list with its
            // code as item name; the dialog selects it by that key, and Selecionar must copy its
            // description into the text box.
            int vendas = Dados.TipoDocumento(Dados.Fin("VENDAS"), "1");
            string balcao = Dados.Fin("Balcao");
            int tipo = Dados.TipoDocumento(balcao, "1", vendas);
            using (var tela = Tela.Abrir<VendaBalcao.frmContasReceber>(1, "admin", 2, "S"))
            {
                Assert.Contains(tela.Campo<ListView>("lsvDoctoLancto").Items.Cast<ListViewItem>(), i => i.Name == tipo.ToString());
                tela.AoAbrirDialogo = f =>
                {
                    ((ListView)f.Controls.Find("lsvReceita", true).Single()).Items[tipo.ToString()].Selected = true;
                    ((Button)f.Controls.Find("btnSelecionar", true).Single()).PerformClick();
                };
                tela.Clicar("btnPesqTipoDocLancto");
                Assert.Equal(balcao, tela.Campo<Control>("txtDscTipoDocLancto").Text);
            }
        }

        /// <summary>A contract of Gerenciador de Contrato of the customer with one service of the value given (none: 0) and one
        /// product of the value given (none: 0), as its save hands them over; its id.</summary>
        static int Contrato(string codigo, int cliente, double servico, double produto)
        {
            // Writes one service line only when servico is above 0 and one product line only when
            // produto is above 0, leaving those relations null otherwise; amounts use the
            // invariant culture, so 120.5 becomes "120.5" and 180 becomes "180".
            GerenciadorContratoFacade.Instance.Salvar(new GerenciadorContrato
            {
                fk_cod_emp = 1, fk_cod_clie = cliente, codigo = codigo, flag_inclusao = "S",
                data_vencimento_primeiro = new DateTime(2027, 2, 10), data_vencimento = new DateTime(2028, 1, 10),
                relacao_servico = servico > 0 ? "1" : null, relacao_valor = servico > 0 ? servico.ToString(System.Globalization.CultureInfo.InvariantCulture) : null,
                relacao_seq_cod_produto = produto > 0 ? "1" : null, relacao_quantidade = produto > 0 ? "1" : null,
                relacao_quantidade_devolvida = produto > 0 ? "0" : null, relacao_valor_unitario = produto > 0 ? produto.ToString(System.Globalization.CultureInfo.InvariantCulture) : null,
            });
            // The id is read from the contract list filtered by code; Single throws unless exactly
            // one contract has it.
            return GerenciadorContratoFacade.Instance.ListaContratos(new GerenciadorContrato { fk_cod_emp = 1, codigo = codigo })
                .Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r["id"])).Single();
        }

        /// <summary>An open installment of the contract's service ("S") or product ("P") receivable, on the bank and wallet
        /// given, as the contract's save makes it.</summary>
        static void ParcelaContrato(string codigo, string tipo, int cliente, double valor, int banco, string carteira) =>
            Assert.Null(ContasReceberFacade.Instance.SalvarContasReceber(new ContasReceber
            {
                numr_dupl = codigo + "/CTR" + tipo, cod_dupl = 1, fk_cod_emp = 1, fk_cod_clie = cliente, data_emissao = new DateTime(2027, 2, 1),
                data_vencimento = new DateTime(2027, 2, 10), valor_receber = valor, status = "1", seq_banco = banco, carteira = carteira,
                criado_por = "admin", flag_inclusao = "S",
            }));

        /// <summary>Lists the contract on Gerenciador de Contrato, ticks it and presses Gerar boleto; the slip files written.</summary>
        static string[] GerarBoletoDoContrato(Tela tela, string codigo)
        {
            // The filtered contract is the grid's first row, ticked in its selecionar cell before
            // Gerar boleto is pressed.
            tela.Digitar("txtFiltroCodigoContrato", codigo);
            tela.Clicar("btnPesquisar");
            tela.EditarCelula("dtgFiltro", "selecionar", 0);
            tela.Clicar("btnGerarBoleto");
            string pasta = System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "Boletos");
            // Without a Boletos folder an empty array comes back, so callers fail on the count
            // rather than on a missing directory; otherwise only files named with the contract
            // code count.
            return System.IO.Directory.Exists(pasta) ? System.IO.Directory.GetFiles(pasta).Where(a => a.Contains(codigo)).ToArray() : new string[0];
        }

        [Fact]
        public void ContractWithServicesOnlyGetsItsBankSlip()
        {
            int cliente = Dados.Cliente(Dados.Fin("Cliente Contrato"));
            string codigo = Dados.Fin("CT").Replace(" ", "");
            // A payment type with codigo_sefaz "15" is saved first; the contract has a 180 service
            // and no product, and its service installment is on bank 1, wallet 17.
            TipoPagamentoFacade.Instance.SalvarTipoPagamento(new TipoPagamento { descr = Dados.Fin("Boleto"), ativo = "S", codigo_sefaz = "15" });
            Contrato(codigo, cliente, 180, 0);
            ParcelaContrato(codigo, "S", cliente, 180, 1, "17");
            using (var tela = Tela.Abrir<VendaBalcao.frmGerenciadorContrato>(1, "admin"))
            {
                // the slip is written (no program here opens its HTML afterwards, so the run then reports "Access denied")
                var boleto = Assert.Single(GerarBoletoDoContrato(tela, codigo));
                Assert.DoesNotContain(tela.Mensagens, m => m.StartsWith("Erro ao preparar"));
                // The slip's HTML must hold the installment value as 180,00.
                Assert.Contains("180,00", System.IO.File.ReadAllText(boleto));
            }
        }

        [Fact]
        public void ContractSlipIsIssuedThroughItsOwnInstallmentsWallet()
        {
            int cliente = Dados.Cliente(Dados.Fin("Cliente Carteira"));
            string codigo = Dados.Fin("CT").Replace(" ", "");
            TipoPagamentoFacade.Instance.SalvarTipoPagamento(new TipoPagamento { descr = Dados.Fin("Boleto"), ativo = "S", codigo_sefaz = "15" });
            // A second bank with wallet 18 takes the product installment while the service one
            // stays on bank 1 wallet 17; the slips are told apart by CTRS or CTRP in their file
            // names, from ParcelaContrato's numr_dupl.
            int banco = Dados.Banco(Dados.Fin("Banco Contrato"), "4321", "54321");
            Dados.Carteira(banco, "18", "7654321");
            Contrato(codigo, cliente, 120, 60);
            ParcelaContrato(codigo, "S", cliente, 120, 1, "17");
            ParcelaContrato(codigo, "P", cliente, 60, banco, "18");
            using (var tela = Tela.Abrir<VendaBalcao.frmGerenciadorContrato>(1, "admin"))
            {
                // the service installment's slip, the first issued, goes through the seeded bank's wallet 17
                var boleto = GerarBoletoDoContrato(tela, codigo).Single(a => a.Contains("CTRS"));
                // The wallet is read from the HTML text, where the expected markup has 17 followed
                // by a slash.
                Assert.Contains("Carteira</small><br/><b>17/", System.IO.File.ReadAllText(boleto));
            }
        }

        [Fact]
        public void ContractAddendumReportShowsTheContractsDueDate()
        {
            int cliente = Dados.Cliente(Dados.Fin("Cliente Adendo"));
            // The addendum report is given only fk_contrato and must build its text from the dates
            // Contrato set, 10/02/2027 and 10/01/2028, written day first.
            int id = Contrato(Dados.Fin("CTA").Replace(" ", ""), cliente, 90, 0);
            using (var tela = Tela.Abrir<VendaBalcao.frmRelGerenciadorContratoAdendo>(1, new GerenciadorContratoAdendo { fk_contrato = id }))
            {
                Assert.Empty(tela.Mensagens);
                // Tela.Parametros returns the form's report parameters, checked here by the
                // informacao_contrato entry.
                Assert.Contains("Data do Contrato: 10/02/2027 - Data do Vencimento: 10/01/2028", Tela.Parametros(tela.Form)["informacao_contrato"]);
            }
        }

        /// <summary>
        /// The description is the text the statement tree and the detail label show for a type;
        /// Single throws unless exactly one type has the code.
        /// </summary>
        static string Nome(int codTipoDoc) => TipoDocumentoFacade.Instance.ListTipoDocumento(new TipoDocumento(codTipoDoc)).Single().dsc_tipo_doc;

        /// <summary>Picks a plan in the plan list the statement opens (its Selecionar cell).</summary>
        static void EscolherPlano(Tela tela, int codPlano)
        {
            // The plan dialog's non-public CellClick handler is invoked through reflection on
            // column 1 of the plan's row, found by code; FindIndex gives -1 if the plan is not
            // listed.
            tela.AoAbrirDialogo = f =>
            {
                var grade = (DataGridView)f.Controls.Find("dtgPlanejamentoFinanceiro", true).Single();
                int linha = ((List<PlanejamentoFinanceiro>)grade.DataSource).FindIndex(p => p.cod_plan_fin == codPlano);
                f.GetType().GetMethod("dtgPlanejamentoFinanceiro_CellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(f, new object[] { grade, new DataGridViewCellEventArgs(1, linha) });
            };
            tela.Clicar("btnPesqPlanFinanc");
            tela.AoAbrirDialogo = null;
        }

        /// <summary>
        /// Flattens the tree depth-first by recursing into Nodes: each node comes before all its
        /// descendants, and a whole branch before its next sibling.
        /// </summary>
        static IEnumerable<WinControls.ListView.TreeListNode> Todos(WinControls.ListView.TreeListNodeCollection nos) =>
            nos.SelectMany(n => new[] { n }.Concat(Todos(n.Nodes)));

        /// <summary>A statement row's planned and realised values of its first two months.</summary>
        static string[] Meses(WinControls.ListView.TreeListNode no) =>
            new[] { no.SubItems[1].Text, no.SubItems[2].Text, no.SubItems[5].Text, no.SubItems[6].Text };
    }
}
