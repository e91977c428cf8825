/*
 * Drives the purchasing screens end to end through the Tela helper. Each test opens a form, clicks
 * its buttons or calls its private handlers by name, answers any dialog an action opens through
 * AoAbrirDialogo, and checks the messages, labels and grid cells the form shows; many also check
 * the rows the facades read back. A dialog answer is assigned before the click that opens the
 * dialog, and each assignment replaces the earlier one for every later action. Static helpers fill
 * requisitions and quotations row by row through the shared product picker, and every purchase
 * order test opens its screen through AbrirPedido. Decimal text such as "2,50" is typed and parsed
 * with a comma, so the double.Parse calls assume a culture whose decimal separator is the comma.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using Xunit;

namespace DrasaZa.Tests
{
    // Compras: the purchasing screens of the main menu's Compras entries (requisition, quotation, purchase order,
    // proforma invoice), made as FrmPrincipal's handlers make them; items are added through the shared product picker.
    public class ComprasTests
    {
        /// <summary>
        /// Instance members of either visibility. The dialog callbacks use it to reach a form's
        /// private grid fields and click handlers through reflection.
        /// </summary>
        const BindingFlags Todos = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Reads the rows of a grid bound to a DataTable. Any other DataSource fails the cast with
        /// InvalidCastException, and a null one fails on .Rows with NullReferenceException.
        /// </summary>
        static List<DataRow> Linhas(DataGridView grade) => ((DataTable)grade.DataSource).Rows.Cast<DataRow>().ToList();

        /// <summary>A new requisition on the screen with one product per (product, quantity), each picked in the product picker.</summary>
        static void NovaRequisicao(Tela tela, params (int produto, string qtde)[] itens)
        {
            // The grid is fetched before Cadastrar, and its rows are added and indexed after it,
            // so item i always lands in row i.
            var grade = tela.Campo<DataGridView>("dtgItens");
            tela.Clicar("btnCadastrar");
            for (int i = 0; i < itens.Length; i++)
            {
                // Row 0 is taken to exist once Cadastrar has run, so a row is added only for the
                // second and later items. With three items, rows 1 and 2 are added and filled.
                if (i > 0) tela.Executar(() => grade.Rows.Add());
                // The product is copied to a local so that the lambda below does not read the loop
                // variable i, which is shared by every turn of the for loop.
                int seq = itens[i].produto;
                tela.AoAbrirDialogo = f => Dados.EscolherProdutoCompras(f, seq);
                // The handler is called directly with column 4 of row i, the index this file
                // passes wherever the product cell is clicked. The picker it opens is answered by
                // the callback set just above.
                tela.Chamar("dtgItens_CellClick", grade, new DataGridViewCellEventArgs(4, i));
                // The quantity is set as cell text, with no edit session, after the picker has
                // filled the row's product.
                grade["qtde", i].Value = itens[i].qtde;
            }
        }

        /// <summary>The column's text in each row the grid shows (the new row left out).</summary>
        static string[] Celulas(DataGridView grade, string coluna) =>
            grade.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => System.Convert.ToString(r.Cells[coluna].Value)).ToArray();

        /// <summary>Picks the product for the grid's new row and types its quantity there, as a user does: the new row's
        /// product cell clicked, the product chosen in the picker, the quantity typed and left.</summary>
        static void ItemNaLinhaNova(Tela tela, string grade, string handler, int produto, string qtde)
        {
            var g = tela.Campo<DataGridView>(grade);
            // NewRowIndex is read once, so the same row receives both the product and the quantity
            // even if the grid adds a fresh new row meanwhile.
            int nova = g.NewRowIndex;
            // Makes the new row's product cell current, as a click would, before its handler is
            // invoked by name.
            tela.Executar(() => g.CurrentCell = g["pesq_produto", nova]);
            tela.AoAbrirDialogo = f => Dados.EscolherProdutoCompras(f, produto);
            tela.Chamar(handler, g, new DataGridViewCellEventArgs(4, nova));
            // The quantity goes through BeginEdit, the editing control and EndEdit, unlike the
            // direct Value writes elsewhere, so the grid's end-of-edit path runs. If the cell
            // cannot enter edit mode, EditingControl is null and this line throws.
            tela.Executar(() => { g.CurrentCell = g["qtde", nova]; g.BeginEdit(true); g.EditingControl.Text = qtde; g.EndEdit(); });
        }

        [Fact]
        public void RequisicaoSavedReloadsWithItsItems()
        {
            // Product names carry a tag of this test (REQ), and each later test uses its own tag.
            int p1 = Dados.ProdutoCompras("PARAFUSO REQ"), p2 = Dados.ProdutoCompras("PORCA REQ");
            string cod;
            using (var tela = Tela.Abrir<VendaBalcao.frmRequisicaoCompras>(1, "admin", "S"))
            {
                NovaRequisicao(tela, (p1, "5"));
                tela.Clicar("btnSalvar");
                // Exactly one message is expected, the save confirmation. The code shown in
                // txtCodRequisicao is kept for reopening the requisition on a fresh screen.
                Assert.Equal(new[] { "Registro salvo com sucesso" }, tela.Mensagens);
                cod = tela.Campo<TextBox>("txtCodRequisicao").Text;

                // the saved requisition, loaded again, gets a second item typed into its new row
                ItemNaLinhaNova(tela, "dtgItens", "dtgItens_CellClick", p2, "0");
                tela.Clicar("btnSalvar");
                // The second item's quantity "0" makes the save fail with one error message, which
                // carries the screen's error prefix.
                Assert.Equal("Ocorreu o seguinte erro...Qtde menor ou igual a zero", Assert.Single(tela.Mensagens));

                tela.Campo<DataGridView>("dtgItens")["qtde", 1].Value = "2,5";
                tela.Clicar("btnSalvar");
                Assert.Equal(new[] { "Registro salvo com sucesso" }, tela.Mensagens);
                // Saving again keeps the same requisition code, so the item was added to the
                // existing requisition and no new one was made.
                Assert.Equal(cod, tela.Campo<TextBox>("txtCodRequisicao").Text);
                // The item numbers are expected as "10" and "20", in the order the items were
                // entered.
                Assert.Equal(new[] { "10", "20" }, Celulas(tela.Campo<DataGridView>("dtgItens"), "cod_item_requisicao"));
            }
            using (var tela = Tela.Abrir<VendaBalcao.frmRequisicaoCompras>(1, "admin", "S"))
            {
                // The search dialog is answered by picking the row whose cod_requisicao equals cod
                // in dtgRequisicao and passing it to that grid's double-click handler, with column
                // 0.
                tela.AoAbrirDialogo = f => Dados.EscolherNaListaCompras(f, "dtgRequisicao", "cod_requisicao", cod, "dtgRequisicao_CellDoubleClick", 0);
                tela.Clicar("btnPesquisar");
                Assert.Equal(cod, tela.Campo<TextBox>("txtCodRequisicao").Text);
                Assert.Equal("Status: Aberto", tela.Campo<Label>("lblStatus").Text);
                var grade = tela.Campo<DataGridView>("dtgItens");
                // Products are compared by their cod_produto codes, not by the sequence numbers
                // Dados returns, because the grid shows codes.
                Assert.Equal(new[] { Dados.ProdutoDeCompras(p1).cod_produto, Dados.ProdutoDeCompras(p2).cod_produto }, Celulas(grade, "cod_produto"));
                Assert.Equal(new[] { 5.0, 2.5 }, Celulas(grade, "qtde").Select(double.Parse));
                Assert.StartsWith("PARAFUSO REQ", Celulas(grade, "nome_produto")[0]);
            }
        }

        [Fact]
        public void RequisicaoApprovedItemBecomesQuotation()
        {
            int p1 = Dados.ProdutoCompras("LUVA REQ"), p2 = Dados.ProdutoCompras("BOTA REQ");
            using (var tela = Tela.Abrir<VendaBalcao.frmRequisicaoCompras>(1, "admin", "S"))
            {
                var grade = tela.Campo<DataGridView>("dtgItens");
                // Two products are entered so that approving one of them can be told apart from
                // approving the whole requisition.
                NovaRequisicao(tela, (p1, "6"), (p2, "2"));
                tela.Clicar("btnSalvar");
                int cod = int.Parse(tela.Campo<TextBox>("txtCodRequisicao").Text);
                tela.Clicar("btnEnviarAprov");
                Assert.Equal("Status: Aguardando Aprovação", tela.Campo<Label>("lblStatus").Text);

                tela.Clicar("btnAprovarItens");
                // Last() is checked because only the newest message has to be the refusal for a
                // click with no item checked.
                Assert.Equal("Ocorreu o seguinte erro...Nenhum item marcado para aprovação", tela.Mensagens.Last());

                // only the first item is approved: the requisition still awaits the approval of the other
                grade["check_aprov", 0].Value = "S";
                tela.Clicar("btnAprovarItens");
                // The approved row's status becomes "3" while the other stays "2". The
                // requisition's label does not move on until every item has been decided.
                Assert.Equal(new[] { "3", "2" }, Celulas(grade, "status_item"));
                Assert.Equal("Status: Aguardando Aprovação", tela.Campo<Label>("lblStatus").Text);

                // Gerar Cotação offers the approved item; the quotation made of it comes from the requisition
                string cotacao = null;
                tela.AoAbrirDialogo = f =>
                {
                    var itens = (DataGridView)f.GetType().GetField("dtgItens", Todos).GetValue(f);
                    // Single also proves that only one row of this requisition is offered, the
                    // approved one. The unapproved BOTA REQ item, or a second row, would make it
                    // throw.
                    var linha = itens.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["cod_requisicao"].Value.ToString() == cod.ToString());
                    Assert.Equal(p1.ToString(), linha.Cells["fk_seq_cod_produto"].Value.ToString());
                    linha.Cells["check"].Value = true;
                    // The dialog's generate handler is invoked directly with a null sender and
                    // empty args, which stands for the user's click inside the dialog.
                    f.GetType().GetMethod("btnGerarCotacao_Click", Todos).Invoke(f, new object[] { null, System.EventArgs.Empty });
                };
                tela.Clicar("btnGerarCotacaoCompras");
                // The new quotation's code is the last space-separated word of the message that
                // begins "Cotação de compras gerada".
                cotacao = tela.Mensagens.Single(m => m.StartsWith("Cotação de compras gerada")).Split(' ').Last();
                // After generation, the approved item's status moves from "3" to "4". The
                // unapproved item stays at "2".
                Assert.Equal(new[] { "4", "2" }, Celulas(grade, "status_item"));

                // The quotation header read through the facade is marked as coming from a
                // requisition ("S") and has status "1".
                var cab = Assert.Single(CotacaoComprasFacade.Instance.ListCotacaoCompras(new CotacaoCompras { fk_cod_emp = 1, cod_cotacao = int.Parse(cotacao) }));
                Assert.Equal("S", cab.origem_requisicao);
                Assert.Equal("1", cab.status);
                var item = Assert.Single(CotacaoItensComprasFacade.Instance.ListItensCotacao(new CotacaoItensCompras { fk_cod_emp = 1, cod_cotacao = int.Parse(cotacao) }));
                Assert.Equal(p1, item.fk_seq_cod_produto);
                // The quotation item keeps the requisition's quantity of 6 for LUVA REQ.
                Assert.Equal(6, item.qtde);
            }
        }

        /// <summary>Adds the suppliers' columns to the quotation on the screen, each supplier chosen in the supplier search.</summary>
        static void Fornecedores(Tela tela, params int[] fornecedores)
        {
            // foreach gives each turn its own forn, so each dialog answer picks the supplier of
            // its own turn.
            foreach (int forn in fornecedores)
            {
                tela.AoAbrirDialogo = f => Dados.EscolherFornecedorCompras(f, forn);
                // Each Add Forn click appends one supplier column set, numbered from 0 in the
                // order of the array.
                tela.Clicar("btnAddForn");
            }
        }

        /// <summary>Picks the product in the product picker for the quotation's row and types its quantity and each
        /// supplier's unit price.</summary>
        static void ItemDaCotacao(Tela tela, int linha, int produto, string qtde, params string[] precos)
        {
            var grade = tela.Campo<DataGridView>("dtgCotacaoItens");
            // Set before the click handler, so the product picker that the handler opens is
            // answered with this product.
            tela.AoAbrirDialogo = f => Dados.EscolherProdutoCompras(f, produto);
            tela.Chamar("dtgCotacaoItens_CellClick", grade, new DataGridViewCellEventArgs(4, linha));
            grade["qtde", linha].Value = qtde;
            // Prices go to vlr_unit0, vlr_unit1 and so on, the index k matching the supplier's
            // position in the order the suppliers were added. With no prices given, the loop does
            // nothing.
            for (int k = 0; k < precos.Length; k++) grade["vlr_unit" + k, linha].Value = precos[k];
        }

        /// <summary>A new quotation on the screen with the suppliers' columns and one product per row (product, quantity,
        /// each supplier's unit price).</summary>
        static void NovaCotacao(Tela tela, int[] fornecedores, params (int produto, string qtde, string[] precos)[] itens)
        {
            // Cadastrar comes first so that the suppliers and rows belong to a new quotation.
            tela.Clicar("btnCadastrar");
            Fornecedores(tela, fornecedores);
            // Item i is written to grid row i, so the rows are assumed to exist by index as they
            // are filled.
            for (int i = 0; i < itens.Length; i++) ItemDaCotacao(tela, i, itens[i].produto, itens[i].qtde, itens[i].precos);
        }

        [Fact]
        public void CotacaoSavedReloadsWithEachSuppliersPrices()
        {
            int p1 = Dados.ProdutoCompras("CHAPA COT"), p2 = Dados.ProdutoCompras("TUBO COT");
            int f1 = Dados.FornecedorCompras("ACO COT"), f2 = Dados.FornecedorCompras("METAL COT");
            using (var tela = Tela.Abrir<VendaBalcao.frmCotacaoCompras>(1, "admin", "S"))
            {
                var grade = tela.Campo<DataGridView>("dtgCotacaoItens");
                tela.Clicar("btnCadastrar");
                // A quotation with an item but no supplier yet; ItemDaCotacao receives no prices.
                ItemDaCotacao(tela, 0, p1, "10");
                tela.Clicar("btnSalvaLancto");
                // The save is refused with a single message, with no error prefix.
                Assert.Equal("Nenhum fornecedor informado", Assert.Single(tela.Mensagens));

                // the suppliers added with the current cell in the new row, where Enter after an item's quantity moves it
                // (the grid's drawing then ended the program)
                tela.Executar(() => grade.CurrentCell = grade["qtde", grade.NewRowIndex]);
                Fornecedores(tela, f1, f2);
                // The form must still be alive after adding suppliers while the current cell sits
                // in the new row.
                Assert.False(tela.Form.IsDisposed);
                // Row 0 was entered before any supplier existed, so its two prices are written
                // here once the columns exist. 12,50 goes to the first supplier and 11,90 to the
                // second.
                grade["vlr_unit0", 0].Value = "12,50"; grade["vlr_unit1", 0].Value = "11,90";
                ItemDaCotacao(tela, 1, p2, "4", "3,00", "3,20");
                tela.Clicar("btnSalvaLancto");
                Assert.Equal(new[] { "Registro salvo com sucesso" }, tela.Mensagens);
                // The new code is read from txtCodCotacao and reloaded through Pesquisar below.
                int cod = int.Parse(tela.Campo<TextBox>("txtCodCotacao").Text);

                // reloaded with the current cell in a supplier's column: the columns are rebuilt (closing the screen after such a
                // reload ended the program)
                tela.Executar(() => grade.CurrentCell = grade["vlr_unit1", 0]);
                // Pesquisar is called by name with the code, so no search dialog opens.
                tela.Chamar("Pesquisar", cod);
                Assert.Empty(tela.Mensagens);
                Assert.Equal("Status da Cotação: Aberto", tela.Campo<Label>("lblStatus").Text);
                var linhas = grade.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
                Assert.Equal(new[] { p1.ToString(), p2.ToString() }, linhas.Select(r => r.Cells["fk_seq_cod_produto"].Value.ToString()));
                // Prices come back with four decimals: "12,50" is stored and shown as "12,5000".
                Assert.Equal(new[] { "12,5000", "3,0000" }, linhas.Select(r => r.Cells["vlr_unit0"].Value.ToString()));
                Assert.Equal(new[] { "11,9000", "3,2000" }, linhas.Select(r => r.Cells["vlr_unit1"].Value.ToString()));
                // The supplier names are read from child controls of the grid named forn0 and
                // forn1. The test expects them in the same order as the vlr_unit columns.
                Assert.Equal(new[] { Dados.FornecedorDeCompras(f1).nome_fant_forn, Dados.FornecedorDeCompras(f2).nome_fant_forn },
                    new[] { "forn0", "forn1" }.Select(n => grade.Controls[n].Text));
                tela.Executar(() => tela.Form.Close());
                // After Close, the form must be either disposed or hidden, and reaching this line
                // means closing did not end the test.
                Assert.True(tela.Form.IsDisposed || !tela.Form.Visible);
            }
        }

        [Fact]
        public void CotacaoReopenedShowsItsItemsAndTakesOneTypedIntoTheNewRow()
        {
            int p1 = Dados.ProdutoCompras("CABO REA"), p2 = Dados.ProdutoCompras("FIO REA");
            int f1 = Dados.FornecedorCompras("ELETRICA REA");
            int cod;
            using (var tela = Tela.Abrir<VendaBalcao.frmCotacaoCompras>(1, "admin", "S"))
            {
                // The first screen only creates and saves a one-item quotation with a single
                // supplier price of 2,50. Its code is kept for the second screen.
                NovaCotacao(tela, new[] { f1 }, (p1, "10", new[] { "2,50" }));
                tela.Clicar("btnSalvaLancto");
                cod = int.Parse(tela.Campo<TextBox>("txtCodCotacao").Text);
            }
            using (var tela = Tela.Abrir<VendaBalcao.frmCotacaoCompras>(1, "admin", "S"))
            {
                var grade = tela.Campo<DataGridView>("dtgCotacaoItens");
                // a new quotation begun (its new row entered), then the saved one reopened from the search
                tela.Clicar("btnCadastrar");
                tela.Executar(() => grade.CurrentCell = grade["qtde", grade.NewRowIndex]);
                tela.AoAbrirDialogo = f => Dados.EscolherNaListaCompras(f, "dtgCotacao", "cod_cotacao", cod.ToString(), "dtgCotacao_CellDoubleClick", 0);
                tela.Clicar("btnPesquisar");
                // Reopening from the search replaces the begun new quotation with the saved one,
                // so its grid holds only CABO REA.
                Assert.Equal(new[] { p1.ToString() }, Celulas(grade, "fk_seq_cod_produto"));

                // Row 1 is the new row of the reopened grid; FIO REA is picked there with quantity
                // "0".
                ItemNaLinhaNova(tela, "dtgCotacaoItens", "dtgCotacaoItens_CellClick", p2, "0");
                grade["vlr_unit0", 1].Value = "3,00";
                tela.Clicar("btnSalvaLancto");
                // The zero quantity is refused with one message, carrying the error prefix.
                Assert.Equal("Ocorreu o seguinte erro...Qtde inválida", Assert.Single(tela.Mensagens));
                // The quantity is fixed directly in the cell and the save is repeated on the same
                // screen.
                grade["qtde", 1].Value = "4";
                tela.Clicar("btnSalvaLancto");
                Assert.Equal(new[] { "Registro salvo com sucesso" }, tela.Mensagens);
                Assert.Equal(new[] { p1.ToString(), p2.ToString() }, Celulas(grade, "fk_seq_cod_produto"));
                // The saved price 2,50 reloads as "2,5000" next to the new 3,0000.
                Assert.Equal(new[] { "2,5000", "3,0000" }, Celulas(grade, "vlr_unit0"));
            }
            var itens = CotacaoItensComprasFacade.Instance.ListItensCotacao(new CotacaoItensCompras { fk_cod_emp = 1, cod_cotacao = cod });
            // The stored items are compared as (product, quantity) pairs in listing order. The
            // product id is nullable, so the expected tuples use int?.
            Assert.Equal(new (int?, double)[] { (p1, 10), (p2, 4) }, itens.Select(i => (i.fk_seq_cod_produto, (double)i.qtde)));
        }

        [Fact]
        public void CotacaoSuggestsTheBestSuppliersOfTheProduct()
        {
            int p1 = Dados.ProdutoCompras("PERFIL MEL");
            // Four suppliers so that the suggestion below has to leave one out.
            int[] forn = { Dados.FornecedorCompras("A MEL"), Dados.FornecedorCompras("B MEL"), Dados.FornecedorCompras("C MEL"), Dados.FornecedorCompras("D MEL") };
            using (var tela = Tela.Abrir<VendaBalcao.frmCotacaoCompras>(1, "admin", "S"))
            {
                // Prices per supplier in the order A, B, C, D: 9,00, 7,50, 8,00 and 9,50.
                NovaCotacao(tela, forn, (p1, "1", new[] { "9,00", "7,50", "8,00", "9,50" }));
                tela.Clicar("btnSalvaLancto");

                // a new quotation of the product brings the three cheapest suppliers of the earlier one, with their prices
                var grade = tela.Campo<DataGridView>("dtgCotacaoItens");
                tela.Clicar("btnCadastrar");
                // Picking the same product in a new quotation is what brings up the suggested
                // suppliers; no Add Forn click is made.
                ItemDaCotacao(tela, 0, p1, "2");
                // Cheapest first: B at 7,50, then C at 8,00, then A at 9,00. D at 9,50 is the
                // fourth cheapest and is left out.
                Assert.Equal(new[] { forn[1], forn[2], forn[0] }.Select(f => Dados.FornecedorDeCompras(f).nome_fant_forn), new[] { "forn0", "forn1", "forn2" }.Select(n => grade.Controls[n].Text));
                // Each suggested supplier's last price fills its vlr_unit column on row 0, with
                // four decimals.
                Assert.Equal(new[] { "7,5000", "8,0000", "9,0000" }, new[] { 0, 1, 2 }.Select(k => grade["vlr_unit" + k, 0].Value.ToString()));
            }
        }

        [Fact]
        public void CotacaoApprovedBecomesPurchaseOrderOfChosenSupplier()
        {
            int p1 = Dados.ProdutoCompras("CHAPA GER"), p2 = Dados.ProdutoCompras("TUBO GER"), p3 = Dados.ProdutoCompras("BARRA GER");
            int f1 = Dados.FornecedorCompras("ACO GER"), f2 = Dados.FornecedorCompras("METAL GER");
            using (var tela = Tela.Abrir<VendaBalcao.frmCotacaoCompras>(1, "admin", "S"))
            {
                var grade = tela.Campo<DataGridView>("dtgCotacaoItens");
                // Three items over two suppliers, each tuple giving the prices of f1 then f2.
                NovaCotacao(tela, new[] { f1, f2 }, (p1, "10", new[] { "12,50", "11,90" }), (p2, "4", new[] { "3,00", "3,20" }), (p3, "1", new[] { "9,00", "8,00" }));
                // An IPI of 10 for the first supplier on the second item (TUBO GER). It is checked
                // below as percent_ipi 10 on f1's order.
                grade["ipi0", 1].Value = "10";
                tela.Clicar("btnSalvaLancto");
                int cod = int.Parse(tela.Campo<TextBox>("txtCodCotacao").Text);
                tela.Clicar("btnEnviarAprov");
                Assert.Equal("Status da Cotação: Aguardando Aprovação", tela.Campo<Label>("lblStatus").Text);

                // the second supplier for the first item, the first for the second; the third item, not approved, is rejected
                grade["check_forn1", 0].Value = "S";
                grade["check_forn0", 1].Value = "S";
                tela.Clicar("btnAprovarItens");
                Assert.Equal("Status da Cotação: Aguardando Geração do Pedido de Compras", tela.Campo<Label>("lblStatus").Text);
                // Statuses are read from every grid row with no new-row filter, and exactly three
                // are expected. The two chosen items get "5", and BARRA GER, with nothing checked,
                // gets "6".
                Assert.Equal(new[] { "5", "5", "6" }, grade.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["status"].Value.ToString()));

                tela.AoAbrirDialogo = f =>
                {
                    // All of this quotation's rows in the generation dialog are checked, matched
                    // by cod_cotacao, so rows of other quotations stay unchecked.
                    var itens = (DataGridView)f.GetType().GetField("dtgItens", Todos).GetValue(f);
                    foreach (DataGridViewRow r in itens.Rows)
                        if (r.Cells["cod_cotacao"].Value.ToString() == cod.ToString()) r.Cells["check"].Value = true;
                    // The dialog's private generate handler is invoked directly, with a null
                    // sender.
                    f.GetType().GetMethod("btnGerarPedido_Click", Todos).Invoke(f, new object[] { null, System.EventArgs.Empty });
                };
                tela.Clicar("btnGerarPedidoCompra");
                // One message that starts with the order prefix is enough; how many orders were
                // made is checked below through the facades.
                Assert.Contains(tela.Mensagens, m => m.StartsWith("Pedido(s) de compras gerado(s): "));
                Assert.Equal("Status da Cotação: Encerrado", tela.Campo<Label>("lblStatus").Text);
            }

            // f1 and f2 are suppliers new to this test, so each must have exactly one order.
            var doPrimeiro = Assert.Single(PedidoComprasFacade.Instance.ListPedidoCompras(new PedidoCompras { fk_cod_emp = 1, fk_cod_forn = f1 }));
            var item = Assert.Single(PedidoItensComprasFacade.Instance.ListPedidoItensCompras(new PedidoItensCompras { fk_cod_emp = 1, cod_pedido = doPrimeiro.cod_pedido }));
            // f1's order holds TUBO GER: quantity 4, price 3,00, IPI 10, and order status "0".
            Assert.Equal((p2, 4.0, 3.0, 10.0, "0"), (item.fk_seq_cod_produto, item.qtde, item.unitario, item.percent_ipi, doPrimeiro.status));
            // Total: 4 × 3,00 = 12,00, plus 10% IPI = 13,20, compared to two decimal places.
            Assert.Equal(13.2, (double)doPrimeiro.total_pedido, 2);
            var doSegundo = Assert.Single(PedidoComprasFacade.Instance.ListPedidoCompras(new PedidoCompras { fk_cod_emp = 1, fk_cod_forn = f2 }));
            item = Assert.Single(PedidoItensComprasFacade.Instance.ListPedidoItensCompras(new PedidoItensCompras { fk_cod_emp = 1, cod_pedido = doSegundo.cod_pedido }));
            // f2's order holds CHAPA GER, 10 at 11,90.
            Assert.Equal((p1, 10.0, 11.9), (item.fk_seq_cod_produto, item.qtde, item.unitario));
        }

        /// <summary>
        /// Every purchase order test opens the screen with these same arguments.
        /// </summary>
        static Tela AbrirPedido() => Tela.Abrir<VendaBalcao.frmPedidoComprasNew>(1, "admin", "11222333000181", "EMPRESA EXEMPLO LTDA", null, "S", null, 2);

        [Fact]
        public void PedidoSavedReloadsWithItsItemsAndPrints()
        {
            int p1 = Dados.ProdutoCompras("BROCA PED"), p2 = Dados.ProdutoCompras("SERRA PED");
            int forn = Dados.FornecedorCompras("FERRAGENS PED");
            string cond = Dados.CondicaoPagamentoCompras("30 DIAS PED");
            // Called before the screen opens, for its effect only; its result is not used.
            Dados.UnidadeCompras();
            string cod;
            using (var tela = AbrirPedido())
            {
                tela.Clicar("btnIncluir");
                // A new order is labeled "1 - CADASTRADO", while the reloaded one below shows "1 -
                // ABERTO".
                Assert.Equal("1 - CADASTRADO", tela.Campo<Label>("lblStatus").Text);
                tela.AoAbrirDialogo = f => Dados.EscolherFornecedorCompras(f, forn);
                tela.Clicar("btnPesqCli");
                Assert.Equal(Dados.FornecedorDeCompras(forn).nome_fant_forn, tela.Campo<TextBox>("txtNomeFantasiaForn").Text);
                var combo = tela.Campo<ComboBox>("cboCondPagto");
                // The payment condition is chosen by value, through Executar.
                tela.Executar(() => combo.SelectedValue = cond);
                foreach (var (seq, qtde, unit) in new[] { (p1, "3", "12,50"), (p2, "2", "40,00") })
                {
                    tela.AoAbrirDialogo = f => Dados.EscolherProdutoCompras(f, seq);
                    tela.Clicar("btnPesqProduto");
                    tela.Digitar("txtQtde", qtde);
                    tela.Digitar("txtUnitario", unit);
                    // Only the first product tries Adicionar before an origin is chosen, to get
                    // the single refusal. The second product goes straight through.
                    if (seq == p1)
                    {
                        tela.Clicar("btnAdicionar");
                        Assert.Equal("Informe a origem da mercadoria!", Assert.Single(tela.Mensagens));
                    }
                    tela.Escolher("cboOrigem", "Nacional");
                    tela.Clicar("btnAdicionar");
                    // With the origin set, Adicionar shows no message.
                    Assert.Empty(tela.Mensagens);
                }
                tela.Clicar("btnSalvar");
                Assert.Equal(new[] { "Pedido de Compras cadastrado com sucesso!" }, tela.Mensagens);
                cod = tela.Campo<TextBox>("txtDocumento").Text;
            }
            using (var tela = AbrirPedido())
            {
                // The order list is answered by the row whose cod_pedido equals cod, passed to
                // that list's content-click handler with column 6.
                tela.AoAbrirDialogo = f => Dados.EscolherNaListaCompras(f, "dtgPedidos", "cod_pedido", cod, "dtgCotacao_CellContentClick", 6);
                tela.Clicar("btnPesquisarPedido");
                Assert.Equal(Dados.FornecedorDeCompras(forn).nome_fant_forn, tela.Campo<TextBox>("txtNomeFantasiaForn").Text);
                Assert.Equal("1 - ABERTO", tela.Campo<Label>("lblStatus").Text);
                // 3 × 12,50 = 37,50 plus 2 × 40,00 = 80,00 gives 117,50.
                Assert.Equal("117,50", tela.Campo<Label>("lblTotalCupom").Text);
                var itens = Linhas(tela.Campo<DataGridView>("dtgItens"));
                Assert.Equal(new[] { p1.ToString(), p2.ToString() }, itens.Select(r => r["fk_seq_cod_produto"].ToString()));
                // Quantities reload with three decimals.
                Assert.Equal(new[] { "3,000", "2,000" }, itens.Select(r => r["qtde"].ToString()));
                Assert.Equal(new[] { 12.5, 40.0 }, itens.Select(r => double.Parse(r["unitario"].ToString())));

                Dictionary<string, DataTable> relatorio = null;
                Dictionary<string, string> parametros = null;
                // The print dialog is not shown for real. The callback captures the report's data
                // tables and its parameters for the checks below.
                tela.AoAbrirDialogo = f => { relatorio = Tela.Relatorio(f); parametros = Tela.Parametros(f); };
                tela.Clicar("btnSplitImprimir");
                Assert.Empty(tela.Mensagens);
                // the company's address and formatted CNPJ, and its branch e-mail under a name of its own
                var empresa = EmpresaFacade.Instance.ListEmpresa(new Empresa { cod_emp = 1 })[0];
                // StartsWith leaves room for whatever the parameter appends after the street and
                // number.
                Assert.StartsWith(empresa.endereco + " " + empresa.numero, parametros["endereco_empresa"]);
                // The expected CNPJ is the stored text read as a long and printed through the mask
                // 00.000.000/0000-00. The zero placeholders restore any leading zeros the number
                // lost.
                Assert.Equal(System.Convert.ToInt64(empresa.cnpj_emp).ToString(@"00\.000\.000\/0000\-00"), parametros["cnpj_empresa"]);
                Assert.Equal(empresa.email_filial, parametros["email_filial"]);
                var linhas = relatorio["dsRelPedidoCompras_PR_PEDIDO_ITENS_COMPRAS_LISTA"].Rows.Cast<DataRow>().ToList();
                // Only the first nine characters are compared, which is the length of both names.
                // A name shorter than nine characters would make Substring throw.
                Assert.Equal(new[] { "BROCA PED", "SERRA PED" }, linhas.Select(r => r["nome_produto"].ToString().Substring(0, 9)));
                Assert.All(linhas, r => Assert.Equal(Dados.FornecedorDeCompras(forn).nome_fant_forn, r["nome_fant_forn"].ToString()));

                string para = null, mensagem = null;
                // The mail dialog's fields are found by name through every child level. If either
                // is missing, [0] throws.
                tela.AoAbrirDialogo = f => { para = f.Controls.Find("txtPara", true)[0].Text; mensagem = f.Controls.Find("txtMensagem", true)[0].Text; };
                tela.Clicar("btnEnviarEmail");
                Assert.Equal(Dados.FornecedorDeCompras(forn).email, para);
                // Each product's code must appear somewhere in the message body.
                Assert.All(new[] { p1, p2 }, p => Assert.Contains(Dados.ProdutoDeCompras(p).cod_produto, mensagem));
                // The mail body repeats the 117,50 item total.
                Assert.Contains("Total dos itens: 117,50", mensagem);
            }
        }

        [Fact]
        public void PedidoItemsOfReducedIcmsBaseKeepTheirOwnBaseWhenTheFreightRecalculatesTheGrid()
        {
            int p1 = Dados.ProdutoCompras("PREGO ICM"), p2 = Dados.ProdutoCompras("PARAFUSO ICM");
            int forn = Dados.FornecedorCompras("FIXADORES ICM");
            Dados.UnidadeCompras();
            using (var tela = AbrirPedido())
            {
                tela.Clicar("btnIncluir");
                tela.AoAbrirDialogo = f => Dados.EscolherFornecedorCompras(f, forn);
                tela.Clicar("btnPesqCli");
                // Both items are taxed at 18%: the first with no base reduction, the second with a
                // 40% reduction.
                foreach (var (seq, qtde, unit, reducao) in new[] { (p1, "10", "10,00", "0"), (p2, "2", "50,00", "40") })
                {
                    tela.AoAbrirDialogo = f => Dados.EscolherProdutoCompras(f, seq);
                    tela.Clicar("btnPesqProduto");
                    tela.Digitar("txtQtde", qtde);
                    tela.Digitar("txtUnitario", unit);
                    tela.Escolher("cboOrigem", "Nacional");
                    // The situation is chosen by the text "20 - ".
                    tela.Escolher("cboSitTributICMS", "20 - ");
                    tela.Digitar("txtp_icms", "18");
                    tela.Digitar("txtRedICMS", reducao);
                    tela.Clicar("btnAdicionar");
                }
                // the freight left recalculates every row from its own quantity, price and reduction
                tela.Digitar("txtValorFrete", "0");
                var itens = tela.Campo<DataGridView>("dtgItens").Rows.Cast<DataGridViewRow>().ToList();
                // PREGO ICM: 10 × 10,00 = 100 with no reduction. PARAFUSO ICM: 2 × 50,00 = 100,
                // cut by 40% to 60.
                Assert.Equal(new[] { 100.0, 60.0 }, itens.Select(r => double.Parse(r.Cells["base_icms"].Value.ToString())));
                // 18% of 100 is 18,00, and 18% of 60 is 10,80.
                Assert.Equal(new[] { 18.0, 10.8 }, itens.Select(r => double.Parse(r.Cells["vlr_icms"].Value.ToString())));
            }
        }

        [Fact]
        public void PedidoSuggestionBringsTheSuppliersProductsMissingInStockAtItsLastPrice()
        {
            // LIXA SUG is the product expected short of stock and TRENA SUG the one expected not
            // to be.
            int falta = Dados.ProdutoCompras("LIXA SUG", 10, 10), sobra = Dados.ProdutoCompras("TRENA SUG", 10, 1);
            int forn = Dados.FornecedorCompras("ABRASIVOS SUG"), outro = Dados.FornecedorCompras("SEM COMPRAS SUG");
            // Receipts from forn give each product its last price: 2,50 for LIXA SUG and 9,00 for
            // TRENA SUG. They are then entered in stock as 3 and 4 units.
            Dados.RecebimentoCompras(forn, (falta, 3, 2.5, 0), (sobra, 4, 9, 0));
            Dados.MovimentoEstoque(Dados.ProdutoDeCompras(falta), "E", 3);
            Dados.MovimentoEstoque(Dados.ProdutoDeCompras(sobra), "E", 4);
            Dados.UnidadeCompras();
            using (var tela = AbrirPedido())
            {
                tela.Clicar("btnIncluir");
                tela.AoAbrirDialogo = f => Dados.EscolherFornecedorCompras(f, outro);
                tela.Clicar("btnPesqCli");
                // No dialog is answered for the first suggestion, since the supplier with no
                // purchases only gets the message.
                tela.AoAbrirDialogo = null;
                tela.Clicar("btnSugestaoCompras");
                Assert.Equal(new[] { "Não existem produtos com quantidades a sugerir compra para este fornecedor!" }, tela.Mensagens);

                // The supplier name is cleared before the second supplier search.
                tela.Digitar("txtNomeFantasiaForn", "");
                tela.AoAbrirDialogo = f => Dados.EscolherFornecedorCompras(f, forn);
                tela.Clicar("btnPesqCli");
                List<DataRow> sugestao = null;
                tela.AoAbrirDialogo = f =>
                {
                    var grade = (DataGridView)f.Controls.Find("dtgProdutos", true)[0];
                    sugestao = Linhas(grade);
                    // The first cell of LIXA SUG's row is checked, with the bool true.
                    grade.Rows.Cast<DataGridViewRow>().First(r => r.Cells["seq_cod_produto"].Value.ToString() == falta.ToString()).Cells[0].Value = true;
                    // The dialog's Selecionar handler is private; it is reached with NonPublic
                    // only.
                    f.GetType().GetMethod("btnSelecionar_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, System.EventArgs.Empty });
                };
                tela.Clicar("btnSugestaoCompras");
                // Both products of the supplier are listed, in this order, even the one with
                // nothing to buy.
                Assert.Equal(new[] { falta.ToString(), sobra.ToString() }, sugestao.Select(r => r["fk_seq_cod_produto"].ToString()));
                // The test expects 7 to buy for LIXA SUG and 0 for TRENA SUG.
                Assert.Equal(new[] { 7.0, 0.0 }, sugestao.Select(r => double.Parse(r["qtde_comprar"].ToString())));
                Assert.Equal(new[] { 2.5, 9.0 }, sugestao.Select(r => double.Parse(r["unitario"].ToString())));
                var itens = Linhas(tela.Campo<DataGridView>("dtgItens"));
                // Only the checked product enters the order, with the suggested 7 and its last
                // price of 2,50.
                Assert.Equal(falta.ToString(), Assert.Single(itens)["fk_seq_cod_produto"].ToString());
                Assert.Equal(7.0, double.Parse(itens[0]["qtde"].ToString()));
                Assert.Equal(2.5, double.Parse(itens[0]["unitario"].ToString()));
            }
        }

        [Fact]
        public void PedidoEffectedItemsClosedByHandCloseTheOrder()
        {
            int p1 = Dados.ProdutoCompras("COLA BXA"), p2 = Dados.ProdutoCompras("FITA BXA");
            int forn = Dados.FornecedorCompras("ADESIVOS BXA");
            string cond = Dados.CondicaoPagamentoCompras("30 DIAS BXA");
            Dados.UnidadeCompras();
            // An order of two items is made for the test.
            string cod = Dados.PedidoCompras(forn, (p1, 6, 4), (p2, 3, 2)).ToString();
            using (var tela = AbrirPedido())
            {
                tela.AoAbrirDialogo = f => Dados.EscolherNaListaCompras(f, "dtgPedidos", "cod_pedido", cod, "dtgCotacao_CellContentClick", 6);
                tela.Clicar("btnPesquisarPedido");
                tela.AoAbrirDialogo = null;
                // Column 2 of row 0 is the cell this test clicks to close an item by hand.
                var fechar = new System.Windows.Forms.DataGridViewCellEventArgs(2, 0);
                tela.Chamar("dtgItens_CellClick", tela.Campo<DataGridView>("dtgItens"), fechar);
                // Closing an item of an order that is not yet effected is refused.
                Assert.Equal(new[] { "Para Baixa do item é necessário que o pedido de compras esteja Efetivado!" }, tela.Mensagens);

                var combo = tela.Campo<ComboBox>("cboCondPagto");
                // A payment condition is chosen before the order is effected.
                tela.Executar(() => combo.SelectedValue = cond);
                tela.Clicar("btnEfetivarPedido");
                Assert.Equal("Pedido de Compras efetivado com sucesso!", tela.Mensagens.Last());
                Assert.Equal("2 - EFETIVADO", tela.Campo<Label>("lblStatus").Text);
                tela.Chamar("dtgItens_CellClick", tela.Campo<DataGridView>("dtgItens"), fechar);
                Assert.Contains("Baixa realizada com sucesso", tela.Mensagens);
                // Trim lets padded status text still match. The closed first item reads "2", the
                // other "1".
                Assert.Equal(new[] { "2", "1" }, Linhas(tela.Campo<DataGridView>("dtgItens")).Select(r => r["status"].ToString().Trim()));
                // With one of two items closed, the order shows partial receipt.
                Assert.Equal("5 - RECEBIMENTO PARCIAL", tela.Campo<Label>("lblStatus").Text);

                // Closing the second item, row 1, closes the order.
                tela.Chamar("dtgItens_CellClick", tela.Campo<DataGridView>("dtgItens"), new System.Windows.Forms.DataGridViewCellEventArgs(2, 1));
                Assert.Contains("Baixa realizada com sucesso", tela.Mensagens);
                Assert.Equal("3 - ENCERRADO", tela.Campo<Label>("lblStatus").Text);
            }
            var pedido = Assert.Single(PedidoComprasFacade.Instance.ListPedidoCompras(new PedidoCompras { fk_cod_emp = 1, cod_pedido = int.Parse(cod) }));
            // The stored order status is "2", the same value that
            // PedidoBaixadoIsClosedNotCancelled expects after BaixarPedidoCompras.
            Assert.Equal("2", pedido.status.ToString().Trim());
            var itens = PedidoItensComprasFacade.Instance.ListPedidoItensCompras(new PedidoItensCompras { fk_cod_emp = 1, cod_pedido = int.Parse(cod) });
            Assert.Equal(2, itens.Count);
            // Both items record "admin", the user the screen was opened with, as the one who
            // closed them.
            Assert.All(itens, i => Assert.Equal("admin", i.baixado_por));
        }

        [Fact]
        public void PedidoBaixadoIsClosedNotCancelled()
        {
            int p = Dados.ProdutoCompras("PARAFUSO BX"), forn = Dados.FornecedorCompras("FERRAGENS BX");
            // This overload takes an extra "1" argument before the items.
            int cod = Dados.PedidoCompras(forn, "1", (p, 10, 0.5));
            var pedido = Assert.Single(PedidoComprasFacade.Instance.ListPedidoCompras(new PedidoCompras { fk_cod_emp = 1, cod_pedido = cod }));
            // The facade's close is called directly, with no screen.
            PedidoComprasFacade.Instance.BaixarPedidoCompras(pedido);
            pedido = Assert.Single(PedidoComprasFacade.Instance.ListPedidoCompras(new PedidoCompras { fk_cod_emp = 1, cod_pedido = cod }));
            Assert.Equal("2", pedido.status.ToString().Trim());
        }

        [Fact]
        public void PedidoReopenedSavesTheItemsLeftByExcluirAndEditar()
        {
            int p1 = Dados.ProdutoCompras("PREGO EXC"), p2 = Dados.ProdutoCompras("MARTELO EXC"), p3 = Dados.ProdutoCompras("ALICATE EXC");
            int forn = Dados.FornecedorCompras("FERRAMENTAS EXC");
            string cond = Dados.CondicaoPagamentoCompras("30 DIAS EXC");
            Dados.UnidadeCompras();
            // Three items, so that one can be deleted, one edited and one left alone.
            string cod = Dados.PedidoCompras(forn, (p1, 100, 0.1), (p2, 2, 35), (p3, 1, 28)).ToString();
            using (var tela = AbrirPedido())
            {
                tela.AoAbrirDialogo = f => Dados.EscolherNaListaCompras(f, "dtgPedidos", "cod_pedido", cod, "dtgCotacao_CellContentClick", 6);
                tela.Clicar("btnPesquisarPedido");
                tela.AoAbrirDialogo = null;
                var combo = tela.Campo<ComboBox>("cboCondPagto");
                tela.Executar(() => combo.SelectedValue = cond);
                // Excluir on the first item: the grid keeps the other two
                tela.Chamar("dtgItens_CellClick", tela.Campo<DataGridView>("dtgItens"), new DataGridViewCellEventArgs(1, 0));
                // Column 1 of a row is the Excluir cell.
                Assert.Equal(new[] { p2.ToString(), p3.ToString() }, Linhas(tela.Campo<DataGridView>("dtgItens")).Select(r => r["fk_seq_cod_produto"].ToString()));
                // Editar on the first of them takes it out while its fields are edited, and Adicionar puts it back
                tela.Chamar("dtgItens_CellClick", tela.Campo<DataGridView>("dtgItens"), new DataGridViewCellEventArgs(0, 0));
                Assert.Equal(new[] { p3.ToString() }, Linhas(tela.Campo<DataGridView>("dtgItens")).Select(r => r["fk_seq_cod_produto"].ToString()));
                // Only the quantity is changed to 5 while the item's fields are out for editing.
                tela.Digitar("txtQtde", "5");
                tela.Clicar("btnAdicionar");
                Assert.Empty(tela.Mensagens);
                tela.Clicar("btnSalvar");
                Assert.Equal(new[] { "Pedido de Compras cadastrado com sucesso!" }, tela.Mensagens);
            }
            var itens = PedidoItensComprasFacade.Instance.ListPedidoItensCompras(new PedidoItensCompras { fk_cod_emp = 1, cod_pedido = int.Parse(cod) });
            // MARTELO EXC now comes after ALICATE EXC, because Editar took it out and Adicionar
            // appended it. PREGO EXC is gone.
            Assert.Equal(new (int?, double)[] { (p3, 1), (p2, 5) }, itens.Select(i => (i.fk_seq_cod_produto, i.qtde)));
        }

        [Fact]
        public void ProformaSavedReloadsWithItsItemsAndPrints()
        {
            int p1 = Dados.ProdutoCompras("VALVULA PRO"), p2 = Dados.ProdutoCompras("BOMBA PRO");
            int forn = Dados.FornecedorCompras("IMPORT PRO"), clie = Dados.ClienteCompras("CLIENTE PRO");
            string numero;
            // The proforma screen takes its own arguments, unlike AbrirPedido.
            using (var tela = Tela.Abrir<VendaBalcao.frmProformaInvoice>(1, "admin", 2, "N"))
            {
                var itens = tela.Campo<DataGridView>("dtgItens");
                tela.Clicar("btnNovo");
                // Supplier and client are given by typed codes rather than through the search
                // dialogs.
                tela.Digitar("txtCodFornecedor", forn.ToString());
                tela.Digitar("txtFrete", "10");
                // the products by their codes, as the other screens show them
                string c1 = Dados.ProdutoDeCompras(p1).cod_produto, c2 = Dados.ProdutoDeCompras(p2).cod_produto;
                // Rows are added as values in column order: product code, an empty cell, unit,
                // quantity, price and supplier.
                tela.Executar(() => { itens.Rows.Add(c1, null, "UN", "3", "12,5", forn); itens.Rows.Add(c2, null, "UN", "2", "100", forn); });
                tela.Clicar("btnSalvar");
                // With no client, the save is refused with a single message.
                Assert.Equal(new[] { "Informe o cliente." }, tela.Mensagens);

                tela.Digitar("txtCodCliente", clie.ToString());
                tela.Clicar("btnSalvar");
                // The number is read only after the save succeeds, and the message must quote it.
                numero = tela.Campo<TextBox>("txtNumrProforma").Text;
                Assert.Equal(new[] { "Proforma Invoice " + numero + " salva com sucesso" }, tela.Mensagens);
            }
            using (var tela = Tela.Abrir<VendaBalcao.frmProformaInvoice>(1, "admin", 2, "N"))
            {
                var lista = tela.Campo<DataGridView>("dtgProformas");
                // The list is bound to ProformaInvoice objects, so the saved one is found by its
                // number through DataBoundItem.
                int linha = lista.Rows.Cast<DataGridViewRow>().Single(r => ((ProformaInvoice)r.DataBoundItem).numr_proforma == numero).Index;
                // The double-click handler is called with column 0 of that row to open the
                // proforma.
                tela.Chamar("dtgProformas_CellDoubleClick", lista, new DataGridViewCellEventArgs(0, linha));
                Assert.Equal("Cadastrado", tela.Campo<Label>("lblStatusDesc").Text);
                // Items 3 × 12,50 = 37,50 and 2 × 100 = 200,00 make 237,50. The freight of 10
                // typed at creation brings it to 247,50.
                Assert.Equal("247,50", tela.Campo<TextBox>("txtTotal").Text);
                var itens = tela.Campo<DataGridView>("dtgItens").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
                // Here fk_seq_cod_produto holds product codes, the same values typed into the
                // first column when the rows were added.
                Assert.Equal(new[] { Dados.ProdutoDeCompras(p1).cod_produto, Dados.ProdutoDeCompras(p2).cod_produto }, itens.Select(r => r.Cells["fk_seq_cod_produto"].Value.ToString()));
                Assert.StartsWith("VALVULA PRO", itens[0].Cells["nome_produto"].Value.ToString());
                Assert.Equal(new[] { "3", "2" }, itens.Select(r => r.Cells["qtde"].Value.ToString()));

                tela.Clicar("btnImprimir");
                // Printing opens a report window; its data table of items is taken by the data
                // source's name.
                var relatorio = Tela.Relatorio(tela.JanelaDeRelatorio())["dsRelProformaInvoiceCompras_PR_PROFORMA_INVOICE_ITENS_LISTA"];
                // total_item is quantity times price per item: 37,50 and 200,00, without the
                // freight.
                Assert.Equal(new[] { 37.5, 200.0 }, relatorio.Rows.Cast<DataRow>().Select(r => System.Convert.ToDouble(r["total_item"])));
                Assert.All(relatorio.Rows.Cast<DataRow>(), r => Assert.Equal(Dados.FornecedorDeCompras(forn).nome_fant_forn, r["nome_fant_forn_item"].ToString()));
            }
        }
    }
}
