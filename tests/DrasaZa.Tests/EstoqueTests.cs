/*
 * Exercises the stock screens and facades end to end. Each test sets up its own products,
 * suppliers, payment conditions, orders and stock through the Dados helpers and facades. It then
 * opens a screen through Tela, types, clicks and answers dialogs on it, and checks the grids,
 * messages, report data and the balances the facades list. Three helpers are shared:
 * EscolherProduto answers the product picker, LancarRecebimento uses it to fill and add items on a
 * goods receipt screen, and Requisicao fills a stock requisition. Dialogs are answered by setting
 * Tela.AoAbrirDialogo before the click that opens them, and confirmations by queuing
 * Tela.Respostas before the click that asks.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using Xunit;

namespace DrasaZa.Tests
{
    // Estoque: the stock screens of the main menu's Estoque entries, and the shared product picker they and the sales
    // screens add items with.
    public partial class EstoqueTests
    {
        [Fact]
        public void ProductPickerListsTheRegisteredProductsWithTheirBalanceAndHonoursItsFilters()
        {
            // nome is the shared start of the three products' descriptions; the picker is opened
            // on it, and the assertion below expects just these three rows.
            string nome = Dados.CodigoEstoque("PICKER PARAFUSO ");
            var a = Dados.ProdutoEstoque(nome + " ALFA", 2.5);
            var b = Dados.ProdutoEstoque(nome + " BETA", 3.5);
            // The kit, priced 12 and made of a and b, is listed after the two products, under the
            // code string returned here.
            string kit = Dados.KitEstoque(nome + " KIT", 12, a, b);
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaProdutoNome>(nome, 1, true))
            {
                var grade = tela.Campo<DataGridView>("dtgProdutos");
                var linhas = ((DataTable)grade.DataSource).Rows.Cast<DataRow>().ToList();
                // Rows come in the order a, b, kit, and the codigo column holds each one's product
                // code, the kit's own code for the kit.
                Assert.Equal(new[] { a.cod_produto, b.cod_produto, kit }, linhas.Select(r => r["codigo"].ToString()).ToArray());
                Assert.Equal("Sim", linhas[0]["ativo"].ToString());

                // Checking chkSomenteKit refilters the grid at once, with no search click, down to
                // the kit alone; unchecking it restores the full list before the code search.
                tela.Executar(() => tela.Campo<CheckBox>("chkSomenteKit").Checked = true);
                Assert.Equal(kit, Assert.Single(((DataTable)grade.DataSource).Rows.Cast<DataRow>())["codigo"].ToString());
                tela.Executar(() => tela.Campo<CheckBox>("chkSomenteKit").Checked = false);

                // The code box narrows the same name-based search to b alone.
                tela.Digitar("txtCodProduto", b.cod_produto);
                tela.Clicar("btnPesquisar");
                linhas = ((DataTable)grade.DataSource).Rows.Cast<DataRow>().ToList();
                Assert.Equal(b.cod_produto, Assert.Single(linhas)["codigo"].ToString());

                // choosing a row (its Selecionar cell) hands the product to the screen that opened the picker
                tela.Chamar("dtgProdutos_CellClick", grade, new DataGridViewCellEventArgs(10, 0));
                // The picker's _ret_ fields are what the opening screen reads back once the dialog
                // ends; the price is the 3.5 given when b was created.
                var picker = (VendaBalcao.frmConsultaProdutoNome)tela.Form;
                Assert.Equal(b.seq_cod_produto.ToString(), picker._ret_seq_cod_produto);
                Assert.Equal(nome + " BETA", picker._ret_descricao);
                Assert.Equal(3.5, picker._ret_preco_venda);
            }

            // with the grid sorted by description, the row chosen hands over its own product's tax situation
            string gama = Dados.CodigoEstoque("GAMA");
            // The third argument, 500, is the ICMS tax situation the assertion at the end expects
            // to be handed over.
            Dados.ProdutoCadastro(gama, nome + " GAMA", "500");
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaProdutoNome>(nome, 1, true))
            {
                var grade = tela.Campo<DataGridView>("dtgProdutos");
                // Sorting the DataTable's default view by description, descending, changes the
                // order of the rows the grid shows but not the table's own row order.
                tela.Executar(() => ((DataTable)grade.DataSource).DefaultView.Sort = "descricao DESC");
                // The index is looked up among the grid's displayed rows, so the assertion holds
                // only when the click handler reads the product from the row the grid shows at
                // that index.
                int linha = grade.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["codigo"].Value.ToString() == gama).Index;
                tela.Chamar("dtgProdutos_CellClick", grade, new DataGridViewCellEventArgs(10, linha));
                Assert.Equal("500", ((VendaBalcao.frmConsultaProdutoNome)tela.Form)._sit_tributaria_ICMS);
            }
        }
    
        [Fact]
        public void ReceiptAcceptsTheStandardTaxSituationCodesOnLeavingTheBoxAndRefusesAnUnknownOne()
        {
            using (var tela = Tela.Abrir<VendaBalcao.frmRecebimentoMercadoriaPME_NewFinal>(1, "admin", 2))
            {
                // typing a code's first digit validates nothing yet (the boxes validate when left)
                tela.Executar(() => tela.Campo<TextBox>("txtSitTributCofins").Text = "0");
                Assert.Empty(tela.Mensagens);
                // One accepted code per box: ICMS 102, IPI 49, PIS 70 and COFINS 01. Each is typed
                // and left, and each must raise no message and keep the text as typed.
                foreach (var caixa in new[] { ("txtSitTributICMS", "102"), ("txtSitTributIPI", "49"), ("txtSitTributPIS", "70"), ("txtSitTributCofins", "01") })
                {
                    tela.Digitar(caixa.Item1, caixa.Item2);
                    Assert.Empty(tela.Mensagens);
                    Assert.Equal(caixa.Item2, tela.Campo<TextBox>(caixa.Item1).Text);
                }
                // 77 is refused for COFINS with exactly one message, which also shows that Digitar
                // runs the leave-time check that the direct Text set above did not.
                tela.Digitar("txtSitTributCofins", "77");
                Assert.Equal(new[] { "Situação Tributária de COFINS inválida!" }, tela.Mensagens);
            }
        }

        [Fact]
        public void ReceiptItemSubstitutionIcmsFollowsItsRateEachTimeTheQuantityChanges()
        {
            using (var tela = Tela.Abrir<VendaBalcao.frmRecebimentoMercadoriaPME_NewFinal>(1, "admin", 2))
            {
                // ICMS situation 10 is typed first, and the ICMS-ST figures below are computed
                // with it in place.
                tela.Digitar("txtSitTributICMS", "10");
                tela.Digitar("txtVlrUnitario", "10,00");
                tela.Digitar("txtp_icms", "12");
                tela.Digitar("txtPercICMSST", "18");
                tela.Digitar("txtIVA", "40");
                // 100,00 with 40 % MVA is 140,00: 18 % of it less 12 % of 100,00
                tela.Digitar("txtQtde", "10");
                Assert.Equal("13,20", tela.Campo<TextBox>("txtICMSST").Text);
                // Halving the quantity halves both parts: 50,00 plus 40 % is 70,00, 18 % of that
                // is 12,60, and less 12 % of 50,00 (6,00) it gives 6,60.
                tela.Digitar("txtQtde", "5");
                Assert.Equal("6,60", tela.Campo<TextBox>("txtICMSST").Text);
                // The ST rate typed earlier survives both recalculations unchanged.
                Assert.Equal("18", tela.Campo<TextBox>("txtPercICMSST").Text);
            }
        }

        [Fact]
        public void ReceiptScreensRefuseToReverseBeforeAnyReceiptIsLoaded()
        {
            // The older screen is opened with no supplier or invoice, so no receipt is loaded when
            // Estornar is clicked.
            using (var tela = Tela.Abrir<VendaBalcao.frmRecebimentoMercadoriaPME_New>(null, null, 1, null, 2))
            {
                tela.Clicar("btnEstornarRecebto");
                Assert.Equal(new[] { "Recebimento em status que impede seu estorno!" }, tela.Mensagens);
            }
            // The newer screen, with nothing loaded either, refuses in the same words.
            using (var tela = Tela.Abrir<VendaBalcao.frmRecebimentoMercadoriaPME_NewFinal>(1, "admin", 2))
            {
                tela.Clicar("btnEstornarRecebto");
                Assert.Equal(new[] { "Recebimento em status que impede seu estorno!" }, tela.Mensagens);
            }
        }

        [Fact]
        public void OlderReceiptScreenShowsAndSavesTheReceiptsOwnPaymentCondition()
        {
            // a condition deleted before the receipt's one: its code is no longer its place in the list
            string apagada = Dados.CondicaoPagamentoEstoque(), nome = Dados.CondicaoPagamentoEstoque();
            // The list is read before the delete, so it still holds both conditions and their
            // codes.
            var condicoes = CondicaoPagamentoFacade.Instance.ListCondicaoPagamento(new CondicaoPagamento());
            CondicaoPagamentoFacade.Instance.ExcluirCondicaoPagamento(condicoes.Single(c => c.nome_pgto == apagada));
            string codigo = condicoes.Single(c => c.nome_pgto == nome).cod_pgto;
            var p = Dados.ProdutoEstoque(Dados.CodigoEstoque("CONDICAO "));
            int fornecedor = Dados.FornecedorEstoque(Dados.CodigoEstoque("FORN CONDICAO "));
            // The invoice number comes from the clock, so repeated runs tend not to reuse one; the
            // modulo keeps it below 1000000.
            int nf = (int)(System.DateTime.Now.Ticks % 1000000);
            // The receipt is saved straight through the facade with one item, 2 at 10 = 20, under
            // the chosen condition's code; the returned string is its id.
            int id = int.Parse(RecebtoMercadoriaFacade.Instance.SalvarRecebtoMercadoria(new RecebtoMercadoria
            {
                fk_cod_emp = 1, fk_cod_forn = fornecedor, nf = nf, emissao_nf = System.DateTime.Today, status = "1", resp_frete = "0",
                despesa_compor_bc = "N", fk_cod_pagto = int.Parse(codigo), tot_produto = 20, vlr_tot_nf = 20,
                relacaoProduto = p.seq_cod_produto.ToString(), relacaoQtde = "2", relacaoVlrUnitario = "10", relacaoTotalProd = "20", relacaoCFOP = Dados.CfopEntradaEstoque(),
            }));
            // The screen loads the receipt by supplier and invoice number, so the condition it
            // shows must come from the stored code.
            using (var tela = Tela.Abrir<VendaBalcao.frmRecebimentoMercadoriaPME_New>(fornecedor, nf.ToString(), 1, System.DateTime.Today, "1", 2))
            {
                // The combo must show the condition by name, even though its code no longer equals
                // its position in the list.
                Assert.Equal(nome, tela.Campo<ComboBox>("cboCondPagto").Text);
                tela.Clicar("btnSalvar");
                Assert.Contains("Registro salvo com sucesso!", tela.Mensagens);
            }
            // Saving without touching the combo keeps the stored code, read back here from the
            // receipt itself.
            Assert.Equal(int.Parse(codigo), RecebtoMercadoriaFacade.Instance.ListRecebtoMercadoria(new RecebtoMercadoria { fk_cod_emp = 1, id = id }).Single().fk_cod_pagto);
        }

        [Fact]
        public void OlderReceiptScreenShowsAFinalisedReceiptsItemAndKeepsTheItemsNumbers()
        {
            var a = Dados.ProdutoEstoque(Dados.CodigoEstoque("VISTO A "));
            var b = Dados.ProdutoEstoque(Dados.CodigoEstoque("VISTO B "));
            int fornecedor = Dados.FornecedorEstoque(Dados.CodigoEstoque("FORN VISTO "));
            // RecebimentoCompras builds a receipt with two items, a then b; the test only reads
            // its id and, through it, the invoice number.
            int id = Dados.RecebimentoCompras(fornecedor, (a.seq_cod_produto.Value, 3, 2, 0), (b.seq_cod_produto.Value, 1, 5, 0));
            int nf = RecebtoMercadoriaFacade.Instance.ListRecebtoMercadoria(new RecebtoMercadoria { fk_cod_emp = 1, id = id }).Single().nf.Value;
            // Opened by supplier and invoice with no date, the screen loads the receipt built
            // above.
            using (var tela = Tela.Abrir<VendaBalcao.frmRecebimentoMercadoriaPME_New>(fornecedor, nf.ToString(), 1, null, null, 2))
            {
                // Editar on the first item of the finalised receipt only shows it
                tela.Chamar("dtgItens_CellContentClick", tela.Campo<DataGridView>("dtgItens"), new DataGridViewCellEventArgs(0, 0));
                Assert.Equal(a.cod_produto, tela.Campo<TextBox>("txtCodProduto").Text);
                // lstItemRecebto still numbers the items 1 and 2 after the view, so showing an
                // item neither removes it nor renumbers the list.
                Assert.Equal(new[] { 1, 2 }, tela.Campo<List<RecebtoMercadoriaItens>>("lstItemRecebto").Select(i => i.item).ToArray());
            }
        }

        [Fact]
        public void StockAdjustmentOffersTheMovementReasons()
        {
            using (var tela = Tela.Abrir<VendaBalcao.frmMovimentaEstoque>(1, "admin"))
            {
                // The reason combo holds MotivoMovimentacaoEstoque objects, so the descriptions
                // are read from them and not from the displayed text.
                var motivos = tela.Campo<ComboBox>("cboMotivo").Items.Cast<MotivoMovimentacaoEstoque>().Select(m => m.descricao).ToList();
                Assert.Contains("AJUSTE DE INVENTARIO", motivos);
                Assert.Contains("PERDA / QUEBRA", motivos);
            }
        }

        [Fact]
        public void StockAdjustmentPostsEachEntryAndExitAsItsOwnMovementAndShowsTheBalance()
        {
            var p = Dados.ProdutoEstoque(Dados.CodigoEstoque("ACERTO PRODUTO "));
            using (var tela = Tela.Abrir<VendaBalcao.frmMovimentaEstoque>(1, "admin"))
            {
                // the product as its user knows it, by its code
                tela.Digitar("txtCodProduto", p.cod_produto);
                // A reason and a unit price are given but no quantity, so the save stops at the
                // quantity check, with only that message.
                tela.Escolher("cboMotivo", "AJUSTE DE INVENTARIO");
                tela.Digitar("txtVlrUnitario", "4,00");
                tela.Clicar("btnSalvar");
                Assert.Equal(new[] { "Informe a quantidade." }, tela.Mensagens);

                tela.Digitar("txtQtde", "50");
                tela.Clicar("btnSalvar");
                Assert.Equal(new[] { "Movimentação registrada com sucesso" }, tela.Mensagens);
                // an exit at the same unit price is a movement of its own, not a change of the entry
                tela.Escolher("cboEntradaSaida", "S - Saída");
                tela.Digitar("txtQtde", "20");
                tela.Clicar("btnSalvar");
                Assert.Equal(new[] { "Movimentação registrada com sucesso" }, tela.Mensagens);

                // The grid holds one balance row for the product, 50 in less 20 out = 30, not one
                // row per movement.
                var saldo = Assert.Single((List<Estoque>)tela.Campo<DataGridView>("dtgEstoque").DataSource);
                Assert.Equal(30, saldo.qtde);
                Assert.Equal(p.cod_produto, saldo.cod_produto);
            }
        }

        [Fact]
        public void StockAdjustmentOfALotKeepsItAsTheLotAndNotAsAProductionBatch()
        {
            var p = Dados.ProdutoEstoque(Dados.CodigoEstoque("ACERTO LOTE "));
            // The movement is inserted through the facade with lot L-07; the returned id is a
            // string, parsed below for the query.
            string id = EstoqueFacade.Instance.SalvarEstoqueInserir(new Estoque { fk_cod_emp = 1, fk_seq_cod_produto = p.seq_cod_produto,
                tp_movimento = "MANUAL", entrada_saida = "E", qtde = 5, vlr_unitario = 2, lote = "L-07", fk_id_motivo_moviment_estoque = 1, criado_por = "admin" });
            // ESTOQUE is read directly with ADO.NET over the connection string named
            // getConnectionString, since the assertions need the raw lote and numr_lote_op
            // columns.
            using (var cn = new System.Data.SqlClient.SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["getConnectionString"].ConnectionString))
            using (var cmd = new System.Data.SqlClient.SqlCommand("SELECT lote, numr_lote_op FROM ESTOQUE WHERE id = @id", cn))
            {
                cmd.Parameters.AddWithValue("@id", int.Parse(id));
                cn.Open();
                using (var dr = cmd.ExecuteReader())
                {
                    Assert.True(dr.Read());
                    Assert.Equal("L-07", dr["lote"]);
                    // numr_lote_op stays NULL in the table, not an empty string: the manual lot
                    // goes into lote only.
                    Assert.Equal(System.DBNull.Value, dr["numr_lote_op"]);
                }
            }
        }

        [Fact]
        public void ConsultaEstoqueShowsEachProductsBalanceAndItsCodeFilterExcludesTheOthers()
        {
            string nome = Dados.CodigoEstoque("CONSULTA ");
            var a = Dados.ProdutoEstoque(nome + " A");
            var b = Dados.ProdutoEstoque(nome + " B");
            // a ends at 50 − 20 = 30 and b at 7, the balances the report must show.
            Dados.MovimentoEstoque(a, "E", 50, 2);
            Dados.MovimentoEstoque(a, "S", 20, 2);
            Dados.MovimentoEstoque(b, "E", 7, 3);
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelEstoque>(1))
            {
                tela.Digitar("txtNomeProd", nome);
                tela.Clicar("gerarRelatorioButton");
                // The report data are found by the dataset name the report uses, with one row per
                // product and its saldo.
                var linhas = Tela.Relatorio(tela.JanelaDeRelatorio())["dsRelConsultaEstoque_PR_LISTA_PME_AGRUP_ESTOQUE"].Rows.Cast<DataRow>().ToList();
                Assert.Equal(new[] { a.cod_produto, b.cod_produto }, linhas.Select(r => r["cod_produto"].ToString()).ToArray());
                Assert.Equal(new[] { 30m, 7m }, linhas.Select(r => System.Convert.ToDecimal(r["saldo"])).ToArray());

                // The name filter is left as it was, and adding b's code narrows the report to b's
                // single row.
                tela.Digitar("txtCodProd", b.cod_produto);
                tela.Clicar("gerarRelatorioButton");
                var so = Tela.Relatorio(tela.JanelaDeRelatorio())["dsRelConsultaEstoque_PR_LISTA_PME_AGRUP_ESTOQUE"];
                Assert.Equal(b.cod_produto, Assert.Single(so.Rows.Cast<DataRow>())["cod_produto"].ToString());
            }
        }

        /// <summary>Chooses the product's row (its Selecionar cell) in the product picker the screen opened.</summary>
        internal static void EscolherProduto(Form f, Produto produto)
        {
            // Any other dialog is left alone, so this can serve as the handler for every dialog a
            // click might open.
            if (!(f is VendaBalcao.frmConsultaProdutoNome picker)) return;
            var grade = (DataGridView)picker.Controls.Find("dtgProdutos", true)[0];
            // The row index follows the DataTable's own order, which matches the grid's rows only
            // while the picker's grid is unsorted. FindIndex gives -1 when the product is not
            // listed, and that value is passed on unchanged.
            int linha = ((DataTable)grade.DataSource).Rows.Cast<DataRow>().ToList().FindIndex(r => r["codigo"].ToString() == produto.cod_produto);
            // dtgProdutos_CellClick is a non-public instance handler, so it is reached by
            // reflection and called with column 10, the Selecionar cell, as a click would call it.
            picker.GetType().GetMethod("dtgProdutos_CellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(picker, new object[] { grade, new DataGridViewCellEventArgs(10, linha) });
        }

        /// <summary>Fills the goods receipt screen with a supplier, an invoice and one item per (product, quantity, unit
        /// price), picking supplier and products through their search dialogs, and saves it.</summary>
        internal static void LancarRecebimento(Tela tela, int fornecedor, string nf, params (Produto produto, string qtde, string unitario)[] itens)
        {
            // The handler is set before the click that opens the supplier search, and fills that
            // dialog's return fields with the given supplier code, a fixed name and an empty CNPJ.
            tela.AoAbrirDialogo = f =>
            {
                if (f is VendaBalcao.frmBuscaFornecedor busca) { busca._CodForn = fornecedor; busca._NomeFantasia = "FORNECEDOR"; busca._CNPJ = ""; }
            };
            tela.Clicar("btnPesquisaForn");
            tela.Digitar("txtNF", nf);
            // Freight responsibility is set to the blank entry.
            tela.Escolher("cboRespFrete", "");
            foreach (var item in itens)
            {
                // The handler is swapped for each item, so the picker opened by btnPesqProduto
                // chooses that item's product; the foreach variable is captured fresh for each
                // pass.
                tela.AoAbrirDialogo = f => EscolherProduto(f, item.produto);
                tela.Digitar("txtCodProduto", item.produto.cod_produto);
                tela.Clicar("btnPesqProduto");
                tela.Digitar("txtQtde", item.qtde);
                tela.Digitar("txtVlrUnitario", item.unitario);
                // Each item gets the entry CFOP from Dados and ICMS situation 102, one of the
                // codes the screen accepts.
                tela.Digitar("txtCFOPEntrada", Dados.CfopEntradaEstoque());
                tela.Digitar("txtSitTributICMS", "102");
                tela.Clicar("btnIncluir");
            }
            // Cleared at the end so that later dialogs on the same screen are not answered by
            // these handlers.
            tela.AoAbrirDialogo = null;
        }

        [Fact]
        public void GoodsReceiptFinalisedPutsItsItemsInStockWithItsInstallments()
        {
            var a = Dados.ProdutoEstoque(Dados.CodigoEstoque("RECEBIDO A "));
            var b = Dados.ProdutoEstoque(Dados.CodigoEstoque("RECEBIDO B "));
            int fornecedor = Dados.FornecedorEstoque(Dados.CodigoEstoque("FORN RECEB "));
            string condicao = Dados.CondicaoPagamentoEstoque();
            using (var tela = Tela.Abrir<VendaBalcao.frmRecebimentoMercadoriaPME_NewFinal>(1, "admin", 2))
            {
                // a comes in under two lots (the first with its validity), b under none
                tela.Executar(() => tela.Campo<DataGridView>("dgvLote").Rows.Add(null, "L1-" + a.cod_produto, null, "31/12/2030", "20"));
                tela.Executar(() => tela.Campo<DataGridView>("dgvLote").Rows.Add(null, "L2-" + a.cod_produto, null, null, "10"));
                LancarRecebimento(tela, fornecedor, "4711", (a, "30", "2,00"), (b, "5", "10,00"));
                Assert.Equal(2, tela.Campo<DataGridView>("dtgItens").Rows.Count);
                tela.Escolher("cboCondPagto", condicao);
                tela.Clicar("btnSalvar");
                Assert.Contains("Registro salvo com sucesso!", tela.Mensagens);
                // _IdRecebto is a non-public field read by reflection; casting through int? makes
                // the test fail if the save left it null.
                int id = (int)(int?)tela.Form.GetType().GetField("_IdRecebto", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tela.Form);
                // the installments keep their due dates (the screen sends them joined by ',') and the items their CFOP
                var parcelas = RecebtoMercadoriasDuplicFacade.Instance.ListaRecebtoDuplicata(new RecebtoMercadoriasDuplic { fk_cod_emp = 1, fk_id_receb = id }).Tables[0];
                Assert.Equal(2, parcelas.Rows.Count);
                // Each installment's dt_vencimento must come back as a DateTime, not as text.
                Assert.All(parcelas.Rows.Cast<DataRow>(), r => Assert.IsType<System.DateTime>(r["dt_vencimento"]));
                Assert.All(RecebtoMercadoriaItensFacade.Instance.ListRecebtoMercadoriaItens(new RecebtoMercadoria { id = id }), i => Assert.Equal("1102", i.cod_cfop));
                // Saving alone moves no stock: a has no nonzero balance row until the receipt is
                // finalised.
                Assert.Empty(EstoqueFacade.Instance.ListEstoquePME(new Estoque { fk_cod_emp = 1, fk_seq_cod_produto = a.seq_cod_produto }).Where(e => e.qtde != 0));

                // The queued Yes answers the confirmation that finalising asks for, whose text is
                // the first message below.
                tela.Respostas.Enqueue(DialogResult.Yes);
                tela.Clicar("btnFinalizarRecebto");
                Assert.Equal(new[] { "Confirma a finalização do recebimento?", "Registro salvo com sucesso" }, tela.Mensagens);
            }
            // Acerto de Saldos lists a's stock under each lot with its quantity (the first with its validity), b's under none
            var lotes = EstoqueFacade.Instance.ListEstoque(new Estoque { fk_cod_emp = 1, fk_seq_cod_produto = a.seq_cod_produto });
            // ListEstoque gives one row per lot, in the order entered: 20 under L1 and 10 under
            // L2.
            Assert.Equal(new[] { "L1-" + a.cod_produto + " 20", "L2-" + a.cod_produto + " 10" }, lotes.Select(e => e.lote + " " + e.qtde));
            Assert.Equal(new System.DateTime(2030, 12, 31), lotes[0].validade);
            // b's only row has an empty lot.
            Assert.Empty(Assert.Single(EstoqueFacade.Instance.ListEstoque(new Estoque { fk_cod_emp = 1, fk_seq_cod_produto = b.seq_cod_produto })).lote);
            // ListEstoquePME gives a single balance row per product, 30 for a across both its
            // lots.
            Assert.Equal(30, Assert.Single(EstoqueFacade.Instance.ListEstoquePME(new Estoque { fk_cod_emp = 1, fk_seq_cod_produto = a.seq_cod_produto })).qtde);
            Assert.Equal(5, Assert.Single(EstoqueFacade.Instance.ListEstoquePME(new Estoque { fk_cod_emp = 1, fk_seq_cod_produto = b.seq_cod_produto })).qtde);
        }

        /// <summary>Tab pressed in the grid, as the keyboard reaches it (its ProcessDialogKey).</summary>
        static void Tab(DataGridView g) =>
            typeof(DataGridView).GetMethod("ProcessDialogKey", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(g, new object[] { Keys.Tab });

        /// <summary>Types a lot and its quantity into the lot grid's new row as a user does: its lot cell clicked, each text
        /// typed through the grid's editing and Tab pressed to the next cell (the dates left empty).</summary>
        static void DigitarLote(Tela tela, string lote, string qtde)
        {
            var g = tela.Campo<DataGridView>("dgvLote");
            tela.Executar(() =>
            {
                // Editing starts at the lot cell of the grid's new row.
                g.CurrentCell = g["lote", g.NewRowIndex];
                // Four cells in turn from the lot cell: the lot is typed, the next two (the dates)
                // are passed with Tab only, and the quantity is typed. Each cell is followed by a
                // Tab.
                foreach (var texto in new[] { lote, null, null, qtde })
                {
                    if (texto != null)
                    {
                        // BeginEdit opens the cell's editing control; its text is set and the cell
                        // is marked dirty, so the Tab that follows takes the typed value as the
                        // cell's value.
                        g.BeginEdit(true);
                        g.EditingControl.Text = texto;
                        g.NotifyCurrentCellDirty(true);
                    }
                    Tab(g);
                }
            });
        }

        [Fact]
        public void GoodsReceiptReopenedEditsItsLastItemWithThatItemsOwnLotsAndKeepsThemWhenItsFirstIsDeleted()
        {
            var a = Dados.ProdutoEstoque(Dados.CodigoEstoque("REABERTO A "));
            var b = Dados.ProdutoEstoque(Dados.CodigoEstoque("REABERTO B "));
            int fornecedor = Dados.FornecedorEstoque(Dados.CodigoEstoque("FORN REABERTO "));
            string condicao = Dados.CondicaoPagamentoEstoque();
            int id;
            using (var tela = Tela.Abrir<VendaBalcao.frmRecebimentoMercadoriaPME_NewFinal>(1, "admin", 2))
            {
                // The new-invoice button comes first; then LA is typed for a, before a is added.
                tela.Clicar("btnCadastrarNf");
                DigitarLote(tela, "LA-" + a.cod_produto, "30");
                LancarRecebimento(tela, fornecedor, "4712", (a, "30", "2,00"));
                // typed after an item is in (Tab between cells), two lots, the last deleted (its Excluir cell clicked), then Tab
                DigitarLote(tela, "LB-" + b.cod_produto, "5");
                DigitarLote(tela, "LX-" + b.cod_produto, "1");
                var lote = tela.Campo<DataGridView>("dgvLote");
                // The row to delete is made current first, as a click on it would make it, before
                // its Excluir cell is clicked.
                tela.Executar(() => lote.CurrentCell = lote[0, 1]);
                tela.Chamar("dgvLote_CellContentClick", lote, new DataGridViewCellEventArgs(0, 1));
                tela.Executar(() => Tab(lote));
                // b is added after its lots LB, which is kept, and LX, which is deleted, so only
                // LB should belong to b.
                LancarRecebimento(tela, fornecedor, "4712", (b, "5", "10,00"));
                tela.Escolher("cboCondPagto", condicao);
                tela.Clicar("btnSalvar");
                id = (int)(int?)tela.Form.GetType().GetField("_IdRecebto", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tela.Form);
            }
            using (var tela = Tela.Abrir<VendaBalcao.frmRecebimentoMercadoriaPME_NewFinal>(1, "admin", 2))
            {
                // The receipt list dialog that btnPesqRecebto opens is answered with the saved
                // receipt's id, which loads that receipt into the screen.
                tela.AoAbrirDialogo = f => { if (f is VendaBalcao.frmRecebimentoMercadoriaPMELista lista) lista._fk_id_receb = id; };
                tela.Clicar("btnPesqRecebto");
                // Editar on the last item, whose row the click makes the current one
                var itens = tela.Campo<DataGridView>("dtgItens");
                tela.Executar(() => itens.CurrentCell = itens[0, 1]);
                tela.Chamar("dtgItens_CellContentClick", itens, new DataGridViewCellEventArgs(0, 1));
                // Editar must raise no message.
                Assert.Empty(tela.Mensagens);
                var grade = tela.Campo<DataGridView>("dgvLote");
                // Only cells holding a lot value are compared, which drops the blank new-lot rows.
                var lotes = grade.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value).Where(v => v != null);
                // Only LB is shown: neither a's LA nor the deleted LX appears for b.
                Assert.Equal(new object[] { "LB-" + b.cod_produto }, lotes.ToArray());
                // the blank rows offered for new lots show no size, as on Windows (their code 0 names none)
                Assert.Equal("", grade[5, 1].FormattedValue);

                // The edited item's quantity becomes 7, and Incluir puts it back in place: the
                // grid still has two rows, not three.
                tela.Digitar("txtQtde", "7");
                tela.Clicar("btnIncluir");
                Assert.Equal(2, itens.Rows.Count);
                // Excluir on the first item: the last keeps its own lot
                tela.Respostas.Enqueue(DialogResult.Yes);
                // Column 1 is the Excluir cell, and the queued Yes confirms it; row 0 is a's item.
                tela.Chamar("dtgItens_CellContentClick", itens, new DataGridViewCellEventArgs(1, 0));
                tela.Clicar("btnSalvar");
                Assert.Contains("Registro salvo com sucesso!", tela.Mensagens);
            }
            var salvos = RecebtoMercadoriaItensFacade.Instance.ListRecebtoMercadoriaItens(new RecebtoMercadoria { id = id });
            // Only b remains, with the edited 7.
            Assert.Equal(new[] { b.cod_produto + ":7" }, salvos.Select(i => i.cod_produto + ":" + i.qtde).ToArray());
            // Each saved lot is tied to its item through the item number, so LB must point at b's
            // item after a was removed.
            Assert.Equal(new[] { b.cod_produto + ":LB-" + b.cod_produto }, RecebtoMercadoriaItensLoteFacade.Instance.ListRecebtoMercadoriaItensLote(
                new RecebtoMercadoriaItensLote { fk_id_receb = id }).Select(l => salvos.Single(i => i.item == l.item).cod_produto + ":" + l.lote).ToArray());
        }

        [Fact]
        public void GoodsReceiptLotKeepsTheSizeColourAndCategoryPickedInItsCellsAndTheLotReportNamesThem()
        {
            // k is appended to the size, colour, category and lot names, so the picks are entries
            // made by this test.
            string k = Dados.CodigoEstoque(" LOTE");
            MedidaFacade.Instance.SalvarMedida(new Medida { tamanho = "G" + k });
            CoresFacade.Instance.SalvarCor(new Cores { cor = "VERMELHO" + k });
            CategoriaFacade.Instance.SalvarCategoria(new Categoria { categoria = "ADULTO" + k });
            var p = Dados.ProdutoEstoque(Dados.CodigoEstoque("LOTE "));
            int fornecedor = Dados.FornecedorEstoque(Dados.CodigoEstoque("FORN LOTE "));
            string condicao = Dados.CondicaoPagamentoEstoque();
            using (var tela = Tela.Abrir<VendaBalcao.frmRecebimentoMercadoriaPME_NewFinal>(1, "admin", 2))
            {
                // the item's lot, its size, colour and category picked in their cells, then the item added
                tela.Executar(() => tela.Campo<DataGridView>("dgvLote").Rows.Add(null, "L" + k, null, null, "30"));
                // EditarCelula chooses each entry by its displayed name in the lot row's combo
                // cells; the assertion below compares the ids these names map to.
                tela.EditarCelula("dgvLote", "fk_id_medida", 0, "G" + k).EditarCelula("dgvLote", "fk_id_cor", 0, "VERMELHO" + k).EditarCelula("dgvLote", "fk_id_categoria", 0, "ADULTO" + k);
                LancarRecebimento(tela, fornecedor, "4712", (p, "30", "2,00"));
                // Editar shows the lot again and Incluir takes it back
                tela.Chamar("dtgItens_CellContentClick", tela.Campo<DataGridView>("dtgItens"), new DataGridViewCellEventArgs(0, 0));
                tela.Clicar("btnIncluir");
                // the item's lots, which the save sends, hold their codes
                var lote = Assert.Single(tela.Campo<List<RecebtoMercadoriaItensLote>>("lstRecebtoLote"));
                Assert.Equal(MedidaFacade.Instance.ListMedida(new Medida()).Single(m => m.tamanho == "G" + k).id + " " + CoresFacade.Instance.ListCores(new Cores()).Single(c => c.cor == "VERMELHO" + k).id
                    + " " + CategoriaFacade.Instance.ListCategoria(new Categoria()).Single(c => c.categoria == "ADULTO" + k).id, lote.fk_id_medida + " " + lote.fk_id_cor + " " + lote.fk_id_categoria);
                tela.Escolher("cboCondPagto", condicao);
                tela.Clicar("btnSalvar");
                // Yes is queued before finalising, which asks for confirmation.
                tela.Respostas.Enqueue(DialogResult.Yes);
                tela.Clicar("btnFinalizarRecebto");
            }
            // once finalised, Relatórios > Estoque > Consulta de Estoque por Lote names them on the lot's line
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaRelEstoqueLote>(1, "admin"))
            {
                tela.Digitar("txtLote", "L" + k);
                tela.Clicar("btnGerarRelatorio");
                // The lot report's dataset holds one line for the lot, giving the names, not the
                // ids, of its size, colour and category.
                var linha = Assert.Single(Tela.Relatorio(tela.JanelaDeRelatorio())["dsRelConsultaEstoqueLote_PR_ESTOQUE_LISTA_PME_DETALHE"].Rows.Cast<DataRow>());
                Assert.Equal("G" + k + " VERMELHO" + k + " ADULTO" + k, linha["tamanho"] + " " + linha["cor"] + " " + linha["categoria"]);
            }
        }

        [Fact]
        public void StockRequisitionPutIntoEffectTakesItsItemsOutOfStockAndRefusesMoreThanTheBalance()
        {
            var a = Dados.ProdutoEstoque(Dados.CodigoEstoque("REQUISITADO A "));
            var b = Dados.ProdutoEstoque(Dados.CodigoEstoque("REQUISITADO B "));
            // a starts at 50 and b at 10.
            Dados.MovimentoEstoque(a, "E", 50);
            Dados.MovimentoEstoque(b, "E", 10);
            using (var tela = Tela.Abrir<VendaBalcao.frmRequisicaoEstoque>(1, "admin", "S"))
            {
                // b asks for 11 of its 10 and a for 20 of its 50; saving succeeds, since only
                // Efetivar checks the balance.
                Requisicao(tela, "CONSUMO DA OFICINA", (a, "20"), (b, "11"));
                tela.Clicar("btnSalvar");
                Assert.Contains("Todos os registros foram salvos com sucesso", tela.Mensagens);
                tela.Clicar("btnEfetivar");
                // Efetivar is refused for the whole requisition. b stays at 10 here, and a ends at
                // 30 below, so its 20 went out once, on the later success only.
                Assert.Contains(tela.Mensagens, m => m.Contains("com estoque insuficiente"));
                Assert.Equal(10, Assert.Single(EstoqueFacade.Instance.ListEstoquePME(new Estoque { fk_cod_emp = 1, fk_seq_cod_produto = b.seq_cod_produto })).qtde);

                // the second item asks for 4 of the 10 instead
                tela.Chamar("EditarItemRequisicaoEstoque", 1);
                tela.Digitar("txtQtde", "4");
                tela.Clicar("btnAdicionar");
                tela.Clicar("btnSalvar");
                Assert.Contains("Todos os registros foram salvos com sucesso", tela.Mensagens);
                tela.Clicar("btnEfetivar");
                Assert.Contains("Todos os registros foram salvos com sucesso", tela.Mensagens);
                Assert.Equal("Efetivado", tela.Campo<Label>("lblStatus").Text);
            }
            // 50 − 20 = 30 for a, and 10 − 4 = 6 for b.
            Assert.Equal(30, Assert.Single(EstoqueFacade.Instance.ListEstoquePME(new Estoque { fk_cod_emp = 1, fk_seq_cod_produto = a.seq_cod_produto })).qtde);
            Assert.Equal(6, Assert.Single(EstoqueFacade.Instance.ListEstoquePME(new Estoque { fk_cod_emp = 1, fk_seq_cod_produto = b.seq_cod_produto })).qtde);
        }

        /// <summary>Fills a new stock requisition: the storekeeper asks and hands over each product with its quantity.</summary>
        static void Requisicao(Tela tela, string titulo, params (Produto produto, string qtde)[] itens)
        {
            // A fresh employee stands as both the one who asks and the one who hands over.
            int func = Dados.FuncionarioEstoque(Dados.CodigoEstoque("ALMOXARIFE "));
            System.Action<Form> almoxarife = f => { if (f is VendaBalcao.frmConsultaFuncionario c) { c._cod_func = func; c._nome_func = "ALMOXARIFE"; } };
            // The same handler answers the employee search for the requester here and, for each
            // item, for the one who hands over.
            tela.AoAbrirDialogo = almoxarife;
            tela.Clicar("btnPesqFuncSolicitou");
            tela.Digitar("txtTituloRequisicao", titulo);
            foreach (var item in itens)
            {
                tela.AoAbrirDialogo = almoxarife;
                tela.Clicar("btnPesqFuncEntregou");
                // The product picker is then answered with the item's product, before its quantity
                // is typed and added.
                tela.AoAbrirDialogo = f => EscolherProduto(f, item.produto);
                tela.Clicar("btnPesqProduto");
                tela.Digitar("txtQtde", item.qtde);
                tela.Clicar("btnAdicionar");
            }
        }

        [Fact]
        public void StockRequisitionRefusesTwoItemsOfOneProductThatTogetherAskMoreThanTheBalance()
        {
            var a = Dados.ProdutoEstoque(Dados.CodigoEstoque("REQUISITADO DUAS VEZES "));
            Dados.MovimentoEstoque(a, "E", 10);
            using (var tela = Tela.Abrir<VendaBalcao.frmRequisicaoEstoque>(1, "admin", "S"))
            {
                // each item alone is within the balance of 10, both together (6 + 5) are not
                Requisicao(tela, "DUAS RETIRADAS", (a, "6"), (a, "5"));
                tela.Clicar("btnSalvar");
                tela.Clicar("btnEfetivar");
                Assert.Contains(tela.Mensagens, m => m.Contains("com estoque insuficiente"));
            }
            // The refusal leaves a's 10 untouched.
            Assert.Equal(10, Assert.Single(EstoqueFacade.Instance.ListEstoquePME(new Estoque { fk_cod_emp = 1, fk_seq_cod_produto = a.seq_cod_produto })).qtde);
        }

        [Fact]
        public void KitLaunchOfASalesOrderTakesTheComponentsOutAndPutsTheKitsIn()
        {
            var a = Dados.ProdutoEstoque(Dados.CodigoEstoque("COMPONENTE A "));
            var b = Dados.ProdutoEstoque(Dados.CodigoEstoque("COMPONENTE B "));
            // The kit, priced 50, is made of 2 a and 1 b; avulso has no composition.
            var kit = Dados.ProdutoEstoque(Dados.CodigoEstoque("KIT MONTADO "), 50, composicao: new[] { (a, 2.0), (b, 1.0) });
            var avulso = Dados.ProdutoEstoque(Dados.CodigoEstoque("AVULSO "));
            Dados.MovimentoEstoque(a, "E", 10);
            Dados.MovimentoEstoque(b, "E", 10);
            // The order holds 3 kits and 1 avulso.
            int pedido = Dados.PedidoVendasEstoque((kit, 3), (avulso, 1));
            double Saldo(Produto p) => Assert.Single(EstoqueFacade.Instance.ListEstoquePME(new Estoque { fk_cod_emp = 1, fk_seq_cod_produto = p.seq_cod_produto })).qtde;
            using (var tela = Tela.Abrir<VendaBalcao.frmLancamentoKit>(1, "admin"))
            {
                tela.Clicar("btnLancar");
                // With no order number, Lançar stops at this single message.
                Assert.Equal(new[] { "Informe o número do pedido ou da nota fiscal." }, tela.Mensagens);

                tela.Digitar("txtPedido", pedido.ToString());
                tela.Respostas.Enqueue(DialogResult.Yes);
                tela.Clicar("btnLancar");
                // The success message ends in (1), and the kits grid lists only the kit's line,
                // not avulso.
                Assert.Equal("Lançamento realizado com sucesso (1)", tela.Mensagens.Last());
                var lancado = Assert.Single(((DataTable)tela.Campo<DataGridView>("dtgKits").DataSource).Rows.Cast<DataRow>());
                Assert.Equal(kit.cod_produto, lancado["cod_produto"].ToString());
                // 3 kits take 6 a (10 → 4) and 3 b (10 → 7) out of stock and put 3 kits in;
                // avulso's balance row stays at 0.
                Assert.Equal(new[] { 4.0, 7.0, 3.0, 0.0 }, new[] { Saldo(a), Saldo(b), Saldo(kit), Saldo(avulso) });

                // launching the same order again launches nothing more; its reversal puts the components back
                tela.Respostas.Enqueue(DialogResult.Yes);
                tela.Clicar("btnLancar");
                // A second launch of the same order leaves a at 4.
                Assert.Equal(4.0, Saldo(a));
                tela.Respostas.Enqueue(DialogResult.Yes);
                tela.Clicar("btnEstornar");
                // The reversal restores 10 a and 10 b and takes the 3 kits back out, to 0.
                Assert.Equal(new[] { 10.0, 10.0, 0.0 }, new[] { Saldo(a), Saldo(b), Saldo(kit) });
            }
        }

        [Fact]
        public void KitStockAdjustmentPostsEntriesAndExitsAndShowsTheKitsBalance()
        {
            var a = Dados.ProdutoEstoque(Dados.CodigoEstoque("PECA KIT "));
            // The kit costs 30 and holds a; the returned code string is what txtCodKit takes.
            string kit = Dados.KitEstoque(Dados.CodigoEstoque("CESTA "), 30, a);
            using (var tela = Tela.Abrir<VendaBalcao.frmMovimentaEstoqueKit>(1, "admin"))
            {
                tela.Digitar("txtQtde", "5");
                tela.Clicar("btnSalvar");
                // A quantity without a kit code is refused with this single message.
                Assert.Equal(new[] { "Informe o código do kit." }, tela.Mensagens);

                tela.Digitar("txtCodKit", kit);
                tela.Digitar("txtVlrUnitario", "30");
                tela.Clicar("btnSalvar");
                Assert.Equal(new[] { "Movimentação do kit registrada com sucesso" }, tela.Mensagens);
                tela.Escolher("cboEntradaSaida", "S - Saída");
                tela.Digitar("txtQtde", "2");
                tela.Clicar("btnSalvar");
                // The grid lists one EstoqueKit row for the kit: 5 in less 2 out = 3.
                var saldo = Assert.Single((List<EstoqueKit>)tela.Campo<DataGridView>("dtgEstoque").DataSource);
                Assert.Equal(kit, saldo.fk_cod_kit);
                Assert.Equal(3, saldo.qtde);
            }
        }

        [Fact]
        public void ConsultaReservasListsTheOrdersReservedItemsAndTheReservationLowersTheAvailableStock()
        {
            var a = Dados.ProdutoEstoque(Dados.CodigoEstoque("RESERVADO A "));
            var b = Dados.ProdutoEstoque(Dados.CodigoEstoque("RESERVADO B "));
            // a has 10 in stock; pedido reserves 4 a and 1 b as its items 1 and 2, and outro
            // reserves 1 a, all with status 1.
            Dados.MovimentoEstoque(a, "E", 10);
            int pedido = Dados.PedidoVendasEstoque((a, 4), (b, 1));
            int outro = Dados.PedidoVendasEstoque((a, 1));
            EstoqueReservaFacade.Instance.SalvarEstoqueReserva(new EstoqueReserva { fk_cod_emp = 1, fk_cod_pedido = pedido, fk_item_pedido = "1",
                fk_cod_produto = a.cod_produto, quantidade = "4", status = "1" });
            EstoqueReservaFacade.Instance.SalvarEstoqueReserva(new EstoqueReserva { fk_cod_emp = 1, fk_cod_pedido = pedido, fk_item_pedido = "2",
                fk_cod_produto = b.cod_produto, quantidade = "1", status = "1" });
            EstoqueReservaFacade.Instance.SalvarEstoqueReserva(new EstoqueReserva { fk_cod_emp = 1, fk_cod_pedido = outro, fk_item_pedido = "1",
                fk_cod_produto = a.cod_produto, quantidade = "1", status = "1" });
            using (var tela = Tela.Abrir<VendaBalcao.frmConsultaEstoqueReserva>(1))
            {
                // A non-numeric order number is refused before any search, with exactly this
                // message.
                tela.Digitar("txtCodPedido", "X1");
                tela.Clicar("btnPesquisar");
                Assert.Equal(new[] { "O número do pedido deve ser numérico." }, tela.Mensagens);

                tela.Digitar("txtCodPedido", pedido.ToString());
                tela.Clicar("btnPesquisar");
                var linhas = ((DataTable)tela.Campo<DataGridView>("dtgLista").DataSource).Rows.Cast<DataRow>().ToList();
                // Only pedido's reservations are listed, a then b in item order; outro's is not.
                Assert.Equal(new[] { a.cod_produto, b.cod_produto }, linhas.Select(r => r["fk_cod_produto"].ToString()).ToArray());
                Assert.Equal(a.nome_grupo, linhas[0]["nome_produto"].ToString());
            }
            var saldo = Assert.Single(EstoqueFacade.Instance.ListEstoquePME(new Estoque { fk_cod_emp = 1, fk_seq_cod_produto = a.seq_cod_produto }));
            // Reservations on a across both orders total 4 + 1 = 5, so 10 in stock leaves 5
            // available.
            Assert.Equal(new[] { 10.0, 5.0, 5.0 }, new[] { saldo.qtde, saldo.saldo_produto_reserva, saldo.saldo_produto_disponivel });
        }

        [Fact]
        public void StockAdjustmentShowsTheProductsReservationAndTheBalanceLessIt()
        {
            var p = Dados.ProdutoEstoque(Dados.CodigoEstoque("ACERTO RESERVADO "));
            Dados.MovimentoEstoque(p, "E", 10);
            int pedido = Dados.PedidoVendasEstoque((p, 4));
            EstoqueReservaFacade.Instance.SalvarEstoqueReserva(new EstoqueReserva { fk_cod_emp = 1, fk_cod_pedido = pedido, fk_item_pedido = "1",
                fk_cod_produto = p.cod_produto, quantidade = "4", status = "1" });
            using (var tela = Tela.Abrir<VendaBalcao.frmMovimentaEstoque>(1, "admin"))
            {
                tela.Digitar("txtCodProduto", p.cod_produto);
                tela.Clicar("btnPesquisar");
                var saldo = Assert.Single((List<Estoque>)tela.Campo<DataGridView>("dtgEstoque").DataSource);
                // 10 in stock, 4 reserved by the one order and 6 available, all shown on the
                // adjustment grid itself.
                Assert.Equal(new[] { 10.0, 4, 6 }, new[] { saldo.qtde, saldo.saldo_produto_reserva, saldo.saldo_produto_disponivel });
            }
        }

        [Fact]
        public void ProductTracingShowsTheMovementsWithTheirReceiptAndSupplierAndItsSupplierFilterExcludesTheOthers()
        {
            var a = Dados.ProdutoEstoque(Dados.CodigoEstoque("RASTREADO "));
            int fornecedor = Dados.FornecedorEstoque(Dados.CodigoEstoque("ORIGEM "));
            string condicao = Dados.CondicaoPagamentoEstoque();
            // a gets a manual entry of 50 before the receipt of 30 from the supplier adds a second
            // movement.
            Dados.MovimentoEstoque(a, "E", 50);
            using (var receb = Tela.Abrir<VendaBalcao.frmRecebimentoMercadoriaPME_NewFinal>(1, "admin", 2))
            {
                LancarRecebimento(receb, fornecedor, "8123", (a, "30", "2,00"));
                receb.Escolher("cboCondPagto", condicao);
                receb.Clicar("btnSalvar");
                receb.Respostas.Enqueue(DialogResult.Yes);
                receb.Clicar("btnFinalizarRecebto");
            }
            using (var tela = Tela.Abrir<VendaBalcao.frmEstoqueRastreamentoProduto>(1, "admin", 2))
            {
                tela.Digitar("txtCodFornecedor", "X");
                tela.Clicar("btnPesquisar");
                // A letter in the supplier code is refused with this one message.
                Assert.Equal(new[] { "Informe somente números nos códigos." }, tela.Mensagens);

                // the product by its code, as the grid shows it
                tela.Digitar("txtCodFornecedor", "");
                tela.Digitar("txtCodProduto", a.cod_produto);
                tela.Clicar("btnPesquisar");
                Assert.Empty(tela.Mensagens);
                var linhas = ((DataTable)tela.Campo<DataGridView>("dtgRastreamento").DataSource).Rows.Cast<DataRow>().ToList();
                // Both movements are listed, the manual one first with an empty invoice, then the
                // receipt with its invoice 8123.
                Assert.Equal(new[] { "MANUAL:", "RECEBIMENTO:8123" }, linhas.Select(r => r["tp_movimento"] + ":" + r["nf_recebida"]).ToArray());

                tela.Digitar("txtCodFornecedor", fornecedor.ToString());
                tela.Clicar("btnPesquisar");
                var doFornecedor = Assert.Single(((DataTable)tela.Campo<DataGridView>("dtgRastreamento").DataSource).Rows.Cast<DataRow>());
                // The supplier filter leaves only the receipt's movement, with its 30 and the
                // supplier's fantasy name.
                Assert.Equal(30m, System.Convert.ToDecimal(doFornecedor["qtde"]));
                Assert.StartsWith("ORIGEM", doFornecedor["nome_fant_forn"].ToString());
            }
        }

        [Fact]
        public void ProductTracingPrintThatFailsToBuildShowsTheErrorAndTheScreenGoesOn()
        {
            // a movement kept under a company code whose company the store does not hold: the report finds no company
            // for its heading
            int empresa = 900000 + System.Environment.TickCount % 10000;
            var a = Dados.ProdutoEstoque(Dados.CodigoEstoque("RASTREADO "));
            string lote = Dados.CodigoEstoque("LT");
            // A single manual movement of 5 under a fresh lot, so the search by that lot finds
            // exactly this movement.
            EstoqueFacade.Instance.SalvarEstoqueInserir(new Estoque { fk_cod_emp = empresa, fk_seq_cod_produto = a.seq_cod_produto,
                tp_movimento = "MANUAL", entrada_saida = "E", qtde = 5, vlr_unitario = 1, lote = lote, fk_id_motivo_moviment_estoque = 1, criado_por = "admin" });
            using (var principal = new Form { IsMdiContainer = true })
            using (var tela = Tela.Abrir<VendaBalcao.frmEstoqueRastreamentoProduto>(empresa, "admin", 2))
            {
                // in the main window, as its menu opens it (the report opens in the same window)
                tela.Executar(() => { principal.Show(); tela.Form.MdiParent = principal; });
                tela.Digitar("txtLote", lote);
                tela.Clicar("btnPesquisar");
                tela.Clicar("btnImprimir");
                Assert.Equal(new[] { "Ocorreu um erro ao gerar o relatório!" }, tela.Mensagens);
                // the report window closed again
                Assert.All(tela.Abertas, f => Assert.True(f.IsDisposed));
                tela.Clicar("btnPesquisar");
                // After the failed print, the same search still returns the one movement.
                Assert.Single(((DataTable)tela.Campo<DataGridView>("dtgRastreamento").DataSource).Rows);
            }
        }
}
}
