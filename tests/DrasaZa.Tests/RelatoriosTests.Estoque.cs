/*
 * Checks the stock reports end to end. Each test seeds its own uniquely coded products, movements,
 * receipts, requisitions or production orders through Dados and the business facades. It then
 * opens the report screen through Tela, sets the filters as a user would, clicks generate, and
 * reads back the rows the report was fed. LinhasEstoque and LinhaDoProduto turn a named report
 * data source into rows and pick out one product's row. Assertions filter rows by the seeded
 * product codes so that other data does not disturb them. Several tests change one filter and
 * regenerate on the same open screen, so each later assertion shows that filter's effect alone.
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
    // Relatórios > Estoque: the stock reports, each made as its menu entry makes it, with data of its own.
    public partial class RelatoriosTests
    {
        /// <summary>
        /// Reads the table that the report window opened by this screen bound under the data source
        /// name fonte, and copies its rows into a list. The name must match the report's data
        /// source exactly, which is why every test spells it out.
        /// </summary>
        static List<DataRow> LinhasEstoque(Tela tela, string fonte) =>
            Tela.Relatorio(tela.JanelaDeRelatorio())[fonte].Rows.Cast<DataRow>().ToList();

        /// <summary>
        /// Assert.Single both returns the product's row and fails when the report has zero rows or
        /// several rows for that code, so it also checks that the product is not split across rows.
        /// </summary>
        static DataRow LinhaDoProduto(List<DataRow> linhas, Produto p) =>
            Assert.Single(linhas, r => r["cod_produto"].ToString() == p.cod_produto);

        [Fact]
        public void EstoquePorLoteGivesEachLotsBalanceAndItsLotFilterExcludesTheOtherLots()
        {
            // The test needs the two lot codes to differ, and its sorted comparison later expects
            // lote to sort before outro.
            string lote = global::DrasaZa.Tests.Dados.CodigoEstoque("LT"), outro = global::DrasaZa.Tests.Dados.CodigoEstoque("LT");
            var a = global::DrasaZa.Tests.Dados.ProdutoEstoque(global::DrasaZa.Tests.Dados.CodigoEstoque("LOTEADO A "));
            var b = global::DrasaZa.Tests.Dados.ProdutoEstoque(global::DrasaZa.Tests.Dados.CodigoEstoque("LOTEADO B "));
            // Per lot, a ends with 50 in minus 20 out = 30 in lote, 30 in outro, and b ends with 5
            // in lote. Both of a's lots land on 30 by different routes, so a sum across lots (60)
            // would not match.
            global::DrasaZa.Tests.Dados.MovimentoEstoque(a, "E", 50, 2, lote);
            global::DrasaZa.Tests.Dados.MovimentoEstoque(a, "S", 20, 2, lote);
            global::DrasaZa.Tests.Dados.MovimentoEstoque(a, "E", 30, 2, outro);
            global::DrasaZa.Tests.Dados.MovimentoEstoque(b, "E", 5, 1, lote);
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelEstoqueLote>(1, "admin"))
            {
                // With the lot filter set, only lote's rows may appear, and each product has
                // exactly one of them.
                tela.Digitar("txtLote", lote);
                tela.Clicar("btnGerarRelatorio");
                var linhas = LinhasEstoque(tela, "dsRelConsultaEstoqueLote_PR_ESTOQUE_LISTA_PME_DETALHE");
                Assert.Equal(30m, Convert.ToDecimal(LinhaDoProduto(linhas, a)["saldo"]));
                Assert.Equal(5m, Convert.ToDecimal(LinhaDoProduto(linhas, b)["saldo"]));
                Assert.All(linhas, r => Assert.Equal(lote, r["lote"].ToString()));

                // Clearing the lot filter must list every lot. a's rows are then sorted by lot
                // code so the report's own row order does not matter.
                tela.Digitar("txtLote", "");
                tela.Clicar("btnGerarRelatorio");
                var lotes = LinhasEstoque(tela, "dsRelConsultaEstoqueLote_PR_ESTOQUE_LISTA_PME_DETALHE").Where(r => r["cod_produto"].ToString() == a.cod_produto);
                Assert.Equal(new[] { (lote, 30m), (outro, 30m) }, lotes.Select(r => (r["lote"].ToString(), Convert.ToDecimal(r["saldo"]))).OrderBy(x => x.Item1).ToArray());
            }
        }

        [Fact]
        public void EstoquePorLoteAndAcertoDeSaldosLowerEachLotByItsOwnReservationsAndThoseWithoutALot()
        {
            string lote = global::DrasaZa.Tests.Dados.CodigoEstoque("LT"), outro = global::DrasaZa.Tests.Dados.CodigoEstoque("LT");
            var p = global::DrasaZa.Tests.Dados.ProdutoEstoque(global::DrasaZa.Tests.Dados.CodigoEstoque("LOTE RESERVADO "));
            global::DrasaZa.Tests.Dados.MovimentoEstoque(p, "E", 100, 2, lote);
            global::DrasaZa.Tests.Dados.MovimentoEstoque(p, "E", 40, 2, outro);
            // One sales order with two items of the same product, 15 and 5, so that each can carry
            // its own reservation.
            int pedido = global::DrasaZa.Tests.Dados.PedidoVendasEstoque((p, 15), (p, 5));
            // The first reservation (15) is tied to lote. Quantity is passed as text, and both
            // reservations use status "1".
            EstoqueReservaFacade.Instance.SalvarEstoqueReserva(new EstoqueReserva { fk_cod_emp = 1, fk_cod_pedido = pedido, fk_item_pedido = "1",
                fk_cod_produto = p.cod_produto, quantidade = "15", lote = lote, status = "1" });
            // The second reservation (5) has no lot, so it must weigh on every lot of the product.
            EstoqueReservaFacade.Instance.SalvarEstoqueReserva(new EstoqueReserva { fk_cod_emp = 1, fk_cod_pedido = pedido, fk_item_pedido = "2",
                fk_cod_produto = p.cod_produto, quantidade = "5", status = "1" });
            // Trace: lote has 100 in stock, with 15 of its own reservation plus 5 unlotted, so 20
            // reserved and 80 available. outro has 40, only the unlotted 5 reserved, so 35
            // available.
            var esperado = new[] { (lote, 100m, 20m, 80m), (outro, 40m, 5m, 35m) };
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelEstoqueLote>(1, "admin"))
            {
                // No lot is typed, so all of the product's lots are listed.
                tela.Clicar("btnGerarRelatorio");
                var lotes = LinhasEstoque(tela, "dsRelConsultaEstoqueLote_PR_ESTOQUE_LISTA_PME_DETALHE").Where(r => r["cod_produto"].ToString() == p.cod_produto);
                Assert.Equal(esperado, lotes.Select(r => (r["lote"].ToString(), Convert.ToDecimal(r["saldo"]),
                    Convert.ToDecimal(r["saldo_produto_reserva"]), Convert.ToDecimal(r["saldo_produto_disponivel"]))).OrderBy(x => x.Item1).ToArray());
            }
            // Estoque > Acerto de Saldos de Produtos shows the product's lots alike
            using (var tela = Tela.Abrir<VendaBalcao.frmMovimentaEstoque>(1, "admin"))
            {
                // The adjustment screen searches by product code and binds a List<Estoque> to its
                // grid, not a report table.
                tela.Digitar("txtCodProduto", p.cod_produto);
                tela.Clicar("btnPesquisar");
                // The casts to decimal give the tuples the same types as esperado, so the arrays
                // compare element by element.
                Assert.Equal(esperado, ((List<Estoque>)tela.Campo<DataGridView>("dtgEstoque").DataSource).Select(e => (e.lote, (decimal)e.qtde,
                    (decimal)e.saldo_produto_reserva, (decimal)e.saldo_produto_disponivel)).OrderBy(x => x.Item1).ToArray());
            }
        }

        [Fact]
        public void EstoqueDeSegurancaEMinimoListsOnlyTheProductsBelowTheirLimit()
        {
            // abaixo is set up so that its balance of 60 is under the safety stock of 100 but not
            // under the minimum of 20. acima's 5 exceeds both of its limits, 1 and 2.
            var abaixo = global::DrasaZa.Tests.Dados.ProdutoEstoque(global::DrasaZa.Tests.Dados.CodigoEstoque("ABAIXO "), minimo: 20, seguranca: 100);
            var acima = global::DrasaZa.Tests.Dados.ProdutoEstoque(global::DrasaZa.Tests.Dados.CodigoEstoque("ACIMA "), minimo: 1, seguranca: 2);
            global::DrasaZa.Tests.Dados.MovimentoEstoque(abaixo, "E", 60);
            global::DrasaZa.Tests.Dados.MovimentoEstoque(acima, "E", 5);
            // This screen is opened with the company only, no user.
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelEstoqueSegurancaMinimo>(1))
            {
                // Choosing safety stock lists products whose balance is under their safety limit,
                // so abaixo appears with its 60 and acima does not.
                tela.Executar(() => tela.Campo<RadioButton>("rdbEstoqueSeguranca").Checked = true);
                tela.Clicar("btnGerarRelatorio");
                var linhas = LinhasEstoque(tela, "dsRelConsultaEstoqueSegurancaMinimo_PR_REL_ESTOQUE_SEGURANCA_MINIMO");
                Assert.Equal(60m, Convert.ToDecimal(LinhaDoProduto(linhas, abaixo)["saldo"]));
                Assert.DoesNotContain(linhas, r => r["cod_produto"].ToString() == acima.cod_produto);

                // 60 is not below the minimum of 20
                tela.Executar(() => tela.Campo<RadioButton>("rdbEstoqueMinimo").Checked = true);
                tela.Clicar("btnGerarRelatorio");
                Assert.DoesNotContain(LinhasEstoque(tela, "dsRelConsultaEstoqueSegurancaMinimo_PR_REL_ESTOQUE_SEGURANCA_MINIMO"),
                    r => r["cod_produto"].ToString() == abaixo.cod_produto);
            }
        }

        [Fact]
        public void LivroDeInventarioValuesTheBalancesAtThePeriodsEnd()
        {
            // a ends with 50 + 30 − 20 = 60. b holds 5 at 10 each. zerado goes in and out by 5,
            // ending at a zero balance.
            var a = global::DrasaZa.Tests.Dados.ProdutoEstoque(global::DrasaZa.Tests.Dados.CodigoEstoque("INVENTARIADO A "));
            var b = global::DrasaZa.Tests.Dados.ProdutoEstoque(global::DrasaZa.Tests.Dados.CodigoEstoque("INVENTARIADO B "));
            var zerado = global::DrasaZa.Tests.Dados.ProdutoEstoque(global::DrasaZa.Tests.Dados.CodigoEstoque("ZERADO "));
            global::DrasaZa.Tests.Dados.MovimentoEstoque(a, "E", 50, 2);
            global::DrasaZa.Tests.Dados.MovimentoEstoque(a, "E", 30, 4);
            global::DrasaZa.Tests.Dados.MovimentoEstoque(a, "S", 20, 2);
            global::DrasaZa.Tests.Dados.MovimentoEstoque(b, "E", 5, 10);
            global::DrasaZa.Tests.Dados.MovimentoEstoque(zerado, "E", 5, 10);
            global::DrasaZa.Tests.Dados.MovimentoEstoque(zerado, "S", 5, 10);
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelLivroInventario>(1))
            {
                // Ticking both pickers turns the period filter on with the dates they already
                // show; the first assertions need that period to include today's movements.
                tela.Executar(() =>
                {
                    tela.Campo<DateTimePicker>("dtpPeriodoIni").Checked = true;
                    tela.Campo<DateTimePicker>("dtpPeriodoFim").Checked = true;
                });
                tela.Clicar("btnGerarRelatorio");
                var linhas = LinhasEstoque(tela, "dsRelLivroInventario_PR_REL_LIVRO_INVENTARIO");
                var la = LinhaDoProduto(linhas, a);
                Assert.Equal(60m, Convert.ToDecimal(la["saldo"]));
                // valued at the average cost of the entries: (50 x 2 + 30 x 4) / 80 = 2.75
                Assert.Equal(165m, Math.Round(Convert.ToDecimal(la["vlr_total"]), 2));
                // b holds 5 units, all entered at 10, so it is valued at 5 × 10 = 50.
                Assert.Equal(50m, Convert.ToDecimal(LinhaDoProduto(linhas, b)["vlr_total"]));
                // A product whose balance came back to zero is left out of the book.
                Assert.DoesNotContain(linhas, r => r["cod_produto"].ToString() == zerado.cod_produto);

                // the summary, chosen after the grouping was ticked, still lists them
                tela.Executar(() => tela.Campo<CheckBox>("chkExibirAgrup").Checked = true);
                // The summary is chosen by clicking its radio button, after the grouping box was
                // ticked, to cover that order of choices.
                tela.Clicar("sinteticoRadioButton");
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal(50m, Convert.ToDecimal(LinhaDoProduto(LinhasEstoque(tela, "dsRelLivroInventario_PR_REL_LIVRO_INVENTARIO"), b)["vlr_total"]));

                // a period that ended before the movements holds none of them
                tela.Executar(() => tela.Campo<DateTimePicker>("dtpPeriodoFim").Value = DateTime.Today.AddDays(-1));
                // The start moves a month back so the period lies wholly before today, when every
                // movement was made.
                tela.Executar(() => tela.Campo<DateTimePicker>("dtpPeriodoIni").Value = DateTime.Today.AddMonths(-1));
                tela.Clicar("btnGerarRelatorio");
                Assert.DoesNotContain(LinhasEstoque(tela, "dsRelLivroInventario_PR_REL_LIVRO_INVENTARIO"), r => r["cod_produto"].ToString() == a.cod_produto);
            }
        }

        [Fact]
        public void EstoqueEmTerceirosListsOnlyTheThirdPartiesMaterialOfTheReceipts()
        {
            // The name is a unique prefix shared by the three products, so the report's name
            // filter selects exactly them.
            string nome = global::DrasaZa.Tests.Dados.CodigoEstoque("TERCEIRO ");
            var a = global::DrasaZa.Tests.Dados.ProdutoEstoque(nome + " A");
            var b = global::DrasaZa.Tests.Dados.ProdutoEstoque(nome + " B");
            var proprio = global::DrasaZa.Tests.Dados.ProdutoEstoque(nome + " PROPRIO");
            // proprio gets stock by a plain movement, not by a third-party receipt, so it must be
            // missing from the report despite matching the name.
            global::DrasaZa.Tests.Dados.MovimentoEstoque(proprio, "E", 8);
            int fornecedor = global::DrasaZa.Tests.Dados.FornecedorEstoque(global::DrasaZa.Tests.Dados.CodigoEstoque("DONO DO MATERIAL "));
            string condicao = global::DrasaZa.Tests.Dados.CondicaoPagamentoEstoque();
            using (var receb = Tela.Abrir<VendaBalcao.frmRecebimentoMercadoriaPME_NewFinal>(1, "admin", 2))
            {
                // Launches a receipt with note 9100 for 12 of a and 3 of b, both at 1,00. Prices
                // are typed with a comma decimal, as the screen's fields take them.
                EstoqueTests.LancarRecebimento(receb, fornecedor, "9100", (a, "12", "1,00"), (b, "3", "1,00"));
                // Marking the receipt as third-party material is what should put a and b in the
                // report.
                receb.Executar(() => receb.Campo<CheckBox>("chkMaterialTerceiro").Checked = true);
                receb.Escolher("cboCondPagto", condicao);
                receb.Clicar("btnSalvar");
                // The answer is queued before the click, so it is ready for the confirmation that
                // finalising the receipt asks.
                receb.Respostas.Enqueue(DialogResult.Yes);
                receb.Clicar("btnFinalizarRecebto");
                Assert.Contains("Registro salvo com sucesso", receb.Mensagens);
            }
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelEstoqueTerceiro>(1))
            {
                tela.Digitar("txtNomeProduto", nome);
                tela.Clicar("btnGerarRelatorio");
                var linhas = LinhasEstoque(tela, "dsRelEstoqueTerceiro_PR_ESTOQUE_LISTA_PME");
                // Only a and b appear, in that order. proprio is excluded.
                Assert.Equal(new[] { a.cod_produto, b.cod_produto }, linhas.Select(r => r["cod_produto"].ToString()).ToArray());
                // The third-party balance of each product equals the quantity it was received
                // with, 12 and 3.
                Assert.Equal(new[] { 12m, 3m }, linhas.Select(r => Convert.ToDecimal(r["saldo_terceiro"])).ToArray());
                // The first row's proprietario_material must read "Remessa".
                Assert.Equal("Remessa", linhas[0]["proprietario_material"].ToString());
            }
        }
    
        [Fact]
        public void MovimentacaoDeProdutosListsEachMovementAndAcertoDeSaldoOnlyTheAdjustments()
        {
            var a = global::DrasaZa.Tests.Dados.ProdutoEstoque(global::DrasaZa.Tests.Dados.CodigoEstoque("MOVIMENTADO A "));
            var b = global::DrasaZa.Tests.Dados.ProdutoEstoque(global::DrasaZa.Tests.Dados.CodigoEstoque("MOVIMENTADO B "));
            global::DrasaZa.Tests.Dados.MovimentoEstoque(a, "E", 50, 2);
            global::DrasaZa.Tests.Dados.MovimentoEstoque(a, "S", 20, 2);
            // b's exit uses movement type "OP" rather than the default type used for a. That
            // difference is what the Acerto de Saldo view below must drop.
            global::DrasaZa.Tests.Dados.MovimentoEstoque(b, "S", 3, 5, tipo: "OP");
            // the screen shows the report in its own viewer
            Func<Tela, List<DataRow>> meus = t => Tela.Relatorio(t.Form)["dsRelMovimentacaoEstoque_PR_REL_MOVIMENTACAO_ESTOQUE"].Rows.Cast<DataRow>()
                .Where(r => r["cod_produto"].ToString() == a.cod_produto || r["cod_produto"].ToString() == b.cod_produto).ToList();
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelMovimentacaoEstoque>(1, "admin", VendaBalcao.ConfigTelaRelMovEstoque.Movimentacao_Estoque))
            {
                tela.Clicar("btnGerarRelatorio");
                // Each movement is encoded as its direction plus its quantity, e.g. "E50" for a's
                // entry of 50. All three must appear in the order they were made.
                Assert.Equal(new[] { "E50", "S20", "S3" }, meus(tela).Select(r => r["entrada_saida"].ToString() + Convert.ToDecimal(r["qtde"])).ToArray());
                // a's default-type movements are reported with the reason "AJUSTE DE INVENTARIO".
                Assert.Equal("AJUSTE DE INVENTARIO", meus(tela)[0]["dsc_motivo"].ToString());

                // Choosing exits only drops a's entry of 50.
                tela.Executar(() => tela.Campo<RadioButton>("rdbSaida").Checked = true);
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal(new[] { "S20", "S3" }, meus(tela).Select(r => r["entrada_saida"].ToString() + Convert.ToDecimal(r["qtde"])).ToArray());
            }
            // The same form opened in its Acerto_Saldos mode lists only the adjustments: a's two
            // movements, not b's "OP" exit.
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelMovimentacaoEstoque>(1, "admin", VendaBalcao.ConfigTelaRelMovEstoque.Acerto_Saldos))
            {
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal(new[] { "E50", "S20" }, meus(tela).Select(r => r["entrada_saida"].ToString() + Convert.ToDecimal(r["qtde"])).ToArray());
            }
            // an invoice issued (NFE > Emissão) and finalised takes its items out of the stock
            var cliente = global::DrasaZa.Tests.Dados.NfeCliente("MOVIMENTADO Cliente");
            // Issues an invoice to the client for 4 units of a, with the CFOP given as text.
            int nf = NfeTests.EmitirNota(cliente, (a, 4, "5102"));
            // Finalising the invoice, with completo "S", is the step that should write the stock
            // exit the next report checks.
            NotaFiscalFacade.Instance.FinalizarNotaFiscal(new NotaFiscal { fk_cod_emp = 1, nf = nf, fk_cod_clie = cliente.cod_clie, completo = "S", alterado_por = "admin" });
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelMovimentacaoEstoque>(1, "admin", VendaBalcao.ConfigTelaRelMovEstoque.Movimentacao_Estoque))
            {
                tela.Clicar("btnGerarRelatorio");
                // The invoice's movement must appear once, typed "NOTA FISCAL", as an exit of 4.
                var saida = Assert.Single(meus(tela), r => r["tp_movimento"].ToString() == "NOTA FISCAL");
                Assert.Equal("S4", saida["entrada_saida"].ToString() + Convert.ToDecimal(saida["qtde"]));
            }
        }

        [Fact]
        public void RecebimentoDeMercadoriasListsTheReceiptsItemsAndItsSupplierFilterExcludesTheOthers()
        {
            var a = global::DrasaZa.Tests.Dados.ProdutoEstoque(global::DrasaZa.Tests.Dados.CodigoEstoque("COMPRADO A "));
            var b = global::DrasaZa.Tests.Dados.ProdutoEstoque(global::DrasaZa.Tests.Dados.CodigoEstoque("COMPRADO B "));
            int fornecedor = global::DrasaZa.Tests.Dados.FornecedorEstoque(global::DrasaZa.Tests.Dados.CodigoEstoque("FORN REL "));
            int outro = global::DrasaZa.Tests.Dados.FornecedorEstoque(global::DrasaZa.Tests.Dados.CodigoEstoque("FORN OUTRO "));
            string condicao = global::DrasaZa.Tests.Dados.CondicaoPagamentoEstoque();
            // Two identical receipts, notes 7001 and 7002, differ only in supplier, so only the
            // supplier filter can tell them apart.
            foreach (var (forn, nf) in new[] { (fornecedor, "7001"), (outro, "7002") })
                using (var receb = Tela.Abrir<VendaBalcao.frmRecebimentoMercadoriaPME_NewFinal>(1, "admin", 2))
                {
                    EstoqueTests.LancarRecebimento(receb, forn, nf, (a, "10", "2,50"), (b, "4", "7,00"));
                    receb.Escolher("cboCondPagto", condicao);
                    receb.Clicar("btnSalvar");
                    // Each receipt is only saved, not finalised, and must still report success.
                    Assert.Contains("Registro salvo com sucesso!", receb.Mensagens);
                }
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelCompras>(1, "admin"))
            {
                // The hook fills the supplier search dialog when it opens, so clicking btnPesqForn
                // returns fornecedor as if the user had picked it. It must be set before the
                // click.
                tela.AoAbrirDialogo = f => { if (f is VendaBalcao.frmBuscaFornecedor busca) { busca._CodForn = fornecedor; busca._NomeFantasia = "FORN REL"; } };
                tela.Clicar("btnPesqForn");
                tela.Clicar("gerarRelatorioButton");
                var linhas = LinhasEstoque(tela, "dsRelCompras_PR_REL_COMPRAS");
                // Only note 7001's items appear, in item order, each tagged with its note number.
                Assert.Equal(new[] { "7001:" + a.cod_produto, "7001:" + b.cod_produto }, linhas.Select(r => r["nf"] + ":" + r["cod_produto"]).ToArray());
                // Item totals are quantity × price: 10 × 2,50 = 25 and 4 × 7,00 = 28.
                Assert.Equal(new[] { 25m, 28m }, linhas.Select(r => Convert.ToDecimal(r["total_item"])).ToArray());
                // The first item's CFOP is checked as the report returns it, "1102".
                Assert.Equal("1102", linhas[0]["cod_cfop"].ToString());
            }
        }

        [Fact]
        public void LocalEstoqueShowsWhereEachProductIsKeptWithItsBalanceAndItsNameFilterExcludesTheOthers()
        {
            string nome = global::DrasaZa.Tests.Dados.CodigoEstoque("GUARDADO ");
            // Each product is created with its own storage location; outro's name lacks the shared
            // prefix, so the name filter must exclude it.
            var a = global::DrasaZa.Tests.Dados.ProdutoEstoque(nome + " A", local: "CORREDOR 1");
            var b = global::DrasaZa.Tests.Dados.ProdutoEstoque(nome + " B", local: "CORREDOR 2");
            var outro = global::DrasaZa.Tests.Dados.ProdutoEstoque(global::DrasaZa.Tests.Dados.CodigoEstoque("OUTRO LUGAR "), local: "CORREDOR 3");
            global::DrasaZa.Tests.Dados.MovimentoEstoque(a, "E", 9);
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaProdutoLocal>(1))
            {
                tela.Digitar("txtNomeProduto", nome);
                tela.Clicar("btnPesquisar");
                // This screen fills its grid with a DataTable directly, not through a report
                // viewer.
                var linhas = ((DataTable)tela.Campo<DataGridView>("dtgLista").DataSource).Rows.Cast<DataRow>().ToList();
                // a shows its 9 units. b, never moved, still appears, with a balance of 0.
                Assert.Equal(new[] { "CORREDOR 1:" + a.cod_produto + ":9", "CORREDOR 2:" + b.cod_produto + ":0" },
                    linhas.Select(r => r["local_estoque"] + ":" + r["cod_produto"] + ":" + Convert.ToDecimal(r["saldo"])).ToArray());
            }
        }

        [Fact]
        public void RequisicaoDeEstoqueListsTheItemsOfTheRequisitionAsked()
        {
            var a = global::DrasaZa.Tests.Dados.ProdutoEstoque(global::DrasaZa.Tests.Dados.CodigoEstoque("PEDIDO ALMOX A "));
            var b = global::DrasaZa.Tests.Dados.ProdutoEstoque(global::DrasaZa.Tests.Dados.CodigoEstoque("PEDIDO ALMOX B "));
            int func = global::DrasaZa.Tests.Dados.FuncionarioEstoque(global::DrasaZa.Tests.Dados.CodigoEstoque("SOLICITANTE "));
            // Saves a requisition header, parses the id that the facade returns as text, then
            // saves one item per (product, quantity) pair under that id, all requested and
            // delivered by func with status "0".
            int Requisicao(string titulo, params (Produto p, double q)[] itens)
            {
                int id = int.Parse(RequisicaoEstoqueFacade.Instance.SalvarRequisicaoEstoqueCabecalho(new RequisicaoEstoqueCabecalho
                    { fk_cod_emp = 1, titulo_requisicao = titulo, fk_cod_func_solicitou = func, status = "0", flag_inclusao = "S", criado_por = "admin" }));
                foreach (var i in itens)
                    RequisicaoEstoqueFacade.Instance.SalvarRequisicaoEstoque(new RequisicaoEstoque { fk_cod_emp = 1, fk_id_requisicao_cabecalho = id,
                        fk_cod_func_solicitou = func, fk_cod_func_entregou = func, fk_seq_cod_produto = i.p.seq_cod_produto, qtde = i.q, status = "0", criado_por = "admin" });
                return id;
            }
            // a appears in both requisitions (2 and 1), so the number filter is what keeps the
            // other requisition's item out.
            int pedida = Requisicao("MANUTENCAO DA PRENSA", (a, 2), (b, 5));
            Requisicao("OUTRA", (a, 1));
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelRequisicaoEstoque>(1, "admin"))
            {
                tela.Digitar("txtIdRequisicao", pedida.ToString());
                tela.Clicar("btnGerarRelatorio");
                var linhas = LinhasEstoque(tela, "dsRelRequisicaoEstoque_PR_REL_REQUISICAO_ESTOQUE");
                Assert.Equal(new[] { a.cod_produto + ":2", b.cod_produto + ":5" }, linhas.Select(r => r["cod_produto"] + ":" + Convert.ToDecimal(r["qtde"])).ToArray());
                Assert.All(linhas, r => Assert.Equal("MANUTENCAO DA PRENSA", r["titulo_requisicao"].ToString()));
                // The status "0" given to the header and items is shown as "Cadastrado".
                Assert.All(linhas, r => Assert.Equal("Cadastrado", r["desc_status"].ToString()));

                // Somente ativos leaves the deactivated product's item out; with no number, a product keeps its items, a
                // period of tomorrow none
                b.desativado = "S";
                b.flag_inclusao = "N";
                ProdutoFacade.Instance.SalvarProduto(b);
                tela.Executar(() => tela.Campo<CheckBox>("chkAtivos").Checked = true);
                tela.Clicar("btnGerarRelatorio");
                Assert.Equal(new[] { a.cod_produto }, LinhasEstoque(tela, "dsRelRequisicaoEstoque_PR_REL_REQUISICAO_ESTOQUE").Select(r => r["cod_produto"].ToString()));
                tela.Executar(() => tela.Campo<CheckBox>("chkAtivos").Checked = false);
                tela.Digitar("txtIdRequisicao", "");
                // The hook treats whatever dialog opens as the product search and returns product
                // a from it.
                tela.AoAbrirDialogo = f => { var busca = (VendaBalcao.frmBuscarProduto)f; busca.CodProd = a.cod_produto; busca.SeqProd = a.seq_cod_produto; busca.NomeProd = a.nome_grupo; };
                tela.Clicar("btnPesqProd");
                tela.Clicar("btnGerarRelatorio");
                // Without a number, filtering by a returns its items from both requisitions, 2 and
                // 1.
                Assert.Equal(new[] { 2m, 1m }, LinhasEstoque(tela, "dsRelRequisicaoEstoque_PR_REL_REQUISICAO_ESTOQUE").Select(r => Convert.ToDecimal(r["qtde"])));
                // A period of tomorrow only must hold none of today's requisitions.
                Periodo(tela, DateTime.Today.AddDays(1), DateTime.Today.AddDays(1));
                tela.Clicar("btnGerarRelatorio");
                Assert.Empty(LinhasEstoque(tela, "dsRelRequisicaoEstoque_PR_REL_REQUISICAO_ESTOQUE"));
            }
        }

        [Fact]
        public void PrecoDeProdutoListsThePricesOfTheProductsNamedAndLeavesTheInactiveOnesOut()
        {
            string nome = global::DrasaZa.Tests.Dados.CodigoEstoque("PRECIFICADO ");
            var a = global::DrasaZa.Tests.Dados.ProdutoEstoque(nome + " A", 12.5);
            var b = global::DrasaZa.Tests.Dados.ProdutoEstoque(nome + " B", 3);
            var inativo = global::DrasaZa.Tests.Dados.ProdutoEstoque(nome + " C", 9);
            inativo.desativado = "S";
            inativo.flag_inclusao = "N";
            ProdutoFacade.Instance.SalvarProduto(inativo);
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaListaPrecos>(1))
            {
                tela.Digitar("txtDescricao", nome);
                tela.Clicar("btnGerarRelatorio");
                var linhas = LinhasEstoque(tela, "dsRelListaPreco_PR_REL_PRODUTO");
                Assert.Equal(new[] { a.cod_produto, b.cod_produto }, linhas.Select(r => r["cod_produto"].ToString()).ToArray());
                Assert.Equal(new[] { 12.5m, 3m }, linhas.Select(r => Convert.ToDecimal(r["preco_venda"])).ToArray());
            }
        }

        [Fact]
        public void KardexListsTheProductionStepsOfTheOrderAsked()
        {
            var a = global::DrasaZa.Tests.Dados.ProdutoEstoque(global::DrasaZa.Tests.Dados.CodigoEstoque("PRODUZIDO A "));
            var b = global::DrasaZa.Tests.Dados.ProdutoEstoque(global::DrasaZa.Tests.Dados.CodigoEstoque("PRODUZIDO B "));
            // Saves a production order whose items are passed as three "|"-joined lists: product
            // sequence codes, quantities and item statuses, all in the same order. Quantities use
            // the invariant culture so the separator is always a dot. It returns the order number
            // the facade gives back.
            string Ordem(params (Produto p, double q)[] itens) => OrdemProducaoFacade.Instance.SalvarOrdemProducao(new OrdemProducao
            {
                fk_cod_emp = 1, dt_criacao = DateTime.Now, criado_por = "admin", flag_inclusao = "S", lote = "OP-LOTE",
                relacao_fk_seq_cod_produto = string.Join("|", itens.Select(x => x.p.seq_cod_produto.ToString())),
                relacao_qtde = string.Join("|", itens.Select(x => x.q.ToString(System.Globalization.CultureInfo.InvariantCulture))),
                relacao_status_item = string.Join("|", itens.Select(x => "1"))
            });
            string op = Ordem((a, 10), (b, 4));
            // A second order with a is there so the order-number filter has something to exclude.
            Ordem((a, 1));
            // an employee records 3 of the first item, as Estoque > Ordem de Produção (Kardex) Apontar does; another records none
            string produtor = global::DrasaZa.Tests.Dados.CodigoEstoque("PRODUTOR "), ocioso = global::DrasaZa.Tests.Dados.CodigoEstoque("OCIOSO ");
            int func = global::DrasaZa.Tests.Dados.FuncionarioEstoque(produtor);
            global::DrasaZa.Tests.Dados.FuncionarioEstoque(ocioso);
            // Records 3 units of item 1 (product a) of op, made by func, as a "PRODUCAO" movement.
            ApontamentoProducaoFacade.Instance.SalvarApontamentoProducao(new ApontamentoProducao(1, op) { fk_item_op = 1, fk_seq_cod_produto = a.seq_cod_produto,
                prod_pai = a.seq_cod_produto, qtde_produzido = 3, tp_movimento = "PRODUCAO", numr_lote_op = 1, fk_cod_func = func, criado_por = "admin" });
            // This screen is opened with the user "ADMINISTRADOR".
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelOrdemProducaoKardex>(1, "ADMINISTRADOR"))
            {
                tela.Digitar("txtNumrOp", op);
                tela.Clicar("btnGerarRelatorio");
                // This report's data source is named "DataSet1".
                var linhas = LinhasEstoque(tela, "DataSet1");
                Assert.Equal(new[] { a.cod_produto + ":10", b.cod_produto + ":4" },
                    linhas.Select(r => r["cod_produto"] + ":" + Convert.ToDecimal(r["qtde_produzir"])).ToArray());
                // Every row must belong to the order asked.
                Assert.All(linhas, r => Assert.Equal(op, r["numr_op"].ToString()));

                // an employee keeps the order he worked on with what he made; a period of tomorrow holds nothing of it
                tela.Escolher("cboFuncionario", ocioso);
                tela.Clicar("btnGerarRelatorio");
                // The idle employee recorded nothing, so filtering by him returns no rows.
                Assert.Empty(LinhasEstoque(tela, "DataSet1"));
                tela.Escolher("cboFuncionario", produtor);
                tela.Clicar("btnGerarRelatorio");
                // Filtering by the producer keeps the whole order: a with the 3 he recorded and b
                // with 0.
                Assert.Equal(new[] { a.cod_produto + ":3", b.cod_produto + ":0" },
                    LinhasEstoque(tela, "DataSet1").Select(r => r["cod_produto"] + ":" + Convert.ToDecimal(r["qtde_produzido"])));
                // A period of tomorrow only excludes the order made today.
                Periodo(tela, DateTime.Today.AddDays(1), DateTime.Today.AddDays(1));
                tela.Clicar("btnGerarRelatorio");
                Assert.Empty(LinhasEstoque(tela, "DataSet1"));
            }
        }
}
}
