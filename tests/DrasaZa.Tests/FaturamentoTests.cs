/*
 * Drives the Faturamento screens the way a user would, through the Tela helper. Tela opens a form
 * with the constructor arguments the main menu passes, types into named controls, clicks buttons,
 * calls handlers directly, records message-box texts in Mensagens, answers confirmations from the
 * Respostas queue, and lets AoAbrirDialogo act inside modal dialogs. Dados seeds customers,
 * products, CFOPs, payment terms, quotes and orders before a screen opens. After the UI steps,
 * each test reads the saved records back through the facades, so it checks storage as well as what
 * the screen shows. The class is partial and shares these helpers with its follow-up part.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DrasaZa.business;
using DrasaZa.controller;
using VendaBalcao;
using Xunit;

namespace DrasaZa.Tests
{
    // Faturamento: the sales screens of the main menu's Faturamento entries (quotes, orders, production orders, order list,
    // weighing, follow up), made as FrmPrincipal's handlers make them.
    public partial class FaturamentoTests
    {
        /// <summary>
        /// The property looks up the admin user's permission type for the order screen's Efetivar
        /// action on every read, and that value is passed to every sales screen these tests open.
        /// </summary>
        static string Efetivar => Utilitario.Instance.PermissaoAcessoGetTipoPermissao(1, "admin", "frmPedidoVendas_Efetivar");

        /// <summary>Faturamento > Orçamento de Vendas / Pedido de Vendas (admin: master user, company without weighing).</summary>
        static Tela AbrirPedidoVendas(ConfigTelaFrmPedidoVendas tipo, int? codigo = null) =>
            Tela.Abrir<frmPedidoVendas>(1, "N", "admin", "11222333000181", "EMPRESA EXEMPLO LTDA", "N", codigo, "S", Efetivar, tipo, 2);

        /// <summary>The customer typed by its tax id (Enter) and an item per product, typed by code, as a user adds them.</summary>
        static void Preencher(Tela tela, Cliente cli, params (Produto p, string qtde)[] itens)
        {
            // Incluir starts a new document before anything is typed. Called with no items,
            // Preencher only sets the customer, which the validation tests rely on.
            tela.Clicar("btnIncluir");
            tela.Digitar("txtCnpjCpf", cli.cpf_cnpj_clie);
            // The Enter handler is called directly because typing the tax id alone does not load
            // the customer onto the screen.
            tela.Chamar("txtCnpjCpf_KeyDown", null, new KeyEventArgs(Keys.Enter));
            foreach (var (p, qtde) in itens)
            {
                tela.Digitar("txtCodProduto", p.cod_produto);
                tela.Digitar("txtQtde", qtde);
                // Every item gets CFOP 5102, so each test that adds items through Preencher seeds
                // that CFOP with Dados.CfopFat first.
                tela.Digitar("txtCFOP", "5102");
                tela.Clicar("btnAdicionar");
            }
        }

        /// <summary>
        /// The screen shows the saved document's number here; int.Parse throws if the field is
        /// empty, so a save that produced no number fails the test at this point.
        /// </summary>
        static int Documento(Tela tela) => int.Parse(tela.Campo<TextBox>("txtDocumento").Text);

        /// <summary>
        /// Reads the product code of each grid row in display order, so assertions on this list
        /// check item order as well as membership.
        /// </summary>
        static List<string> Produtos(DataGridView grid) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["cod_produto"].Value)).ToList();

        [Fact]
        public void OrcamentoDeVendasSalvoReabreComSeusItens()
        {
            var cli = Dados.ClienteFat("FAT ORC CLIENTE");
            var p1 = Dados.ProdutoFat("FAT ORC PARAFUSO", 10);
            var p2 = Dados.ProdutoFat("FAT ORC PORCA", 2.5);
            Dados.CfopFat("5102", "VENDA DE MERCADORIA");
            Dados.CondicaoFat("FAT ORC 30/60", "30|60", "50|50");
            using (var tela = AbrirPedidoVendas(ConfigTelaFrmPedidoVendas.OrcamentoVendas))
            {
                tela.Clicar("btnIncluir");
                // Saving a new quote with neither a customer nor items is refused first for the
                // missing customer.
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe o cliente!", tela.Mensagens);

                // With the customer set but no items, the next refusal is for the missing items.
                Preencher(tela, cli);
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe ao menos um item!", tela.Mensagens);

                // Preencher clicks Incluir again, then re-types the customer and adds both items:
                // 3 × 10 + 4 × 2.5 = 40.
                Preencher(tela, cli, (p1, "3"), (p2, "4"));
                // The payment term seeded above splits payment into 50 % at 30 days and 50 % at 60
                // days; the test only checks that its name is reloaded.
                tela.Escolher("cboCondPagto", "FAT ORC 30/60");
                tela.Clicar("btnSalvar");
                Assert.Contains("Registro salvo com sucesso!", tela.Mensagens);
                int orc = Documento(tela);

                // the screen reloads the quote it saved: its items, their CFOP, the payment term and the total
                var grid = tela.Campo<DataGridView>("dtgItens");
                Assert.Equal(new[] { p1.cod_produto, p2.cod_produto }, Produtos(grid));
                Assert.Equal(new[] { "5102", "5102" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cod_cfop"].Value));
                Assert.Equal("FAT ORC 30/60", tela.Campo<ComboBox>("cboCondPagto").Text);
                // The total is shown in the Brazilian format, with a comma as the decimal
                // separator: 40 becomes "40,00".
                Assert.Equal("40,00", tela.Campo<Label>("lblTotalCupom").Text);

                // The items DataSet joins the customer's trade name onto each row, which is why
                // row 0 can be checked for the customer.
                var itens = Orcamento_Itens_Vendas_Facade.Instance.ObterDSItens(new Orcamento_Itens_Vendas { fk_cod_emp = 1, cod_orcamento = orc }).Tables[0];
                Assert.Equal(new[] { 3.0, 4.0 }, itens.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["qtde"])));
                Assert.Equal("FAT ORC CLIENTE", itens.Rows[0]["nome_fant_clie"]);
            }
        }

        [Fact]
        public void OrcamentoEfetivadoViraPedidoDeVendasComSeusItens()
        {
            var cli = Dados.ClienteFat("FAT GERA CLIENTE");
            var p1 = Dados.ProdutoFat("FAT GERA MESA", 100);
            var p2 = Dados.ProdutoFat("FAT GERA CADEIRA", 50);
            Dados.CfopFat("5102", "VENDA DE MERCADORIA");
            using (var tela = AbrirPedidoVendas(ConfigTelaFrmPedidoVendas.OrcamentoVendas))
            {
                // The quote totals 1 × 100 + 4 × 50 = 300, which is the total the generated order
                // is expected to carry.
                Preencher(tela, cli, (p1, "1"), (p2, "4"));
                tela.Clicar("btnSalvar");
                int orc = Documento(tela);
                // an open quote does not offer the order yet
                Assert.False(tela.Campo<Button>("btnCancelarPedido").Visible);

                // Queued before the click so that the confirmation Efetivar asks for is answered
                // Yes.
                tela.Respostas.Enqueue(DialogResult.Yes);
                tela.Clicar("btnEfetivarPedido");
                Assert.Equal("4 - AGUARDANDO GERAÇÃO DO PEDIDO", tela.Campo<Label>("lblStatus").Text);
                Assert.True(tela.Campo<Button>("btnCancelarPedido").Visible);

                var dialogo = new List<string>();
                // Once the quote is effected, btnCancelarPedido opens the order-generation dialog,
                // and the handler clicks its Gerar Pedido button and collects the dialog's own
                // messages.
                tela.AoAbrirDialogo = f => { var d = Tela.De(f); d.Clicar("btnGerarPedidoVendas"); dialogo.AddRange(d.Mensagens); };
                tela.Clicar("btnCancelarPedido");
                // the dialog's message box is answered by whichever watch sees it first (the dialog's or the screen's)
                string gerado = Assert.Single(dialogo.Concat(tela.Mensagens), m => m.StartsWith("Pedido de Vendas Nº"));
                // Splitting on spaces makes token 4 the number: "Pedido de Vendas Nº 123 …" gives
                // Pedido, de, Vendas, Nº, 123.
                int ped = int.Parse(gerado.Split(' ')[4]);
                // the quote, now wholly ordered, is closed
                Assert.Equal("2 - ENCERRADO", tela.Campo<Label>("lblStatus").Text);

                var itens = PedidoItensVendasFacade.Instance.ListaItensPedido(new PedidoItensVendas { fk_cod_emp = 1, cod_pedido = ped });
                // Each generated item must point back at the quote; a null link becomes 0 and
                // fails the comparison against orc.
                Assert.Equal(new[] { (p1.cod_produto, 1.0, orc), (p2.cod_produto, 4.0, orc) },
                    itens.Select(i => (i.cod_produto, i.qtde, i.fk_cod_orcamento ?? 0)));
                var pedido = Assert.Single(PedidoVendasFacade.Instance.ListPedidoVenda(new PedidoVendas { fk_cod_emp = 1, cod_pedido = ped }));
                Assert.Equal(300, pedido.total_pedido);
                Assert.Equal(cli.cod_clie, pedido.fk_cod_clie);
            }
        }

        [Fact]
        public void OrcamentoIntegralGeraOpDoItemMarcadoEPedidoSemOItemDesmarcado()
        {
            var cli = Dados.ClienteFat("FAT GERAOP CLIENTE");
            var p1 = Dados.ProdutoFat("FAT GERAOP BANCO", 40);
            var p2 = Dados.ProdutoFat("FAT GERAOP BALCAO", 90);
            Dados.CfopFat("5102", "VENDA DE MERCADORIA");
            using (var tela = AbrirPedidoVendas(ConfigTelaFrmPedidoVendas.OrcamentoVendas))
            {
                Preencher(tela, cli, (p1, "2"), (p2, "1"));
                tela.Clicar("btnSalvar");
                tela.Respostas.Enqueue(DialogResult.Yes);
                tela.Clicar("btnEfetivarPedido");
                var dialogo = new List<string>();
                tela.AoAbrirDialogo = f =>
                {
                    // the whole quote: the first item's Gerar OP ticked by a click makes its production order, the second
                    // item's, clicked twice, is clear and stays out of it; the second item, shown ticked for the order,
                    // cleared by a click stays out of the order
                    var d = Tela.De(f);
                    // Two clicks on row 1's Gerar OP tick it and then clear it, so only row 0,
                    // ticked next, goes into the production order.
                    d.EditarCelula("dtgOrcamentoItensVendas", "gerar_op", 1, cliques: 2);
                    // EditarCelula returns the dialog's Tela, so the click can be chained onto it
                    // and the dialog's messages collected in the same step.
                    dialogo.AddRange(d.EditarCelula("dtgOrcamentoItensVendas", "gerar_op", 0).Clicar("btnGerarOp").Mensagens);
                    dialogo.AddRange(d.EditarCelula("dtgOrcamentoItensVendas", "gerar_pedido", 1).Clicar("btnGerarPedidoVendas").Mensagens);
                };
                tela.Clicar("btnCancelarPedido");
                var mensagens = dialogo.Concat(tela.Mensagens).ToList();
                // The production order number stays text because numr_op is a string; it sits at
                // token 4 of "Ordem de Produção Nº …".
                string op = Assert.Single(mensagens, m => m.StartsWith("Ordem de Produção Nº")).Split(' ')[4];
                int ped = int.Parse(Assert.Single(mensagens, m => m.StartsWith("Pedido de Vendas Nº")).Split(' ')[4]);
                // The production order holds only the first item, at its quoted quantity of 2,
                // with a null quantity read as 0.
                Assert.Equal(new[] { (p1.cod_produto, 2.0) }, OrdemProducaoItensFacade.Instance.ListOrdemProducaoItens(new OrdemProducaoItens { fk_cod_emp = 1, numr_op = op }).Select(i => (i.cod_produto, i.qtde ?? 0)));
                // Row 1 was cleared for the order, so the generated order has only the first
                // product.
                Assert.Equal(new[] { p1.cod_produto }, PedidoItensVendasFacade.Instance.ListaItensPedido(new PedidoItensVendas { fk_cod_emp = 1, cod_pedido = ped }).Select(i => i.cod_produto));
            }
        }

        [Fact]
        public void OrcamentoIntegralComOItemDesmarcadoSegueDesmarcadoDepoisDeEscolherOsLotesDeOutro()
        {
            var cli = Dados.ClienteFat("FAT LOTES CLIENTE");
            var p1 = Dados.ProdutoFat("FAT LOTES PIA", 60);
            var p2 = Dados.ProdutoFat("FAT LOTES RALO", 15);
            Dados.CfopFat("5102", "VENDA DE MERCADORIA");
            using (var tela = AbrirPedidoVendas(ConfigTelaFrmPedidoVendas.OrcamentoVendas))
            {
                Preencher(tela, cli, (p1, "2"), (p2, "1"));
                tela.Clicar("btnSalvar");
                tela.Respostas.Enqueue(DialogResult.Yes);
                tela.Clicar("btnEfetivarPedido");
                var dialogo = new List<string>();
                tela.AoAbrirDialogo = f =>
                {
                    // the first item's quantities confirmed as they are in its list of produced lots (whichever watch
                    // sees that dialog first)
                    if (f is frmOrcamentoVendasGerarPedidoListaProduzidos) { Tela.De(f).Clicar("btnConfirmar"); return; }
                    // the whole quote: the second item cleared by a click, then the first item's Qtde Produzida clicked
                    // (its content click, which Mono's grid does not raise for a text cell), which formats the grid again
                    var d = Tela.De(f);
                    // The dialog passes its own nested dialogs to the same handler, so the
                    // produced-lots list it opens gets confirmed too.
                    d.AoAbrirDialogo = tela.AoAbrirDialogo;
                    // Clearing row 1's Gerar Pedido must survive the grid being formatted again by
                    // the click that follows.
                    d.EditarCelula("dtgOrcamentoItensVendas", "gerar_pedido", 1);
                    // Column 8 of row 0 is clicked by calling the handler directly, because the
                    // grid does not raise this event for a text cell.
                    d.Chamar("dtgOrcamentoItensVendas_CellContentClick", null, new DataGridViewCellEventArgs(8, 0));
                    dialogo.AddRange(d.Clicar("btnGerarPedidoVendas").Mensagens);
                };
                tela.Clicar("btnCancelarPedido");
                int ped = int.Parse(Assert.Single(dialogo.Concat(tela.Mensagens), m => m.StartsWith("Pedido de Vendas Nº")).Split(' ')[4]);
                // Row 1 stays cleared after the regrid, so the order holds only the first product.
                Assert.Equal(new[] { p1.cod_produto }, PedidoItensVendasFacade.Instance.ListaItensPedido(new PedidoItensVendas { fk_cod_emp = 1, cod_pedido = ped }).Select(i => i.cod_produto));
            }
        }

        [Fact]
        public void PedidoDeVendasEfetivadoFicaUmSoEReabreComTotaisECondicao()
        {
            var cli = Dados.ClienteFat("FAT PED CLIENTE");
            var p1 = Dados.ProdutoFat("FAT PED TINTA", 30);
            var p2 = Dados.ProdutoFat("FAT PED PINCEL", 7.5);
            Dados.CfopFat("5102", "VENDA DE MERCADORIA");
            Dados.CondicaoFat("FAT PED 28", "28", "100");
            int ped;
            using (var tela = AbrirPedidoVendas(ConfigTelaFrmPedidoVendas.PedidoVendas))
            {
                // Total is 2 × 30 + 2 × 7.5 = 75, checked later both in storage and on the
                // reopened screen.
                Preencher(tela, cli, (p1, "2"), (p2, "2"));
                tela.Escolher("cboCondPagto", "FAT PED 28");
                tela.Clicar("btnSalvar");
                ped = Documento(tela);
                tela.Respostas.Enqueue(DialogResult.Yes);
                tela.Clicar("btnEfetivarPedido");
                // Effecting an order saves it again, so the success message appears alongside the
                // new status.
                Assert.Contains("Registro salvo com sucesso!", tela.Mensagens);
                Assert.Equal("4 - EFETIVADO", tela.Campo<Label>("lblStatus").Text);
            }
            var pedido = Assert.Single(PedidoVendasFacade.Instance.ListPedidoVenda(new PedidoVendas { fk_cod_emp = 1, cod_pedido = ped }));
            // The stored status 4 matches the "4 - EFETIVADO" label.
            Assert.Equal(4, pedido.status);
            Assert.Equal(75, pedido.total_pedido);

            // reopened as the order list opens it
            using (var tela = AbrirPedidoVendas(ConfigTelaFrmPedidoVendas.PedidoVendas, ped))
            {
                Assert.Equal("75,00", tela.Campo<Label>("lblTotalCupom").Text);
                Assert.Equal("FAT PED 28", tela.Campo<ComboBox>("cboCondPagto").Text);
                // the customer by its name and razão social, as choosing it shows them
                Assert.Equal("FAT PED CLIENTE", tela.Campo<TextBox>("txtCliente").Text);
                Assert.Equal("FAT PED CLIENTE LTDA", tela.Campo<TextBox>("txtRazao_Social").Text);
                // The masked box adds punctuation to the tax id, so only its digits are compared
                // with the stored value.
                Assert.Equal(cli.cpf_cnpj_clie, new string(tela.Campo<MaskedTextBox>("txtCnpjCpf").Text.Where(char.IsDigit).ToArray()));
                Assert.Equal(new[] { p1.cod_produto, p2.cod_produto }, Produtos(tela.Campo<DataGridView>("dtgItens")));
            }
        }

        [Fact]
        public void PedidoDeVendasGuardaSemOItemExcluidoEComAQuantidadeEditada()
        {
            var cli = Dados.ClienteFat(Dados.CodigoFat("FAT EDIT CLIENTE "));
            var p1 = Dados.ProdutoFat("FAT EDIT CANO", 8);
            var p2 = Dados.ProdutoFat("FAT EDIT JOELHO", 3);
            var p3 = Dados.ProdutoFat("FAT EDIT LUVA", 2);
            Dados.CfopFat("5102", "VENDA DE MERCADORIA");
            using (var tela = AbrirPedidoVendas(ConfigTelaFrmPedidoVendas.PedidoVendas))
            {
                Preencher(tela, cli, (p1, "2"), (p2, "4"), (p3, "5"));
                var grid = tela.Campo<DataGridView>("dtgItens");
                // Excluir on the first item, then Editar on the next (quantity 4 → 7) and Adicionar
                tela.Chamar("dtgItens_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["excluir"].Index, 0));
                // Editar on the new row 0 loads the second product into the item fields for
                // changing.
                tela.Chamar("dtgItens_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["editar"].Index, 0));
                tela.Digitar("txtQtde", "7");
                // Adicionar puts the edited item back at the end, so storage holds the third
                // product (5) and then the second (7).
                tela.Clicar("btnAdicionar");
                tela.Clicar("btnSalvar");
                var itens = PedidoItensVendasFacade.Instance.ListaItensPedido(new PedidoItensVendas { fk_cod_emp = 1, cod_pedido = Documento(tela) });
                Assert.Equal(new[] { (p3.cod_produto, 5.0), (p2.cod_produto, 7.0) }, itens.Select(i => (i.cod_produto, i.qtde)));
            }
        }

        [Fact]
        public void PedidoDeVendasEfetivadoReabertoGeraSuaNotaFiscalUmaVez()
        {
            var cli = Dados.ClienteFat("FAT NF CLIENTE");
            var p1 = Dados.ProdutoFat("FAT NF ARRUELA", 0.5);
            var p2 = Dados.ProdutoFat("FAT NF BUCHA", 1.25);
            Dados.CfopFat("5102", "VENDA DE MERCADORIA");
            int ped;
            using (var tela = AbrirPedidoVendas(ConfigTelaFrmPedidoVendas.PedidoVendas))
            {
                // Total is 100 × 0.5 + 8 × 1.25 = 50 + 10 = 60, the invoice total expected below.
                Preencher(tela, cli, (p1, "100"), (p2, "8"));
                tela.Clicar("btnSalvar");
                ped = Documento(tela);
                // an open order is not invoiced: the procedure's reason is shown
                tela.Clicar("btnGerarNF");
                // An order that is still open cannot be invoiced, and the refusal text comes back
                // as the screen's message.
                Assert.Contains("O Pedido de Vendas precisa estar efetivado para gerar a Nota Fiscal.", tela.Mensagens);
                tela.Respostas.Enqueue(DialogResult.Yes);
                tela.Clicar("btnEfetivarPedido");
            }
            // reopened as the order list opens it: an order without invoice (stored as 0) offers Gerar NF
            using (var tela = AbrirPedidoVendas(ConfigTelaFrmPedidoVendas.PedidoVendas, ped))
            {
                // The reopened effected order has no invoice yet, which is what makes the Gerar NF
                // button visible.
                Assert.True(tela.Campo<Button>("btnGerarNF").Visible);
                tela.Clicar("btnGerarNF");
                string msg = Assert.Single(tela.Mensagens, m => m.StartsWith("Nota Fiscal nº "));
                // "Nota Fiscal nº 57 …" splits into Nota, Fiscal, nº, 57, so the number is token
                // 3.
                int nf = int.Parse(msg.Split(' ')[3]);

                var nota = Assert.Single(NotaFiscalFacade.Instance.ListNotaFiscal(new NotaFiscal { fk_cod_emp = 1, nf = nf }));
                Assert.Equal(cli.cod_clie, nota.fk_cod_clie);
                Assert.Equal(60, nota.total_nf);
                var itens = NotaFiscalItemFacade.Instance.ListNotaFiscalItem(new NotaFiscalItem { fk_cod_emp = 1, nf = nf });
                // Invoice items are matched by product sequence (null read as 0), quantity, CFOP
                // and source order, in item order.
                Assert.Equal(new[] { (p1.seq_cod_produto ?? 0, 100.0, "5102", ped), (p2.seq_cod_produto ?? 0, 8.0, "5102", ped) },
                    itens.Select(i => (i.fk_seq_cod_produto, i.qtde, i.cod_cfop, i.fk_cod_pedido)));
            }
            // the order keeps its invoice and is closed: it is not invoiced twice
            var pedido = Assert.Single(PedidoVendasFacade.Instance.ListPedidoVenda(new PedidoVendas { fk_cod_emp = 1, cod_pedido = ped }));
            // After invoicing, the order is stored with status 2 and a non-zero nota_gerada.
            Assert.Equal(2, pedido.status);
            Assert.NotEqual(0, pedido.nota_gerada ?? 0);
            // Asking the facade to invoice the same order again returns a refusal text instead of
            // a second invoice.
            Assert.Equal("Pedido de Vendas já faturado.", PedidoVendasFacade.Instance.GerarNotaFiscal(new PedidoVendas { fk_cod_emp = 1, cod_pedido = ped, fk_cod_emp_destino = 1 }));
        }

        [Fact]
        public void PedidoDeVendasReabertoESalvoSemMudarGuardaIEVendedoresEPesagem()
        {
            var cli = Dados.ClienteFat("FAT REABRE CLIENTE");
            var p = Dados.ProdutoFat("FAT REABRE TELHA", 12);
            var v3 = Dados.VendedorFat("FAT REABRE V3");
            var v4 = Dados.VendedorFat("FAT REABRE V4");
            Dados.CfopFat("5102", "VENDA DE MERCADORIA");
            // The company's weighing flag is turned on so the order screen offers the weighing
            // fields; finally puts the old value back for the other tests.
            var empresa = EmpresaFacade.Instance.ListEmpresa(new Empresa { cod_emp = 1 })[0];
            string pesagem = empresa.controle_pesagem;
            empresa.controle_pesagem = "S";
            EmpresaFacade.Instance.SalvarEmpresa(empresa);
            int ped;
            try
            {
                using (var tela = AbrirPedidoVendas(ConfigTelaFrmPedidoVendas.PedidoVendas))
                {
                    // The order has one item, 10 units at 12, so the test is about the header
                    // fields rather than the items.
                    Preencher(tela, cli, (p, "10"));
                    tela.Digitar("txtIESubTribut", "110042490114");
                    tela.Escolher("cboVendedor3", v3.nome_vendedor);
                    tela.Escolher("cboVendedor4", v4.nome_vendedor);
                    tela.Digitar("txtQtdeCliente", "1000");
                    tela.Digitar("txtQtdeFazenda", "990");
                    tela.Clicar("btnSalvar");
                    ped = Documento(tela);
                }
                // reopened as the order list opens it, and saved again without a change
                using (var tela = AbrirPedidoVendas(ConfigTelaFrmPedidoVendas.PedidoVendas, ped))
                    tela.Clicar("btnSalvar");
            }
            finally
            {
                empresa.controle_pesagem = pesagem;
                EmpresaFacade.Instance.SalvarEmpresa(empresa);
            }
            var row = PedidoVendasFacade.Instance.ListaPedidoVendasDS(new PedidoVendas { fk_cod_emp = 1, cod_pedido = ped }).Tables[0].Rows[0];
            // The header row is read column by column: the weighing quantities come back as the
            // text typed, and the vendors as their codes.
            Assert.Equal(new object[] { "110042490114", v3.cod_vendedor, v4.cod_vendedor, "1000", "990" },
                new[] { "iesubtribut", "fk_cod_vendedor_3", "fk_cod_vendedor_4", "controle_pesagem", "controle_pesagem_fazenda" }.Select(c => row[c]));
        }

        [Fact]
        public void OrcamentoDeVendasReabertoGuardaOICMSDeSeusItens()
        {
            var cli = Dados.ClienteFat("FAT ICMS CLIENTE");
            var p = Dados.ProdutoFat("FAT ICMS CHAPA", 50);
            Dados.CfopFat("5102", "VENDA DE MERCADORIA");
            int orc;
            using (var tela = AbrirPedidoVendas(ConfigTelaFrmPedidoVendas.OrcamentoVendas))
            {
                Preencher(tela, cli);
                tela.Digitar("txtCodProduto", p.cod_produto);
                tela.Digitar("txtQtde", "2");
                tela.Digitar("txtCFOP", "5102");
                // The ICMS rate is typed before Adicionar, so it is stored on the item itself.
                tela.Digitar("txtp_icms", "18");
                tela.Clicar("btnAdicionar");
                tela.Clicar("btnSalvar");
                orc = Documento(tela);
            }
            using (var tela = AbrirPedidoVendas(ConfigTelaFrmPedidoVendas.OrcamentoVendas, orc))
            {
                // The reopened grid shows the rate in a column named perc_icems, while the stored
                // column is perc_icms.
                Assert.Equal(18.0, Convert.ToDouble(tela.Campo<DataGridView>("dtgItens").Rows[0].Cells["perc_icems"].Value));
                // Saving again unchanged must keep the item's 18 % rather than reset it.
                tela.Clicar("btnSalvar");
            }
            var itens = Orcamento_Itens_Vendas_Facade.Instance.ObterDSItens(new Orcamento_Itens_Vendas { fk_cod_emp = 1, cod_orcamento = orc }).Tables[0];
            Assert.Equal(18.0, Convert.ToDouble(Assert.Single(itens.Rows.Cast<DataRow>())["perc_icms"]));
        }

        [Fact]
        public void PedidoDeVendasCanceladoFicaCancelado()
        {
            var cli = Dados.ClienteFat(Dados.CodigoFat("FAT CANC CLIENTE "));
            // The order is seeded directly with status 1 (open), as in the list test, and one item
            // of 3 at 4.
            int ped = Dados.PedidoFat(cli, DateTime.Today, 1, (Dados.ProdutoFat("FAT CANC LIXA", 4), 3, 4));
            using (var tela = AbrirPedidoVendas(ConfigTelaFrmPedidoVendas.PedidoVendas, ped))
            {
                // On an open order, btnCancelarPedido cancels it instead of opening the generation
                // dialog that an effected quote gets.
                tela.Clicar("btnCancelarPedido");
                Assert.Equal("3 - CANCELADO", tela.Campo<Label>("lblStatus").Text);
            }
            Assert.Equal(3, Assert.Single(PedidoVendasFacade.Instance.ListPedidoVenda(new PedidoVendas { fk_cod_emp = 1, cod_pedido = ped })).status);
        }

        [Fact]
        public void OrdemDeProducaoSalvaReabreComSeusItens()
        {
            var cli = Dados.ClienteFat("FAT OP CLIENTE");
            var p1 = Dados.ProdutoFat("FAT OP ARMARIO", 500);
            var p2 = Dados.ProdutoFat("FAT OP GAVETA", 80);
            using (var tela = Tela.Abrir<frmOrdemProducao>(1, "admin", 2))
            {
                // A production order with no item rows is refused before any other check.
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe ao menos um item na Ordem de Produção.", tela.Mensagens);

                var grid = tela.Campo<DataGridView>("dtgItens");
                tela.Digitar("txtCodCliente", cli.cod_clie.ToString());
                tela.Digitar("txtLote", "FAT-L1");
                // a code no product has is refused; the products are given by their codes, as a user knows them
                tela.Executar(() => grid.Rows.Add("FAT-SEM-PRODUTO", null, 1));
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe código do produto e quantidade válidos em todos os itens.", tela.Mensagens);
                // The grid is cleared first so the unknown-code row does not go along with the
                // valid ones.
                tela.Executar(() => { grid.Rows.Clear(); grid.Rows.Add(p1.cod_produto, null, 2); grid.Rows.Add(p2.cod_produto, null, 8); });
                tela.Clicar("btnSalvar");
                // The number is read from the text box after saving, because the save is what
                // fills it in.
                string numr = tela.Campo<TextBox>("txtNumrOp").Text;
                Assert.Contains("Ordem de Produção " + numr + " salva com sucesso", tela.Mensagens);

                // reloaded: the items with their products' names, the order open and listed
                var linhas = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => (Convert.ToString(r.Cells["fk_seq_cod_produto"].Value), (string)r.Cells["nome_produto"].Value, Convert.ToDouble(r.Cells["qtde"].Value)));
                // The new row that DataGridView keeps for input is skipped; each reloaded row
                // carries the product name filled in from the product.
                Assert.Equal(new[] { (p1.cod_produto, "FAT OP ARMARIO", 2.0), (p2.cod_produto, "FAT OP GAVETA", 8.0) }, linhas);
                Assert.Equal("Aberto", tela.Campo<Label>("lblStatusDesc").Text);
                // The list's DataSource is a List<OrdemProducao>, and the new order is found in it
                // by its number.
                var op = Assert.Single((List<OrdemProducao>)tela.Campo<DataGridView>("dtgOps").DataSource, o => o.numr_op == numr);
                Assert.Equal("FAT OP CLIENTE", op.nome_fant_clie);
                // the list shows the order's columns in Portuguese, not one per property of OrdemProducao
                Assert.Equal(new[] { "Nº OP", "Emissão", "Cliente", "Lote", "Status", "Observação" },
                    tela.Campo<DataGridView>("dtgOps").Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));

                // printed with its items
                tela.Clicar("btnImprimir");
                // The printed report's data is taken from the report window by its dataset name,
                // and it holds both items in order.
                var impresso = Tela.Relatorio(tela.JanelaDeRelatorio())["dsRelOrdemProducao_PR_REL_ORDEM_PRODUCAO"];
                Assert.Equal(new[] { p1.cod_produto, p2.cod_produto }, impresso.Rows.Cast<DataRow>().Select(r => r["cod_produto"]));
            }
        }

        [Fact]
        public void OrdemDeProducaoDeUmOrcamentoReabertaESalvaGuardaOOrcamentoEACriacao()
        {
            var cli = Dados.ClienteFat("FAT OPORC CLIENTE");
            var p = Dados.ProdutoFat("FAT OPORC ESTANTE", 200);
            // The quote has one item, 3 units at 200; the production order below points at its
            // item 1.
            int orc = Dados.OrcamentoFat(cli, (p, 3, 200));
            // made from the quote's item as Orçamento de Vendas > Gerar OP makes it
            string numr = OrdemProducaoFacade.Instance.SalvarOrdemProducao(new OrdemProducao(1)
            {
                fk_cod_clie = cli.cod_clie, criado_por = "vendas", flag_inclusao = "S", relacao_fk_seq_cod_produto = p.seq_cod_produto.ToString(),
                relacao_qtde = "3", relacao_status_item = "0", relacao_fk_cod_orcamento = orc.ToString(), relacao_fk_item_orcamento = "1"
            });
            // Creation data is read before the screen saves again, so it can be compared after the
            // admin's save.
            var criada = OrdemProducaoFacade.Instance.ListOrdemProducao(new OrdemProducao(1, numr)).Single();
            using (var tela = Tela.Abrir<frmOrdemProducao>(1, "admin", 2))
            {
                tela.Digitar("txtNumrOp", numr);
                tela.Clicar("btnPesquisar");
                // Loading by number and saving unchanged must keep the creator and creation date
                // and the link to the quote item.
                tela.Clicar("btnSalvar");
                Assert.Contains("Ordem de Produção " + numr + " salva com sucesso", tela.Mensagens);
            }
            var op = OrdemProducaoFacade.Instance.ListOrdemProducao(new OrdemProducao(1, numr)).Single();
            Assert.Equal((criada.dt_criacao, "vendas"), (op.dt_criacao, op.criado_por));
            var item = OrdemProducaoItensFacade.Instance.ListOrdemProducaoItens(new OrdemProducaoItens { fk_cod_emp = 1, numr_op = numr }).Single();
            Assert.Equal((orc, 1), (item.fk_cod_orcamento, item.fk_item_orcamento));
        }

        [Fact]
        public void ConsultaDePedidosListaOsDoPeriodoEFiltraPorClienteEStatus()
        {
            var cliA = Dados.ClienteFat(Dados.CodigoFat("FAT CONS ALFA "));
            var cliB = Dados.ClienteFat(Dados.CodigoFat("FAT CONS BETA "));
            var p = Dados.ProdutoFat("FAT CONS LIXA", 3);
            // These seeds test the search: an order of 10 × 3 = 30 dated today, an effected one
            // two days ago, one 60 days ago (outside the 30-day window) and another customer's
            // order.
            int aberto = Dados.PedidoFat(cliA, DateTime.Today, 1, (p, 10, 3));
            int efetivo = Dados.PedidoFat(cliA, DateTime.Today.AddDays(-2), 4, (p, 5, 3));
            int antigo = Dados.PedidoFat(cliA, DateTime.Today.AddDays(-60), 1, (p, 1, 3));
            int outro = Dados.PedidoFat(cliB, DateTime.Today, 1, (p, 2, 3));
            using (var tela = Tela.Abrir<frmPedidoVendasLista>(1, "N", "admin", "11222333000181", "EMPRESA EXEMPLO LTDA", "N", "S", Efetivar,
                Utilitario.Instance.PermissaoAcessoGetTipoPermissao(1, "admin", "frmPedidoVendasLista"), 2))
            {
                List<PedidoVendas> Lista() => (List<PedidoVendas>)tela.Campo<DataGridView>("dtgPedidos").DataSource;
                tela.Digitar("txtCliente", cliA.nome_fant_clie);
                tela.Clicar("btnPesquisar");
                // the customer's orders of the last 30 days, not the older one nor the other customer's
                Assert.Equal(new[] { aberto, efetivo }, Lista().Select(o => o.cod_pedido ?? 0).OrderBy(c => c));
                Assert.All(Lista(), o => Assert.Equal(cliA.nome_fant_clie, o.nome_fant_clie));
                Assert.Equal(30, Lista().Single(o => o.cod_pedido == aberto).total_pedido);

                // Filtering by Efetivo status leaves only the order seeded with status 4.
                tela.Escolher("cboStatus", "Efetivo");
                tela.Clicar("btnPesquisar");
                Assert.Equal(efetivo, Assert.Single(Lista()).cod_pedido);

                // selected, the order opens on the order screen
                tela.Chamar("Selecionar", 0);
                var aberta = (frmPedidoVendas)Assert.Single(tela.Abertas, f => f is frmPedidoVendas);
                Assert.Equal(efetivo.ToString(), Tela.De(aberta).Campo<TextBox>("txtDocumento").Text);
                aberta.Dispose();
            }
        }

        [Fact]
        public void ConsultaDeOrcamentosMostraOStatusDeCadaUm()
        {
            int orc = Dados.OrcamentoFat(Dados.ClienteFat(Dados.CodigoFat("FAT ORCLISTA CLIENTE ")), (Dados.ProdutoFat("FAT ORCLISTA FITA", 9), 1, 9));
            // The list screen is opened again on each call, so every call reads the quote's
            // current status from the database.
            string Status()
            {
                using (var tela = Tela.Abrir<frmOrcamentoVendasLista>(1, false, 2, "admin"))
                {
                    tela.Digitar("txtCodOrcamento", orc.ToString());
                    tela.Clicar("btnPesquisar");
                    return (string)Assert.Single(tela.Campo<DataGridView>("dtgOrcamentoVendas").Rows.Cast<DataGridViewRow>()).Cells["desc_status"].Value;
                }
            }
            Assert.Equal("EM ABERTO", Status());
            using (var tela = AbrirPedidoVendas(ConfigTelaFrmPedidoVendas.OrcamentoVendas, orc))
            {
                tela.Respostas.Enqueue(DialogResult.Yes);
                // Effecting the quote moves its list status from open to awaiting the order.
                tela.Clicar("btnEfetivarPedido");
            }
            Assert.Equal("AGUARDANDO GERAÇÃO DO PEDIDO", Status());
        }

        [Fact]
        public void ControleDePesagemGuardaOPesoDosItensEDeixaDeListaLosComoPendentes()
        {
            var cli = Dados.ClienteFat("FAT PESO CLIENTE");
            var p1 = Dados.ProdutoFat("FAT PESO SOJA", 90);
            var p2 = Dados.ProdutoFat("FAT PESO MILHO", 40);
            // The seeded order has 100 soybean units at 90 and 50 corn units at 40.
            int ped = Dados.PedidoFat(cli, DateTime.Today, 1, (p1, 100, 90), (p2, 50, 40));
            using (var tela = Tela.Abrir<frmPedidoVendasControlePesagem>(1, "admin"))
            {
                var grid = tela.Campo<DataGridView>("dtgItens");
                tela.Digitar("txtCodPedido", ped.ToString());
                tela.Clicar("btnPesquisar");
                Assert.Equal(new[] { "FAT PESO SOJA", "FAT PESO MILHO" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["nome_produto"].Value));

                // Text that is not a number in the weighed quantity makes the whole save fail, and
                // the order number is given in the message.
                tela.Executar(() => grid.Rows[1].Cells["qtde_confronto"].Value = "cinquenta");
                tela.Clicar("btnSalvar");
                Assert.Contains("Quantidade pesada inválida no pedido " + ped + ".", tela.Mensagens);

                tela.Executar(() =>
                {
                    // "98,5" is read with a comma decimal and stored as 98.5; this row is also
                    // ticked as weighed.
                    grid.Rows[0].Cells["qtde_confronto"].Value = "98,5";
                    grid.Rows[0].Cells["controle_pesagem"].Value = true;
                    // A weight of 0 on an unticked row saves, but the row stays pending.
                    grid.Rows[1].Cells["qtde_confronto"].Value = "0";
                });
                tela.Clicar("btnSalvar");
                Assert.Contains("Pesagem salva com sucesso", tela.Mensagens);
                Assert.Equal(new object[] { 98.5, 0.0 }, grid.Rows.Cast<DataGridViewRow>().Select(r => (object)Convert.ToDouble(r.Cells["qtde_confronto"].Value)));
                Assert.Equal(new object[] { true, false }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["controle_pesagem"].Value));

                // With only pending items shown, the ticked soybean row drops out and only the
                // corn row is left.
                tela.Executar(() => tela.Campo<CheckBox>("chkSomentePendentes").Checked = true);
                tela.Clicar("btnPesquisar");
                Assert.Equal("FAT PESO MILHO", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["nome_produto"].Value);

                // printed: the pending item of the order
                tela.Clicar("btnImprimir");
                // The printed list holds only the pending item, matched by product code.
                var impresso = Tela.Relatorio(tela.JanelaDeRelatorio())["ds_RelControlePesagem_PR_PEDIDO_ITENS_VENDAS_LISTA"];
                Assert.Equal(p2.cod_produto, Assert.Single(impresso.Rows.Cast<DataRow>())["cod_produto"]);
            }
        }

        [Fact]
        public void FollowUpDeVendasGuardaOContatoEOsRetornosDoPedido()
        {
            var cli = Dados.ClienteFat("FAT FUP CLIENTE");
            var p = Dados.ProdutoFat("FAT FUP CABO", 12);
            int ped = Dados.PedidoFat(cli, DateTime.Today, 1, (p, 1, 12));
            using (var tela = Tela.Abrir<frmFollowUp>(1, "admin", 2, "S"))
            {
                List<FollowUp> Historico() => (List<FollowUp>)tela.Campo<DataGridView>("dtgFollowUp").DataSource;
                tela.Digitar("txtCodPedido", ped.ToString());
                // Enter loads the order, and the customer label confirms which order was found.
                tela.Chamar("txtCodPedido_KeyDown", null, new KeyEventArgs(Keys.Enter));
                Assert.Equal("Cliente: FAT FUP CLIENTE", tela.Campo<Label>("lblCliente").Text);

                tela.Clicar("btnNovo");
                // A new contact with no subject is refused.
                tela.Clicar("btnSalvar");
                Assert.Contains("Informe o Assunto", tela.Mensagens);

                tela.Digitar("txtAssunto", "PROPOSTA ENVIADA");
                tela.Digitar("txtDescricao", "Cliente pediu prazo");
                // The picker is checked so its date counts, and the call-back is dated yesterday,
                // which makes it pending.
                tela.Executar(() => { var d = tela.Campo<DateTimePicker>("dtpDataRetorno"); d.Checked = true; d.Value = DateTime.Today.AddDays(-1); });
                tela.Digitar("txtAssuntoRetorno", "LIGAR DE NOVO");
                tela.Clicar("btnSalvar");
                // Mensagens holds exactly the success text, showing that no other warning was
                // raised on save.
                Assert.Equal(new[] { "Registro salvo com sucesso" }, tela.Mensagens);
                var primeiro = Assert.Single(Historico());
                // The first contact is shown as link 1 of 1 of thread 1.
                Assert.Equal(("PROPOSTA ENVIADA", "1 - 1/1"), (primeiro.assunto, primeiro.item_retorno_descricao));

                // a call-back of that contact is the thread's second link
                tela.Chamar("EditarItem", 0);
                tela.Clicar("btnCriarRetorno");
                tela.Digitar("txtDescricao", "Fechou o pedido");
                tela.Clicar("btnSalvar");
                Assert.Equal(new[] { "Registro salvo com sucesso" }, tela.Mensagens);
                Assert.Equal(new[] { ("PROPOSTA ENVIADA", "1 - 1/2"), ("LIGAR DE NOVO", "1 - 2/2") },
                    Historico().Select(f => (f.assunto, f.item_retorno_descricao)));

                tela.Clicar("btnImprimir");
                var impresso = Tela.Relatorio(tela.JanelaDeRelatorio())["dsRelFollowUp_PR_FOLLOW_UP_LISTA"];
                // The report lists the descriptions of both links in thread order.
                Assert.Equal(new[] { "Cliente pediu prazo", "Fechou o pedido" }, impresso.Rows.Cast<DataRow>().Select(r => r["descricao"]));
            }
            // the first link's call-back was answered: no call-back of this order is pending
            var pendentes = FollowUpFacade.Instance.ListFollowUp(new FollowUp(1) { flag_pendencia_retorno = "S" });
            Assert.DoesNotContain(pendentes, f => f.fk_cod_pedido == ped);
        }

        [Fact]
        public void PreOrcamentoSalvoComProdutosDoSeletorReabreComSeusItens()
        {
            var cli = Dados.ClienteFat(Dados.CodigoFat("FAT PRE CLIENTE "));
            var p1 = Dados.ProdutoFat("FAT PRE LAMPADA", 15);
            var p2 = Dados.ProdutoFat("FAT PRE SOQUETE", 4);
            Dados.CfopFat("5102", "VENDA DE MERCADORIA");
            int pre;
            using (var tela = Tela.Abrir<frmPreOrcamento>(1, "N", "admin", "11222333000181", "EMPRESA EXEMPLO LTDA", "N", null, "S", Efetivar, 2))
            {
                tela.Clicar("btnCadastrarPV");
                // Saving a new pre-quote with no items is refused before the customer is even
                // checked.
                tela.Clicar("btnSalvar");
                Assert.Contains("Nenhum item informado. Verifique!", tela.Mensagens);

                tela.Digitar("txtCnpjCpf", cli.cpf_cnpj_clie);
                tela.Chamar("txtCnpjCpf_KeyDown", null, new KeyEventArgs(Keys.Enter));
                Assert.Equal(cli.nome_fant_clie, tela.Campo<TextBox>("txtCliente").Text);
                foreach (var (p, qtde) in new[] { (p1, "6"), (p2, "6") })
                {
                    // the product is chosen in the shared product picker
                    tela.AoAbrirDialogo = f =>
                    {
                        var picker = Tela.De(f);
                        picker.Digitar("txtCodProduto", p.cod_produto);
                        picker.Clicar("btnPesquisar");
                        // Clicking column 10 of the picker's first result row picks that product
                        // and fills the screen's code field.
                        picker.Chamar("dtgProdutos_CellClick", picker.Campo<DataGridView>("dtgProdutos"), new DataGridViewCellEventArgs(10, 0));
                    };
                    tela.Clicar("btnPesqProduto");
                    Assert.Equal(p.cod_produto, tela.Campo<TextBox>("txtCodProduto").Text);
                    tela.Digitar("txtQtde", qtde);
                    tela.Clicar("btnAdicionar");
                }
                tela.Clicar("btnSalvar");
                // This success text differs from the order screen's; it is what the pre-quote
                // screen shows.
                Assert.Contains("Registro salvo sucesso!", tela.Mensagens);
                pre = int.Parse(tela.Campo<TextBox>("txtDocumento").Text);

                // reloaded from what was saved: a pre-quote of the customer with both items
                var grid = tela.Campo<DataGridView>("dtgItens");
                Assert.Equal(2, grid.Rows.Count);
                var orc = Assert.Single(Orcamento_Vendas_Facade.Instance.ListOrcamento_Vendas(new Orcamento_Vendas { fk_cod_emp = 1, cod_orcamento = pre }));
                // Pre-quote total: 6 × 15 + 6 × 4 = 90 + 24 = 114, stored with the PreOrcamento
                // status and the customer.
                Assert.Equal(((int)Orcamento_Vendas.StatusOrcamento.PreOrcamento, cli.cod_clie, 114.0), (orc.status, orc.fk_cod_clie, orc.total_prod));
                var itens = Orcamento_Itens_Vendas_Facade.Instance.ObterDSItens(new Orcamento_Itens_Vendas { fk_cod_emp = 1, cod_orcamento = pre }).Tables[0];
                Assert.Equal(new[] { p1.cod_produto, p2.cod_produto }, itens.Rows.Cast<DataRow>().Select(r => r["cod_produto"].ToString()));
            }
            // reopened from Pesquisar > Selecionar with its items; Editar on the first (quantity 6 → 9), Adicionar, Excluir on the
            // other and saved again: a pre-quote of the edited item
            using (var tela = Tela.Abrir<frmPreOrcamento>(1, "N", "admin", "11222333000181", "EMPRESA EXEMPLO LTDA", "N", null, "S", Efetivar, 2))
            {
                tela.AoAbrirDialogo = f =>
                {
                    // The search dialog finds the pre-quote by number, and column 8 of its first
                    // row selects it onto the screen.
                    var lista = Tela.De(f).Digitar("txtCodOrcamento", pre.ToString()).Clicar("btnPesquisar");
                    lista.Chamar("dtgOrcamentoVendas_CellClick", lista.Campo<DataGridView>("dtgOrcamentoVendas"), new DataGridViewCellEventArgs(8, 0));
                };
                tela.Clicar("btnPesquisarPedido");
                var grid = tela.Campo<DataGridView>("dtgItens");
                Assert.Equal(new[] { p1.cod_produto, p2.cod_produto }, Produtos(grid));
                // Column 0 of row 0 edits the first product. Adicionar with quantity 9 moves it to
                // the end, giving the second product and then the first.
                tela.Chamar("dtgItens_CellClick", grid, new DataGridViewCellEventArgs(0, 0));
                tela.Digitar("txtQtde", "9");
                tela.Clicar("btnAdicionar");
                Assert.Equal(new[] { p2.cod_produto, p1.cod_produto }, Produtos(grid));
                // Column 1 of row 0, now the second product, deletes it before saving, leaving the
                // first product at 9.
                tela.Chamar("dtgItens_CellClick", grid, new DataGridViewCellEventArgs(1, 0));
                tela.Clicar("btnSalvar");
                Assert.Equal(new[] { p1.cod_produto }, Produtos(grid));
            }
            var guardados = Orcamento_Itens_Vendas_Facade.Instance.ObterDSItens(new Orcamento_Itens_Vendas { fk_cod_emp = 1, cod_orcamento = pre }).Tables[0];
            Assert.Equal(new[] { (p1.cod_produto, 9.0) }, guardados.Rows.Cast<DataRow>().Select(r => (r["cod_produto"].ToString(), Convert.ToDouble(r["qtde"]))));
            // Saving the edited pre-quote keeps it a pre-quote rather than promoting it.
            Assert.Equal((int)Orcamento_Vendas.StatusOrcamento.PreOrcamento, Orcamento_Vendas_Facade.Instance.ListOrcamento_Vendas(new Orcamento_Vendas { fk_cod_emp = 1, cod_orcamento = pre }).Single().status);
        }

        [Fact]
        public void PedidoEOrcamentoCopiadosGeramNovosDocumentosComOsMesmosItens()
        {
            var cli = Dados.ClienteFat(Dados.CodigoFat("FAT COPIA CLIENTE "));
            var p1 = Dados.ProdutoFat("FAT COPIA PORTA", 300);
            var p2 = Dados.ProdutoFat("FAT COPIA TRINCO", 20);
            // The source order is effected (status 4) and totals 1 × 300 + 2 × 20 = 340, which the
            // copy must show.
            int ped = Dados.PedidoFat(cli, DateTime.Today.AddDays(-3), 4, (p1, 1, 300), (p2, 2, 20));
            int orc = Dados.OrcamentoFat(cli, (p2, 5, 20));
            using (var tela = AbrirPedidoVendas(ConfigTelaFrmPedidoVendas.PedidoVendas, ped))
            {
                tela.Respostas.Enqueue(DialogResult.Yes);
                tela.Clicar("btnCopiarPedido");
                string gerado = Assert.Single(tela.Mensagens, m => m.StartsWith("Foi gerado o Pedido de Vendas nº "));
                // The regex takes the digits after "nº", whatever text follows them in the
                // message.
                int copia = int.Parse(System.Text.RegularExpressions.Regex.Match(gerado, @"nº (\d+)").Groups[1].Value);
                Assert.NotEqual(ped, copia);
                // shown: the copy, open, with the original's items
                Assert.Equal(copia, Documento(tela));
                // The copy starts open even though the source order was effected.
                Assert.Equal("1 - ABERTO", tela.Campo<Label>("lblStatus").Text);
                Assert.Equal(new[] { p1.cod_produto, p2.cod_produto }, Produtos(tela.Campo<DataGridView>("dtgItens")));
                Assert.Equal("340,00", tela.Campo<Label>("lblTotalCupom").Text);
            }
            using (var tela = AbrirPedidoVendas(ConfigTelaFrmPedidoVendas.OrcamentoVendas, orc))
            {
                tela.Respostas.Enqueue(DialogResult.Yes);
                tela.Clicar("btnCopiarPedido");
                string gerado = Assert.Single(tela.Mensagens, m => m.StartsWith("Foi gerado o Orçamento de Vendas nº "));
                int copia = int.Parse(System.Text.RegularExpressions.Regex.Match(gerado, @"nº (\d+)").Groups[1].Value);
                Assert.Equal(copia, Documento(tela));
                Assert.Equal(new[] { p2.cod_produto }, Produtos(tela.Campo<DataGridView>("dtgItens")));
            }
        }

        [Fact]
        public void OrcamentoExcluidoLevaSeusItensEACopiaQueTomaSeuNumeroTemSoOsDoOriginal()
        {
            var cli = Dados.ClienteFat(Dados.CodigoFat("FAT EXCL CLIENTE "));
            var p1 = Dados.ProdutoFat("FAT EXCL PREGO", 2);
            var p2 = Dados.ProdutoFat("FAT EXCL MARTELO", 30);
            int orc = Dados.OrcamentoFat(cli, (p1, 5, 2));
            // The quote to be deleted has two items of the second product; deleting it must remove
            // them along with it.
            int excluido = Dados.OrcamentoFat(cli, (p2, 1, 30), (p2, 2, 30));
            using (var tela = AbrirPedidoVendas(ConfigTelaFrmPedidoVendas.OrcamentoVendas, excluido))
            {
                tela.Respostas.Enqueue(DialogResult.Yes);
                tela.Clicar("btnExcluir");
            }
            using (var tela = AbrirPedidoVendas(ConfigTelaFrmPedidoVendas.OrcamentoVendas, orc))
            {
                tela.Respostas.Enqueue(DialogResult.Yes);
                // The copy of the other quote takes the deleted quote's number, and must show only
                // the source quote's single item rather than the deleted quote's leftovers.
                tela.Clicar("btnCopiarPedido");
                // the copy is given the deleted quote's number, with the original's item only
                Assert.Equal(excluido, Documento(tela));
                Assert.Equal(new[] { p1.cod_produto }, Produtos(tela.Campo<DataGridView>("dtgItens")));
            }
        }
    }
}
